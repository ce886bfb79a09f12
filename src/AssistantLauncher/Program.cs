/*
 * Starts the assistant's main window as a single instance, guarded by a named mutex. When that
 * window closes, it writes the session's start time to the operator-time log under the current
 * user's name. A second launch finds the mutex taken, closes its handle, calls
 * ProcessUtil.RunningInstance and exits without showing a form.
 */
using System;
using System.Timers;
using System.Windows.Forms;
using System.Threading;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.AdoDataAccess;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.Assistant;
using System.Runtime.CompilerServices;

namespace AssistantLauncher
{
    static class LauncherProgram
    {
        private const string guid = "Assustant:F51FECB3-FBA0-4699-9B2B-3758D3239AB2-sub";

        private static Mutex mutex;

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Registered before the mutex check and the form, so the handler is already in place
            // when either runs.
            AppDomainExceptionHepler.AddUnhandleExceptionEvent(LogHelper.HanlderException);

            mutex = new Mutex(false, guid);
            // A zero timeout makes this a non-blocking test that is true only when no other
            // process holds a mutex of this name.
            if (mutex.WaitOne(0, false))
            {
                DateTime sw = DateTime.Now;
                Application.Run(new MainForm());
                // Runs only after Application.Run returns, that is, once the main form has closed;
                // sw is the moment the form was started.
                UPLoadLogToDB(sw);
                
                mutex.Close();
                return;
            }
            else
            {
                mutex.Close();
                ProcessUtil.RunningInstance();
                Application.Exit();
            }
         }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void UPLoadLogToDB(DateTime on_duty_time) 
        {
            // An empty user name is written when nobody is logged in.
            string userName = UserManager.CurrentUser == null ? string.Empty : UserManager.CurrentUser.UserName;
            IOperatorTimeLogRepository op = DravoNex.renveTra.AdoDataAccess.Factory.LogFactory.GetApplicationOperatorTimeLog();
            op.WriteOperatorTime(on_duty_time, SystemTypeEnum.Report, userName);
        }
    }
}
