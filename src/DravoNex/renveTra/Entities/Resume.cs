using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 人才库中的简历 (TBL_Resume)
    /// </summary>
    public class Resume : ResumeBase
    {
        /// <summary>
        /// 所在分类的全路径
        /// </summary>
        public string SortFullPathList { get; set; }
        /// <summary>
        /// 所在分类 (未分类为 "0")
        /// </summary>
        public string ResumeSortId { get; set; }
        /// <summary>
        /// 列表中显示的姓名
        /// </summary>
        public string ResumeName { get { return Name; } }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 提醒编号
        /// </summary>
        public Guid ResumeNotificationID { get; set; }
        /// <summary>
        /// 邀请人的状态
        /// </summary>
        public string InvitorStatue { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public Guid StaffID { get; set; }
        /// <summary>
        /// 工作经历
        /// </summary>
        public IList<ResumeWorkExperience> ResumeWorkExperienceList { get; set; } = new List<ResumeWorkExperience>();
        /// <summary>
        /// 教育经历
        /// </summary>
        public IList<ResumeEduExperience> ResumeEduExperienceList { get; set; } = new List<ResumeEduExperience>();
        /// <summary>
        /// 沟通记录
        /// </summary>
        public IList<MailRecord> MailRecordList { get; set; }
    }
}
