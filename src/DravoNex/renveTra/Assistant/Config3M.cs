using System.IO;

namespace DravoNex.renveTra.Assistant
{
    /// <summary>
    /// 平台配置
    /// </summary>
    public static class Config3M
    {
        /// <summary>
        /// 打开各模块窗体的进程名称(不带扩展名，供 Process.GetProcessesByName 使用)
        /// </summary>
        public static class Process
        {
            /// <summary>
            /// 主程序：首页、本地简历、简历导入、职位管理、报表统计、应用宝库等模块的窗体所在进程
            /// </summary>
            public static readonly string NameAcceptESent = Path.GetFileNameWithoutExtension(Utilities.ProcessConfig.ProcessName.DravoNex_zensaLia);

            /// <summary>
            /// 线下模块进程：在线搜索等网站模块的窗体所在进程
            /// </summary>
            public static readonly string NameAcceptEIA = Path.GetFileNameWithoutExtension(Utilities.ProcessConfig.ProcessName.DravoNex_renveTra_Sites);
        }
    }
}
