using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 网站上的简历 (TBL_TempResume). 只有可读写的属性: TempResumeRepository 用反射复制每个属性
    /// </summary>
    public class TempResume : ResumeBase
    {
        /// <summary>
        /// 是否有联系方式: 1 有
        /// </summary>
        public int IsHasContact { get; set; }
        /// <summary>
        /// 是否投递的简历: 1 是
        /// </summary>
        public int IsDelivery { get; set; }
        /// <summary>
        /// 是否看过详细: 1 是
        /// </summary>
        public int IsHasView { get; set; }
        /// <summary>
        /// 是否其他网站的
        /// </summary>
        public bool IsOtherSite { get; set; }
        /// <summary>
        /// 工作经历
        /// </summary>
        public IList<TempResumeWorkExperience> TempResumeWorkExperienceList { get; set; } = new List<TempResumeWorkExperience>();
        /// <summary>
        /// 教育经历
        /// </summary>
        public IList<TempResumeEduExperience> TempResumeEduExperienceList { get; set; } = new List<TempResumeEduExperience>();
        /// <summary>
        /// 沟通记录
        /// </summary>
        public IList<TempMailRecord> TempMailRecordList { get; set; } = new List<TempMailRecord>();
        /// <summary>
        /// 详细已解析 (已查看或已下载)
        /// </summary>
        public bool IsParsed()
        {
            return IsHasView == 1 || IsHasContact == 1;
        }
    }
}
