using System;

namespace DravoNex.renveTra.UpgradeUtil
{
    /// <summary>
    /// 备份、还原等后台处理的进度：界面轮询它显示状态
    /// </summary>
    public class HandleInfo
    {
        /// <summary>
        /// 当前状态文字
        /// </summary>
        public string StatusInfo { get; set; }

        /// <summary>
        /// 当前步骤
        /// </summary>
        public int CurrentSetp { get; set; }

        /// <summary>
        /// 处理出错时的异常
        /// </summary>
        public Exception ExceptionInfo { get; set; }

        /// <summary>
        /// 是否处理完成
        /// </summary>
        public bool IsFinsh { get; set; }
    }
}
