using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities.Interactive
{
    /// <summary>
    /// 导入日志明细 (TBL_Resume_Import_Log_Detail)
    /// </summary>
    public class ResumeImportLogDetail
    {
        /// <summary>
        /// 文件类型
        /// </summary>
        public string FileType { get; set; }
        /// <summary>
        /// 是否导入: 1 是
        /// </summary>
        public int IsImport { get; set; }
        /// <summary>
        /// 文件数
        /// </summary>
        public int ImportCount { get; set; }
        /// <summary>
        /// 未处理
        /// </summary>
        public int StopCount { get; set; }
        /// <summary>
        /// 成功
        /// </summary>
        public int SuccessCount { get; set; }
        /// <summary>
        /// 当时成功
        /// </summary>
        public int AtSuccessCount { get; set; }
        /// <summary>
        /// 当时相似
        /// </summary>
        public int AtSimilarCount { get; set; }
        /// <summary>
        /// 当时无姓名或手机
        /// </summary>
        public int AtDefaultCount { get; set; }
        /// <summary>
        /// 当时空简历
        /// </summary>
        public int AtExceptionCount { get; set; }
        /// <summary>
        /// 最终成功
        /// </summary>
        public int EndSuccessCount { get; set; }
        /// <summary>
        /// 最终相似
        /// </summary>
        public int EndSimilarCount { get; set; }
        /// <summary>
        /// 最终放弃
        /// </summary>
        public int EndSimilarGiveUp { get; set; }
        /// <summary>
        /// 最终无姓名或手机
        /// </summary>
        public int EndDefaultCount { get; set; }
        /// <summary>
        /// 最终空简历
        /// </summary>
        public int EndExceptionCount { get; set; }
        /// <summary>
        /// 失败原因
        /// </summary>
        public string FailureText { get; set; }
    }
}
