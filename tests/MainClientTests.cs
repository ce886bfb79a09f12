using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DravoNex.renveTra;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AddinAccess.IAddinSetting;
using DravoNex.renveTra.Common;
using DravoNex.renveTra.Controls.FormExt;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Login;
using DravoNex.renveTra.ParseEngine;
using DravoNex.renveTra.Register;
using DravoNex.renveTra.SkinLoader;
using DravoNex.renveTra.Utilities;
using Xunit;
using Container = DravoNex.renveTra.Utilities.Container;

namespace DravoNex.Tests
{
    /// <summary>The main client: log-in, registration, the addin host, skins, crash dialog, usage statistics.</summary>
    public class MainClientTests
    {
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        private static string NewName()
        {
            return "u" + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        private static User NewUser()
        {
            return new User { UserId = Guid.NewGuid(), UserName = NewName() };
        }

        /// <summary>
        /// Setting UserManager.CurrentUser rewrites the Datas files; a file watcher of the assistant (AssistantUtil.FileWathcher,
        /// started by an assistant test in this process) then reads the user back. Waits until that has settled.
        /// </summary>
        private static void Settle(Guid userId)
        {
            Thread.Sleep(300);
            for (int i = 0; i < 50 && UserManager.CurrentUserID != userId; i++) Thread.Sleep(100);
        }

        private static void SignIn(User user)
        {
            UserManager.CurrentUser = user;
            Settle(user.UserId);
        }

        [Fact]
        public void Login_SignsInAndIsRememberedForTheNextStart()
        {
            string name = NewName();
            using (var form = new LoginFormEx())
            {
                Find<TextBox>(form, "txtUserName").Text = name;
                Find<TextBox>(form, "txtPassword").Text = "secret1";
                Find<CheckBox>(form, "chkRemember").Checked = true;
                Assert.True(form.Login());
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Settle(form.LoginUser.UserId);
            }
            Assert.Equal(name, UserManager.CurrentUser.UserName);
            Guid id = UserManager.CurrentUser.UserId;

            UserManager.CurrentUser = null;
            Settle(Guid.Empty);
            using (var again = new LoginFormEx())
            {
                // the cache fills in the name and the remembered password
                Assert.Equal(name, again.UserName);
                Assert.True(again.Login());
                Assert.Equal(id, again.LoginUser.UserId);
            }
            Settle(id);
            Assert.Equal(id, UserManager.CurrentUserID);
        }

        [Fact]
        public void Login_RefusesAnEmptyNameOrPassword()
        {
            User before = NewUser();
            SignIn(before);
            using (var form = new LoginFormEx())
            {
                Find<TextBox>(form, "txtUserName").Text = NewName();
                Find<TextBox>(form, "txtPassword").Text = "";
                Assert.False(form.Login());
                Find<TextBox>(form, "txtUserName").Text = " ";
                Find<TextBox>(form, "txtPassword").Text = "secret1";
                Assert.False(form.Login());
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                Assert.NotEqual("", Find<Label>(form, "labTip").Text);
            }
            Thread.Sleep(300);
            Assert.Equal(before.UserId, UserManager.CurrentUserID);
        }

        private static UserInfoControl FillStepOne(RegisterForm form, string name, string password, string confirm, string email)
        {
            UserInfoControl step1 = form.ContentPanel.Controls.OfType<UserInfoControl>().Single();
            step1.UserName = name;
            step1.Password = password;
            Find<TextBox>(step1, "txtConfirm").Text = confirm;
            step1.Email = email;
            return step1;
        }

        [Fact]
        public void Register_FirstStepRegistersAndMovesToActivation_ThenTheAccountSignsIn()
        {
            string name = NewName();
            using (var form = new RegisterForm())
            {
                FillStepOne(form, name, "secret12", "secret12", name + "@mail.test").Submit();
                Assert.Empty(form.ContentPanel.Controls.OfType<UserInfoControl>());
                Assert.Single(form.ContentPanel.Controls.OfType<UserActivaControl>());

                // the log-in form takes the registered name and password, as Program.ShowRegisterForm hands them on
                using (var login = new LoginFormEx(form.UserName, form.Password))
                {
                    Assert.True(login.Login());
                    Assert.Equal(name, login.LoginUser.UserName);
                    Assert.Equal(name + "@mail.test", login.LoginUser.Email);
                    Settle(login.LoginUser.UserId);
                }
            }
        }

        [Fact]
        public void Register_RefusesAMismatchedPasswordABadEmailAndATakenName()
        {
            string name = NewName();
            using (var form = new RegisterForm())
            {
                UserInfoControl step1 = FillStepOne(form, name, "secret12", "secret13", name + "@mail.test");
                step1.Submit();
                FillStepOne(form, name, "secret12", "secret12", "not-an-address").Submit();
                Assert.Same(step1, form.ContentPanel.Controls.OfType<UserInfoControl>().Single());
                FillStepOne(form, name, "secret12", "secret12", name + "@mail.test").Submit();
            }
            using (var second = new RegisterForm())
            {
                FillStepOne(second, name, "secret12", "secret12", name + "@mail.test").Submit();
                Assert.Single(second.ContentPanel.Controls.OfType<UserInfoControl>());
                Assert.NotEqual("", Find<Label>(second, "labTip").Text);
            }
        }

        [Fact]
        public void AddinManager_CreatesTheAddinsOf009And014WithTheirTopButtonsAndTiles()
        {
            Func<object, bool> hr = a => a.GetType().Namespace.StartsWith("DravoNex.renveTra.HR.");
            Func<object, bool> sites = a => !hr(a);
            var addins = AddinManager.addinList;
            Assert.Contains(addins.OfType<ItopButtionSetting>(), a => hr(a) && a.topButtonItemItems.Length > 0);
            Assert.Contains(addins.OfType<ItopButtionSetting>(), a => sites(a) && a.topButtonItemItems.Length > 0);
            Assert.Contains(addins.OfType<IInfoStatisticsSetting>(), a => hr(a) && a.InfoStatisticsItems.Length > 0);
            Assert.Contains(addins.OfType<IInfoStatisticsSetting>(), a => sites(a) && a.InfoStatisticsItems.Length > 0);
            Assert.NotEmpty(AddinManager.TopButtonItems);
            Assert.NotEmpty(AddinManager.InfoStatisticsItems);
        }

        [Fact]
        public void MainWindow_ShowsTheAddinsButtonsPanelsAndTiles_AndAButtonsScreenInTheContentArea()
        {
            SignIn(NewUser());
            using (var main = new Main())
            {
                main.Show();
                Application.DoEvents();
                foreach (var button in AddinManager.TopButtonItems)
                    Assert.Contains(main.ControlBoxItems.Cast<ControlBoxItem>(), i => i.Name == button.Name);
                var home = Find<Panel>(main, "homePage");
                Assert.True(home.Visible);
                foreach (var item in AddinManager.MainLeftPanelItems)
                    Assert.NotEmpty(Find<FlowLayoutPanel>(home, "leftPanel").Controls.Find(item.Name, false));
                Assert.Equal(AddinManager.InfoStatisticsItems.Length, Find<FlowLayoutPanel>(home, "statisticsPanel").Controls.Count);
                // a tile repainted in part draws its caption from its own left edge
                var tile = (Label)Find<FlowLayoutPanel>(home, "statisticsPanel").Controls[0].Controls[1];
                using (var bitmap = new System.Drawing.Bitmap(tile.Width, tile.Height))
                {
                    using (var g = System.Drawing.Graphics.FromImage(bitmap))
                    {
                        g.Clear(System.Drawing.Color.White);
                        typeof(Label).GetMethod("OnPaint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(tile, new object[] { new PaintEventArgs(g, new System.Drawing.Rectangle(tile.Width / 2, 0, tile.Width / 2, tile.Height)) });
                    }
                    Assert.Contains(Enumerable.Range(0, tile.Width / 2), x => Enumerable.Range(0, tile.Height).Any(y => bitmap.GetPixel(x, y).R < 200));
                }

                // the HR report button puts its screen into the content area
                var report = AddinManager.addinList.OfType<ItopButtionSetting>().First(a => a is DravoNex.renveTra.HR.Addins.ReportGuideMenu).topButtonItemItems[0];
                main.GoCoxItemClick(report.Name, null);
                Application.DoEvents();
                var page = main.ContentPanel.Controls.OfType<DravoNex.renveTra.AddinAccess.Controls.ContainerUc>().Single(c => c.Name == report.Name);
                Assert.True(page.Visible);
                Assert.False(home.Visible);
                Assert.Single(page.Controls.OfType<DravoNex.renveTra.HR.Report.ReportControl>());
                main.Close();
            }
        }

        [Fact]
        public void AppLibrary_PopUpTargetOpensAgainAfterItsTabIsClosed()
        {
            bool isNew;
            string target = NewName();
            var first = DravoNex.renveTra.Applibrary.AppPopUpForm.GetInstance(target, out isNew);
            Assert.True(isNew);
            first.Dispose(); // what closing its tab does (ExtTabControlGarvilia disposes the page's control)
            var again = DravoNex.renveTra.Applibrary.AppPopUpForm.GetInstance(target, out isNew);
            Assert.True(isNew);
            Assert.False(again.IsDisposed);
            again.Dispose();
        }

        [Fact]
        public void CaptionClose_ClosesTheForm_AndRunsNoMouseHandlerOnItOnceDisposed()
        {
            var form = new DravoNex.renveTra.Controls.ExtForm { Size = new System.Drawing.Size(600, 400) };
            ToolBarRemindBox.Add(form, ToolBarRemindType.Talent);
            bool ranOnDisposed = false;
            form.MouseUp += (s, e) => ranOnDisposed |= form.IsDisposed;
            form.Show();
            Application.DoEvents();
            var box = form.CloseBoxRect;
            typeof(Control).GetMethod("OnMouseUp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(form, new object[] { new MouseEventArgs(MouseButtons.Left, 1, box.X + 2, box.Y + 2, 0) });
            Assert.True(form.IsDisposed);
            Assert.False(ranOnDisposed);
        }

        [Fact]
        public void Skin_ChangeIsSavedForTheUserAndAControlFollowsIt()
        {
            User user = NewUser();
            SkinManager skins = SkinManager.Instance;
            string before = skins.CurrentSKinMapping.Name;
            string other = before == "暮光" ? "清夏" : "暮光";
            try
            {
                using (var menu = new MenuControl())
                {
                    skins.LoadSkin(other, user);
                    Assert.Equal(other, SkinManager.CurrentSkin);
                    Assert.Equal(skins.GetSkinMappingByName(other).FormSkin.BaseColor.Value, menu.BackColor);
                    Assert.NotEqual(skins.GetSkinMappingByName(before).FormSkin.BaseColor.Value, menu.BackColor);
                }
                // what Program.LoadSkin reads at the next start
                Assert.Equal(other, Container.Default.Resolve<ISkinRepository>().Load(user).Key);
            }
            finally
            {
                skins.LoadSkin(before);
            }
        }

        [Fact]
        public void Skin_LoadsWhereTheListSeparatorIsASemicolon()
        {
            System.Globalization.CultureInfo before = Thread.CurrentThread.CurrentCulture;
            var culture = new System.Globalization.CultureInfo("de-DE");
            culture.TextInfo.ListSeparator = ";";
            Thread.CurrentThread.CurrentCulture = culture;
            try
            {
                SkinGroupMapping group = SkinSystemGroup.Create();
                Assert.Equal(System.Drawing.Point.Empty, group.SkinList[0].FormSkin.RelativePoint);
                Assert.Equal(10, group.SkinList[0].FormSkin.RepeatVerticalRectangle.Height);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = before;
            }
        }

        [Fact]
        public void Crash_ShowsTheExceptionDialogAndLogsTheException()
        {
            string message = "crash " + Guid.NewGuid();
            bool shown = false;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    var dialog = Application.OpenForms.OfType<AppDomainExceptionFrm>().FirstOrDefault(f => f.Visible);
                    if (dialog != null)
                    {
                        shown = true;
                        dialog.Close();
                    }
                };
                timer.Start();
                Assert.True(LogHelper.HanlderException(new InvalidOperationException(message)));
            }
            Assert.True(shown);

            string folder = AppDomain.CurrentDomain.BaseDirectory +
                "\\Logs\\" + Path.GetFileNameWithoutExtension(AppDomain.CurrentDomain.FriendlyName) + "\\";
            // today's file: "_0.log" when the day's first run made it, ".log" (counter 0) when a later run resumed it
            string text = "";
            for (int i = 0; i < 50 && !text.Contains(message); i++)
            {
                Thread.Sleep(100);
                foreach (string file in Directory.GetFiles(folder, DateTime.Now.ToString("yyyy-MM-dd") + "*.log"))
                    using (var reader = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                        text += reader.ReadToEnd();
            }
            Assert.Contains(message, text);
        }

        [Fact]
        public void UsageStatistics_AreCollectedOnceADay()
        {
            User user = NewUser();
            SignIn(user);
            var log = Container.Default.Resolve<IUserStatusLogRepository>();
            Func<int> rows = () => log.GetList().Count(l => l.UserId == user.UserId);

            new UserStatusData().GetStatusDataEveryDay();
            for (int i = 0; i < 100 && rows() < 5; i++) Thread.Sleep(100);
            Thread.Sleep(1000);
            int first = rows();
            Assert.True(first >= 5);

            new UserStatusData().GetStatusDataEveryDay();
            Thread.Sleep(1500);
            Assert.Equal(first, rows());
        }
    }
}
