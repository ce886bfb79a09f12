using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ClientService;
using ClientService.BackUpService;
using DravoNex.renveTra.ClientService.Upgrade;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Upgrade;
using DravoNex.renveTra.UpgradeUtil;
using UpgradeBackup;
using Xunit;
using Container = DravoNex.renveTra.Utilities.Container;

namespace DravoNex.Tests
{
    /// <summary>The client service: backup, restore, the background check, the database upgrade.</summary>
    public class ClientServiceTests
    {
        private static ISettingRepository Settings
        {
            get { return Container.Default.Resolve<ISettingRepository>(); }
        }

        private static string NewName()
        {
            return "T" + Guid.NewGuid().ToString("N");
        }

        [Fact]
        public void Backup_ThroughTheBackupForm_ThenRestore_BringsBackTheRowsOfTheBackup()
        {
            string kept = NewName(), later = NewName();
            Settings.Save(null, kept, new Dictionary<string, string> { { "a", "1" } });

            // -backup ApplicationClose: the form backs up and closes itself
            using (var form = new DataBackupForm(true))
            {
                Assert.Equal(DialogResult.Cancel, form.ShowDialog());
            }
            BackUpInfo backup = BackUpInfo.GetBackupInfo();
            Assert.NotNull(backup);

            Settings.Save(null, later, new Dictionary<string, string> { { "b", "2" } });
            var handle = new HandleInfo();
            BackupManager.RestoreFromBackup(handle, backup);

            Assert.True(handle.IsFinsh);
            Assert.Null(handle.ExceptionInfo);
            Assert.Equal("1", Settings.Load(null, kept)["a"]);
            Assert.Empty(Settings.Load(null, later));
        }

        [Fact]
        public void Restore_RefusesABackupOfANewerVersion_AndLeavesTheDataAlone()
        {
            string name = NewName();
            var handle = new HandleInfo();
            BackupManager.BackupData(handle);
            Assert.Null(handle.ExceptionInfo);
            Settings.Save(null, name, new Dictionary<string, string> { { "a", "1" } });

            BackUpInfo backup = BackUpInfo.GetBackupInfo();
            backup.BackUpVersion = "99.0.0.0";
            handle = new HandleInfo();
            BackupManager.RestoreFromBackup(handle, backup);

            Assert.True(handle.IsFinsh);
            Assert.NotNull(handle.ExceptionInfo);
            Assert.Equal("1", Settings.Load(null, name)["a"]);
        }

        [Fact]
        public void Restore_OfAnOlderBackupWithNoUpgradeScript_RollsBackAndKeepsTheDatabase()
        {
            string name = NewName();
            BackupManager.BackupData(new HandleInfo());
            Settings.Save(null, name, new Dictionary<string, string> { { "a", "1" } });

            BackUpInfo backup = BackUpInfo.GetBackupInfo();
            backup.BackUpVersion = "0.1.0.0";
            var handle = new HandleInfo();
            BackupManager.RestoreFromBackup(handle, backup);

            Assert.NotNull(handle.ExceptionInfo);
            Assert.Equal("1", Settings.Load(null, name)["a"]);
        }

        [Fact]
        public void RestoreForm_ListsTheBackup()
        {
            BackupManager.BackupData(new HandleInfo());
            using (var form = new DataRestoreForm())
            {
                form.Show();
                Application.DoEvents();
                var list = form.Controls.Find("lvBackups", true).OfType<ListView>().Single();
                Assert.Single(list.Items);
                Assert.Equal(BackUpInfo.GetBackupInfo().BackUpFilePath, list.Items[0].SubItems[2].Text);
                form.Close();
            }
        }

        [Fact]
        public void BackgroundCheck_RunsWhileTheClientRuns_AndEndsWhenItExits()
        {
            UpgradeHelper.CreateTempFile();
            bool clientExited = false, timedOut = false;
            using (var exit = new System.Windows.Forms.Timer { Interval = 6000 })
            using (var guard = new System.Windows.Forms.Timer { Interval = 15000 })
            {
                exit.Tick += (s, e) => { exit.Stop(); clientExited = true; UpgradeHelper.DeleteTempFile(); };
                guard.Tick += (s, e) => { timedOut = true; Application.ExitThread(); };
                exit.Start();
                guard.Start();
                using (new frmCheck(false))
                {
                    Application.Run();
                }
            }
            Assert.True(clientExited);
            Assert.False(timedOut);
        }

        private static string NewDatabase(string sql)
        {
            string path = Path.Combine(Path.GetTempPath(), "testmain-" + Guid.NewGuid().ToString("N") + ".db");
            using (var c = new SQLiteConnection("Data Source=" + path + ";Pooling=False"))
            {
                c.Open();
                using (var cmd = new SQLiteCommand(sql, c)) cmd.ExecuteNonQuery();
            }
            return path;
        }

        private static object Scalar(string path, string sql)
        {
            using (var c = new SQLiteConnection("Data Source=" + path + ";Pooling=False"))
            {
                c.Open();
                using (var cmd = new SQLiteCommand(sql, c)) return cmd.ExecuteScalar();
            }
        }

        private const string Tables = "SELECT COUNT(*) FROM sqlite_master WHERE type='table' AND name='TBL_Resume_Import_Log'";

        [Fact]
        public void DbUpgrade_BringsAnOldDatabaseToTheVersion_KeepingItsRows()
        {
            string path = NewDatabase("CREATE TABLE SBL_AppVersion (Language TEXT PRIMARY KEY, Version TEXT, IsDefault INT);" +
                                      "INSERT INTO SBL_AppVersion VALUES ('zh-CN', '0.9.0.0', 1);" +
                                      "CREATE TABLE Old (Id INT); INSERT INTO Old VALUES (7);");
            try
            {
                new DbUpgradeProvider(path).UpgradeTo(new Version(1, 0, 0, 0));
                Assert.Equal("1.0.0.0", Scalar(path, "SELECT Version FROM SBL_AppVersion"));
                Assert.Equal(1L, Scalar(path, Tables));
                Assert.Equal(7L, Convert.ToInt64(Scalar(path, "SELECT Id FROM Old")));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void DbUpgrade_LeavesADatabaseAlreadyAtTheVersion_AndRefusesAVersionBeyondTheSchema()
        {
            string path = NewDatabase("CREATE TABLE SBL_AppVersion (Language TEXT PRIMARY KEY, Version TEXT, IsDefault INT);" +
                                      "INSERT INTO SBL_AppVersion VALUES ('zh-CN', '1.0.0.0', 1);");
            try
            {
                new DbUpgradeProvider(path).UpgradeTo(new Version(1, 0, 0, 0));
                Assert.Equal(0L, Scalar(path, Tables));

                Assert.Throws<NotSupportedException>(() => new DbUpgradeProvider(path).UpgradeTo(new Version(99, 0)));
                Assert.Equal("1.0.0.0", Scalar(path, "SELECT Version FROM SBL_AppVersion"));
                Assert.Throws<FileNotFoundException>(() => new DbUpgradeProvider(path + ".missing").UpgradeTo(new Version(1, 0)));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
