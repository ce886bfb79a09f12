using System;
using System.Threading;
using System.Windows.Forms;

namespace DravoNex.renveTra.Utilities
{
    /// <summary>
    /// 全局异常捕获
    /// </summary>
    public static class AppDomainExceptionHepler
    {
        /// <summary>
        /// Hands every exception that no code catches, on the UI thread or any other, to the handler.
        /// </summary>
        public static void AddUnhandleExceptionEvent(Func<Exception, bool> handler)
        {
            Application.ThreadException += delegate(object sender, ThreadExceptionEventArgs e)
            {
                handler(e.Exception);
            };
            AppDomain.CurrentDomain.UnhandledException += delegate(object sender, UnhandledExceptionEventArgs e)
            {
                handler(e.ExceptionObject as Exception);
            };
        }
    }
}
