using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 本地导入日志 (ResumeImportLog 表)
    /// </summary>
    public class ResumeImportLog
    {
        /// <summary>
        /// 编号
        /// </summary>
        public Guid LogId { get; set; }
        /// <summary>
        /// 导入时间
        /// </summary>
        public DateTime ImportTime { get; set; }
        /// <summary>
        /// 文件数
        /// </summary>
        public int FileCount { get; set; }
        /// <summary>
        /// 成功
        /// </summary>
        public int SuccessCount { get; set; }
        /// <summary>
        /// 相似
        /// </summary>
        public int SimilarCount { get; set; }
        /// <summary>
        /// 无姓名或手机
        /// </summary>
        public int NotNameOrMobileCount { get; set; }
        /// <summary>
        /// 空简历
        /// </summary>
        public int NullCount { get; set; }
        /// <summary>
        /// 不支持
        /// </summary>
        public int NotSupportCount { get; set; }
        /// <summary>
        /// 取消
        /// </summary>
        public int CancelCount { get; set; }
        /// <summary>
        /// 放弃
        /// </summary>
        public int GiveUpCount { get; set; }
        /// <summary>
        /// 用户
        /// </summary>
        public Guid UserId { get; set; }
    }
}
