namespace DravoNex.renveTra.AddinAccess.AddinConfig
{
    /// <summary>
    /// 插件常量
    /// </summary>
    public static class AddinConstant
    {
        /// <summary>
        /// 各程序窗体标题：助手按标题找到主程序和各模块的窗体
        /// </summary>
        public static class FormTitle
        {
            /// <summary>
            /// 主程序主窗体标题
            /// </summary>
            public static readonly string mailWindowTitle = "DravoNex.zensaLia";

            public const string LocalResumeTitle = "本地简历";

            public const string ImportResumeTitle = "简历导入";

            public const string IntelliSearchTitle = "在线搜索";

            public const string JobManageTitle = "职位管理";

            public const string ReportTitle = "报表统计";

            public const string AppBoxTitle = "应用宝库";
        }

        /// <summary>
        /// 启动参数
        /// </summary>
        public static class StatementIcon
        {
            /// <summary>
            /// 主程序启动后最小化(隐藏)
            /// </summary>
            public const string HIDE_zensaLia = "min";
        }
    }
}
