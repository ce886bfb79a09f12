// A stand-in for the registration/start log web service: the log lines are written to a local file
// (Datas\RegLog.txt) instead of being sent to a server.
using System;
using System.IO;

namespace DravoNex.renveTra.WebService
{
    /// <summary>
    /// 注册与启动过程日志
    /// </summary>
    public static class RegisterLog
    {
        /// <summary>
        /// 日志类型
        /// </summary>
        public enum RegLogType
        {
            /// <summary>程序启动</summary>
            Start,
            /// <summary>登录窗体显示之后</summary>
            StartSM,
            /// <summary>显示注册窗体</summary>
            ShowRegFrm,
            /// <summary>显示两种激活方式</summary>
            ShowTwoActivate,
            /// <summary>点击快速激活</summary>
            ClickFastActivate,
            /// <summary>点击发送激活邮件</summary>
            ClickEmailActivate,
            /// <summary>修改激活邮箱</summary>
            UpdateActivateEmail,
            /// <summary>显示激活结果</summary>
            ShowActivateEmail,
            /// <summary>结果页点击快速激活</summary>
            ClickActivateFast,
            /// <summary>结果页点击进入邮箱</summary>
            ClickActivateEmail
        }

        private static readonly object syncRoot = new object();

        private static string LogFileName
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Datas", "RegLog.txt"); }
        }

        public static void UpRegLog(RegLogType type, string content)
        {
            UpRegLog(type, content, null);
        }

        /// <summary>
        /// 记录一条日志；记录失败不影响调用者
        /// </summary>
        public static void UpRegLog(RegLogType type, string content, Exception ex)
        {
            try
            {
                string line = string.Format("{0:yyyy-MM-dd HH:mm:ss}\t{1}\t{2}\t{3}", DateTime.Now, type, content, ex == null ? "" : ex.ToString().Replace(Environment.NewLine, " "));
                lock (syncRoot)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(LogFileName));
                    File.AppendAllText(LogFileName, line + Environment.NewLine);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
