using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 网站简历的教育经历 (TBL_TempResumeEduExperience)
    /// </summary>
    public class TempResumeEduExperience : EduExperienceBase
    {
        /// <summary>
        /// 编号
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 简历编号
        /// </summary>
        public Guid ResumeId { get; set; }
    }
}
