/*
 * Entry point for the client executable: it first calls ProcessUtil.KillInstance, then chooses a
 * mode from the command-line arguments. Three or more arguments led by "update_wpf_database" run a
 * database upgrade and exit. A recognised first argument loads the user's skin, then runs a backup
 * or restore form, a check form or an upgrade request. With no arguments or an unrecognised one,
 * it runs the default check form. Errors that reach the outer handler are shown in a message box
 * and then logged.
 */
using System;
using System.Windows.Forms;
using ClientService;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AdoDataAccess;
using DravoNex.renveTra.AdoDataAccess.Factory;
using DravoNex.renveTra.ClientService.Upgrade;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.SkinLoader;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.DataHelper;
using System.Runtime.CompilerServices;
using System.Linq;

namespace StartupHost
{
    internal static class Bootstrapper
    {
        [STAThread, MethodImpl(MethodImplOptions.NoInlining)]
        private static void Main(string[] args)
        {
            try
            {
                ProcessUtil.KillInstance();
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // The mode name is matched case-insensitively, but it needs both the version and
                // database path arguments, so "update_wpf_database 2.1" alone falls through to the
                // normal modes.
                if (args.Length >= 3 && string.Equals(args[0], "update_wpf_database", StringComparison.InvariantCultureIgnoreCase))
                {
                    Version version;
                    // An unparsable version such as "abc" ends the program silently without
                    // touching the database.
                    if (!Version.TryParse(args[1], out version)) return;

                    var dbPath = args[2];
                    try
                    {
                        var upgrade = new DbUpgradeProvider(dbPath);
                        upgrade.UpgradeTo(version);
                    }
                    catch (Exception ex)
                    {
                        // Upgrade errors are only shown here and the method then returns, so they
                        // never reach the outer handler's log.
                        MessageBox.Show(ex.Message + ex.StackTrace, "Exception");
                    }
                    return;
                }

                if (args != null && args.Length > 0)
                {
                    // The skin is loaded before the switch, so it also loads for unrecognised
                    // arguments that fall through to the default form.
                    Loadi3MSkin();
                    switch (args[0])
                    {
                        case "-backup":
                            // For example, "-backup ApplicationClose" gives true; the match is
                            // case-sensitive, so "applicationclose" gives false.
                            bool terminateWhenFinish = args.Length > 1 && args[1].Equals("ApplicationClose");
                            Application.Run(new ClientService.BackUpService.DataBackupForm(terminateWhenFinish));
                            return;
                        case "-restore":
                            Application.Run(new ClientService.BackUpService.DataRestoreForm());
                            return;
                        case "-start":
                            using (frmCheck frm = new frmCheck(true))
                            {
                                // Run has no main form here, so the loop keeps going until
                                // something calls Application.Exit; the form is disposed only
                                // after that.
                                Application.Run();
                            }
                            return;
                        case "-upgrade":
                            UpgradeControl.GetUpgradeInfo(true, PublicEnum.UpgradeType.ForceUpgrade);
                            return;
                        case "-verupgrade":
                            UpgradeControl.GetUpgradeInfo(true, PublicEnum.UpgradeType.VersionUpgrade);
                            return;
                        case "-patchupgrade":
                            UpgradeControl.GetUpgradeInfo(false, PublicEnum.UpgradeType.PatchUpgrade);
                            return;
                    }
                }

                // Reached when there are no arguments or the first one matched no case.
                using (frmCheck frm = new frmCheck(false))
                {
                    Application.Run();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
                LogFactory.GetApplicationExceptionLog().LogWrite(ex, ModuleTypeEnum.ClientService, "error from 示例客户端Service, 请截图并联系客服人员，作者：jdoe", ExceptionLevelEnum.GenerateAlarm);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Loadi3MSkin()
        {
            ISkinRepository skinRepository = new SkinRepository();
            var extendInfo = ExtendInfoHelper.GetExtendInfo();
            var id = Guid.NewGuid();
            try
            {
                // Guid.Parse throws on a null or malformed id, so the random Guid from above is
                // kept instead.
                id = Guid.Parse(extendInfo.CurrentUserId);
            }
            catch
            { }
            var dalbeRiaSkinModel = skinRepository.Load(new User() { UserId = id });
            var skinKey = dalbeRiaSkinModel.Key;
            // An empty or null key leaves the default skin in place.
            if (!string.IsNullOrEmpty(skinKey))
            {
                SkinManager.Instance.LoadSkin(skinKey, null);
            }
        }
    }
}
