using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.AdoDataAccess
{
    /// <summary>
    /// 人才库查询用的列清单、表名与读取方法。
    /// v_Resume 给简历的每一列另设 "v_" 前缀的别名，v_ResumeWorkExperience 的列取 "w_" 前缀的别名，
    /// 这样与其它表联接查询时列名也不重复；v_Resume 还带有简历列表读取的 loginStatus 与 "L.InvitorStatue" 两列。
    /// </summary>
    public static class TalentBasics
    {
        /// <summary>简历列（取自 v_Resume）</summary>
        public const string ResumeResult = "v_ResumeId,v_Code,v_Name,v_Gender,v_DateofBirth,v_YrsofExperience,v_IdType,v_IdNumber,v_Residency,v_Email,v_CurrentSalary,v_MobilePhone,v_WorkTel,v_HomeTel,v_HuKou,v_CurSituation,v_Keyword,v_EmploymentType,v_DesiredLocation,v_DesiredIndustry,v_DesiredPosition,v_DesiredSalary,v_CanStart,v_SelfAssessment,v_Source,v_URL,v_UpdateTime,v_PrefessionalSkill,v_LanguageSkill,v_WorkExperience,v_EduExperience,v_Training,v_BoleCode,v_Education,v_Boss,v_Married,v_CurrentPosition,v_WorkDetail,v_CreateTime,v_GraduationColleges,v_Major,v_SortFullPathList,v_ResumeSortId,v_Remark,v_CreateType,v_ResumeNotificationID,v_Credentials,v_Photo,v_SocureFilePath,v_InterviewPosition,v_WorkYearNumber,v_EducationEumn,v_ResumeSourceID,loginStatus,\"L.InvitorStatue\"";

        /// <summary>工作经历列（取自 v_ResumeWorkExperience）</summary>
        public const string ResumeWorkExperienceResult = "v_ResumeWorkExperience.WorkExperienceId AS w_WorkExperienceId,v_ResumeWorkExperience.DateFrom AS w_DateFrom,v_ResumeWorkExperience.DateTo AS w_DateTo,v_ResumeWorkExperience.Position AS w_Position,v_ResumeWorkExperience.Company AS w_Company,v_ResumeWorkExperience.Saray AS w_Saray,v_ResumeWorkExperience.Description AS w_Description,v_ResumeWorkExperience.ResumeId AS w_ResumeId";

        /// <summary>教育经历列（取自 v_ResumeEduExperience）</summary>
        public const string ResumeEduExperienceResult = "EduExperienceId,SchoolName,BeginTime,EndTime,Major,Degree,Description,ResumeId";

        /// <summary>沟通记录列（取自 v_MailRecord）</summary>
        public const string MailRecordResult = "RecordId,ResumeId,InterviewerId,RecordType,RecordContent,RecordFrom,RecordTo,Remark,RecordTime";

        /// <summary>序列列（取自 T_BaseSequence）</summary>
        public const string SequenceResult = "SequenceName,SequenceValue";

        /// <summary>候选人面试列</summary>
        public const string CandidateInterviewResult = "ci.CIId,ci.InterviewId,ci.CandidateId,ci.JobPositionId,ci.WorkLocationId,ci.InterviewState";

        /// <summary>面试列</summary>
        public const string InterviewResult = "ivw.InterviewTime,ivw.InterviewNumber";

        /// <summary>面试职位列</summary>
        public const string InterviewJobPositionResult = "jp.JobPositionName";

        /// <summary>面试地点列</summary>
        public const string InterviewLocationResult = "wl.WorkLocationName";

        /// <summary>候选人列</summary>
        public const string CandidateResult = "cnd.CandidateName";

        /// <summary>面试官列</summary>
        public const string InterviewerResult = "ivwer.InterviewerId,ivwer.InterviewId,stf.StaffName AS DisplayName";

        /// <summary>简历分类表</summary>
        public const string ResumeSortResult = "ResumeSort";

        /// <summary>邮箱设置表</summary>
        public const string EmailSetting = "i3_EmailSetting";

        /// <summary>
        /// 读取简历基本信息（"v_" 前缀的列）
        /// </summary>
        public static Resume ReadResumeBasic(DataRow dr)
        {
            Resume resume = new Resume();
            Fill(dr, resume, "v_");
            // no column holds the age: the list, the mark form and the exports read it from the birth date
            resume.Age = DravoNex.renveTra.Utilities.StaticUtility.ComputeAgeByBirthDay(resume.DateofBirth);
            return resume;
        }

        /// <summary>
        /// 读取联接查询中的工作经历（"w_" 前缀的列）；没有工作经历时返回 null
        /// </summary>
        public static ResumeWorkExperience ReadResumeWorkExperienceBasics(DataRow dr)
        {
            if (!dr.Table.Columns.Contains("w_WorkExperienceId") || dr["w_WorkExperienceId"] == DBNull.Value)
            {
                return null;
            }
            ResumeWorkExperience item = new ResumeWorkExperience();
            Fill(dr, item, "w_");
            return item;
        }

        /// <summary>读取工作经历列表</summary>
        public static List<ResumeWorkExperience> ReadResumeWorkExperienceBasicsList(DataTable dt)
        {
            List<ResumeWorkExperience> list = new List<ResumeWorkExperience>();
            foreach (DataRow dr in dt.Rows)
            {
                ResumeWorkExperience item = ReadResumeWorkExperienceBasics(dr);
                if (item != null)
                {
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>读取教育经历列表</summary>
        public static List<ResumeEduExperience> ReadResumeEduExperienceBasicsList(DataTable dt)
        {
            return ReadList<ResumeEduExperience>(dt);
        }

        /// <summary>读取沟通记录列表</summary>
        public static List<MailRecord> ReadMailRecordBasicsList(DataTable dt)
        {
            return ReadList<MailRecord>(dt);
        }

        /// <summary>读取简历分类列表</summary>
        public static List<ResumeSort> ReadResumeSortBasicsList(DataTable dt)
        {
            return ReadList<ResumeSort>(dt);
        }

        /// <summary>读取序列</summary>
        public static Sequence ReadSequenceBasics(DataRow dr)
        {
            Sequence item = new Sequence();
            Fill(dr, item, null);
            return item;
        }

        /// <summary>读取序列列表</summary>
        public static List<Sequence> ReadSequenceBasicsList(DataTable dt)
        {
            return ReadList<Sequence>(dt);
        }

        /// <summary>读取邮箱设置列表</summary>
        public static List<EmailSetting> ReadEmailSettingBasicsList(DataTable dt)
        {
            return ReadList<EmailSetting>(dt);
        }

        /// <summary>读取面试官列表</summary>
        public static List<Interviewer> ReadInterviewerBasicsList(DataTable dt)
        {
            return ReadList<Interviewer>(dt);
        }

        /// <summary>读取候选人面试列表</summary>
        public static List<CandidateInterview> ReadCandidateInterviewList(DataTable dt)
        {
            return ReadList<CandidateInterview>(dt);
        }

        /// <summary>读取标签</summary>
        public static TagFalgs ReadTagFlagsBasics(DataRow dr)
        {
            TagFalgs item = new TagFalgs();
            Fill(dr, item, null);
            return item;
        }

        private static List<T> ReadList<T>(DataTable dt) where T : new()
        {
            List<T> list = new List<T>();
            foreach (DataRow dr in dt.Rows)
            {
                T item = new T();
                Fill(dr, item, null);
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// 把列（去掉前缀后与属性同名，不分大小写）的值赋给对象的可写属性
        /// </summary>
        private static void Fill(DataRow dr, object item, string prefix)
        {
            Type type = item.GetType();
            foreach (DataColumn column in dr.Table.Columns)
            {
                string name = column.ColumnName;
                if (!string.IsNullOrEmpty(prefix))
                {
                    if (!name.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }
                    name = name.Substring(prefix.Length);
                }
                PropertyInfo property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (property == null || !property.CanWrite)
                {
                    continue;
                }
                if (dr[column] == DBNull.Value)
                {
                    // An empty text column reads as "": the screens trim and compare these texts without a null check.
                    if (property.PropertyType == typeof(string))
                    {
                        property.SetValue(item, string.Empty, null);
                    }
                    continue;
                }
                property.SetValue(item, Helpers.DataHelper.ChangeType(dr[column], property.PropertyType), null);
            }
        }
    }
}
