/*
 * Turns a resume detail page shown in a WinForms WebBrowser into a TempResume. The proxy overload
 * reads the browser's URL and document, runs the document overload, and then saves the page as
 * either an MHT archive or a snapshot image, depending on the selected site mapping. The document
 * overload reads each labelled field by finding a td whose text equals the label and taking the
 * text of the cell after it. It then walks the table rows after each section header row to build
 * the work and education lists and their text summaries. One StringBuilder collects the work text
 * first, then is cleared and reused for the education text.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Site.Core.Helpers;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Entities.Factories;
using System.Text.RegularExpressions;

namespace DravoNex.renveTra.Site.Core.ResumeCatch
{
    /// <summary>
    /// 从html文档中解析获得简历内容
    /// </summary>
    public class CjolResumeParseHandler : ResumeParseHandleBase
    {
        #region 简历详细 页面解析

        /// <summary>
        /// The document is parsed before the file is saved because both save paths name the file
        /// with resume.Code, which only the document overload fills in.
        /// </summary>
        public override DravoNex.renveTra.Entities.TempResume Parse(RequestProxy proxy)
        {
            var resume = new TempResume();
            resume.URL = proxy.Browser.Url.ToString();
            HtmlDocument doc = proxy.Browser.Document;
            this.Parse(doc, resume);


            // SingleOrDefault returns null when no selected mapping has this source's title, and
            // it throws when more than one does.
            var site = SiteManager.GetSelectedSiteMappings().SingleOrDefault(m => m.Title == ResumeSourceFactory.ResumeSourceSiteHelper.GetText(ResumeSource.CjolBrower));
            // MHT is used only when a mapping exists, its screenshot-to-MHT setting is on, and the
            // browser is not showing an attachment. Every other case, including a missing mapping,
            // takes a picture snapshot.
            if (site != null && site.SearcherMapping.IsResumeScreenshotToMht && !WebbrowserUtil.IsAttachment(proxy.Browser))
            {
                resume.SocureFilePath = WebbrowserUtil.SaveToMht(proxy.Browser, resume.URL, resume.Code);
            }
            else
            {
                resume.SocureFilePath = Picture.TakeSnapshot(proxy.Browser, resume.Code);
            }

            return resume;
        }

        public override DravoNex.renveTra.Entities.TempResume Parse(HtmlDocument doc, TempResume resume)
        {
            HtmlElement body = doc.Body;
            // The first span on the page holds the ID label, and its parent holds the update time
            // read below.
            string html = body.FindEls().TagEq("span").Query.ToList()[0].InnerHtml;

            // A lazy match takes the text between the ID label and the first &nbsp; after it. It
            // gives an empty string when the label is absent.
            resume.Code = Regex.Match(html, "(?<=ID类型：).*?(?=&nbsp;)").Value;
            string time = body.FindEls().TagEq("span").Query.ToList()[0].Parent.InnerText;
            // When the label is absent, IndexOf gives -1, so Substring starts at -1 + 5 = 4 and
            // keeps the text after its first four characters.
            time = time.Substring(time.IndexOf("更新时间：") + "更新时间：".Length);
            resume.UpdateTime = ConvertUtl.ToDateTime(time);

            // A label must equal the whole text of its td exactly, including the full-width colon;
            // otherwise getValue yields an empty string.
            resume.Name = getValue(body, "姓名：");
            resume.Gender = getValue(body, "性别：");
            resume.Education = getValue(body, "学历：");
            resume.DateofBirth = ConvertUtl.ToDateTime(getValue(body, "出生日期："));
            // Age depends on DateofBirth, so this line must stay after the birth date is set.
            resume.Age = StaticUtility.ComputeAgeByBirthDay(resume.DateofBirth);


            resume.YrsofExperience = getValue(body, "工作年限：");
            resume.IdType = null;
            resume.IdNumber = null;

            resume.Residency = getValue(body, "现居住地：");
            resume.Email = getValue(body, "联系邮箱：");
            resume.CurrentSalary = getValue(body, "目前月薪：");
            resume.MobilePhone = getValue(body, "手机：");
            resume.WorkTel = getValue(body, "工作电话：");
            resume.HomeTel = getValue(body, "家庭电话：");
            resume.HuKou = getValue(body, "户口：");
            resume.CurSituation = "";

            string maritalText = getValue(body, "婚姻状况：");
            maritalText = maritalText ?? "";
            maritalText = maritalText.Trim();
            // Only these two exact texts set Married; any other value leaves the property as it
            // was.
            if (maritalText == "未婚") resume.Married = Convert.ToInt32(0);
            if (maritalText == "已婚") resume.Married = Convert.ToInt32(1);

            resume.EmploymentType = null;  //没有 就职类型 
            resume.DesiredLocation = getValue(body, "期望城市：");
            resume.DesiredIndustry = getValue(body, "期望行业：");
            resume.DesiredPosition = getValue(body, "期望职位：");
            resume.DesiredSalary = getValue(body, "期望月薪：");
            resume.CanStart = getValue(body, "最快到岗时间：");

            // This flag reads the contact fields assigned above, so it has to come after them.
            resume.IsHasContact = Helper.HasContact(resume) ? 1 : 0;

            resume.Source = ResumeSource.CjolBrower;

            try
            {
                // The photo is found through an img with these exact attributes; the path is then
                // taken from the value of the single input in the next sibling of the img's
                // parent. If nothing or more than one element matches, Single throws, the empty
                // catch swallows it, and Photo stays unset.
                var img = body.FindEls().TagEq("img").AtrEq("width", "85").AtrEq("border", "1")
                    .AtrEq("align", "right").AtrEq("height", "100").TextEq("img").Query
                    .SingleOrDefault();
                if (img != null)
                {
                    img = img.Parent.NextSibling.FindEls().TagEq("input").Query.Single();

                    if (img != null && img.GetAttribute("value").IndexOf("image/nopic.jpg") < 0)
                    {
                        resume.Photo = Picture.GetImagePath(img);//获取相对路径
                    }
                }
            }
            catch { }


            string lang;
            lang = getValue(body, "语种：");
            resume.LanguageSkill += "语种: " + lang + Environment.NewLine;


            lang = getValue(body, "外语水准：");
            resume.LanguageSkill += "外语水准: " + lang + Environment.NewLine;

            lang = getValue(body, "沟通能力：");
            // The skill text is appended as a fourth line of the language block, not stored in its
            // own field.
            resume.LanguageSkill = resume.LanguageSkill + "沟通能力: " + lang + " " + Environment.NewLine +
            "专业技能：" + getValue(body, "专业技能：") + Environment.NewLine;

            // The section header row is matched by its styling attributes and its text, and the
            // entries are the TR siblings that follow it. The loop below stops at the first
            // sibling that is not a TR, or at the end.
            HtmlElement exp = body.FindEls().TagEq("tr").AtrEq("bgcolor", "#ffffff")
            .AtrEq("class", "truetable")
            .AtrEq("onmouseover", "this.className='trbg'")
            .AtrEq("onmouseout", "this.className='truetable'")
            .TextEq("工作经验").Query.SingleOrDefault();//工作经验
            if (exp != null)
                exp = exp.NextSibling;
            StringBuilder sb = new StringBuilder(400);
            while (exp != null && "TR".Equals(exp.GetAttribute("TagName"), StringComparison.OrdinalIgnoreCase))
            {//tr

                try
                {
                    TempResumeWorkExperience resumeWorEx = parseWorkExperience(exp);
                    if (resumeWorEx != null)
                    {
                        // CurrentPosition comes from the first entry that parses, which is the
                        // topmost on the page.
                        if (resume.CurrentPosition == null)
                        {
                            resume.CurrentPosition = resumeWorEx.Position;
                        }
                        resume.TempResumeWorkExperienceList.Add(resumeWorEx);
                    }
                }
                catch { }
                // Each row's text is added even when its entry failed to parse, so the summary can
                // hold rows the list lacks.
                sb.AppendLine(exp.InnerText);
                exp = exp.NextSibling;

            }
            // Boss falls back to the company of the first work entry when nothing else has set it.
            if (String.IsNullOrEmpty(resume.Boss) && resume.TempResumeWorkExperienceList != null && resume.TempResumeWorkExperienceList.Count > 0)
            {
                resume.Boss = resume.TempResumeWorkExperienceList[0].Company;
            }
            //工作详细
            var eles = body.FindEls()
                .TagEq("tr")
                .AtrEq("bgcolor", "#ffffff")
                .AtrEq("class", "truetable")
                .AtrEq("onmouseover", "this.className='trbg'")
                .AtrEq("onmouseout", "this.className='truetable'")
                .TextEq("工作详细").Query.ToList();
            if (eles.Count > 0)
            {
                exp = eles.Single().NextSibling;
                if (exp != null)
                {
                    resume.WorkDetail = exp.InnerText;
                    // The work detail is appended after the entry rows, so WorkExperience holds
                    // both.
                    sb.AppendLine(resume.WorkDetail);
                }

            }

            resume.WorkExperience = sb.ToString();//工作经验字段

            eles = body.FindEls()
                .TagEq("tr")
                .AtrEq("bgcolor", "#ffffff")
                .AtrEq("class", "truetable")
                .AtrEq("onmouseover", "this.className='trbg'")
                .AtrEq("onmouseout", "this.className='truetable'")
                .TextEq("自我评价").Query.ToList();//自我评价
            if (eles.Count > 0)
            {
                exp = eles.Single().NextSibling;
                if (exp != null && !String.IsNullOrWhiteSpace(exp.InnerText))
                { resume.PrefessionalSkill = exp.InnerText; }
            }

            // Clearing here keeps the work text out of EduExperience.
            sb.Clear();
            eles = body.FindEls()
            .TagEq("tr")
            .AtrEq("bgcolor", "#ffffff")
            .AtrEq("class", "truetable")
            .AtrEq("onmouseover", "this.className='trbg'")
            .AtrEq("onmouseout", "this.className='truetable'")
            .TextEq("教育经历").Query.ToList();//教育经历
            if (eles.Count > 0)
            {
                exp = eles.Single().NextSibling;
                // The school name is read three levels deep in the first row after the header, at
                // the fourth child, and only when each level has enough children.
                if (exp != null && exp.Children.Count > 0 && exp.Children[0].Children.Count > 0 && exp.Children[0].Children[0].Children.Count > 3)
                    resume.GraduationColleges = exp.Children[0].Children[0].Children[3].InnerText;

                while (exp != null && "TR".Equals(exp.GetAttribute("TagName"), StringComparison.OrdinalIgnoreCase))
                {//tr
                    // parseEduExperience creates its entry before its try block, so a row that
                    // fails partway is still added with only some fields filled.
                    resume.TempResumeEduExperienceList.Add(parseEduExperience(exp));
                    sb.AppendLine(exp.InnerText);
                    exp = exp.NextSibling;

                }

            }




            resume.EduExperience = sb.ToString();//教育经

            return resume;
        }

        /// <summary>
        /// Expects nested rows. In the first row the cells hold the date range, position, company
        /// and salary, with the cell at index 3 skipped; the second row holds the description.
        /// Exceptions are not caught here, so the caller's catch drops the whole entry.
        /// </summary>
        private TempResumeWorkExperience parseWorkExperience(HtmlElement element)
        {
            var eles = element.FindEls().TagEq("tr").Query.ToList();
            var tdControl = eles[0].Children[0];

            String date0 = tdControl.InnerText;  //2009-10至2010-07 日期


            //  转时间
            String[] dates = date0.Split(new char[] { '至' });
            DateTime date;

            TempResumeWorkExperience resumeWorEx = new TempResumeWorkExperience();
            if (DateTime.TryParse(dates[0], out date))
                resumeWorEx.DateFrom = date;
            if (DateTime.TryParse(dates[1], out date))
                resumeWorEx.DateTo = date;

            resumeWorEx.Position = eles[0].Children[1].InnerText;
            resumeWorEx.Company = eles[0].Children[2].InnerText;

            resumeWorEx.Saray = eles[0].Children[4].InnerText;

            resumeWorEx.Description = eles[1].InnerText;


            return resumeWorEx;


        }

        /// <summary>
        /// Reads from nested tables rather than rows. The first table's cells hold the dates,
        /// degree, major and school, and the second table's first child holds the description. Any
        /// exception is swallowed, and the entry is returned with whatever fields were set before
        /// it.
        /// </summary>
        private TempResumeEduExperience parseEduExperience(HtmlElement element)
        {
            TempResumeEduExperience resumeEduEx = null;
            try
            {
                resumeEduEx = new TempResumeEduExperience();
                var eles = element.FindEls().TagEq("table").Query.ToList();
                var tdControl = eles[0].Children[0];

                String date0 = tdControl.InnerText;  //time:2009-10至2010-07

                //  转时间
                String[] dates = date0.Split(new char[] { '至' });
                DateTime date;

                if (DateTime.TryParse(dates[0], out date))
                    resumeEduEx.BeginTime = date;
                if (DateTime.TryParse(dates[1], out date))
                    resumeEduEx.EndTime = date;

                resumeEduEx.Degree = (eles[0].Children[1].InnerText);
                resumeEduEx.Major = (eles[0].Children[2].InnerText);
                resumeEduEx.SchoolName = (eles[0].Children[3].InnerText);

                resumeEduEx.Description = eles[1].Children[0].InnerText;
            }
            catch { }

            return resumeEduEx;
        }

        /// <summary>
        /// Scans the children from parentIndex onward and returns true at the first one whose text
        /// contains the prefix. Because the index is advanced past each child it checks, a later
        /// call resumes just after the match. It returns false once the children run out.
        /// </summary>
        bool hasNextElementByPrefix(HtmlElement parent, ref int parentIndex, String prefixText)
        {
            while (parentIndex < parent.Children.Count)
            {
                var child = parent.Children[parentIndex++];
                if (child.InnerText != null && child.InnerText.Contains(prefixText))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Single needs exactly one td whose whole text equals the label. No match, several
        /// matches, or a missing next sibling all end in the catch and return an empty string.
        /// </summary>
        private String getValue(HtmlElement element, String text)
        {
            try
            {
                return element.FindEls().TagEq("td").Query.Where(ele => ele.InnerText == text).Single()
                            .NextSibling.InnerText;
            }
            catch
            {
                return String.Empty;
            }
        }

        #endregion

        #region IResumeParseHandle methods

        /// <summary>
        /// Starts from a fresh TempResume, so URL and SocureFilePath stay unset; only the proxy
        /// overload fills them.
        /// </summary>
        public override DravoNex.renveTra.Entities.TempResume Parse(HtmlDocument document)
        {
            return this.Parse(document, new TempResume());
        }

        #endregion
    }
}
