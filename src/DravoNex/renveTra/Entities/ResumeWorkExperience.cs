using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 人才库简历的工作经历 (TBL_ResumeWorkExperience)
    /// </summary>
    public class ResumeWorkExperience : WorkExperienceBase
    {
        /// <summary>
        /// 编号
        /// </summary>
        public Guid WorkExperienceId { get; set; }
        /// <summary>
        /// 简历编号
        /// </summary>
        public Guid ResumeId { get; set; }
        /// <summary>
        /// 同 WorkExperienceId
        /// </summary>
        public Guid ResumeDetailId
        {
            get { return WorkExperienceId; }
            set { WorkExperienceId = value; }
        }
    }
}
