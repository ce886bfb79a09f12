using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AddinAccess.AppAssistantAddin;
using DravoNex.renveTra.Assistant;
using DravoNex.renveTra.Assistant.Setting;
using DravoNex.renveTra.Entities;
using Xunit;
using SettingUtil = DravoNex.renveTra.HR.API.SettingUtil;

namespace DravoNex.Tests
{
    /// <summary>The desktop assistant: the docked bar, its settings, following the client's log-in.</summary>
    public class AssistantTests : IDisposable
    {
        /// <summary>
        /// The bar's file watchers (AssistantUtil.FileWathcher) are kept by nobody and would go on re-reading the current user
        /// for the rest of the run: removing the watched Datas folder ends them.
        /// </summary>
        public void Dispose()
        {
            System.IO.Directory.Delete(IoConfig.DataDirectory, true);
            Thread.Sleep(300);
            System.IO.Directory.CreateDirectory(IoConfig.DataDirectory);
        }

        private static void Show(MainForm bar)
        {
            bar.Show();
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        /// <summary>Closes the bar; its timer is not stopped by closing it, but by hiding it (IsHidden set).</summary>
        private static void Close(MainForm bar)
        {
            bar.IsHidden = false;
            bar.IsHidden = true;
            bar.Close();
        }

        private static User SignIn()
        {
            var user = new User { UserId = Guid.NewGuid(), UserName = "a" + Guid.NewGuid().ToString("N").Substring(0, 10) };
            UserManager.CurrentUser = user;
            // as the bar does on load: the user as the Datas file holds it
            Thread.Sleep(300);
            UserManager.InitCurrentUserInfo();
            return user;
        }

        [Fact]
        public void Bar_DocksAtTheUsersSavedEdge()
        {
            SignIn();
            SettingUtil.SetDockStyle(DockStyle.Right);
            SettingUtil.SetHide(false);
            using (var bar = new MainForm())
            {
                Show(bar);
                Rectangle screen = Screen.PrimaryScreen.Bounds;
                Assert.Equal(DockStyle.Right, bar.Dock);
                Assert.Equal(screen.Width - bar.AssistantShortWidth - bar.GetTrackDockHeight(DockStyle.Right), bar.Location.X);
                Assert.True(bar.Height > bar.Width);
                Assert.False(bar.IsAutoHidden);
                Close(bar);
            }
        }

        [Fact]
        public void Settings_ChoiceMovesTheBarAndIsSaved_AndAutoHideHidesIt()
        {
            SignIn();
            SettingUtil.SetDockStyle(DockStyle.Left);
            SettingUtil.SetHide(false);
            using (var settings = new SysSettingForm())
            {
                var moved = new List<DockStyle>();
                settings.LocationAssistantChanged += d => moved.Add(d);
                settings.SetDockInfo(DockStyle.Left);
                Assert.Empty(moved);
                var radios = Descendants(settings).OfType<RadioButton>().ToList();
                radios.Single(r => r.Text == "底部").Checked = true;
                Descendants(settings).OfType<CheckBox>().Single(c => c.Text == "自动隐藏").Checked = true;
                settings.SaveSetting();
                Assert.Equal(new List<DockStyle> { DockStyle.Bottom }, moved);
            }
            Assert.Equal(DockStyle.Bottom, SettingUtil.GetDockStyle());
            Assert.True(SettingUtil.IsHide());

            using (var bar = new MainForm())
            {
                Show(bar);
                Assert.Equal(DockStyle.Bottom, bar.Dock);
                Assert.True(bar.IsAutoHidden);
                // the pointer is not over it: the bar has slid down, leaving its edge on screen
                Assert.True(bar.IsHidden);
                Assert.True(bar.Bottom > Screen.PrimaryScreen.Bounds.Bottom && bar.Top < Screen.PrimaryScreen.Bounds.Bottom);
                Close(bar);
            }
        }

        private static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Descendants(c)) yield return d;
            }
        }

        [Fact]
        public void FileWatcher_TellsOfTheClientsLogInAndLogOutThroughTheDatasFiles()
        {
            var events = new List<string>();
            AssistantUtil.FileWathcher((s, e) => { lock (events) events.Add(e.PropertyName); });

            // the main client signs in: UserManager writes Datas/UserInfo.xml
            UserManager.CurrentUser = new User { UserId = Guid.NewGuid(), UserName = "w" + Guid.NewGuid().ToString("N").Substring(0, 10) };
            for (int i = 0; i < 100 && !Has(events, "Login"); i++) Thread.Sleep(100);
            Assert.True(Has(events, "Login"));
            Assert.False(Has(events, "Off"));

            // and signs out: the user file goes, the leave file comes
            UserManager.CurrentUser = null;
            for (int i = 0; i < 100 && !Has(events, "Off"); i++) Thread.Sleep(100);
            Assert.True(Has(events, "Off"));
        }

        /// <summary>The main clients this test process has started (read from /proc): pid → command line.</summary>
        private static Dictionary<int, string> StartedClients()
        {
            var found = new Dictionary<int, string>();
            string me = System.Diagnostics.Process.GetCurrentProcess().Id.ToString();
            foreach (string dir in System.IO.Directory.GetDirectories("/proc"))
            {
                int pid;
                if (!int.TryParse(System.IO.Path.GetFileName(dir), out pid)) continue;
                try
                {
                    string cmd = System.IO.File.ReadAllText(dir + "/cmdline").Replace('\0', ' ');
                    string[] stat = System.IO.File.ReadAllText(dir + "/stat").Split(')')[1].Trim().Split(' ');
                    if (stat[1] == me && cmd.Contains("DravoNex.zensaLia.exe")) found[pid] = cmd;
                }
                catch (Exception)
                {
                    // the process ended meanwhile
                }
            }
            return found;
        }

        private static string WaitForNewClient(ICollection<int> before)
        {
            try
            {
                for (int i = 0; i < 100; i++)
                {
                    var started = StartedClients().Where(p => !before.Contains(p.Key)).ToList();
                    if (started.Count > 0) return started[0].Value;
                    Thread.Sleep(100);
                }
                return null;
            }
            finally
            {
                Thread.Sleep(500);
                foreach (int pid in StartedClients().Keys.Where(p => !before.Contains(p)))
                    System.Diagnostics.Process.GetProcessById(pid).Kill();
            }
        }

        [Fact]
        public void Modules_WithNoOneSignedIn_StartTheMainClient()
        {
            var before = StartedClients().Keys.ToList();
            UserManager.CurrentUser = null;
            AssistantUtil.OpenProcessFrm(AssistantTooBarEnum.LocalResume);
            string started = WaitForNewClient(before);
            Assert.NotNull(started);
            Assert.DoesNotContain("type:", started);
        }

        private static bool Has(List<string> events, string name)
        {
            lock (events) return events.Contains(name);
        }
    }
}
