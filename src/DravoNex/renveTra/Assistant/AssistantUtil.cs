/*
 * Locates and activates the windows of the assistant's companion processes. OpenProcessFrm routes
 * a toolbar module in one of two ways: to an add-in event sent to the app process when a user is
 * logged in, or to Run3M, which focuses the main platform window or launches its executable.
 * GetProcessFrmHandle resets the shared static state, caches the ids of two named processes, then
 * enumerates top-level windows through FindHandle, which fills HandleList by window title.
 * FileWathcher watches the Datas folder and turns file creations and deletions into "Login" and
 * "Off" property-change notifications.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AddinAccess.AddinConfig;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.AddinAccess.AppAssistantAddin;

namespace DravoNex.renveTra.Assistant
{
    public class AssistantUtil
    {        
        /// <summary>
        /// Filled only by FindHandle during GetProcessFrmHandle, which clears it first; a module
        /// missing from the dictionary had no visible window with its title in the last scan.
        /// </summary>
        public static Dictionary<AssistantTooBarEnum, IntPtr> HandleList = new Dictionary<AssistantTooBarEnum, IntPtr>();

        /// <summary>
        /// Callback signature for EnumWindows; returning true tells Windows to continue with the
        /// next window.
        /// </summary>
        public delegate bool EnumWindowsProc(IntPtr p_Handle, int p_Param);

        [DllImport("user32.dll")]
        public static extern int EnumWindows(EnumWindowsProc ewp, int lParam);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int GetWindowText(IntPtr hWnd, out STRINGBUFFER text, int nMaxCount);

        /// <summary>
        /// Receives window titles by value; up to 512 characters are marshalled back into szText.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct STRINGBUFFER
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
            public string szText;
        }

        [DllImport("user32.dll")]
        public static extern bool IsWindowVisible(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern bool IsWindowEnabled(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern IntPtr GetWindowThreadProcessId(IntPtr hwnd, ref int lpdwProcessId);

        [DllImport("user32.dll")]
        public static extern void SwitchToThisWindow(IntPtr hwnd, bool fAltTab);

        /// <summary>
        /// Set by FindHandle to the last enabled window seen from each of the two tracked
        /// processes, and reset to zero at the start of every scan.
        /// </summary>
        static IntPtr hWnd_OpenSent = IntPtr.Zero;
        static IntPtr hWnd_OpenIA = IntPtr.Zero;

        /// <summary>
        /// Cached once per GetProcessFrmHandle call so FindHandle can compare each window's owner
        /// without looking processes up again; 0 means no process of that name was running.
        /// </summary>
        private static int AcceptESent_ProcessId = 0;
        private static int AcceptEIA_ProcessId = 0;
        
        static int GetProcessIdByName(string processName)
        {
            // When several processes share the name, only the first in the returned array is used,
            // so windows of any other instance are not matched.
            Process[] processes = Process.GetProcessesByName(processName);

            if (processes.Length > 0)
            {
                return processes[0].Id;
            }

            return 0;
        }

        /// <summary>
        /// 打开三麦应用宝箱
        /// </summary>
        public static void OpenProcessFrm(AssistantTooBarEnum module)
        {
            // Modules not listed here, such as Setting or None, fall through with no action.
            switch (module)
            {
                case AssistantTooBarEnum.HomePage:
                case AssistantTooBarEnum.LocalResume:
                case AssistantTooBarEnum.ImportResume:
                case AssistantTooBarEnum.IntelliSearch:
                case AssistantTooBarEnum.JobManage:
                case AssistantTooBarEnum.Report:
                case AssistantTooBarEnum.AppBox:
                case AssistantTooBarEnum.Favorite:
                case AssistantTooBarEnum.Recruiter:
                case AssistantTooBarEnum.InformalApplication:

                    // With a logged-in user the module is opened through an add-in event to the
                    // running app; otherwise the platform is brought forward or started, not
                    // hidden.
                    if (UserManager.CurrentUser != null)
                    {
                        ExecAppAssistantAddin(module);
                    }
                    else
                    {
                        Run3M(false);
                    }
                    break;
            }
        }

        private static void ExecAppAssistantAddin(AssistantTooBarEnum module)
        {
            string eventName = string.Empty;

            AppDomainEnumType type = AppDomainEnumType.app;
            ProcessMessageType msgType = ProcessMessageType.EventAction;

            // Every module OpenProcessFrm passes in has a case here; an unmapped module would
            // leave eventName empty, and nothing would be sent.
            switch (module)
            {
                case AssistantTooBarEnum.LocalResume:
                    eventName = AddinEventName.App_App_考生信息进入系统;
                    break;
                case AssistantTooBarEnum.Report:
                    eventName = AddinEventName.App_App_统计报表进入系统;
                    break;
                case AssistantTooBarEnum.JobManage:
                    eventName = AddinEventName.App_App_考生职位管理进入系统;
                    break;
                case AssistantTooBarEnum.IntelliSearch:
                    eventName = AddinEventName.App_App_互联网搜索进入系统;
                    break;
                case AssistantTooBarEnum.ImportResume:
                    eventName = AddinEventName.App_App_我的简历进入系统;
                    break;
                case AssistantTooBarEnum.HomePage:
                    eventName = AddinEventName.App_App_首页进入系统;
                    break;
                case AssistantTooBarEnum.AppBox:
                    eventName = AddinEventName.App_App_应用宝库进入系统;
                    break;
                case AssistantTooBarEnum.Favorite:
                    eventName = AddinEventName.App_App_收藏夹进入系统;
                    break;
                case AssistantTooBarEnum.Recruiter:
                    eventName = AddinEventName.App_应聘者_简历库_进入搜索;
                    break;
                case AssistantTooBarEnum.InformalApplication:
                    eventName = AddinEventName.App_应聘者_应聘者_简历浏览;
                    break;
            }

            if (eventName.Length > 0)
            {
                AddinHelper.SendMessageToProcess(type, msgType, eventName, false);
            }
        }

        /// <summary>
        /// 打开3M平台
        /// </summary>
        public static void Run3M(bool isHide)
        {
            // Looks for the main platform window by its title; if one exists it is activated
            // instead of a second copy being started.
            IntPtr mailHandle = WindowsAPI.FindWindowAPI(AddinConstant.FormTitle.mailWindowTitle);
            if (mailHandle != IntPtr.Zero)
            {
                mailHandle = WindowsAPI.FindWindowAPI(AddinConstant.FormTitle.mailWindowTitle);
                SwitchToThisWindow(mailHandle, true);
            }
            else
            {
                // The executable is expected in this assistant's own base directory; if it is not
                // there, the call does nothing.
                string runExe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Utilities.ProcessConfig.ProcessName.DravoNex_zensaLia);

                if (File.Exists(runExe))
                {
                    string arguments = string.Empty;

                    // isHide adds a start argument; with false the process gets an empty argument
                    // string.
                    if (isHide)
                    {
                        arguments = AddinConstant.StatementIcon.HIDE_zensaLia;
                    }

                    ProcessUtil.RunProcess(runExe, arguments, AppDomain.CurrentDomain.BaseDirectory);
                }
            }
        }
       
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void FileWathcher(PropertyChangedEventHandler changed)
        {
            FileSystemWatcher watcher;

            // Create a new FileSystemWatcher and set its properties.
            watcher = new FileSystemWatcher(AppDomain.CurrentDomain.BaseDirectory + "Datas");
            // Only file-name changes are reported, which covers Created and Deleted; edits to a
            // file's contents raise nothing.
            watcher.NotifyFilter = NotifyFilters.FileName;
            // FileSystemWatcher raises these events on thread-pool threads, so changed runs off
            // the UI thread and any form it updates has to marshal back itself.
            watcher.Created += (o, args) => Watcher_Created(changed, args);
            // Deletions go to the same handler, so removing the user-info file also reloads the
            // user and raises "Login", while the leave file only counts when it is created.
            watcher.Deleted += (o, args) => Watcher_Created(changed, args);
            watcher.EnableRaisingEvents = true;
        }

        /// <summary>
        /// 监听用户下班事件。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Watcher_Created(PropertyChangedEventHandler propertyChanged, FileSystemEventArgs args)
        {
            string watchedFileName = args.Name;

            // Name is relative to the watched folder and compared with case-sensitive Equals, so
            // only files directly in Datas with exactly these names match.
            if (watchedFileName.Equals(IoConfig.fileNameUserInfoXml))
            {
                UserManager.InitCurrentUserInfo();
                // The sender is null, so handlers must rely on PropertyName alone.
                propertyChanged.Invoke(null, new PropertyChangedEventArgs("Login"));
            }
            else if (watchedFileName.Equals(IoConfig.fileNameEmployeeLeave) &&
                args.ChangeType == WatcherChangeTypes.Created)
            {
                propertyChanged.Invoke(null, new PropertyChangedEventArgs("Off"));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetProcessFrmHandle()
        {
            // Everything from the previous scan is discarded first, so windows closed since then
            // drop out of HandleList.
            HandleList.Clear();
            hWnd_OpenSent = IntPtr.Zero;
            hWnd_OpenIA = IntPtr.Zero;
            AcceptESent_ProcessId = GetProcessIdByName(Config3M.Process.NameAcceptESent);
            AcceptEIA_ProcessId = GetProcessIdByName(Config3M.Process.NameAcceptEIA);

            // The delegate stays referenced by this local for the whole synchronous EnumWindows
            // call, which keeps it from being collected while native code calls back into it.
            EnumWindowsProc proc = new EnumWindowsProc(FindHandle);
            try
            {
                EnumWindows(proc, 0);
            }
            catch (EntryPointNotFoundException)
            {
                // user32 has no EnumWindows under Mono: no module window is found and the list stays empty.
            }
        }

        private static bool FindHandle(IntPtr p_Handle, int p_Param)
        {
            // Invisible windows are skipped, and returning true keeps the enumeration going.
            if (!IsWindowVisible(p_Handle))
            {
                return true;
            }

            int processID = 0;
            GetWindowThreadProcessId(p_Handle, ref processID);

            if (processID == AcceptESent_ProcessId || processID == AcceptEIA_ProcessId)
            {
                STRINGBUFFER windowTitle = new STRINGBUFFER();
                GetWindowText(p_Handle, out windowTitle, DravoNex.renveTra.Utilities.Constant.NumberConstant.Integer256);
                string name = windowTitle.szText;
                AssistantTooBarEnum key = AssistantTooBarEnum.None;

                // Titles are matched exactly, and the main platform window's title is checked in
                // default. A window with any other title gets no HandleList entry but can still be
                // recorded below.
                switch (name)
                {
                    case AddinConstant.FormTitle.LocalResumeTitle:
                        key = AssistantTooBarEnum.LocalResume;
                        break;

                    case AddinConstant.FormTitle.ImportResumeTitle:
                        key = AssistantTooBarEnum.ImportResume;
                        break;

                    case AddinConstant.FormTitle.IntelliSearchTitle:
                        key = AssistantTooBarEnum.IntelliSearch;
                        break;

                    case AddinConstant.FormTitle.JobManageTitle:
                        key = AssistantTooBarEnum.JobManage;
                        break;

                    case AddinConstant.FormTitle.ReportTitle:
                        key = AssistantTooBarEnum.Report;
                        break;

                    case AddinConstant.FormTitle.AppBoxTitle:
                        key = AssistantTooBarEnum.AppBox;
                        break;

                    default:
                        if (name == AddinConstant.FormTitle.mailWindowTitle)
                        {
                            key = AssistantTooBarEnum.HomePage;
                        }
                        break;
                }

                if (key != AssistantTooBarEnum.None)
                {
                    // When two windows share a title, the one enumerated later replaces the
                    // earlier.
                    if (HandleList.ContainsKey(key))
                    {
                        HandleList[key] = p_Handle;
                    }
                    else
                    {
                        HandleList.Add(key, p_Handle);
                    }
                }

                // Disabled windows, such as an owner blocked by a modal dialog, are not recorded;
                // among enabled ones, the last enumerated wins.
                if (IsWindowEnabled(p_Handle))
                {
                    // Windows of the IA process go to hWnd_OpenIA, and those of the other tracked
                    // process go to hWnd_OpenSent.
                    if (processID == AcceptEIA_ProcessId)
                    {
                        hWnd_OpenIA = p_Handle;
                    }
                    else
                    {
                        hWnd_OpenSent = p_Handle;
                    }
                }
            }

            // Always true, so EnumWindows visits every top-level window.
            return true;
        }
    }
}
