using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Reflection;
using DravoNex.renveTra.DataHelper;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.AdoDataAccess
{
    /// <summary>
    /// 【人才管理】库操作：把简历（公用库的临时简历或已是简历）存入自有人才库（TBL_Resume）
    /// </summary>
    public class TalentRepository : ITalentRepository
    {
        private const string sql_ExistsBoleCode = "SELECT ResumeId FROM TBL_Resume WHERE BoleCode=@BoleCode";

        /// <summary>
        /// 把公用库简历导入自有人才库：简历编码已在库中的更新该简历，否则新增
        /// </summary>
        /// <param name="resumeList">list</param>
        /// <returns>存入的简历数</returns>
        public int ImportTalentFromTempResume(List<ResumeBase> resumeList)
        {
            int count = 0;
            if (resumeList == null || resumeList.Count == 0)
            {
                return count;
            }
            ResumeRepository resumeRepository = new ResumeRepository();
            foreach (ResumeBase resumeBase in resumeList)
            {
                Resume resume = ToResume(resumeBase);
                if (string.IsNullOrEmpty(resume.BoleCode))
                {
                    Sequence sequence = new SequenceRepository().BoleCodeSequence(1);
                    resume.BoleCode = sequence.SequenceValue.ToString();
                    resumeBase.BoleCode = resume.BoleCode;
                }
                object existId = SQLLiteHelper.GetSingle(sql_ExistsBoleCode, new SQLiteParameter("@BoleCode", DbType.String) { Value = resume.BoleCode });
                if (existId != null)
                {
                    resume.ResumeId = existId is Guid ? (Guid)existId : new Guid(existId.ToString());
                    resumeRepository.Update(resume);
                }
                else
                {
                    if (resume.CreateTime == null || resume.CreateTime == DateTime.MinValue)
                    {
                        resume.CreateTime = DateTime.Now;
                    }
                    resumeRepository.InsertOnSubmit(resume, null);
                    resumeRepository.Update(resume);
                }
                resumeBase.ResumeId = resume.ResumeId;
                count++;
            }
            return count;
        }

        /// <summary>
        /// 转为简历：同名可写属性逐一复制（ResumeRepository.ValiIsNeedWhenResumeCanvert 排除的除外），工作与教育经历另行转换
        /// </summary>
        private static Resume ToResume(ResumeBase resumeBase)
        {
            Resume resume = resumeBase as Resume;
            if (resume == null)
            {
                resume = new Resume();
                CopyProperties(resumeBase, resume);
                TempResume tempResume = resumeBase as TempResume;
                if (tempResume != null)
                {
                    resume.ResumeWorkExperienceList = new List<ResumeWorkExperience>();
                    if (tempResume.TempResumeWorkExperienceList != null)
                    {
                        foreach (TempResumeWorkExperience work in tempResume.TempResumeWorkExperienceList)
                        {
                            ResumeWorkExperience item = new ResumeWorkExperience();
                            CopyProperties(work, item);
                            resume.ResumeWorkExperienceList.Add(item);
                        }
                    }
                    resume.ResumeEduExperienceList = new List<ResumeEduExperience>();
                    if (tempResume.TempResumeEduExperienceList != null)
                    {
                        foreach (TempResumeEduExperience edu in tempResume.TempResumeEduExperienceList)
                        {
                            ResumeEduExperience item = new ResumeEduExperience();
                            CopyProperties(edu, item);
                            resume.ResumeEduExperienceList.Add(item);
                        }
                    }
                }
            }
            if (resume.ResumeWorkExperienceList == null)
            {
                resume.ResumeWorkExperienceList = new List<ResumeWorkExperience>();
            }
            if (resume.ResumeEduExperienceList == null)
            {
                resume.ResumeEduExperienceList = new List<ResumeEduExperience>();
            }
            return resume;
        }

        private static void CopyProperties(object source, object target)
        {
            PropertyInfo[] targetProperties = target.GetType().GetProperties();
            foreach (PropertyInfo sourceProperty in source.GetType().GetProperties())
            {
                if (!sourceProperty.CanRead || sourceProperty.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                if (source is ResumeBase && !ResumeRepository.ValiIsNeedWhenResumeCanvert(sourceProperty.Name))
                {
                    continue;
                }
                PropertyInfo targetProperty = targetProperties.FirstOrDefault(p => p.Name == sourceProperty.Name);
                if (targetProperty == null || !targetProperty.CanWrite || targetProperty.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                object value = sourceProperty.GetValue(source, null);
                if (value == null)
                {
                    continue;
                }
                if (targetProperty.PropertyType.IsAssignableFrom(value.GetType()))
                {
                    targetProperty.SetValue(target, value, null);
                }
                else
                {
                    try
                    {
                        targetProperty.SetValue(target, Helpers.DataHelper.ChangeType(value, targetProperty.PropertyType), null);
                    }
                    catch (Exception)
                    {
                        // 类型不同且无法转换的属性不复制
                    }
                }
            }
        }
    }
}
