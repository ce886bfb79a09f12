/*
 * Copies labelled values pulled out of a resume onto the properties of a Resume or TempResume. The
 * two SetElentisValue overloads use the same switch on Chinese field labels. Most text values go
 * through StaticUtility.SetValue with a numeric argument that differs per field. A few values are
 * parsed into dates, integers, an IdType value or a 0/1 flag, and experience sections are also
 * appended to a list. Any exception inside either overload is swallowed, so a value that fails to
 * parse leaves its property as it was, and the caller gets no signal. GetObjectPropertiesName uses
 * reflection to list the public property names of any object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DravoNex.renveTra.Entities;
using System.Text.RegularExpressions;
using DravoNex.renveTra.Utilities;
using System.Runtime.CompilerServices;

namespace DravoNex.renveTra.ParseCore
{
    /// <summary>
    /// 取得简历对象属性的帮助类
    /// </summary>
    public static class ResumeHelper
    {
        /// <summary>
        /// 设置类字段
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetElentisValue(this Resume resumeBase, string key, string value)
        {
            // The empty catch at the end of this block covers every case. A null value (Trim,
            // Contains or Regex.Match on null), a date that will not parse, or an age with no
            // digits throws here and is dropped silently. Anything assigned earlier in the same
            // case stays assigned.
            try
            {
                // Labels match by exact string equality, and any label not listed falls to the
                // default branch and changes nothing.
                switch (key)
                {
                    case "编号":
                        // Keeps only the first run of letters, digits, underscores and hyphens.
                        // For example, "编号：AB-12 (新)" becomes "AB-12". If no such run exists,
                        // Match.Value is an empty string, and that empty string is what gets
                        // stored.
                        value = System.Text.RegularExpressions.Regex.Match(value, @"([a-zA-Z0-9_-])+").Value;
                        resumeBase.Code = StaticUtility.SetValue(value, 100);
                        break;
                    case "应聘者姓名":
                        // Name is set before the gender check. If the gender check below throws,
                        // the name is still recorded.
                        resumeBase.Name = StaticUtility.FileName(value);
                        // Gender is only inferred from the name when nothing has set it yet. A
                        // later "性别" label overwrites the guess, but a gender recorded earlier is
                        // kept.
                        if (string.IsNullOrEmpty(resumeBase.Gender))
                        {
                            // Only 女士 or 女生 in the name gives 女. Every other name, including one
                            // with no hint at all, defaults to 男.
                            if (value.IndexOf("女士") > -1 || value.IndexOf("女生") > -1)
                            {
                                resumeBase.Gender = "女";
                            }
                            else
                            {
                                resumeBase.Gender = "男";
                            }
                        }
                        break;
                    case "性别":
                        // In this overload a null or empty value leaves Gender untouched.
                        if (!string.IsNullOrEmpty(value))
                        {
                            // 女 is tested first, so a value containing both characters becomes 女.
                            // A value containing neither, such as "未知", is stored through SetValue
                            // with argument 10.
                            if (value.IndexOf("女") > -1)
                            {
                                resumeBase.Gender = "女";
                            }
                            else if (value.IndexOf("男") > -1)
                            {
                                resumeBase.Gender = "男";
                            }
                            else
                            {
                                resumeBase.Gender = StaticUtility.SetValue(value, 10);
                            }
                        }
                        break;
                    case "出生日期":
                        if (!string.IsNullOrEmpty(value))
                        {
                            // DateTime.Parse follows the current culture. Text it cannot read
                            // throws, the catch absorbs it, and DateofBirth keeps its prior value.
                            resumeBase.DateofBirth = DateTime.Parse(value);
                        }
                        break;
                    case "工作经历":
                        // Only values shorter than 15 characters are kept. For example, "5年" is
                        // stored, while a longer sentence under this label is ignored and the
                        // existing YrsofExperience is kept.
                        if (!string.IsNullOrEmpty(value) && value.Length < 15)
                        {
                            resumeBase.YrsofExperience = value;
                        }
                        break;
                    case "证件类型":
                        // Surrounding whitespace and both ASCII and full-width colons are removed
                        // before matching, so "：护照 " matches 护照. Any other text, including an
                        // empty string, maps to IdType.Other.
                        switch (value.Trim().Replace(":", "").Replace("：", ""))
                        {
                            case "身份证":
                                {
                                    resumeBase.IdType = IdType.身份证;
                                    break;
                                }
                            case "护照":
                                {
                                    resumeBase.IdType = IdType.护照;
                                    break;
                                }
                            case "营业执照":
                                {
                                    resumeBase.IdType = IdType.营业执照;
                                    break;
                                }
                            default:
                                {
                                    resumeBase.IdType = IdType.Other;
                                    break;
                                }
                        }
                        break;
                    case "证件号码":
                        resumeBase.IdNumber = StaticUtility.SetValue(value, 50);
                        break;
                    case "居留地":
                        resumeBase.Residency = StaticUtility.SetValue(value, 100);
                        break;
                    case "个人邮箱":
                        resumeBase.Email = StaticUtility.SetValue(value, 100);
                        break;
                    case "目前薪酬":
                        resumeBase.CurrentSalary = StaticUtility.SetValue(value, 50);
                        break;
                    case "手机":
                        resumeBase.MobilePhone = StaticUtility.SetValue(value, 50);
                        break;
                    case "办公电话":
                        resumeBase.WorkTel = StaticUtility.SetValue(value, 50);
                        break;
                    case "住宅电话":
                        resumeBase.HomeTel = StaticUtility.SetValue(value, 50);
                        break;
                    case "户口所在地":
                        resumeBase.HuKou = StaticUtility.SetValue(value, 50);
                        break;
                    case "现状":
                        resumeBase.CurSituation = StaticUtility.SetValue(value, 50);
                        break;
                    case "关键词":
                        resumeBase.Keyword = StaticUtility.SetValue(value, 500);
                        break;
                    case "目前状况":
                        resumeBase.EmploymentType = StaticUtility.SetValue(value, 50);
                        break;
                    case "期望地点":
                        resumeBase.DesiredLocation = StaticUtility.SetValue(value, 100);
                        break;
                    case "期望行业":
                        resumeBase.DesiredIndustry = StaticUtility.SetValue(value, 500);
                        break;
                    case "期望职位":
                        resumeBase.DesiredPosition = StaticUtility.SetValue(value, 300);
                        break;
                    case "期望薪酬":
                        resumeBase.DesiredSalary = StaticUtility.SetValue(value, 50);
                        break;
                    case "可立即上班":
                        resumeBase.CanStart = StaticUtility.SetValue(value, 50);
                        break;
                    case "自我评价":
                        // Free-text sections such as this one are assigned as given, without
                        // passing through SetValue.
                        resumeBase.SelfAssessment = value;
                        break;
                    case "语言能力":
                        resumeBase.LanguageSkill = value;
                        break;
                    case "专业技能":
                        resumeBase.PrefessionalSkill = value;
                        break;
                    case "工作经验":
                        // Each "工作经验" call appends a new entry, so repeated labels build up the
                        // list. WorkExperience, by contrast, holds only the most recent value.
                        ResumeWorkExperience rwe = new ResumeWorkExperience();
                        rwe.Description = value;
                        resumeBase.ResumeWorkExperienceList.Add(rwe);
                        resumeBase.WorkExperience = value;
                        break;
                    case "教育经验":
                        // Works the same way as the work-experience case: a new list entry on
                        // every call, with EduExperience overwritten by the latest text.
                        ResumeEduExperience edu = new ResumeEduExperience();
                        edu.Description = value;
                        resumeBase.ResumeEduExperienceList.Add(edu);
                        resumeBase.EduExperience = value;
                        break;
                    case "学历":
                        resumeBase.Education = StaticUtility.SetValue(value, 50);
                        break;
                    case "培训经历":
                        resumeBase.Training = value;
                        break;
                    case "最近雇主":
                        resumeBase.Boss = StaticUtility.SetValue(value, 100);
                        break;
                    case "婚姻状况":
                        // Married becomes 1 only when the stripped text is exactly 已婚. Values like
                        // "已婚已育" or "未婚", and an empty string, all give 0.
                        if (value.Trim().Replace(":", "").Replace("：", "") == "已婚")
                        {
                            resumeBase.Married = 1;
                        }
                        else
                        {
                            resumeBase.Married = 0;
                        }
                        break;
                    case "最近职位":
                        resumeBase.CurrentPosition = StaticUtility.SetValue(value, 100);
                        break;
                    case "工作内容":
                        resumeBase.WorkDetail = value;
                        break;
                    case "毕业学校":
                        // A value containing 理 or 文 anywhere is skipped entirely, and
                        // GraduationColleges keeps what it had. For example, "理科" is skipped.
                        if (!(value.Contains("理") || value.Contains("文")))
                        {
                            resumeBase.GraduationColleges = StaticUtility.SetValue(value, 100);
                        }
                        break;
                    case "所学专业":
                        resumeBase.Major = StaticUtility.SetValue(value, 100);
                        break;
                    case "年龄":
                        if (!string.IsNullOrEmpty(value))
                        {
                            // The first run of digits becomes the age, so "28岁" gives 28. With no
                            // digits, Match.Value is empty and Convert.ToInt32 throws. A digit run
                            // too large for an int overflows. In both cases the exception is
                            // swallowed and Age is unchanged.
                            resumeBase.Age = Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(value, @"\d+").Value);
                        }
                        break;
                    case "证书":
                        resumeBase.Credentials = StaticUtility.SetValue(value, 2000);
                        break;
                    case "UpdateTime":
                        if (!string.IsNullOrEmpty(value))
                        {
                            // Convert.ToDateTime also uses the current culture, and a failed
                            // conversion leaves UpdateTime as it was.
                            resumeBase.UpdateTime = Convert.ToDateTime(value);
                        }
                        break;
                    default:
                        break;
                }
            }
            catch { }
        }

        /// <summary>
        /// 设置类字段
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetElentisValue(this TempResume resumeBase, string key, string value)
        {
            // Mirrors the Resume overload field for field, but writes to TempResume and its
            // TempResumeWorkExperienceList and TempResumeEduExperienceList collections. The only
            // difference in behaviour is the "性别" case.
            try
            {
                switch (key)
                {
                    case "编号":
                        // Same first-run extraction as the Resume overload. An input with no
                        // matching run stores an empty string.
                        value = System.Text.RegularExpressions.Regex.Match(value, @"([a-zA-Z0-9_-])+").Value;
                        resumeBase.Code = StaticUtility.SetValue(value, 100); ;
                        break;
                    case "应聘者姓名":
                        resumeBase.Name = StaticUtility.FileName(value);
                        // As in the Resume overload, the name-based guess applies only while
                        // Gender is still null or empty, and a name with no 女士 or 女生 defaults to
                        // 男.
                        if (string.IsNullOrEmpty(resumeBase.Gender))
                        {
                            if (value.IndexOf("女士") > -1 || value.IndexOf("女生") > -1)
                            {
                                resumeBase.Gender = "女";
                            }
                            else
                            {
                                resumeBase.Gender = "男";
                            }
                        }
                        break;
                    case "性别":
                        // Unlike the Resume overload, this case has no empty check. An empty
                        // string finds neither character and is passed to SetValue with argument
                        // 10. A null value throws and is swallowed.
                        if (value.IndexOf("女") > -1)
                        {
                            resumeBase.Gender = "女";
                        }
                        else if (value.IndexOf("男") > -1)
                        {
                            resumeBase.Gender = "男";
                        }
                        else
                        {
                            resumeBase.Gender = StaticUtility.SetValue(value, 10);
                        }
                        break;
                    case "出生日期":
                        if (!string.IsNullOrEmpty(value))
                        {
                            // An unparsable date is absorbed by the catch, leaving DateofBirth
                            // unchanged.
                            resumeBase.DateofBirth = DateTime.Parse(value);
                        }
                        break;
                    case "工作经历":
                        // The same under-15-character limit applies here, so long text under this
                        // label is dropped.
                        if (!string.IsNullOrEmpty(value) && value.Length < 15)
                        {
                            resumeBase.YrsofExperience = value;
                        }
                        break;
                    case "证件类型":
                        // Whitespace and colons are stripped first, and any unrecognised text
                        // becomes IdType.Other.
                        switch (value.Trim().Replace(":", "").Replace("：", ""))
                        {
                            case "身份证":
                                {
                                    resumeBase.IdType = IdType.身份证;
                                    break;
                                }
                            case "护照":
                                {
                                    resumeBase.IdType = IdType.护照;
                                    break;
                                }
                            case "营业执照":
                                {
                                    resumeBase.IdType = IdType.营业执照;
                                    break;
                                }
                            default:
                                {
                                    resumeBase.IdType = IdType.Other;
                                    break;
                                }
                        }
                        break;
                    case "证件号码":
                        resumeBase.IdNumber = StaticUtility.SetValue(value, 50);
                        break;
                    case "居留地":
                        resumeBase.Residency = StaticUtility.SetValue(value, 100);
                        break;
                    case "个人邮箱":
                        resumeBase.Email = StaticUtility.SetValue(value, 100);
                        break;
                    case "目前薪酬":
                        resumeBase.CurrentSalary = StaticUtility.SetValue(value, 50);
                        break;
                    case "手机":
                        resumeBase.MobilePhone = StaticUtility.SetValue(value, 50);
                        break;
                    case "办公电话":
                        resumeBase.WorkTel = StaticUtility.SetValue(value, 50);
                        break;
                    case "住宅电话":
                        resumeBase.HomeTel = StaticUtility.SetValue(value, 50);
                        break;
                    case "户口所在地":
                        resumeBase.HuKou = StaticUtility.SetValue(value, 50);
                        break;
                    case "现状":
                        resumeBase.CurSituation = StaticUtility.SetValue(value, 50);
                        break;
                    case "关键词":
                        resumeBase.Keyword = StaticUtility.SetValue(value, 500);
                        break;
                    case "目前状况":
                        resumeBase.EmploymentType = StaticUtility.SetValue(value, 50);
                        break;
                    case "期望地点":
                        resumeBase.DesiredLocation = StaticUtility.SetValue(value, 100);
                        break;
                    case "期望行业":
                        resumeBase.DesiredIndustry = StaticUtility.SetValue(value, 500);
                        break;
                    case "期望职位":
                        resumeBase.DesiredPosition = StaticUtility.SetValue(value, 300);
                        break;
                    case "期望薪酬":
                        resumeBase.DesiredSalary = StaticUtility.SetValue(value, 50);
                        break;
                    case "可立即上班":
                        resumeBase.CanStart = StaticUtility.SetValue(value, 50);
                        break;
                    case "自我评价":
                        resumeBase.SelfAssessment = value;
                        break;
                    case "语言能力":
                        resumeBase.LanguageSkill = value;
                        break;
                    case "专业技能":
                        resumeBase.PrefessionalSkill = value;
                        break;
                    case "工作经验":
                        // Every call adds a new work-experience entry to the temporary list.
                        // WorkExperience keeps only the last value seen.
                        TempResumeWorkExperience rwe = new TempResumeWorkExperience();
                        rwe.Description = value;
                        resumeBase.TempResumeWorkExperienceList.Add(rwe);
                        resumeBase.WorkExperience = value;
                        break;
                    case "教育经验":
                        TempResumeEduExperience edu = new TempResumeEduExperience();
                        edu.Description = value;
                        resumeBase.TempResumeEduExperienceList.Add(edu);
                        resumeBase.EduExperience = value;
                        break;
                    case "学历":
                        resumeBase.Education = StaticUtility.SetValue(value, 50);
                        break;
                    case "培训经历":
                        resumeBase.Training = value;
                        break;
                    case "最近雇主":
                        resumeBase.Boss = StaticUtility.SetValue(value, 100);
                        break;
                    case "婚姻状况":
                        // Only an exact 已婚 after trimming and colon removal sets 1; everything
                        // else sets 0.
                        if (value.Trim().Replace(":", "").Replace("：", "") == "已婚")
                        {
                            resumeBase.Married = 1;
                        }
                        else
                        {
                            resumeBase.Married = 0;
                        }
                        break;
                    case "最近职位":
                        resumeBase.CurrentPosition = StaticUtility.SetValue(value, 100);
                        break;
                    case "工作内容":
                        resumeBase.WorkDetail = value;
                        break;
                    case "毕业学校":
                        // Values containing 理 or 文 are ignored, leaving GraduationColleges as it
                        // was.
                        if (!(value.Contains("理") || value.Contains("文")))
                        {
                            resumeBase.GraduationColleges = StaticUtility.SetValue(value, 100);
                        }
                        break;
                    case "所学专业":
                        resumeBase.Major = StaticUtility.SetValue(value, 100);
                        break;
                    case "年龄":
                        if (!string.IsNullOrEmpty(value))
                        {
                            // With no digits, or a digit run that overflows an int,
                            // Convert.ToInt32 throws and Age is left unchanged.
                            resumeBase.Age = Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(value, @"\d+").Value);
                        }
                        break;
                    case "证书":
                        resumeBase.Credentials = StaticUtility.SetValue(value, 2000);
                        break;
                    case "UpdateTime":
                        if (!string.IsNullOrEmpty(value))
                        {
                            resumeBase.UpdateTime = Convert.ToDateTime(value);
                        }
                        break;
                    default:
                        break;
                }
            }
            catch { }
        }

        /// <summary>
        /// 简历字段信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetObjectPropertiesName(this object entity)
        {
            List<string> list = new List<string>();
            // This method has no try/catch, so a null entity throws a NullReferenceException
            // straight to the caller.
            var t = entity.GetType();
            // The parameterless GetProperties returns public properties only, both instance and
            // static. Reflection does not guarantee their order, so callers should not rely on
            // positions in the returned list.
            PropertyInfo[] PropertyList = t.GetProperties();
            foreach (PropertyInfo item in PropertyList)
            {
                // Only names are collected, not values. The list has one entry per public
                // property, and an object with no public properties yields an empty list.
                list.Add(item.Name);
            }
            return list;
        }
    }
}
