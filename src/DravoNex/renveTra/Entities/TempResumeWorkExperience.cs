using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 网站简历的工作经历 (TBL_TempResumeWorkExperience)
    /// </summary>
    public class TempResumeWorkExperience : WorkExperienceBase
    {
        /// <summary>
        /// 编号
        /// </summary>
        public Guid ResumeDetailId { get; set; }
        /// <summary>
        /// 简历编号
        /// </summary>
        public Guid ResumeId { get; set; }
    }
}
