/*
 * Fills a TempResume from a resume detail page loaded in a WinForms HtmlDocument, choosing among
 * three page layouts. Both public Parse overloads create the resume and hand it to the private
 * Parse, which checks for a companyBar element and a PersonalStatement element. When both are
 * missing, GoldenResumeParse reads fixed element IDs, and if it throws, CatchHCParse continues on
 * the same partly filled resume. Otherwise the companyBar version attribute, or its absence,
 * selects LiePinParse. Every parser mutates and returns one shared resume object, so fields set
 * before a failure survive into the fallback; IsInHtmlElement and GetHtmlElementText serve only
 * LiePinParse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Site.Core.ResumeCatch;
using DravoNex.renveTra.Utilities;
using System.Text.RegularExpressions;
using DravoNex.renveTra.Entities.Factories;
using DravoNex.renveTra.HR.API;

namespace DravoNex.renveTra.HR.Common
{
    /// <summary>
    /// 猎聘详情页解析
    /// </summary>
    public class MytalentResumeDetailParser : IDetailParser
    {
        /// <summary>
        /// 解析html文档
        /// </summary>
        /// <param name="proxy"></param>
        /// <returns></returns>
        public TempResume Parse(RequestProxy proxy)
        {
            // The URL is taken from the proxy's browser before parsing; the HtmlDocument overload
            // at the end leaves it unset.
            var resume = new TempResume();
            resume.URL = proxy.Browser.Url.ToString();
            return Parse(resume, proxy.Browser.Document);
        }
        /// <summary>
        /// 猎英详细页面解析
        /// </summary>
        /// <param name="resume"></param>
        /// <param name="document"></param>
        /// <returns></returns>
        private TempResume GoldenResumeParse(TempResume resume, HtmlDocument document)
        {
            // Reads a fixed set of element IDs with no null checks. A missing element throws
            // NullReferenceException, which the private Parse catches by running CatchHCParse on
            // this same resume, so every field assigned before the throw is kept.
            string entestr = "";
            resume.Code = document.GetElementById("eHiringId").InnerText;
            // Source is assigned here from dataSource and again further down from DataSource; the
            // later assignment is the one that stays.
            resume.Source = new Entities.Factories.ResumeSourceFactory().GetResumeSource(document.GetElementById("dataSource").InnerText);
            resume.Boss = document.GetElementById("Recommender").InnerText;
            string timestr = document.GetElementById("UploadTime").InnerText;
            // The ConvertUtl.ToDateTime result is stored as is; this parser applies no fallback to
            // the current time.
            resume.UpdateTime = ConvertUtl.ToDateTime(timestr);
            resume.Name = document.GetElementById("Name").InnerText;
            resume.Gender = document.GetElementById("Sex").InnerText;
            resume.Education = document.GetElementById("Education").InnerText;
            resume.DateofBirth = ConvertUtl.ToDateTime(document.GetElementById("BirthDate").InnerText);
            entestr = document.GetElementById("YrsofExperience").InnerText;
            resume.YrsofExperience = entestr;
            // IdType and IdNumber are explicitly set to null; this parser reads no identity
            // fields.
            resume.IdType = null;
            resume.IdNumber = null;
            resume.Residency = document.GetElementById("Residency").InnerText;
            resume.Email = document.GetElementById("Email").InnerText;
            // CurrentSalary is the only scalar field whose read is wrapped in a try. A missing
            // CurrentSalary element leaves the property as it was, instead of sending the whole
            // page to the fallback parser.
            try
            {
                resume.CurrentSalary = document.GetElementById("CurrentSalary").InnerText;
            }
            catch
            {
            }
            resume.MobilePhone = document.GetElementById("MobilePhone").InnerText;
            resume.WorkTel = document.GetElementById("Tel(w)").InnerText;
            resume.HomeTel = document.GetElementById("Tel(h)").InnerText;
            resume.HuKou = document.GetElementById("HuKouAddress").InnerText;
            resume.CurSituation = "";
            entestr = document.GetElementById("Marriage").InnerText;
            // Null text becomes empty before Trim, so the comparisons below cannot throw.
            entestr = entestr ?? "";
            entestr = entestr.Trim();
            // 未婚 maps to 0 and 已婚 to 1; any other value leaves Married unchanged.
            if (entestr == "未婚")
            {
                resume.Married = 0;
            }
            if (entestr == "已婚")
            {
                resume.Married = 1;
            }
            resume.EmploymentType = document.GetElementById("EmployType").InnerText;
            resume.DesiredLocation = document.GetElementById("ExpectedLocation").InnerText;
            resume.DesiredIndustry = document.GetElementById("ExpectedIndustry(s)").InnerText;
            resume.DesiredPosition = document.GetElementById("ExpectedOccupations").InnerText;
            // CatchDigitalToFloat yields a nullable float. Null is stored as "0"; otherwise the
            // number's ToString is stored, so 8000 becomes "8000".
            float? tfloat = ConvertUtl.CatchDigitalToFloat(document.GetElementById("ExpectedSalary").InnerText);
            resume.DesiredSalary = (tfloat??0).ToString();
            resume.CanStart = document.GetElementById("Avaliability").InnerText;

            resume.Source = new Entities.Factories.ResumeSourceFactory().GetResumeSource(document.GetElementById("DataSource").InnerText);

            // ResumeSource is the one optional element in this block: CreateType is set only when
            // it exists, through EnumRemark mapping its text to a ResumeCreateType.
            if (document.GetElementById("ResumeSource") != null)
            {
                resume.CreateType = new EnumRemark<ResumeCreateType>().GetEnum(document.GetElementById("ResumeSource").InnerText);
            }
            resume.LanguageSkill = document.GetElementById("LanguageInfo").InnerText;


            #region 工作经历
            // A font element inside WorkExperience is taken as the sign of structured tables.
            // Without one, the whole section's text goes into WorkExperience as a single string.
            HtmlElement workelement = document.GetElementById("WorkExperience");
            var workelements = workelement.GetElementsByTagName("table");
            if (workelement.GetElementsByTagName("font").Count > 0)
            {
                for (int i = 0; i < workelements.Count; i++) {
                    var experience = new TempResumeWorkExperience();
                    // Each table is walked by fixed child positions: the table's first child, then
                    // row k, then that row's second cell. Rows 0 to 4 hold dates, position,
                    // company, salary and description. The date cell is split on '至', so "A至B"
                    // gives the parts "A" and "B". With no separator, dateParts has one entry and
                    // the DateTo read throws inside its own try.
                    var dateParts = workelements[i].Children[0].Children[0].Children[1].InnerText.Trim().Split('至');

                    try
                    {
                        // Parse failures are swallowed, so an unreadable date leaves DateFrom or
                        // DateTo unset.
                        experience.DateFrom = DateTime.Parse(dateParts[0]);
                    }
                    catch
                    { }
                    try { experience.DateTo = DateTime.Parse(dateParts[1]); }
                    catch { }
                    experience.Position = workelements[i].Children[0].Children[1].Children[1].InnerText.Trim();
                    experience.Company = workelements[i].Children[0].Children[2].Children[1].InnerText.Trim();
                    try{
                     // Salary is optional, and a missing fourth row is swallowed here. The
                     // description row below has no try, so a missing fifth row throws out of this
                     // method and triggers the fallback.
                     experience.Saray = workelements[i].Children[0].Children[3].Children[1].InnerText.Trim();
                    }
                    catch { }
                    experience.Description = workelements[i].Children[0].Children[4].Children[1].InnerText.Trim();
                    // Entries are appended to the list already on the resume rather than to a new
                    // list.
                    resume.TempResumeWorkExperienceList.Add(experience);
                }
            }
            else
            {
                resume.WorkExperience = workelement.InnerText;
            }
            
            #endregion
            // These five sections keep InnerHtml, so markup is stored with the text.
            resume.SelfAssessment = document.GetElementById("hiddenPersonalInfo").InnerHtml;
            resume.EduExperience = document.GetElementById("EducationMore").InnerHtml;
            resume.PrefessionalSkill = document.GetElementById("Speciality").InnerHtml;
            resume.Training = document.GetElementById("Training").InnerHtml;
            resume.WorkDetail = document.GetElementById("WorkExpMore").InnerHtml;
            return resume;
        }

        /// <summary>
        /// Returns the element's InnerText when it is not null. Otherwise a regex runs over the
        /// parent's OuterHtml, looking for an opening and closing tag with this element's TagName,
        /// and returns the named group spantext from the first match. With no match the result is
        /// an empty string.
        /// </summary>
        private string GetHtmlElementText(HtmlElement e) {
            string strresult = string.Empty;
            if (e.InnerText != null)
            {
                strresult = e.InnerText;
            }
            else
            {
                // TagName is inserted unescaped into both the opening and the closing tag pattern,
                // and the match is case-sensitive, so the tag spelling in OuterHtml has to agree
                // with TagName.
                Match match = Regex.Match(e.Parent.OuterHtml, string.Format(@"<{0}[^>]*>(?<spantext>.*?)[^>]*</{0}>", e.TagName));
                if (match.Success)
                {
                    strresult = match.Result("${spantext}");
                }
 
            }
            return strresult;
        }

        /// <summary>
        /// 猎聘详细页面解析
        /// </summary>
        /// <param name="resume"></param>
        /// <param name="document"></param>
        /// <returns></returns>
        private TempResume LiePinParse(TempResume resume, HtmlDocument document)
        {
            // Every lookup in this method is null-checked, so a missing element only leaves its
            // property untouched. intIndex is the row counter reused by the work and education
            // loops.
            int intIndex = 0;
            HtmlElement Findelement = null;
            Findelement = document.GetElementById("Source");
            // Source prefers an integer value attribute, cast straight to the ResumeSource enum.
            // Otherwise the element's text is matched by GetResumeSourceIndistinct, and with no
            // Source element at all the ResumeSource.猎聘 member is used.
            if(Findelement != null)
            {
                string strtemp = Findelement.GetAttribute("value");
                int inttemp = 0;
                if (int.TryParse(strtemp, out inttemp))
                {
                    resume.Source = (ResumeSource)inttemp;
                }
                else
                {
                    resume.Source = Entities.Factories.ResumeSourceFactory.ResumeSourceSiteHelper.GetResumeSourceIndistinct(Findelement.InnerText);
                }
            }
            else
            {
                resume.Source = ResumeSource.猎聘;
            }
            Findelement = document.GetElementById("44TrackingCode");
            if (Findelement != null && !string.IsNullOrWhiteSpace(Findelement.InnerText))
            {
                // The 编号: prefix is removed before RemoveSpace, and Code is assigned only when the
                // element has non-blank text.
                resume.Code = StaticUtility.RemoveSpace(Findelement.InnerText.Replace("编号:", string.Empty));
            }
            Findelement = document.GetElementById("11ViewDate");
            if(Findelement!=null)
            {
                // GetHtmlElementText is used here so a null InnerText can still be recovered from
                // the parent markup.
                string str = GetHtmlElementText(Findelement);
                resume.UpdateTime = ConvertUtl.ToDateTime(str.Replace("简历更新时间:",string.Empty));
                // Falls back to the current time only when the element exists but its text did not
                // convert. When 11ViewDate is absent, UpdateTime is left as it was.
                if(!resume.UpdateTime.HasValue)
                {
                    resume.UpdateTime = DateTime.Now;
                }
            }
            Findelement = document.GetElementById("1001Name");
            if(Findelement!=null)
            {
                resume.Name = StaticUtility.RemoveSpace(Findelement.InnerText);
            }
            Findelement = document.GetElementById("Gender");
            if(Findelement!=null)
            {
                if (string.IsNullOrWhiteSpace(Findelement.InnerText))
                {
                    resume.Gender = string.Empty;
                }
                else
                {
                    // Text containing 男 is checked first, so text containing both characters
                    // yields 男; text with neither gives an empty string.
                    resume.Gender = Findelement.InnerText.Contains("男") ? "男" : Findelement.InnerText.Contains("女") ? "女" : string.Empty;
                }
            }
            Findelement = document.GetElementById("BirthDate");
            if(Findelement!=null)
            {
                // Birth date comes from the value attribute rather than from the element text.
                resume.DateofBirth = ConvertUtl.ToDateTime(Findelement.GetAttribute("value"));
            }
            Findelement = document.GetElementById("ObjPosition");
            if(Findelement!=null)
            {
                // The profile fields below share one pattern. Blank text, or the page's bracketed
                // add-this-field prompt, becomes an empty string; anything else goes through
                // RemoveSpace. Some fields first strip a label or unit, such as 元/月 for salary or
                // 手机: for the mobile number.
                resume.DesiredPosition = string.IsNullOrWhiteSpace(Findelement.InnerText) || Findelement.InnerText.Contains("【点击添加求职意向】") ? string.Empty : StaticUtility.RemoveSpace( Findelement.InnerText);
            }
            Findelement = document.GetElementById("YearWorkExperience");
            if(Findelement!=null)
            {
                resume.YrsofExperience = string.IsNullOrWhiteSpace(Findelement.InnerText) || Findelement.InnerText.Contains("【点击添加工作经验】") ? string.Empty : StaticUtility.RemoveSpace( Findelement.InnerText);
            }
            Findelement = document.GetElementById("Education");
            if(Findelement!=null)
            {
                resume.Education = string.IsNullOrWhiteSpace(Findelement.InnerText) || Findelement.InnerText.Contains("【点击添加教育经历】") ? string.Empty : StaticUtility.RemoveSpace( Findelement.InnerText);
            }
            Findelement = document.GetElementById("ObjLocation");
            if(Findelement!=null)
            {
                resume.DesiredLocation = string.IsNullOrWhiteSpace(Findelement.InnerText) || Findelement.InnerText.Contains("【点击添加期望工作地】") ? string.Empty : StaticUtility.RemoveSpace( Findelement.InnerText);
            }
            Findelement = document.GetElementById("ArriveTime");
            if(Findelement!=null)
            {
                resume.CanStart = string.IsNullOrWhiteSpace(Findelement.InnerText) || Findelement.InnerText.Contains("【点击添加到岗时间】") ? string.Empty : StaticUtility.RemoveSpace( Findelement.InnerText);
            }
            Findelement = document.GetElementById("ExpectedSalary");
            if(Findelement!=null)
            {
                resume.DesiredSalary = string.IsNullOrWhiteSpace(Findelement.InnerText) || Findelement.InnerText.Contains("【点击添加目前期望月薪】") ? string.Empty : StaticUtility.RemoveSpace( Findelement.InnerText.Replace("元/月", string.Empty));
            }
            Findelement = document.GetElementById("MobilePhone");
            if(Findelement!=null)
            {
                resume.MobilePhone = string.IsNullOrWhiteSpace(Findelement.InnerText) || Findelement.InnerText.Contains("【点击添加手机】") ? string.Empty : StaticUtility.RemoveSpace( Findelement.InnerText.Replace("手机:", string.Empty));
            }
            Findelement = document.GetElementById("Email");
            if(Findelement!=null)
            {
                resume.Email = string.IsNullOrWhiteSpace(Findelement.InnerText) || Findelement.InnerText.Contains("【点击添加邮箱】") ? string.Empty : StaticUtility.RemoveSpace( Findelement.InnerText.Replace("邮箱:", string.Empty));
            }
            Findelement = document.GetElementById("HomePhone");
            if (Findelement != null)
            {
                resume.HomeTel = string.IsNullOrWhiteSpace(Findelement.InnerText) || Findelement.InnerText.Contains("【点击添加固定电话】") ? string.Empty : StaticUtility.RemoveSpace( Findelement.InnerText.Replace("固定电话:", string.Empty));
            }
            Findelement = document.GetElementById("PersonalStatement");
            // Each free-text section is read only when the element's grandparent does not carry
            // the class spacer. Its InnerHtml is then passed through RemoveHtmlTitle.
            if (Findelement != null && Findelement.Parent.Parent.GetAttribute("className") != "spacer")
            {
                resume.SelfAssessment = StaticUtility.RemoveHtmlTitle(Findelement.InnerHtml);
            }

            Findelement = document.GetElementById("EduSection");
            if(Findelement!=null && Findelement.Parent.Parent.GetAttribute("className")!= "spacer")
            {
                resume.EduExperience = StaticUtility.RemoveHtmlTitle(Findelement.InnerHtml);
            }
            Findelement = document.GetElementById("TrainingSection");
            if(Findelement!=null && Findelement.Parent.Parent.GetAttribute("className") != "spacer")
            {
                resume.Training = StaticUtility.RemoveHtmlTitle(Findelement.InnerHtml);
            }
            Findelement = document.GetElementById("WorkSection");
            if(Findelement!=null && Findelement.Parent.Parent.GetAttribute("className") != "spacer")
            {
                resume.WorkDetail = StaticUtility.RemoveHtmlTitle(Findelement.InnerHtml);
            }
            Findelement = document.GetElementById("LanguageSection");
            if(Findelement!=null && Findelement.Parent.Parent.GetAttribute("className") != "spacer")
            {
                resume.LanguageSkill =StaticUtility.RemoveHtmlTitle(Findelement.InnerHtml);
            }
           
            #region 工作经历
            // Work rows are found by IDs built from the row index. For intIndex 0 the company ID
            // is "1035CCompany", and for 12 it is "11235CCompany". The other fields of the same
            // row use the same "1{0}35C" prefix with their own suffix.
            Findelement = document.GetElementById(string.Format("1{0}35CCompany", intIndex));
            IList<TempResumeWorkExperience> twelist = new List<TempResumeWorkExperience>();
            TempResumeWorkExperience templWorkExperience;
            // IsInHtmlElement returns false for a null element, so the loop runs only while the
            // company element for the current index exists and lies under planHistory. The first
            // gap in the numbering ends it: rows 0 and 1 present and row 2 missing gives two
            // entries.
            while ((Findelement != null || document.GetElementById(string.Format("0{0}35CCompany", intIndex)) != null || document.GetElementById(string.Format("01{0}35CCompany", intIndex)) != null || document.GetElementById(string.Format("10{0}35CCompany", intIndex)) != null) && IsInHtmlElement(Findelement,document.GetElementById("planHistory")))
            {
                // Findelement is reused for each field and then reassigned to the next row's
                // company element at the end, which is what advances the loop.
                templWorkExperience = new TempResumeWorkExperience();
                if (Findelement != null)
                {
                    templWorkExperience.Company = Findelement.InnerText;
                }
                Findelement = document.GetElementById(string.Format("1{0}35C9A", intIndex));
                if(Findelement!=null)
                {
                    templWorkExperience.DateFrom = ConvertUtl.ToDateTime(Findelement.InnerText);
                }
                Findelement = document.GetElementById(string.Format("1{0}35C9B", intIndex));
                if(Findelement!=null)
                {
                    templWorkExperience.DateTo = ConvertUtl.ToDateTime(Findelement.InnerText);
                }
                Findelement = document.GetElementById(string.Format("1{0}35C3F5", intIndex));
                if(Findelement!=null)
                {
                    templWorkExperience.Position = Findelement.InnerText;
                }
                Findelement = document.GetElementById(string.Format("1{0}35C18CA76640", intIndex));
                if(Findelement!=null)
                {
                    templWorkExperience.Saray = Findelement.InnerText;
                }
                Findelement = document.GetElementById(string.Format("1{0}35C5DE54E1A5B9", intIndex));
                if (Findelement != null)
                {
                    templWorkExperience.Description = StaticUtility.RemoveHtmlTitle(Findelement.InnerText);
                }
                twelist.Add(templWorkExperience);
                intIndex++;
                Findelement = document.GetElementById(string.Format("1{0}35CCompany", intIndex));
            }
            // The list replaces whatever TempResumeWorkExperienceList held, and it is empty when
            // no row matched.
            resume.TempResumeWorkExperienceList = twelist;
            #endregion


            #region 教育经历
            // Education rows follow the same scheme, with a "0{0}35C" prefix and planEducation as
            // the container. intIndex is reset so numbering restarts at 0, giving "0035C5B66821B"
            // for the first school.
            intIndex = 0;
            Findelement = document.GetElementById(string.Format("0{0}35C5B66821B", intIndex));
            IList<TempResumeEduExperience> easlist = new List<TempResumeEduExperience>();
            TempResumeEduExperience tempeas;
            while ((Findelement != null || document.GetElementById(string.Format("1{0}35C5B66821B", intIndex)) != null || document.GetElementById(string.Format("01{0}35C5B66821B", intIndex)) != null || document.GetElementById(string.Format("10{0}35C5B66821B", intIndex)) != null) && IsInHtmlElement(Findelement, document.GetElementById("planEducation")))
            {
                tempeas = new TempResumeEduExperience();
                if (Findelement != null)
                {
                    tempeas.SchoolName = Findelement.InnerText;
                }
                Findelement = document.GetElementById(string.Format("0{0}35C5B66879CB6BD5", intIndex));
                if(Findelement!=null)
                {
                    tempeas.BeginTime = ConvertUtl.ToDateTime(Findelement.InnerText);
                }
                Findelement = document.GetElementById(string.Format("0{0}35C5B66821B74392", intIndex));
                if(Findelement!=null)
                {
                    tempeas.EndTime = ConvertUtl.ToDateTime(Findelement.InnerText);
                }
                Findelement = document.GetElementById(string.Format("0{0}35C4E13B4E8E", intIndex));
                if(Findelement!=null)
                {
                    tempeas.Major = Findelement.InnerText;
                }
                Findelement = document.GetElementById(string.Format("0{0}35C5B665B66763", intIndex));
                if(Findelement!=null)
                {
                    tempeas.Degree = Findelement.InnerText;
                }
                Findelement = document.GetElementById(string.Format("0{0}35C5B66821B60C5F8BF4", intIndex));
                if (Findelement != null)
                {
                    tempeas.Description = StaticUtility.RemoveHtmlTitle(Findelement.InnerText);
                }
                easlist.Add(tempeas);
                intIndex++;
                Findelement = document.GetElementById(string.Format("0{0}35C5B66821B", intIndex));
            }
            resume.TempResumeEduExperienceList = easlist;
            #endregion
            return resume;
        }

        /// <summary>
        /// Fallback parser that scans by tag names and text labels instead of fixed IDs. Each field
        /// group sits in its own try with an empty catch, so a failure in one group keeps the
        /// earlier assignments and moves on to the next group.
        /// </summary>
        private TempResume CatchHCParse(TempResume resume, HtmlDocument document)
        {
            // The source is taken from the first title element whose text contains 猎英; with no
            // such title, the ResumeSource.猎聘 member is used.
            var Findelement = document.GetElementsByTagName("title").Cast<HtmlElement>().ToList().Find(e => e.InnerText.IndexOf("猎英") > -1);
            if (Findelement != null)
            {
                resume.Source = Entities.Factories.ResumeSourceFactory.ResumeSourceSiteHelper.GetResumeSourceIndistinct(Findelement.InnerText);
            }
            else
            {
                resume.Source = ResumeSource.猎聘;
            }


            try
            {
                // The BOLE, 猎流 and 更新 lookups each take the first td whose text contains the
                // label, then strip the label and whitespace from that td's whole text.
                Findelement = document.GetElementsByTagName("td").Cast<HtmlElement>().ToList().Find(e => e.InnerText != null && e.InnerText.IndexOf("BOLE") > -1);
                if (Findelement != null)
                {
                    resume.BoleCode = StaticUtility.RemoveSpace(Findelement.InnerText.Replace("BOLE", "").Trim());
                }
            }
            catch
            {
            }


            try
            {
                Findelement = document.GetElementsByTagName("td").Cast<HtmlElement>().ToList().Find(e => e.InnerText != null && e.InnerText.IndexOf("猎流") > -1);
                if (Findelement != null)
                {
                    resume.Code = StaticUtility.RemoveSpace(Findelement.InnerText.Replace("猎流", "").Trim());
                }
            }
            catch
            {
            }


            try
            {
                Findelement = document.GetElementsByTagName("td").Cast<HtmlElement>().ToList().Find(e => e.InnerText != null && e.InnerText.IndexOf("更新") > -1);
                if (Findelement != null)
                {
                    resume.UpdateTime = ConvertUtl.ToDateTime(StaticUtility.RemoveSpace(Findelement.InnerText.Replace("更新", "").Trim()));
                }
            }
            catch
            {
            }
            // Any UpdateTime already set, including one left by GoldenResumeParse, is kept; only a
            // still-null value becomes the current time.
            if (!resume.UpdateTime.HasValue) resume.UpdateTime = DateTime.Now;

            try
            {
                Findelement = document.GetElementsByTagName("span")[0];
                if (Findelement != null)
                {
                    // Name is the markup-stripped text of the first span, up to its first '('.
                    // With no '(', IndexOf gives -1 and Substring throws, so the gender and age
                    // below are skipped along with it.
                    resume.Name = StaticUtility.RemoveSpace(StaticUtility.RemoveHtmlTitle(Findelement.OuterHtml).Substring(0, StaticUtility.RemoveHtmlTitle(Findelement.OuterHtml).IndexOf("(")));
                    if (Findelement.OuterText.Contains("男"))
                    {
                        resume.Gender = "男";
                    }
                    else if (Findelement.OuterText.Contains("女"))
                    {
                        resume.Gender = "女";
                    }
                    // Age is cut from 生日 to the next '|', split on ':', and the second part loses
                    // 岁 before conversion. For example, "生日: 30岁 |" gives "生日: 30岁 ", then " 30岁
                    // ", then 30.
                    var str = Findelement.OuterHtml.Substring(Findelement.OuterHtml.IndexOf("生日"));
                    str = str.Substring(0, str.IndexOf("|"));
                    var list = str.Split(new[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
                    resume.Age = Convert.ToInt32(list[1].Trim().Replace("岁", ""));

                }
            }
            catch
            {
            }

            try
            {
                // The summary line sits between the first two <br> tags of the font element
                // coloured #006599, and it is split on spaces into five positional values. With
                // fewer than five tokens the indexing throws, only the fields before the missing
                // token keep their values, and DesiredSalary is not read.
                Findelement = document.GetElementsByTagName("font").Cast<HtmlElement>().ToList().Find(e => e.GetAttribute("color") == "#006599");
                if (Findelement != null)
                {
                    var str = Findelement.OuterHtml.Substring(Findelement.OuterHtml.ToLower().IndexOf("<br>") + 5);
                    str = str.Substring(0, str.ToLower().IndexOf("<br>"));
                    var arr = str.Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                    resume.CurrentPosition = StaticUtility.RemoveSpace(arr[0].Trim());
                    resume.YrsofExperience = StaticUtility.RemoveSpace(arr[1].Trim());
                    resume.Education = StaticUtility.RemoveSpace(arr[2].Trim());
                    resume.DesiredLocation = StaticUtility.RemoveSpace(arr[3].Trim());
                    resume.CanStart = StaticUtility.RemoveSpace(arr[4].Trim());
                    // 职位性质: is five characters long, so +5 starts right after the label.
                    // DesiredSalary takes everything from there up to the next <font tag.
                    str = Findelement.OuterHtml.Substring(Findelement.OuterHtml.IndexOf("职位性质:") + 5);
                    str = str.Substring(0, str.ToLower().IndexOf("<font"));
                    resume.DesiredSalary = StaticUtility.RemoveSpace(str);
                }
            }
            catch
            { }

            try
            {
                Findelement = document.GetElementsByTagName("a").Cast<HtmlElement>().ToList().Find(e => e.GetAttribute("href") == "#mao");
                if (Findelement != null)
                {
                    // Contacts come from the first anchor whose href is exactly #mao: its first
                    // child is read as the mobile number and its second as the email.
                    resume.MobilePhone = Findelement.Children[0].InnerText;
                    resume.Email = Findelement.Children[1].InnerText;
                }
            }
            catch
            { }
            try
            {
                // Sections a0 to a4 map in order to SelfAssessment, PrefessionalSkill, Training,
                // WorkDetail and LanguageSkill. A section is read only when its markup contains no
                // <table, and then only the bl children of its second child are used.
                Findelement = document.GetElementById("a0");
                if (Findelement != null && Findelement.OuterHtml.ToLower().IndexOf("<table") < 0)
                {
                    foreach (HtmlElement e in Findelement.Children[1].Children)
                    {
                        if (e.TagName.ToLower() == "bl")
                        {
                            // Texts are appended with a <br> separator after the first one, so bl
                            // texts A and B give "A<br>B". A value already on the resume from an
                            // earlier parser stays in front.
                            resume.SelfAssessment += (string.IsNullOrEmpty(resume.SelfAssessment) ? "" : "<br>") + e.OuterText;
                        }
                    }

                }
            }
            catch
            {
            }

            try
            {
                Findelement = document.GetElementById("a1");
                if (Findelement != null && Findelement.OuterHtml.ToLower().IndexOf("<table") < 0)
                {
                    foreach (HtmlElement e in Findelement.Children[1].Children)
                    {
                        if (e.TagName.ToLower() == "bl")
                        {
                            resume.PrefessionalSkill += (string.IsNullOrEmpty(resume.PrefessionalSkill) ? "" : "<br>") + e.OuterText;
                        }
                    }

                }
            }
            catch
            {
            }

            try
            {
                Findelement = document.GetElementById("a2");
                if (Findelement != null && Findelement.OuterHtml.ToLower().IndexOf("<table") < 0)
                {
                    foreach (HtmlElement e in Findelement.Children[1].Children)
                    {
                        if (e.TagName.ToLower() == "bl")
                        {
                            resume.Training += (string.IsNullOrEmpty(resume.Training) ? "" : "<br>") + e.OuterText;
                        }
                    }

                }
            }
            catch
            {
            }



            try
            {
                Findelement = document.GetElementById("a3");
                if (Findelement != null && Findelement.OuterHtml.ToLower().IndexOf("<table") < 0)
                {
                    foreach (HtmlElement e in Findelement.Children[1].Children)
                    {
                        if (e.TagName.ToLower() == "bl")
                        {
                            resume.WorkDetail += (string.IsNullOrEmpty(resume.WorkDetail) ? "" : "<br>") + e.OuterText;
                        }
                    }

                }
            }
            catch
            {
            }

            try
            {
                Findelement = document.GetElementById("a4");
                if (Findelement != null && Findelement.OuterHtml.ToLower().IndexOf("<table") < 0)
                {
                    foreach (HtmlElement e in Findelement.Children[1].Children)
                    {
                        if (e.TagName.ToLower() == "bl")
                        {
                            resume.LanguageSkill += (string.IsNullOrEmpty(resume.LanguageSkill) ? "" : "<br>") + e.OuterText;
                        }
                    }

                }
            }
            catch
            {
            }

            try
            {
                // Work history under wo builds a fresh list from each table child of the second
                // child. The list is assigned even when empty, replacing entries an earlier parser
                // added, unless something in the block throws first.
                Findelement = document.GetElementById("wo");
                IList<TempResumeWorkExperience> twelist = new List<TempResumeWorkExperience>();
                if (Findelement != null && Findelement.OuterHtml.ToLower().IndexOf("<table") < 0)
                {
                    foreach (HtmlElement e in Findelement.Children[1].Children)
                    {
                        if (e.TagName.ToLower() == "table")
                        {
                            TempResumeWorkExperience tw = new TempResumeWorkExperience();

                            // The first font in the table is read as the company, and the first b
                            // as the date range and position separated by spaces.
                            HtmlElement fd1 = e.All.Cast<HtmlElement>().ToList().Find(c => c.TagName.ToLower() == "font");
                            if (fd1 != null)
                            { tw.Company = fd1.OuterText; }

                            HtmlElement fd2 = e.All.Cast<HtmlElement>().ToList().Find(c => c.TagName.ToLower() == "b");
                            if (fd2 != null)
                            {
                                // Splitting with StringSplitOptions.None keeps empty pieces, so
                                // two spaces in a row put an empty string at handle[1].
                                string[] handle = fd2.OuterText.Trim().Split(new[] { " " }, StringSplitOptions.None);
                                if (handle.Length > 0)
                                {
                                    // "yyyy.mm-yyyy.mm" style: both dates are set only when there
                                    // is exactly one "-". A value that cannot be parsed leaves
                                    // that date unset.
                                    string[] date = handle[0].Trim().Split(new[] { "-" }, StringSplitOptions.None);
                                    if (date.Length == 2)
                                    {
                                        tw.DateFrom = ConvertUtl.ToDateTime(date[0].Trim());
                                        tw.DateTo = ConvertUtl.ToDateTime(date[1].Trim());
                                    }
                                }
                                if (handle.Length > 1)
                                {
                                    tw.Position = handle[1].Trim();
                                }

                                // Description is the table's InnerHtml passed through ReplaceEx
                                // twice: first with the company font markup, then with the b
                                // markup, each with an empty replacement. It is set only when a b
                                // element was found.
                                tw.Description = StaticUtility.ReplaceEx(StaticUtility.ReplaceEx(e.InnerHtml, fd1 == null ? "" : fd1.OuterHtml.Trim(), ""), fd2 == null ? "" : fd2.OuterHtml.Trim(), "");

                            }

                            twelist.Add(tw);
                        }
                    }
                }

                resume.TempResumeWorkExperienceList = twelist;
            }
            catch
            {
            }


            try
            {
                // Education under ed mirrors the work block: font is the school, and the b text
                // gives date range, major and degree as its first three space-separated pieces.
                // For example, "X-Y Physics Bachelor" splits the range into X and Y, then sets
                // Major to Physics and Degree to Bachelor.
                Findelement = document.GetElementById("ed");
                IList<TempResumeEduExperience> easlist = new List<TempResumeEduExperience>();
                if (Findelement != null && Findelement.OuterHtml.ToLower().IndexOf("<table") < 0)
                {
                    foreach (HtmlElement e in Findelement.Children[1].Children)
                    {
                        if (e.TagName.ToLower() == "table")
                        {
                            TempResumeEduExperience te = new TempResumeEduExperience();

                            HtmlElement fd1 = e.All.Cast<HtmlElement>().ToList().Find(c => c.TagName.ToLower() == "font");
                            if (fd1 != null)
                            { te.SchoolName = fd1.OuterText; }

                            HtmlElement fd2 = e.All.Cast<HtmlElement>().ToList().Find(c => c.TagName.ToLower() == "b");
                            if (fd2 != null)
                            {
                                string[] handle = fd2.OuterText.Trim().Split(new[] { " " }, StringSplitOptions.None);
                                if (handle.Length > 0)
                                {
                                    string[] date = handle[0].Trim().Split(new[] { "-" }, StringSplitOptions.None);
                                    if (date.Length == 2)
                                    {
                                        te.BeginTime = ConvertUtl.ToDateTime(date[0].Trim());
                                        te.EndTime = ConvertUtl.ToDateTime(date[1].Trim());
                                    }
                                }
                                if (handle.Length > 1)
                                {
                                    te.Major = handle[1];
                                }

                                if (handle.Length > 2)
                                {
                                    te.Degree = handle[2];
                                }
                            }


                            // Unlike the work block, Description is set even without a b element,
                            // and InnerHtml is trimmed before the replacements.
                            te.Description = StaticUtility.ReplaceEx(StaticUtility.ReplaceEx(e.InnerHtml.Trim(), fd1 == null ? "" : fd1.OuterHtml.Trim(), ""), fd2 == null ? "" : fd2.OuterHtml.Trim(), "");

                            easlist.Add(te);
                        }
                    }
                }
                resume.TempResumeEduExperienceList = easlist;
            }
            catch
            {
            }
            return resume;
        }
        /// <summary>
        /// 详细页面解析
        /// </summary>
        /// <param name="resume"></param>
        /// <param name="document"></param>
        /// <returns></returns>
        private TempResume Parse(TempResume resume, HtmlDocument document)
        {
            // With no companyBar and no PersonalStatement, the page goes to GoldenResumeParse,
            // falling back to CatchHCParse on any exception. The returned value is not used
            // because both parsers fill the same resume object.
            var Findelement = document.GetElementById("companyBar");
            if (Findelement == null && IsCatch(document))
            {
                try
                {
                    GoldenResumeParse(resume, document);
                }
                catch
                {
                    CatchHCParse(resume, document);
                }
                return resume;
            }
            else
            {
                // A page with PersonalStatement but no companyBar counts as LiePin. A companyBar
                // whose version attribute is anything other than LiePin returns the resume without
                // parsing.
                var ver = Findelement == null ? "LiePin" : Findelement.GetAttribute("version");
                switch (ver)
                {
                    case "LiePin":
                        {
                            return LiePinParse(resume, document);
                        }
                    default:
                        return resume;
                }


            }
        }

        /// <summary>
        /// Walks up from html's parent, comparing each ancestor with parentElement by reference.
        /// When parentElement is null, the walk ends on a null parent, which equals it, so every
        /// non-null html returns true.
        /// </summary>
        private bool IsInHtmlElement(HtmlElement html,HtmlElement parentElement) {
            if (html == null) {
                return false;
            }
            var parentHtml = html.Parent;
            if (parentHtml == parentElement) {
                return true;
            }
            while (parentHtml != null) {
                parentHtml = parentHtml.Parent;
                if (parentHtml == parentElement) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The page counts as this layout when it has no PersonalStatement element; the private
        /// Parse combines this test with a missing companyBar.
        /// </summary>
        private bool IsCatch(HtmlDocument html) {

            return html.GetElementById("PersonalStatement") == null;
        }


        /// <summary>
        /// 解析采集页面
        /// </summary>
        /// <param name="document"></param>
        /// <returns></returns>
        public TempResume Parse(HtmlDocument document)
        {
            // The resume starts without a URL here, unlike in the proxy overload.
            var resume = new TempResume();
            return Parse(resume, document);
        }
    }
}
