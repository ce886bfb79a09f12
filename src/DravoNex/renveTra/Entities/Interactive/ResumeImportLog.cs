using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities.Interactive
{
    /// <summary>
    /// 导入日志 (TBL_Resume_Import_Log), 与 Entities.ResumeImportLog 不同
    /// </summary>
    public class ResumeImportLog
    {
        /// <summary>
        /// 用户
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 版本
        /// </summary>
        public string AppVersion { get; set; }
        /// <summary>
        /// 导入方式
        /// </summary>
        public ImportType ImportType { get; set; }
        /// <summary>
        /// 导入数
        /// </summary>
        public int ImportCount { get; set; }
        /// <summary>
        /// 异常
        /// </summary>
        public string Exception { get; set; }
        /// <summary>
        /// 按文件类型的明细
        /// </summary>
        public IList<ResumeImportLogDetail> Details { get; set; } = new List<ResumeImportLogDetail>();
        /// <summary>
        /// 开始
        /// </summary>
        public DateTime StartDateTime { get; set; }
        /// <summary>
        /// 结束
        /// </summary>
        public DateTime EndDateTime { get; set; }
        /// <summary>
        /// 每份简历平均用时 (毫秒)
        /// </summary>
        public int Average
        {
            get { return ImportCount > 0 ? (int)((EndDateTime - StartDateTime).TotalMilliseconds / ImportCount) : 0; }
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime GetStartDate()
        {
            return StartDateTime;
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime GetEndTime()
        {
            return EndDateTime;
        }
    }
}
