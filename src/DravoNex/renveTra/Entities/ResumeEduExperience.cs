using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 人才库简历的教育经历 (TBL_ResumeEduExperience)
    /// </summary>
    public class ResumeEduExperience : EduExperienceBase
    {
        /// <summary>
        /// 编号
        /// </summary>
        public Guid EduExperienceId { get; set; }
        /// <summary>
        /// 简历编号
        /// </summary>
        public Guid ResumeId { get; set; }
        /// <summary>
        /// 同 EduExperienceId
        /// </summary>
        public Guid Id
        {
            get { return EduExperienceId; }
            set { EduExperienceId = value; }
        }
    }
}
