/*
 * Starts the desktop client as a single instance: a named mutex guards the run, and a second
 * launch brings the existing window to the front and exits. The first instance runs upgrade checks
 * and may hand off to a client or upgrade service and stop. Otherwise it shows a splash, runs the
 * login dialog, loads the user's skin and runs the main form. Static fields carry state from Main
 * to the event handlers: the resolved logger and skin repository, and the login time set when the
 * main form appears and read when it closes. The related sites process is killed before the main
 * form starts and again on application exit.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DravoNex.renveTra.Login;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.SkinLoader;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Entities.Interactive;
using System.Diagnostics;
using DravoNex.renveTra.Upgrade;
using DravoNex.renveTra.AdoDataAccess.Factory;
using DravoNex.renveTra.UpgradeUtil;
using DravoNex.renveTra.UpgradeUtil.Tools;
using DravoNex.renveTra.WebService;
using DravoNex.renveTra.Utilities.ProcessConfig;
using DravoNex.renveTra.HR.API;
using System.Threading;
using DravoNex.renveTra.Register;

namespace DravoNex.renveTra
{
    static class Program
    {
        /// <summary>
        /// DoLogin and the upgrade thread call this without a null check, so Main must resolve it
        /// before either runs.
        /// </summary>
        private static IExceptionLogRepository exceptionLogger = null;
        /// <summary>
        /// Set only after a successful login; Main_FormClosed loads from it again to log the skin
        /// name.
        /// </summary>
        private static ISkinRepository skinRepository = null;
        /// <summary>
        /// Stays MinValue until the main form's Shown event fires, so operator time is logged only
        /// when the main form was actually displayed.
        /// </summary>
        private static DateTime loginTime = DateTime.MinValue;
        /// <summary>
        /// 程序唯一标识符
        /// </summary>
        private const string UniqueIdentification = "mytalent:51367caf-d806-4e81-b83e-3a8f735db933";
        /// <summary>
        /// Acquired in Main and closed on both the first-instance and second-instance paths.
        /// </summary>
        static Mutex m;

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread] 
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void Main(string[] argsMain)
        {
            //为确保升级过程中不被影响,如果检测到rar等文件存在则删除
            var Resulte = UpgradeRemove.UpgradeRemoveFiles();

            // Resolved before DoLogin and StartAutoUpgradeProcess, which both log through it.
            exceptionLogger = Container.Default.Resolve<IExceptionLogRepository>();
            // 应用程序初始设置
            Application.EnableVisualStyles();
            // WinForms requires this before the first window is created, which is why it comes
            // before the splash and any form.
            Application.SetCompatibleTextRenderingDefault(false);

            // 设定程序的运行路径，以便在安装路径中搜索组件资源
            AssemblyManager.SetCurrentDomainBaseDirectory();

            //配置全局异常捕获
            AppDomainExceptionHepler.AddUnhandleExceptionEvent(LogHelper.HanlderException);

            // 增加一个程序启动互斥体【mutex】 (为了实现程序单实例运行) 
            m = new Mutex(false, "mytalent:51367caf-d806-4e81-b83e-3a8f735db933");
            // A zero timeout makes this non-blocking: it returns true only when this process
            // acquired the mutex, meaning no other instance holds it.
            if (m.WaitOne(0, false))
            {
                #region 升级辅助检查
                // The temp file made here is removed after the run, either by the FormClosed
                // handler or by the cleanup after the if block.
                UpgradeHelper.CreateTempFile();
                UpgradeRepository.UpgradeFile_UpgradeServiceOld.UpGradeThisFile();
                #endregion

                // An "ex3" argument, matched case-insensitively, makes this instance only start
                // the client service and quit without logging in.
                if (IsKeywithStrings(argsMain, "ex3"))
                {
                    ProcessUtil.RunProcess(ProcessName.ClientService, "", AppDomain.CurrentDomain.BaseDirectory);
                    return;
                }
                // True means an upgrade process was launched to take over, so this instance stops;
                // false, including the "needupgradex2" case or any error, lets startup continue.
                if (IsGoUpgrade())
                {
                    return;
                }

                RegisterLog.UpRegLog(RegisterLog.RegLogType.Start, "");
                //显示启动画面
                SplashForm.ShowSplash();

                // A cancelled or failed login skips the main form and falls through to the cleanup
                // below.
                if (DoLogin())
                {
                    SplashForm.SetMessage("正在加载皮肤...");
                    SplashForm.SetSplashVisible(true);
                    skinRepository = Container.Default.Resolve<ISkinRepository>();
                    LoadSkin();
                    SplashForm.SetMessage("正在加载主界面...");
                    SplashForm.SetSplashVisible(true);
                    // Kills the sites process before the main form is created.
                    KillProcess();
                    DravoNex.renveTra.Main mainForm = new DravoNex.renveTra.Main();
                    // The splash closes only once the main form is on screen; a "min" argument
                    // then minimizes it.
                    mainForm.Shown += new EventHandler((object o, EventArgs e) =>
                    {
                        loginTime = DateTime.Now;
                        SplashForm.CloseSplash();
                        mainForm.Activate();
                        if (IsKeywithStrings(argsMain, "min"))
                        {
                            mainForm.Minimize();
                        }
                    });
                    // Two separate handlers: one writes the operator-time log, the other removes
                    // the upgrade temp file.
                    mainForm.FormClosed += new FormClosedEventHandler(Main_FormClosed);
                    mainForm.FormClosed += new FormClosedEventHandler(Main_FormClosedDeleteTempFile);
                    // Kills the sites process again when the application exits.
                    Application.ApplicationExit += new EventHandler(app_ApplicationExit);
                    Application.Run(mainForm);
                }
                // Reached when the message loop ends or when login did not succeed; in the
                // failed-login path this is the only place the temp file is removed.
                UpgradeHelper.DeleteTempFile();
                SplashForm.CloseSplash();
                m.Close();
                return;
            }
            else
            {
                // Another instance owns the mutex, so this one releases its handle and hands focus
                // to the running window.
                m.Close();
                // 如果试图创建第二个实例，则转到已激活的实例，并退出本实例
                WindowsAPI.ShowForegroundWindow(AddinConfig.AddinConstant.FormTitle.mailWindowTitle);
                // No message loop was started here, so Main simply returns after this call.
                Application.Exit();
            }
        }

        /// <summary>
        /// Case-insensitive exact match of any argument against the key: {"MIN"} with key "min"
        /// gives true, and an empty array gives false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool IsKeywithStrings(string[] strs, string key)
        {
            foreach (string s in strs)
            {
                if (s.ToLower() == key.ToLower())
                {
                    return true;
                }
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static void app_ApplicationExit(object sender, EventArgs e)
        {
            KillProcess();//关掉相关的进程
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void KillProcess()
        {
            try
            {
                // The lookup uses the name without the extension, so a name like "X.exe" becomes
                // "X"; any failure to find or kill is swallowed so it never stops startup or exit.
                Process tempProcess = ProcessUtil.GetProcessByName(ProcessName.DravoNex_renveTra_Sites.Replace(".exe", ""));
                if (tempProcess != null)
                {
                    tempProcess.Kill();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Starts the client service in the background, then shows the login dialog modally; true
        /// only when it returns OK. Any exception is logged and treated as a failed login, and the
        /// start-log entry is written in both cases, carrying the exception when there is one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool DoLogin()
        {
            bool loginSuccessed = false;
            Exception ex = null;
            string regMessage = "";
            try
            {
                //启动自动升级服务
                StartAutoUpgradeProcess();

                LoginFormEx loginForm = new LoginFormEx();
                SplashForm.SetSplashVisible(true);
                SplashForm.SetMessage("正在画布中...");
                // The splash is hidden only once the login form is visible, so there is no moment
                // with no window on screen.
                loginForm.Shown += new EventHandler((object o, EventArgs e) =>
                {
                    SplashForm.SetSplashVisible(false);
                    loginForm.Activate();
                });
                loginForm.TopLevel = true;
                loginSuccessed = loginForm.ShowDialog() == DialogResult.OK;
            }
            catch (Exception err)
            {
                regMessage = "本机未安装.NET";
                ex = err;
                exceptionLogger.LogWrite(err, ModuleTypeEnum.Application, "runlogin", ExceptionLevelEnum.BigEorr);
            }
            RegisterLog.UpRegLog(RegisterLog.RegLogType.StartSM, regMessage, ex);
            return loginSuccessed;
        }

        /// <summary>
        /// Shows the registration dialog modally. On OK or Yes the entered credentials go into the
        /// given login form, or into a new one when none is passed; Yes also triggers the login.
        /// Any other result returns a fresh LoginFormEx without credentials, discarding the form
        /// passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static LoginFormEx ShowRegisterForm(LoginFormEx login)
        {
            // The log message records whether a login form was passed in.
            string registerMessage = login == null ? "显示直接覆盖的注册" : "显示提示过期窗口点显示注册按扭";
            RegisterLog.UpRegLog(RegisterLog.RegLogType.ShowRegFrm, registerMessage);
            RegisterForm form = new RegisterForm();
            form.TopLevel = true;
            form.Shown += new EventHandler((object o, EventArgs e) =>
            {
                SplashForm.SetSplashVisible(false);
                form.Activate();
            });

            DialogResult rs = form.ShowDialog();
            switch (rs)
            {
                case DialogResult.OK:
                case DialogResult.Yes:
                    {
                        if (login == null)
                        {
                            login = new LoginFormEx(form.UserName, form.Password);
                        }
                        else
                        {
                            login.Initialize(form.UserName, form.Password);
                        }
                        if (rs == DialogResult.Yes)
                        {
                            // Login runs at once if the form is already visible; otherwise it is
                            // deferred to the form's Shown event.
                            if (login.Visible)
                                login.Login();
                            else
                                login.Shown += (sender, e) => { login.Login(); };
                        }
                        return login;
                    }
                default:
                    {
                        return new LoginFormEx();
                    }
            }
        }

        private static String upgradeFile = AppDomain.CurrentDomain.BaseDirectory + @"Resources\Upgrade.xml";
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void StartAutoUpgradeProcess()
        {
            // Runs at lowest priority on its own thread so the login dialog is not delayed; the
            // client service is started only when it is not already running and its executable
            // exists in the base directory. Errors are logged, not rethrown.
            Thread threadTask = new Thread(new ThreadStart(() =>
            {
                try
                {
                    if (!ToolUtil.IsRunProcess(ProcessName.ClientService.Replace(".exe", "")))
                    {
                        string filename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ProcessName.ClientService);
                        if (File.Exists(filename))
                        {
                            ProcessUtil.RunProcess(filename, "", AppDomain.CurrentDomain.BaseDirectory);
                        }
                    }
                }
                catch (Exception ex)
                {
                    exceptionLogger.LogWrite(ex, ModuleTypeEnum.Application, "StartAutoUpgrade", ExceptionLevelEnum.BigEorr);
                }
            }));
            threadTask.Priority = ThreadPriority.Lowest;
            threadTask.Start();
        }

        /// <summary>
        /// Acts only when upgrade info was read and both the info file and its zip file exist. The
        /// type is lowercased, so "NeedUpgrade" matches "needupgrade", starts the client service
        /// with "x" and returns true. Any exception is swallowed and gives false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool IsGoUpgrade()
        {
            bool res = false;

            try
            {
                var upgradeConfig = UpgradeConfig.GetDefaultUpgradeConfig();
                UpgradeInfoRepository upgradeinfoRepostiory = new UpgradeInfoRepository(upgradeConfig.UpGradeInfoFileName);
                var upgradeinfo = upgradeinfoRepostiory.ReadUpgradeInfo();

                if (upgradeinfo != null && File.Exists(upgradeConfig.UpGradeInfoFileName) && File.Exists(upgradeinfo.zipFile))
                {
                    String type = upgradeinfo.UpgradeType.ToLower();
                    switch (type)
                    {
                        case "needupgrade":
                            //有更新文件该文件存在，重运行程序为X
                            ProcessUtil.RunProcess(ProcessName.ClientService, "x", AppDomain.CurrentDomain.BaseDirectory);
                            res = true;
                            break;
                        // The client service is started with "x2", but this instance keeps
                        // starting up.
                        case "needupgradex2":
                            //有更新文件该文件存在，重运行程序为x2
                            ProcessUtil.RunProcess(ProcessName.ClientService, "x2", AppDomain.CurrentDomain.BaseDirectory);
                            res = false;
                            break;
                        // Related processes are killed first, then the upgrade service is started
                        // from the Resources folder with "l".
                        case "autoupgrade":
                            //启动升级服务
                            RunUpgradeServer();
                            ProcessUtil.RunProcess(ProcessName.UpgradeService, "l", AppDomain.CurrentDomain.BaseDirectory + "Resources");
                            res = true;
                            break;
                        default:
                            break;
                    }
                }
            }
            catch
            {
            }

            return res;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RunUpgradeServer()
        {
            // Each process is matched by its name without the ".exe" extension.
            ToolUtil.KileProcess(ProcessName.ClientService.Replace(".exe", ""));
            ToolUtil.KileProcess(ProcessName.DravoNex_renveTra_Sites.Replace(".exe", ""));
            ToolUtil.KileProcess(ProcessName.DravoNex_renveTra_Assistant.Replace(".exe", ""));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void LoadSkin()
        {
            // The stored skin key for the current user wins; when it is null or empty, a default
            // skin is loaded only for email login, and otherwise the current skin is left as is.
            string skinName = skinRepository.Load(UserManager.CurrentUser).Key;
            if (!string.IsNullOrEmpty(skinName))
                SkinManager.Instance.LoadSkin(skinName);
            else if (SystemInfo.LoginType == LoginType.Email)
                SkinManager.Instance.LoadSkin("现代绿");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Writes two operator-time entries from the login time, one for the session and one
            // with the current skin key, using the still-logged-in user.
            if (loginTime != DateTime.MinValue)
            {
                IOperatorTimeLogRepository optLogger = LogFactory.GetApplicationOperatorTimeLog();
                optLogger.WriteOperatorTime(loginTime, SystemTypeEnum.Recruit, UserManager.CurrentUser.UserName, "");
                optLogger.WriteOperatorTime(loginTime, SystemTypeEnum.SkinName, UserManager.CurrentUser.UserName, skinRepository.Load(UserManager.CurrentUser).Key);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Main_FormClosedDeleteTempFile(object sender, FormClosedEventArgs e)
        {
            // Removes the upgrade temp file made at startup.
            UpgradeHelper.DeleteTempFile();
        }
    }
}
