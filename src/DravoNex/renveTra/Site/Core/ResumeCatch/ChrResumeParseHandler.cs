/*
 * Turns a loaded ChinaHR (中华英才网) resume page into a TempResume by reading fixed DOM landmarks: the
 * resumeCont container, the profile list, the contact form, the base-info grid and sections titled
 * by class "tb" headers. Parse(proxy) runs the document parse first, because the code and URL it
 * fills are used afterwards to name the saved MHT or screenshot. Parse(doc, resume) fills the
 * passed resume in place and returns it, or returns a separate ErrorResume when the page is
 * missing or shows a server error page. Optional sections are each wrapped in their own try so one
 * missing block only leaves its fields empty. The private helpers and GetNextTextByText do the
 * per-section text extraction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Entities.Factories;
using DravoNex.renveTra.Site.Core.Helpers;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.Site.Core.ResumeCatch
{
    /// <summary>
    /// 中华英才解析类
    /// </summary>
    public class ChrResumeParseHandler : ResumeParseHandleBase
    {
        /// <summary>
        /// 填充简历
        /// </summary>
        public override TempResume Parse(RequestProxy proxy)
        {
            // This object is filled in place by Parse(doc, tempResume) and is the one returned on
            // success; the returned parsed value is used only to detect an ErrorResume.
            var tempResume = new TempResume();
            // The page must already be loaded in the proxy's browser; only its current Document is
            // read here.
            HtmlDocument doc = proxy.Browser.Document;
            TempResume parsed = Parse(doc, tempResume);
            // On failure the ErrorResume is returned before any file is written, so no snapshot or
            // MHT is produced for a page that did not parse.
            if (parsed is ErrorResume)
            {
                return parsed;
            }

            //截屏，或保存为MHT
            SiteMapping site
                = SiteManager.GetSelectedSiteMappings().SingleOrDefault(
                    mapping => mapping.Title == ResumeSourceFactory.ResumeSourceSiteHelper.GetText(ResumeSource.中华英才网));

            // MHT is used only when the ChinaHR site mapping is selected and has the MHT option
            // on, and the browser is not showing an attachment. SingleOrDefault throws if more
            // than one selected mapping has that title.
            if (site != null && site.SearcherMapping.IsResumeScreenshotToMht
                && !WebbrowserUtil.IsAttachment(proxy.Browser))
            {
                // The file name uses tempResume.Code, and the MHT also uses tempResume.URL. Both are
                // filled by Parse(doc, tempResume), so saving must come after it.
                tempResume.SocureFilePath = WebbrowserUtil.SaveToMht(proxy.Browser, tempResume.URL, tempResume.Code);
            }
            else
            {
                // Fallback path: an image snapshot named by the resume code, taken for
                // attachments, for an unselected site or when the MHT option is off.
                tempResume.SocureFilePath = Picture.TakeSnapshot(proxy.Browser, tempResume.Code);
            }

            // SocureFilePath is set on both branches, so a successful result always carries a
            // saved file path from one of the two writers.
            return tempResume;
        }

        /// <summary>
        /// Convenience overload that parses into a fresh resume with no file saving.
        /// </summary>
        public override TempResume Parse(HtmlDocument document)
        {
            return Parse(document, new TempResume());
        }

        public override TempResume Parse(HtmlDocument doc, TempResume resume)
        {
            // resumeCont is the page's resume body; its absence is reported as a network error
            // rather than thrown.
            HtmlElement container = doc.GetElementById("resumeCont");

            if (container == null)
            {
                return new ErrorResume(ErrorResumeCode.NetworkError, "找不到id=resumeCont的元素，已跳过。");
            }

            // The text is lowercased before the checks so differently cased server error pages
            // ("Error 404 - File...", "Service Temporarily Unavailable") are still caught.
            if (container.InnerText != null)
            {
                if (container.InnerText.ToLower().Contains("error 404 - file or directory not found")
                    || container.InnerText.ToLower().Contains("service temporarily unavailable"))
                {
                    return new ErrorResume(ErrorResumeCode.NetworkError, "无法打开该简历。");
                }
            }

            // Not wrapped in try: if there isn't exactly one UL with class "clear", Single throws
            // and the exception leaves this method.
            HtmlElement profile
                = DomUtl.FindEls(doc).TagEq("UL").AtrEq("class", "clear").Query.Single();

            // The first profile item holds the name, or a frozen notice (已被冻结) when contact data
            // is hidden; IsHasContact records this as 1 or 0.
            bool hasContact = !profile.Children[0].InnerText.Contains("已被冻结");
            resume.IsHasContact = hasContact ? 1 : 0;
            if (hasContact)
            {
                resume.Name = profile.Children[0].InnerText;

                // The contact block is the element right after the form's "联系方式：" heading inside
                // frmResumeSend; Single throws if that heading is not found exactly once.
                HtmlElement contactInfo
                    = DomUtl.FindEls(doc).TagEq("FORM").AtrEq("name", "frmResumeSend").TextStartsWith("联系方式：").Query.Single()
                        .NextSibling;

                // Each field reads the LI following the label LI; GetNextTextByText returns an
                // empty string, not null, when a label is missing.
                resume.MobilePhone = GetNextTextByText(contactInfo, "LI", "手机：");
                resume.WorkTel = GetNextTextByText(contactInfo, "LI", "办公电话：");

                // The home phone is used as the work phone only when no office phone text was
                // found.
                if (string.IsNullOrEmpty(resume.WorkTel))
                {
                    resume.WorkTel = GetNextTextByText(contactInfo, "LI", "住宅电话：");
                }
                resume.Email = GetNextTextByText(contactInfo, "LI", "电子邮箱：");
                resume.Residency = GetNextTextByText(contactInfo, "LI", "住宅地址：");
                resume.CanStart = GetNextTextByText(contactInfo, "LI", "到岗时间：");
                // ToDateTime is applied even to an empty birthday string; the later age
                // computation depends on whether this produced a value.
                resume.DateofBirth = GetNextTextByText(contactInfo, "LI", "生日：").ToDateTime();
                resume.HuKou = GetNextTextByText(contactInfo, "LI", "所在地：");

                // Married stays unchanged unless the marital label exists and contains one of the
                // two known values: 未婚 gives 0, 已婚 gives 1.
                if ((contactInfo.InnerText ?? "").Contains("婚姻状况"))
                {
                    string s = GetNextTextByText(contactInfo, "LI", "婚姻状况：") ?? "";
                    if (s.Contains("未婚"))
                    {
                        resume.Married = 0;
                    }
                    else if (s.Contains("已婚"))
                    {
                        resume.Married = 1;
                    }
                }
            }

            // Value is an empty string when the pattern does not occur in the profile text.
            resume.Code = Regex.Match(profile.InnerText, pattern: "NEW543-[0-9]*[a-z,A-Z]?-[0-9]*").Value;
            // The variable-length lookbehind takes only the date and time characters after the
            // refresh-time label, e.g. "简历刷新时间:2014-03-05 10:20" yields "2014-03-05 10:20" before
            // trimming and conversion.
            resume.UpdateTime = Regex.Match(profile.InnerText, pattern: @"(?<=请联系.*简历刷新时间:)[\d\- :/\.]*").Value.Trim().ToDateTime();

            try
            {
                // Photo download is optional: any failure here, including more than one photo
                // paragraph, is swallowed and Photo stays unset.
                HtmlElement photoElement
                    = DomUtl.FindEls(doc).TagEq("P").AtrEq("class", "photo").Query.SingleOrDefault();
                if (photoElement != null)
                {
                    photoElement = DomUtl.FindEls(photoElement).TagEq("IMG").Query.Single();
                    // The site's default male and female placeholder images are skipped, so only a
                    // real uploaded photo is saved.
                    if (photoElement.GetAttribute("src").IndexOf(value: "/image/male.jpg") < 0
                        && photoElement.GetAttribute("src").IndexOf(value: "/image/female.jpg") < 0)
                    {
                        resume.Photo = Picture.SavePhotoFromUrl(photoElement.GetAttribute("src"));
                    }
                }
            }
            catch
            {
            }

            // Positional grid: row 0 holds gender, age, residency and experience; row 1 current
            // position and employer; row 2 education. A change in the page layout breaks these
            // indexes and throws, since nothing here catches it.
            HtmlElementCollection resumeBaseInfoList
                = DomUtl.FindEls(doc).TagEq("UL").AtrEq("class", "rcputCont")
                    .Query.Single()
                    .Children[0].Children;

            resume.Gender = resumeBaseInfoList[0].Children[1].Children[0].InnerText;
            // For example "28岁" becomes "28" and then 28; if ToInt yields no value, Age is filled
            // later from DateofBirth.
            resume.Age =
                resumeBaseInfoList[0].Children[1].Children[2].InnerText.Replace(oldValue: "岁", newValue: "")
                    .ToInt();
            resume.CurrentPosition = resumeBaseInfoList[1].Children[1].Children[0].InnerText;

            // The employer cell is optional, so it is read only when the row has a second child.
            if (resumeBaseInfoList[1].Children[1].Children.Count > 1)
            {
                resume.Boss = resumeBaseInfoList[1].Children[1].Children[1].InnerText;
            }
            // Without contact data there is no birthday, so an approximate one is built as 1
            // January of the current year minus the age; age 30 gives the year thirty years back.
            if (!hasContact)
            {
                if (resume.Age.HasValue)
                {
                    resume.DateofBirth = new DateTime(DateTime.Now.Year - resume.Age.Value, 1, 1);
                }
            }
            // This overwrites the residence taken from the contact block with the grid's value
            // whenever the grid is read.
            resume.Residency = resumeBaseInfoList[0].Children[1].Children[4].InnerText;
            // Experience is read from child 6 only when there are more than seven children, which
            // marks the layout that carries it; for "3-5年" the pattern gives "3-5".
            if (resumeBaseInfoList[0].Children[1].Children.Count > 7)
            {
                resume.YrsofExperience
                    =
                    Regex.Match(resumeBaseInfoList[0].Children[1].Children[6].InnerText, pattern: "[0-9]+[-]?[0-9]*")
                        .Value;
            }

            resume.Education = resumeBaseInfoList[2].Children[1].Children[0].InnerText.ToStringEducation();
            resume.Source = ResumeSource.中华英才网;

            // section is reused as the cursor for every optional block below; each block reassigns
            // it before reading.
            HtmlElement section = null;
            #region 离职休假度/职业意向

            try
            {
                // The preferences list is two steps from the H2 title: its parent, then the
                // parent's next sibling; each step checks for null.
                section
                    = DomUtl.FindEls(doc).TagEq("H2").TextEq("定制您的专属简历").Query.SingleOrDefault();
                if (section != null)
                {
                    section = section.Parent;
                }
                if (section != null)
                {
                    section = section.NextSibling;
                }
                if (section != null)
                {
                    // Only the part before the first '|' is kept; an absent label yields "" which
                    // splits and trims to "".
                    string s = GetNextTextByText(section, "LI", "就业状态：").Split('|')[0]
                        .Trim();
                    resume.EmploymentType = s;
                    resume.DesiredIndustry
                        =
                        GetNextTextByText(section, "LI", "期望行业：").Split('|')[
                            0].Trim();
                    resume.DesiredPosition = GetNextTextByText(section, "LI", "期望职位：").Trim();
                    resume.DesiredLocation = GetNextTextByText(section, "LI", "期望工作地区：").Trim();
                    // "[0-9]*" takes only digits at the very start, e.g. "8000-10000元/月" gives
                    // "8000"; text starting with a non-digit gives "".
                    resume.DesiredSalary
                        =
                        Regex.Match(GetNextTextByText(section, "LI", "期望月薪：").Trim(),
                            pattern: "[0-9]*").Value;
                    // This replaces the start time taken from the contact block, with an empty
                    // string when the label is absent in this section.
                    resume.CanStart
                        =
                        GetNextTextByText(section, "LI", "到岗时间：")
                            .Trim();
                }
            }
            catch
            {
            }
            #endregion

            try
            {
                // Section headers are DIVs with class "tb" whose text equals the title; the
                // content is the header's next sibling. The same pattern repeats for each section
                // below.
                section
                    = DomUtl.FindEls(doc).TagEq("DIV").AtrEq("class", "tb").TextEq("教育背景")
                        .Query.SingleOrDefault();
                if (section != null)
                {
                    section = section.NextSibling;
                }
                if (section != null)
                {
                    // The raw text is kept as a whole and then also split into structured rows.
                    resume.EduExperience = section.InnerText;
                    ParseEduExperience(resume, section);
                }
            }
            catch
            {
            }

            try
            {
                section
                    = DomUtl.FindEls(doc).TagEq("DIV").AtrEq("class", "tb").TextEq("培训经历")
                        .Query.SingleOrDefault();
                if (section != null)
                {
                    section = section.NextSibling;
                }
                if (section != null)
                {
                    // Training uses the paragraph extractor, which keeps each paragraph with its
                    // following lists.
                    resume.Training = GetParagraphText(section);
                }
            }
            catch
            {
            }

            try
            {
                section
                    = DomUtl.FindEls(doc).TagEq("DIV").AtrEq("class", "tb").TextEq("语言技能")
                        .Query.SingleOrDefault();
                if (section != null)
                {
                    section = section.NextSibling;
                }
                if (section != null)
                {
                    resume.LanguageSkill = GetParagraphText(section);
                }
            }
            catch
            {
            }

            try
            {
                section
                    = DomUtl.FindEls(doc).TagEq("DIV").AtrEq("class", "tb").TextEq("自我评价")
                        .Query.SingleOrDefault();
                if (section != null)
                {
                    section = section.NextSibling;
                }
                if (section != null)
                {
                    // Self-assessment is taken as the plain text of the whole content block.
                    resume.SelfAssessment = section.InnerText;
                }
            }
            catch
            {
            }

            try
            {
                section
                    = DomUtl.FindEls(doc).TagEq("DIV").AtrEq("class", "tb")
                        .TextEq("工作经历")
                        .Query.SingleOrDefault();
                if (section != null)
                {
                    section = section.NextSibling;
                }
                if (section != null)
                {
                    // += appends to any text already in WorkExperience; on a null field C# string
                    // concatenation treats null as empty.
                    resume.WorkExperience += section.InnerText;
                    // Builds one TempResumeWorkExperience per "edu_di" row, using the rows'
                    // siblings for descriptions.
                    ParseWorkExperience(resume, section);
                }
            }
            catch
            {
            }

            try
            {
                section
                    = DomUtl.FindEls(doc).TagEq("DIV").AtrEq("class", "tb").TextEq("工作详细情况")
                        .Query.SingleOrDefault();
                if (section != null)
                {
                    section = section.NextSibling;
                }
                if (section != null)
                {
                    resume.WorkDetail = GetParagraphText(section);
                }
            }
            catch
            {
            }

            try
            {
                section
                    = DomUtl.FindEls(doc).TagEq("DIV").AtrEq("class", "tb").TextEq("专业技能")
                        .Query.SingleOrDefault();
                if (section != null)
                {
                    section = section.NextSibling;
                }
                if (section != null)
                {
                    // Appends, like WorkExperience, rather than replacing.
                    resume.PrefessionalSkill += section.InnerText;
                }
            }
            catch
            {
            }

            // Age is derived from the birthday only as a last step, after both the grid age and
            // any contact birthday have been tried.
            if (!resume.Age.HasValue)
            {
                if (resume.DateofBirth.HasValue)
                {
                    resume.Age = StaticUtility.ComputeAgeByBirthDay(resume.DateofBirth);
                }
            }

            return resume;
        }

        /// <summary>
        /// Joins the text of every "full-paragraph" P element under element, each followed by up to
        /// two UL siblings, one piece per line; any error returns what was built so far.
        /// </summary>
        private string GetParagraphText(HtmlElement element)
        {
            string s = string.Empty;
            try
            {
                List<HtmlElement> ps
                    =
                    DomUtl.FindEls(element)
                        .TagEq("P")
                        .AtrEq("class", "full-paragraph")
                        .Query.ToList();
                // Falls back to elements tagged "P3" with the same class only when no P matched.
                if (ps == null || ps.Count == 0)
                {
                    ps
                        =
                        DomUtl.FindEls(element)
                            .TagEq("P3")
                            .AtrEq("class", "full-paragraph")
                            .Query.ToList();
                }
                foreach (HtmlElement item in ps)
                {
                    // The newline separator is added only once s has visible text, so the result
                    // never starts with a blank line.
                    s += (!string.IsNullOrWhiteSpace(s) ? Environment.NewLine : "") + item.InnerText;

                    var next = item.NextSibling;

                    // The first and second siblings after a paragraph are each checked separately;
                    // a non-UL first sibling does not stop the second from being added.
                    if (next != null && next.TagName.ToUpper() == "UL")
                    {
                        s += Environment.NewLine + next.InnerText;
                    }

                    next = next != null ? next.NextSibling : null;
                    if (next != null && next.TagName.ToUpper() == "UL")
                    {
                        s += Environment.NewLine + next.InnerText;
                    }
                }
            }
            catch
            {
            }
            return s;
        }

        /// <summary>
        /// Each "edu_di" row becomes one work entry: dates from edu_left-info, company from the
        /// title, position and salary from the name, and the description from the next two siblings
        /// of the row.
        /// </summary>
        private void ParseWorkExperience(TempResume resume, HtmlElement section)
        {
            List<HtmlElement> items
                = DomUtl.FindEls(section).AtrEq("class", "edu_di").Query.ToList();
            foreach (HtmlElement item in items)
            {
                var experience = new TempResumeWorkExperience();

                HtmlElement element
                    =
                    DomUtl.FindEls(item).AtrEq("class", "edu_left-info")
                        .Query.SingleOrDefault();
                if (element != null)
                {
                    string date = element.InnerText;
                    if (!string.IsNullOrEmpty(date))
                    {
                        // Collects date-like tokens, e.g. "2010-05 ~ 2012/08" gives "2010-05" and
                        // "2012/08"; the first sets DateFrom, the second DateTo, and later tokens
                        // are ignored.
                        string[] ds = Regex.Matches(date, pattern: "[0-9]+[-/]?[0-9]*").OfType<Match>().Select(m => m.Value).ToArray();
                        if (ds.Length > 0)
                        {
                            experience.DateFrom = ds[0].ToDateTime();
                        }
                        if (ds.Length > 1)
                        {
                            experience.DateTo = ds[1].ToDateTime();
                        }
                    }
                }
                element
                    =
                    DomUtl.FindEls(item).AtrEq("class", "edu_right-edu-title")
                        .Query.SingleOrDefault();
                if (element != null)
                {
                    experience.Company = element.InnerText;
                }
                element
                    =
                    DomUtl.FindEls(item).AtrEq("class", "edu_right-edu-name")
                        .Query.SingleOrDefault();
                if (element != null)
                {
                    // The greedy bracket match takes from the first '[' to the last ']', e.g.
                    // "Engineer[8000]" gives Saray "[8000]" and Position "Engineer".
                    experience.Saray = Regex.Match(element.InnerText, pattern: "\\[.*\\]").Value;
                    experience.Position = Regex.Replace(element.InnerText, pattern: "\\[.*\\]", replacement: "");
                }

                // The description spans two siblings after the row; each contributes only if it is
                // a DIV, and a null first sibling leaves the second null too.
                element = item.NextSibling;
                experience.Description = GetTextFromWorkDetailHtml(element);
                element = element != null ? element.NextSibling : null;
                experience.Description += GetTextFromWorkDetailHtml(element);
                // Unlike education rows, an exception here is not caught per row and ends the
                // loop, which the caller's try then swallows.
                resume.TempResumeWorkExperienceList.Add(experience);
            }
        }

        /// <summary>
        /// Each "edu_item" becomes one education entry with dates, school and degree from the item,
        /// and major and description from its next sibling.
        /// </summary>
        private void ParseEduExperience(TempResume resume, HtmlElement section)
        {
            List<HtmlElement> items
                = DomUtl.FindEls(section).AtrEq("class", "edu_item").Query.ToList();
            foreach (HtmlElement item in items)
            {
                // A failing item is skipped and not added, while the remaining items are still
                // processed.
                try
                {
                    var experience = new TempResumeEduExperience();
                    HtmlElement element
                        =
                        DomUtl.FindEls(item).AtrEq("class", "edu_left-info")
                            .Query.SingleOrDefault();
                    if (element != null)
                    {
                        string date = element.InnerText;
                        if (!string.IsNullOrEmpty(date))
                        {
                            // Same date-token scan as for work rows: the first token is BeginTime,
                            // the second EndTime.
                            string[] ds = Regex.Matches(date, pattern: "[0-9]+[-/]?[0-9]*").OfType<Match>().Select(m => m.Value).ToArray();
                            if (ds.Length > 0)
                            {
                                experience.BeginTime = ds[0].ToDateTime();
                            }
                            if (ds.Length > 1)
                            {
                                experience.EndTime = ds[1].ToDateTime();
                            }
                        }
                    }
                    element
                        =
                        DomUtl.FindEls(item).AtrEq("class", "edu_right-edu-title")
                            .Query.SingleOrDefault();
                    if (element != null)
                    {
                        experience.SchoolName = element.InnerText;
                    }
                    element
                        =
                        DomUtl.FindEls(item).AtrEq("class", "edu_right-edu-name")
                            .Query.SingleOrDefault();
                    if (element != null)
                    {
                        experience.Degree = element.InnerText;
                    }

                    element = item.NextSibling;
                    List<HtmlElement> divs = DomUtl.FindEls(element).TagEq("DIV").Query.ToList();
                    // Major and description are set only when the sibling has exactly two DIVs,
                    // first the major, then the description.
                    if (divs.Count == 2)
                    {
                        experience.Major = divs[0].InnerText;
                        experience.Description = divs[1].InnerText;
                    }

                    resume.TempResumeEduExperienceList.Add(experience);
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Converts a DIV's HTML into plain lowercase text with one line per piece; anything that
        /// is not a DIV, or is null or empty, gives "".
        /// </summary>
        private string GetTextFromWorkDetailHtml(HtmlElement element)
        {
            if (element != null)
            {
                if (element.TagName.Equals("DIV", StringComparison.OrdinalIgnoreCase))
                {
                    if (element.InnerHtml == null)
                    {
                        return "";
                    }
                    // Source newlines are removed first so that line breaks in the result come
                    // only from the markup split below.
                    string c = element.InnerHtml.Replace(Environment.NewLine, "");
                    if (string.IsNullOrEmpty(c))
                    {
                        return "";
                    }
                    // Removes each tag whose content after '<' nowhere starts a "p" or "br", e.g.
                    // <div> or <strong>; tags like <p> and <br> remain as split points.
                    c =
                        Regex.Replace(c, pattern: "<((?!p|br).)*>", replacement: "",
                            options: RegexOptions.IgnoreCase | RegexOptions.Multiline);

                    // Collects the text runs between the remaining p, br and div tags; a run may
                    // not start with any character from the leading class.
                    MatchCollection ls = Regex.Matches(c,
                        pattern: "(?![<div>|</div>|<p>|</p>|><br| ><br|<br| <br|</?)((?!</?br>|</?p>|</?div>).)*",
                        options: RegexOptions.IgnoreCase);
                    // Each run gets its own line, and the whole result is lowercased.
                    c = String.Concat(ls.OfType<Match>().Select(m => m.Value + Environment.NewLine).ToArray()).ToLower();

                    // Drops the &nbsp; and &amp; entities and escaped li tags left in the text.
                    return c.Replace(oldValue: "&nbsp;", newValue: "").Replace(oldValue: "&amp;", newValue: "")
                        .Replace(
                            oldValue: "&lt;li&gt;",
                            newValue: "").Replace(oldValue: "&lt;/li&gt;", newValue: "");
                }
            }
            return "";
        }

        /// <summary>
        /// 在parent下查找文本为text的tag节点，返回其下一个兄弟节点的文本
        /// </summary>
        /// <param name="parent">查找范围</param>
        /// <param name="tag">节点标签</param>
        /// <param name="text">节点文本</param>
        /// <returns>下一个兄弟节点的文本</returns>
        public static string GetNextTextByText(HtmlElement parent, string tag, string text)
        {
            // Starts as empty so every failure path returns "" rather than null.
            string rs = string.Empty;
            try
            {
                // First pass: exact text match on a leaf element; Single throws on zero or several
                // matches, which is caught and leads to the fallback.
                HtmlElement label
                    =
                    DomUtl.FindEls(parent)
                        .TagEq(tag)
                        .TextEq(text)
                        .Query.Where(n => n.Children.Count == 0)
                        .Single();

                // The value is the label's next sibling's text; a null sibling throws and is
                // treated the same as no match.
                rs = label.NextSibling.InnerText;
            }
            catch
            {
            }
            // Fallback: accepts a leaf whose text only contains the label; SingleOrDefault gives
            // null for none but still throws for several, which the catch turns into "".
            if (string.IsNullOrEmpty(rs))
            {
                try
                {
                    HtmlElement label
                        =
                        DomUtl.FindEls(parent)
                            .TagEq(tag)
                            .TextContains(text)
                            .Query.Where(n => n.Children.Count == 0)
                            .SingleOrDefault();

                    if (label != null)
                    {
                        rs = label.NextSibling.InnerText;
                    }
                }
                catch
                {
                }
            }

            // Returns "" whenever neither pass finds exactly one usable label with a sibling.
            return rs;
        }
    }
}
