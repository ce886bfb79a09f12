/*
 * Launches helper programs and hands them a typed text command: either as the command-line
 * argument of a newly started process, or by WM_COPYDATA to the main window of one that is already
 * running. SendMessageToProcess builds the payload and looks for a target window through the
 * cached _curProcess, then a process-name scan, then a fixed window title. If no window is found
 * it starts the program instead, except for SkinChange, which is dropped. With a MessageChannel it
 * tags the launch with a filter key and waits for the matching reply. Single-instance helpers
 * find, raise or kill another copy of the running program, and ExtendInfoHelper loads and saves
 * the login cache file beside the executable.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Threading;

namespace DravoNex.renveTra.Utilities
{
    /// <summary>
    /// 进程名称配置
    /// </summary>
    namespace ProcessConfig
    {
        /// <summary>
        /// 进程名称
        /// </summary>
        public static class ProcessName
        {
            /// <summary>
            /// 通信升级服务
            /// </summary>
            public static readonly string UpgradeService = "DravoNex.renveTra.UpgradeService.exe";

            /// <summary>
            /// 客户端服务
            /// </summary>
            public static readonly string ClientService = "DravoNex.ClientService.exe";

            /// <summary>
            /// 3mworkPlant
            /// </summary>
            public static readonly string DravoNex_zensaLia = "DravoNex.zensaLia.exe";

            /// <summary>
            /// 线下填写
            /// </summary>
            public static readonly string DravoNex_renveTra_Sites = "DravoNex.renveTra.Sites.exe";

            /// <summary>
            /// i3mwork助手
            /// </summary>
            public static readonly string DravoNex_renveTra_Assistant = "DravoNex.renveTra.Assistant.exe";
        }
    }
    /// <summary>
    /// 处理与进程有关的功能工具类
    /// </summary>
    public static class ProcessUtil
    {
        /// <summary>
        /// SetLastError lets Marshal.GetLastWin32Error report the Win32 error after a false return.
        /// </summary>
        [DllImport("KERNEL32.DLL", EntryPoint = "SetProcessWorkingSetSize", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool SetProcessWorkingSetSize(IntPtr pProcess, int dwMinimumWorkingSetSize, int dwMaximumWorkingSetSize);


        /// <summary>
        /// The Win32 GetCurrentProcess returns a pseudo-handle that is valid only inside this
        /// process and needs no closing.
        /// </summary>
        [DllImport("KERNEL32.DLL", EntryPoint = "GetCurrentProcess", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr GetCurrentProcess();

        /// <summary>
        /// 启动进程并发送消息(默认无额外其他参数)
        /// </summary>
        /// <param name="messageType">进程消息类型</param>
        /// <param name="ProcessName">进程名称</param>
        public static void SendMessageToProcess(ProcessMessageType messageType, string ProcessName)
        {
            // With no protocol code, an empty user id, no splash callback, no known handle and no
            // channel, the target is found by name. If it is absent it is started, and the call
            // waits only for its main window or its exit.
            SendMessageToProcess(messageType, string.Empty, ProcessName, Guid.Empty, null, IntPtr.Zero, null, null);
        }

        /// <summary>
        /// Holds the last process started here. While it runs, its main window is used when
        /// ProcessName names that process.
        /// </summary>
        private static Process _curProcess;
        /// <summary>
        /// 记录进程启动错误日志
        /// </summary>
        /// <param name="ex">异常</param>
        /// <param name="ProcessName">进程名称</param>
        public static void WriteProcessStartErrorLog(Exception ex, string ProcessName)
        {
            // The log is overwritten on each call, so only the latest failure is kept. Any write
            // error is swallowed, so the catch blocks that call this cannot throw from it.
            try
            {
                // For example, ProcessName "A.exe" and message "boom" give "A.exe{boom", followed
                // by the stack trace and "}".
                string MessageInfo = ProcessName+"{" + ex.Message + ex.StackTrace + "}";  
                File.WriteAllText(AppDomain.CurrentDomain.BaseDirectory + "//processErrorLog.log", MessageInfo);
            }
            catch
            {
            }
        }
        /// <summary>
        /// 启动进程并发送消息(可自定义额外参数)
        /// </summary>
        /// <param name="messageType">进程消息类型</param>
        /// <param name="MessageProtocolCode">消息协议码：每个模块会监听特定的协议码，防止误判</param>
        /// <param name="ProcessName">进程名称</param>
        /// <param name="UserID">用户ID</param>
        /// <param name="closeSpash">关闭闪动的窗体</param>
        /// <param name="hwnd">进程句柄：根据进程名称自动扫描进程，如确定已经知道目标进程的句柄，可以直接传入句柄，以获得更快的效率</param>
        /// <param name="mess">额外参数：可在启动进程或者监听到消息后进行的附加参数</param>
        public static void SendMessageToProcess(ProcessMessageType messageType, string MessageProtocolCode, string ProcessName, Guid UserID, delegateCloseSplash closeSpash, IntPtr hwnd, string mess = null, MessageChannel channel = null)
        {
            string data = string.Empty;
            try
            {
                // A non-empty extra argument becomes one more '|'-separated field; null or empty
                // adds nothing.
                mess = string.IsNullOrEmpty(mess) ? "" : ("|" + mess);
                // For example, SkinChange with an empty code, Guid.Empty and no extra argument
                // gives "type:SkinChange|code:|userid:00000000-0000-0000-0000-000000000000"
                // wrapped in double quotes. The quotes keep it one command-line argument when it
                // is passed to RunProcess.
                data = "\"type:" + messageType.ToString() + "|code:" + MessageProtocolCode + "|userid:" + UserID.ToString() + mess + "\"";
                // d is what gets delivered. It differs from data only when a channel appends its
                // filter key and reply handle in the start path below.
                string d = data;
                // A handle supplied by the caller skips every lookup.
                if (hwnd == IntPtr.Zero)
                {
                    // The last started process is reused only while it is alive and its name
                    // matches ProcessName without the extension, ignoring case; otherwise running
                    // processes are scanned by name.
                    if (_curProcess == null || _curProcess.HasExited || !string.Equals(_curProcess.ProcessName, Path.GetFileNameWithoutExtension(ProcessName), StringComparison.OrdinalIgnoreCase))
                    {
                        // GetProcessesByName expects names without an extension, so "A.exe"
                        // becomes "A".
                        hwnd = ProcessUtil.FindWindowHandID(ProcessName.Replace(".exe", ""));
                    }
                    else
                    {
                        // Refresh discards the Process object's cached data so MainWindowHandle is
                        // read again, picking up a window created after an earlier read.
                        _curProcess.Refresh();
                        hwnd = _curProcess.MainWindowHandle;
                    }
                }

                // 线下录入传过来的跟目录的tab管理界面,所以要从tab管理页面找父级e3页面
                if (hwnd == IntPtr.Zero)
                {
                    // This fallback applies only to the Sites entry of ProcessConfig.ProcessName,
                    // whose window is looked up by a fixed title.
                    if (ProcessName == ProcessConfig.ProcessName.DravoNex_renveTra_Sites)
                    {
                        hwnd = WindowsAPI.FindWindowAPI("线下模块消息通信窗体");
                    }
                }
                Action<MessageChannelComplateArgs> action;
                // A zero handle here means no window can take WM_COPYDATA, so the command can only
                // travel as a start argument.
                if (hwnd == IntPtr.Zero)
                {
                    //如果借用进程也不存在，则默认不做任何事情
                    if (messageType == ProcessMessageType.SkinChange)
                    {
                        // Nothing is started and the splash callback is not invoked.
                        return;
                    }
                    else// 如果是启动程序
                    {
                        try
                        {
                             // A new key per launch lets the handler ignore replies that belong to
                             // other launches sharing the same channel.
                             Guid messageFilterKey = Guid.NewGuid();
                             // Set by the handler below and read by the wait loop, ending the wait
                             // as soon as the matching reply arrives.
                             bool isCanColseSpash = false;

                             action = new Action<MessageChannelComplateArgs>(e =>
                             {
                                 if (e.MessageFilterKey == messageFilterKey)
                                 {
                                     isCanColseSpash = true;
                                 }
                             });

                             if (channel != null)
                             {
                                 // The suffix travels on the command line: "-filterkey:" plus the
                                 // key with '*' in place of '-', then "-receive:" plus the owner
                                 // window's handle. The new process can read these to address its
                                 // reply.
                                 d = channel.GetChannelMassage(messageFilterKey, data);
                                 // The handler is subscribed before the process starts, so an
                                 // early reply is not missed.
                                 channel.MessageChannelComplated += new MessageChannelComplateEventHandler(action);
                             }

                            // The started process is kept in _curProcess, so later calls can reach
                            // its window without scanning by name.
                            _curProcess = ProcessUtil.RunProcess(ProcessName, d, AppDomain.CurrentDomain.BaseDirectory);
                            // Waits until the process exits, shows a main window, or acknowledges.
                            // DoEvents pumps this thread's messages so the WM_COPYDATA reply can
                            // arrive during the loop, and other UI events also run re-entrantly
                            // here. It also ends when this program's first (main) window closes:
                            // DoEvents has then taken the quit message of its Application.Run, which
                            // would run on with no window, so the program ends here.
                            Form mainWindow = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
                            while (!_curProcess.HasExited && _curProcess.MainWindowHandle == IntPtr.Zero && !isCanColseSpash && (mainWindow == null || !mainWindow.IsDisposed))
                            {
                                System.Threading.Thread.Sleep(50);
                                Application.DoEvents();
                            }
                            if (mainWindow != null && mainWindow.IsDisposed)
                            {
                                Environment.Exit(0);
                            }

                            if (channel != null)
                            {
                                // A fresh wrapper still removes the earlier one, because delegates
                                // compare equal by target and method, which here are both action's
                                // Invoke.
                                channel.MessageChannelComplated -= new MessageChannelComplateEventHandler(action);
                            }
                            //关闭Splash
                            if (closeSpash != null)
                            {
                                Thread.Sleep(500);
                                closeSpash();
                            }
                        }
                        catch (Exception ex)
                        {
                            try
                            {
                                // The splash is closed before the message box and the log. A
                                // failure in any of these steps is swallowed.
                                if (closeSpash != null)
                                {
                                    closeSpash();
                                }
                                MessageBox.Show("启动进程发生错误，请关掉程序重新启动再试点一下!");
                                WriteProcessStartErrorLog(ex, ProcessName);
                            }
                            catch
                            {
                            }                            
                        }
                        // A started process receives the payload only as its argument; no
                        // WM_COPYDATA follows.
                        return;                        
                    }
                }
                COPYDATASTRUCT cdata;
                // cbData is the byte count of d in Encoding.Default plus one. On this path d
                // equals data, the string placed in lpData.
                byte[] b = Encoding.Default.GetBytes(d);
                cdata.dwData = (IntPtr)100;
                cdata.lpData = data.ToString();
                cdata.cbData = b.Length + 1;
                //发送消息
                WindowsAPI.SendMessage(hwnd.ToInt32(), WindowsAPI.WM_COPYDATA, 0, ref cdata);


                //关闭Splash
                if (closeSpash != null)
                {
                    // The splash closes here without the 500 ms pause used in the start path.
                    closeSpash();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 自动扫描进程并获取指定进程的句柄
        /// </summary>
        /// <param name="ProcessName">进程名称</param>
        /// <returns>主窗口句柄</returns>
        public static IntPtr FindWindowHandID(string ProcessName)
        {
            Process[] RunningProcess = Process.GetProcessesByName(ProcessName);
            if (RunningProcess != null && RunningProcess.Length > 0)
            {
                // The first match is taken in whatever order GetProcessesByName returns. Its
                // MainWindowHandle is zero when it has no main window, which callers treat the
                // same as not found.
                return RunningProcess[0].MainWindowHandle;
            }
            return IntPtr.Zero;
        }

        /// <summary>
        /// 向某一窗口发送最小化后还原的系统命令
        /// </summary>
        /// <param name="hwnd">窗口句柄</param>
        /// <param name="windowstate">发送的状态消息</param>
        public static void ShowMaxWindows(IntPtr hwnd, int windowstate)
        {
            // Two system commands go to the same window in this order. SendMessage(IntPtr) below
            // sends only the second one.
            WindowsAPI.SendMessage(hwnd.ToInt32(), WindowsAPI.WM_SYSCOMMAND, 0xF020, 0);
            WindowsAPI.SendMessage(hwnd.ToInt32(), WindowsAPI.WM_SYSCOMMAND, 0xF120, 0);
        }

        /// <summary>
        /// 给某一个窗体发送还原的系统命令
        /// </summary>
        /// <param name="hwnd">目标窗体句柄</param>
        public static void SendMessage(IntPtr hwnd)
        {
            WindowsAPI.SendMessage(hwnd.ToInt32(), WindowsAPI.WM_SYSCOMMAND, 0xF120, 0);         
        }

        /// <summary>
        /// 显示已有进程
        /// </summary>
        /// <param name="intptr">句柄</param>
        public static void RunningInstance(IntPtr intptr)
        {
            // ShowWindowAsync returns without waiting for the target's thread, and the window is
            // then brought to the foreground.
            WindowsAPI.ShowWindowAsync(intptr, 0xF030);  // 显示
            WindowsAPI.SetForegroundWindowAPI(intptr);
        }

        /// <summary>
        /// 获得当前进程的句柄
        /// </summary>
        public static IntPtr GetCurrProcessHandle()
        {
            Process thisProc = Process.GetCurrentProcess();
            Process[] allProc = Process.GetProcessesByName(thisProc.ProcessName);
            foreach (Process procItem in allProc)
            {
                // Another instance counts only if its id differs and its executable path is the
                // same, so a same-named program elsewhere on disk is ignored. Zero is returned
                // when there is no such instance.
                if (procItem.Id != thisProc.Id && procItem.MainModule.FileName == thisProc.MainModule.FileName)
                {
                    // 获取当前进程已有的实例
                    return procItem.MainWindowHandle;
                }
            }
            return IntPtr.Zero;
        }
        /// <summary>
        /// 进程查重
        /// </summary>
        public static void RunningInstance()
        {
            Process thisProc = Process.GetCurrentProcess();
            Process[] allProc = Process.GetProcessesByName(thisProc.ProcessName);
            foreach (Process procItem in allProc)
            {
                if (procItem.Id != thisProc.Id && procItem.MainModule.FileName == thisProc.MainModule.FileName)
                {
                    // 获取当前进程已有的实例
                    IntPtr intptr = procItem.MainWindowHandle;
                    // Only the first matching instance is raised.
                    RunningInstance(intptr);
                    break;
                }
            }
        }

        /// <summary>
        /// 杀掉相同的进程
        /// </summary>
        public static void KillInstance()
        {
            Process thisProc = Process.GetCurrentProcess();
            Process[] allProc = Process.GetProcessesByName(thisProc.ProcessName);
            if (allProc != null)
            {
                foreach (Process procItem in allProc)
                {
                    // 获取当前进程已有的实例
                    if (procItem.Id != thisProc.Id)
                    {
                        // Unlike the lookups above, the executable path is not compared. The first
                        // other process with the same name is killed, and at most one per call.
                        procItem.Kill();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 根据进程名获取进程实例
        /// </summary>
        /// <param name="processName">进程名</param>
        /// <returns>进程实例</returns>
        public static Process GetProcessByName(string processName)
        {
            // Takes the name without an extension; returns the first process with that name, or
            // null when none is running.
            return Process.GetProcessesByName(processName).FirstOrDefault();
        }
        /// <summary>
        /// 启动进程
        /// </summary>
        public static Process RunProcess(string appName, string arg, string WorkingDir)
        {
           // UseShellExecute keeps its default of true. A bare appName is looked for in
           // WorkingDirectory (joined here, as Mono does not look there itself).
           return Process.Start(new ProcessStartInfo
                                {
                                    Arguments = arg, 
                                    FileName = Path.Combine(WorkingDir, appName), 
                                    WindowStyle = ProcessWindowStyle.Normal, 
                                    WorkingDirectory = WorkingDir
                                });
        }
    }
    /// <summary>
    /// Keeps the login cache in logincache.xml, read and written through XmlCryptographyManager
    /// with the ISymmetricProvider resolved from Container.Default. Every read or write failure is
    /// swallowed.
    /// </summary>
    public class ExtendInfoHelper
    {
        private const string file = "logincache.xml";

        public static ExtendInfo GetExtendInfo()
        {
            // The parameterless overloads use the application's base directory.
            return GetExtendInfo(AppDomain.CurrentDomain.BaseDirectory);
        }

        public static void SaveExtendInfo(ExtendInfo extendInfo)
        {
            SaveExtendInfo(extendInfo, AppDomain.CurrentDomain.BaseDirectory);
        }

        public static ExtendInfo GetExtendInfo(string path)
        {
            try
            {
                path = Path.Combine(path,file);
                XmlCryptographyManager manager = new XmlCryptographyManager(Container.Default.Resolve<ISymmetricProvider>());
                // A missing file yields null. Any failure while resolving the provider or loading
                // the file also ends in null at the bottom.
                if (!File.Exists(path))
                {
                    return null;
                }
                return manager.Load<ExtendInfo>(path);
            }
            catch (Exception)
            {
            }
            return null;
        }
        public static void SaveExtendInfo(ExtendInfo extendInfo,string path)
        {
            try
            {
                path = Path.Combine(path, file);
                XmlCryptographyManager manager = new XmlCryptographyManager(Container.Default.Resolve<ISymmetricProvider>());
                // Save errors are swallowed, so callers cannot tell whether the cache was written.
                manager.Save(path, extendInfo);
            }
            catch (Exception)
            {
            }
        }

        public static void UpdateServer(string server)
        {
            // A blank or whitespace-only server changes nothing. Otherwise a missing or unreadable
            // cache is replaced by a new record that holds only the server.
            if (!string.IsNullOrWhiteSpace(server))
            {
                ExtendInfo info = GetExtendInfo();
                if (info == null)
                {
                    info = new ExtendInfo();
                }
                info.Server = server;
                SaveExtendInfo(info);
            }
        }
        public static void SaveCurrentUserInfo(string userid, string password, string level)
        {
            ExtendInfo info = GetExtendInfo();
            // Unlike UpdateServer, nothing is written when no cache can be read, so these values
            // are stored only alongside an existing record.
            if (info != null)
            {
                info.CurrentUserId = userid;
                info.PassWord = password;
                info.Level = level;
                SaveExtendInfo(info);
            }
        }
    }
}
