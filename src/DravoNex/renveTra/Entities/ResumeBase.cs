using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// Resume 与 TempResume 共有的字段
    /// </summary>
    public class ResumeBase
    {
        /// <summary>
        /// 简历编号
        /// </summary>
        public Guid ResumeId { get; set; }
        /// <summary>
        /// Code
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Gender
        /// </summary>
        public string Gender { get; set; }
        /// <summary>
        /// YrsofExperience
        /// </summary>
        public string YrsofExperience { get; set; }
        /// <summary>
        /// IdNumber
        /// </summary>
        public string IdNumber { get; set; }
        /// <summary>
        /// Residency
        /// </summary>
        public string Residency { get; set; }
        /// <summary>
        /// Email
        /// </summary>
        public string Email { get; set; }
        /// <summary>
        /// CurrentSalary
        /// </summary>
        public string CurrentSalary { get; set; }
        /// <summary>
        /// MobilePhone
        /// </summary>
        public string MobilePhone { get; set; }
        /// <summary>
        /// WorkTel
        /// </summary>
        public string WorkTel { get; set; }
        /// <summary>
        /// HomeTel
        /// </summary>
        public string HomeTel { get; set; }
        /// <summary>
        /// HuKou
        /// </summary>
        public string HuKou { get; set; }
        /// <summary>
        /// CurSituation
        /// </summary>
        public string CurSituation { get; set; }
        /// <summary>
        /// Keyword
        /// </summary>
        public string Keyword { get; set; }
        /// <summary>
        /// EmploymentType
        /// </summary>
        public string EmploymentType { get; set; }
        /// <summary>
        /// DesiredLocation
        /// </summary>
        public string DesiredLocation { get; set; }
        /// <summary>
        /// DesiredIndustry
        /// </summary>
        public string DesiredIndustry { get; set; }
        /// <summary>
        /// DesiredPosition
        /// </summary>
        public string DesiredPosition { get; set; }
        /// <summary>
        /// DesiredSalary
        /// </summary>
        public string DesiredSalary { get; set; }
        /// <summary>
        /// CanStart
        /// </summary>
        public string CanStart { get; set; }
        /// <summary>
        /// SelfAssessment
        /// </summary>
        public string SelfAssessment { get; set; }
        /// <summary>
        /// URL
        /// </summary>
        public string URL { get; set; }
        /// <summary>
        /// PrefessionalSkill
        /// </summary>
        public string PrefessionalSkill { get; set; }
        /// <summary>
        /// LanguageSkill
        /// </summary>
        public string LanguageSkill { get; set; }
        /// <summary>
        /// WorkExperience
        /// </summary>
        public string WorkExperience { get; set; }
        /// <summary>
        /// EduExperience
        /// </summary>
        public string EduExperience { get; set; }
        /// <summary>
        /// Training
        /// </summary>
        public string Training { get; set; }
        /// <summary>
        /// BoleCode
        /// </summary>
        public string BoleCode { get; set; }
        /// <summary>
        /// Education
        /// </summary>
        public string Education { get; set; }
        /// <summary>
        /// Boss
        /// </summary>
        public string Boss { get; set; }
        /// <summary>
        /// CurrentPosition
        /// </summary>
        public string CurrentPosition { get; set; }
        /// <summary>
        /// WorkDetail
        /// </summary>
        public string WorkDetail { get; set; }
        /// <summary>
        /// GraduationColleges
        /// </summary>
        public string GraduationColleges { get; set; }
        /// <summary>
        /// Major
        /// </summary>
        public string Major { get; set; }
        /// <summary>
        /// Credentials
        /// </summary>
        public string Credentials { get; set; }
        /// <summary>
        /// SocureFilePath
        /// </summary>
        public string SocureFilePath { get; set; }
        /// <summary>
        /// SiteName
        /// </summary>
        public string SiteName { get; set; }
        /// <summary>
        /// InterviewPosition
        /// </summary>
        public string InterviewPosition { get; set; }
        /// <summary>
        /// Summary
        /// </summary>
        public string Summary { get; set; }
        /// <summary>
        /// 出生日期
        /// </summary>
        public DateTime? DateofBirth { get; set; }
        /// <summary>
        /// 年龄
        /// </summary>
        public int? Age { get; set; }
        /// <summary>
        /// 证件类型
        /// </summary>
        public IdType? IdType { get; set; }
        /// <summary>
        /// 婚姻状况: 0 未婚, 1 已婚
        /// </summary>
        public int? Married { get; set; }
        /// <summary>
        /// 简历来源
        /// </summary>
        public ResumeSource? Source { get; set; }
        /// <summary>
        /// 创建方式
        /// </summary>
        public ResumeCreateType? CreateType { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime? UpdateTime { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime { get; set; }
        /// <summary>
        /// 照片
        /// </summary>
        public byte[] Photo { get; set; }
        /// <summary>
        /// 简历的标签, 开始就不为空
        /// </summary>
        public IList<TagFalgs> ResumeTagFalgList { get; set; } = new List<TagFalgs>();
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
    }
}
