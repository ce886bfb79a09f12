/*
 * Turns a rendered resume detail page into a TempResume. Parse(RequestProxy) reads the browser's
 * current document and passes it to FillResume. Unless an ErrorResume comes back, it then saves
 * the page as a web archive or as an image snapshot, named by the resume code. FillResume walks
 * the page block by block: contact, photo, basic facts, job intention, education, training,
 * languages, self-assessment, work and skills. Most blocks have their own try, so a missing or
 * reshaped block leaves its fields unset and the rest still run. Parse(HtmlDocument) runs the same
 * fill and saves nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Interop.Core;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Site.Core.Helpers;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Site.Core;
using DravoNex.renveTra.Site.Core.ResumeCatch;
using DravoNex.renveTra.Site.Core.Entities;
using DravoNex.renveTra.Entities.Factories;
using DravoNex.renveTra.BindingModel;

namespace DravoNex.renveTra.Site.Core.ResumeCatch
{
    /// <summary>
    /// The two Parse overloads share FillResume. Only the proxy overload writes SocureFilePath.
    /// </summary>
    public class ChrResumeDetailParser : DravoNex.renveTra.Site.Core.ResumeCatch.IDetailParser
    {
        /// <summary>
        /// 解析详情
        /// </summary>
        /// <param name="proxy">浏览器请求代理</param>
        /// <returns></returns>
        public DravoNex.renveTra.Entities.TempResume Parse(RequestProxy proxy)
        {
            //新建一个简历操作信息类
            DravoNex.renveTra.Entities.TempResume tempResume = new DravoNex.renveTra.Entities.TempResume();
            //解析拜访的HTML文档
            HtmlDocument document = proxy.Browser.Document;

            // 获取信息的操作逻辑
            DravoNex.renveTra.Entities.TempResume filled = FillResume(tempResume, document);
            // An ErrorResume goes back as is, without a snapshot, because its fields (Code
            // included) are not filled.
            if (filled is DravoNex.renveTra.Entities.ErrorResume)
            {
                return filled;
            }
            // The mapping is picked by comparing its Title with the display text of the resume
            // source this parser tags. A missing mapping yields null.
            var siteMapping = DravoNex.renveTra.Site.Core.SiteManager.GetSelectedSiteMappings().SingleOrDefault(m => m.Title == ResumeSourceFactory.ResumeSourceSiteHelper.GetText(ResumeSource.ChinaHR));
            if (siteMapping != null && siteMapping.SearcherMapping.IsResumeScreenshotToMht && !WebbrowserUtil.IsAttachment(proxy.Browser))
            {
                // Saved as a web archive only when the site mapping asks for it and the page is
                // not an attachment. Otherwise, including when no mapping is found, an image
                // snapshot is taken. Both use tempResume.Code, which FillResume sets, so the fill has to
                // run first.
                tempResume.SocureFilePath = WebbrowserUtil.SaveToMht(proxy.Browser, tempResume.URL, tempResume.Code);
            }
            else
            {
                tempResume.SocureFilePath = Picture.TakeSnapshot(proxy.Browser, tempResume.Code);
            }

            // The object returned is the same instance FillResume filled, now with SocureFilePath
            // set.
            return tempResume;
        }

        /// <summary>
        /// Returns an ErrorResume when the lost-resume marker is absent or reports a missing or
        /// deleted resume. Otherwise it fills the given tempResume in place and returns it. The
        /// contact and basic-info blocks are not wrapped in try, so an exception from them leaves
        /// this method. The other blocks swallow their own failures.
        /// </summary>
        private DravoNex.renveTra.Entities.TempResume FillResume(DravoNex.renveTra.Entities.TempResume tempResume, HtmlDocument document)
        {
            // The marker element must exist on every valid detail page, so its absence alone is
            // treated as an expired or malformed page.
            HtmlElement lostMarker = document.GetElementById("i3-resume-lost") as HtmlElement;
            if (lostMarker == null) { return new DravoNex.renveTra.Entities.ErrorResume(ErrorResumeCode.Expired, "页面格式不正确"); }
            // 简历不存在和简历已被删除
            if (lostMarker.InnerText != null)
            {
                // Either phrase in the marker text means the resume cannot be viewed. Any other
                // text, including empty, lets parsing go on.
                if (lostMarker.InnerText.ToLower().Contains("简历不存在") || lostMarker.InnerText.ToLower().Contains("简历已被删除"))
                {
                    return new DravoNex.renveTra.Entities.ErrorResume(ErrorResumeCode.Expired, "无法浏览指定简历");
                }
            }

            #region 简历信息分模块

            // 面试职位
            try
            {
                HtmlElement interviewPositionElement = document.GetElementById("i3-interview-position") as HtmlElement;
                if (interviewPositionElement != null)
                {
                    // OuterText is used, and the leading label is removed, so only the position
                    // name is kept.
                    tempResume.InterviewPosition = interviewPositionElement.OuterText.Replace("你在意的职位：", "").Trim();
                }
            }
            catch
            {
            }

            // 获取联系信息：姓名，手机，固定电话，邮箱，当前住址，出生日期，更新时间
            HtmlElement contactBlock = DomUtl.FindEls(document).TagEq("div").AtrEq("data-sid", "resumedphone").Query.SingleOrDefault();

            // hasContact also controls the birth-date estimate further down, which runs only when
            // no contact details were shown.
            bool hasContact = false;
            if (contactBlock != null)
            {
                // When the first child of the contact block contains this prompt text, contact
                // details are hidden. IsHasContact then becomes 0 and the contact fields are
                // skipped.
                hasContact = contactBlock.Children[0].InnerText.Contains("朝这边看") ? false : true;
                tempResume.IsHasContact = hasContact ? 1 : 0;
                if (hasContact)
                {
                    #region 联系方式
                    // With contacts visible, the first child's text is taken as the candidate's
                    // name.
                    tempResume.Name = contactBlock.Children[0].InnerText;
                    // Single() throws unless exactly one styled font element starts with the
                    // surname label. That exception is not caught here. Its next sibling is the
                    // container that every label lookup below searches.
                    HtmlElement htmlElement = DomUtl.FindEls(document).TagEq("font").AtrEq("style", "color:#7a5e4d; font-size:14px; line-height:18px; font-weight:bold;").TextStartsWith("姓").Query.Single().NextSibling;
                    // GetNextTextByText returns an empty string, not null, when a label is
                    // missing, so the chained calls below need no null checks.
                    tempResume.MobilePhone = GetNextTextByText(htmlElement, "b", "手　机：");
                    tempResume.WorkTel = GetNextTextByText(htmlElement, "b", "固　定：");

                    // Some pages put the landline label in a div without the full-width space, so
                    // a second lookup is tried.
                    if (string.IsNullOrEmpty(tempResume.WorkTel))
                    {
                        tempResume.WorkTel = GetNextTextByText(htmlElement, "div", "固定：");
                    }

                    tempResume.Email = GetNextTextByText(htmlElement, "b", "邮　箱：");
                    tempResume.Residency = GetNextTextByText(htmlElement, "b", "当前住址：");
                    tempResume.CurSituation = GetNextTextByText(htmlElement, "b", "目前状态：");
                    // The birth date text is converted with the ToDateTime extension. An
                    // unparsable value depends on that extension's handling.
                    tempResume.DateofBirth = GetNextTextByText(htmlElement, "b", "出生日期：").ToDateTime();
                    tempResume.HuKou = GetNextTextByText(htmlElement, "b", "户口所在：");

                    // Married is set only when the label is present and its value has one of the
                    // two known words. Otherwise it keeps its prior value.
                    if ((htmlElement.InnerText ?? "").Contains("婚姻状态："))
                    {
                        var v = GetNextTextByText(htmlElement, "b", "婚姻状态：") ?? "";
                        if (v.Contains("未婚"))
                        {
                            tempResume.Married = 0;
                        }
                        else if (v.Contains("已婚"))
                        {
                            tempResume.Married = 1;
                        }
                    }
                    #endregion
                }

                //更新时间
                tempResume.Code = Regex.Match(contactBlock.InnerText, "\\d+").Value;
                // Takes the first date in either dash form or year-month-day character form, for
                // example 2-digit or 4-digit year, then month and day. A page with no date gives
                // an empty string to ToDateTime.
                tempResume.UpdateTime = Regex.Match(contactBlock.InnerText, "(\\d{1,4}\\-\\d{1,2}\\-\\d{1,2}|\\d{4}年\\d{1,2}月\\d{1,2}日)").Value.Trim().ToDateTime();
            }

            #region 图像信息
            // A failure anywhere in the photo lookup or download is swallowed, so the resume
            // simply has no Photo.
            try
            {
                HtmlElement photoElement = DomUtl.FindEls(document).TagEq("div").AtrEq("class", "resume_title_box_right").Query.SingleOrDefault();

                if (photoElement != null)
                {
                    // Single() throws if the box has zero or several img elements. The catch below
                    // then skips the photo.
                    photoElement = DomUtl.FindEls(photoElement).TagEq("img").Query.Single();

                    // The image is downloaded only if its src is not the default placeholder and
                    // its class does not mark it hidden.
                    if (photoElement.GetAttribute("src").IndexOf("resume_default") < 0 && photoElement.GetAttribute("class").IndexOf("hide") < 0)
                    {
                        tempResume.Photo = Picture.SavePhotoFromUrl(photoElement.GetAttribute("src"));
                    }
                }
            }
            catch
            {
            }
            #endregion

            // 基本信息：性别，年龄，当前职位，所在地，经验，学历
            HtmlElement baseInfoBox = DomUtl.FindEls(document).TagEq("div").AtrEq("class", "resume_title_box_pagecontent").Query.SingleOrDefault();
            // This block is outside any try. Its fixed child indexes assume the page layout, and
            // an index that does not exist throws out of FillResume.
            if (baseInfoBox != null)
            {
                // Row 0 holds gender, age, residence and experience at alternating child indexes
                // 0, 2, 4 and 6. The odd indexes are separators. Row 1 holds the current position
                // and employer. Row 2 holds education.
                var baseInfoRows = baseInfoBox.Children[0].Children;
                tempResume.Gender = baseInfoRows[0].Children[1].Children[0].InnerText;
                // A unit string from the loader is removed from the age text before
                // ConvertUtl.ToInt turns it into the nullable Age.
                tempResume.Age = ConvertUtl.ToInt(baseInfoRows[0].Children[1].Children[2].InnerText.Replace(NativeLoader.LoadEncryptedString(5566), ""));
                tempResume.CurrentPosition = baseInfoRows[1].Children[1].Children[0].InnerText;
                if (baseInfoRows[1].Children[1].Children.Count > 1)
                {
                    // The employer is read only when the position cell has a second child.
                    tempResume.Boss = baseInfoRows[1].Children[1].Children[1].InnerText;
                }

                //无联系方式时根据年龄推算出生年份
                if (!hasContact)
                {
                    // The estimate is January 1 of the current year minus Age, so a candidate aged
                    // 30 gets a birth year 30 years before now.
                    if (tempResume.Age != null)
                    {
                        tempResume.DateofBirth = new DateTime(DateTime.Now.Year - tempResume.Age.Value, 1, 1);
                    }
                }

                // This overwrites any Residency already taken from the contact block's
                // current-address label.
                tempResume.Residency = baseInfoRows[0].Children[1].Children[4].InnerText;
                // The experience cell at index 6 is read only when the row has more than 7
                // children, i.e. when that cell and a trailing sibling exist.
                if (baseInfoRows[0].Children[1].Children.Count > 7)
                {
                    tempResume.YrsofExperience = Regex.Match(baseInfoRows[0].Children[1].Children[6].InnerText, NativeLoader.LoadEncryptedString(5572)).Value;
                }
                tempResume.Education = ConvertUtl.ToStringEducation(baseInfoRows[2].Children[1].Children[0].InnerText);
                // Source is set only when the basic-info box exists.
                tempResume.Source = ResumeSource.ChinaHR;
            }

            #endregion

            // 求职意向
            try
            {
                // The heading is found by its text. Its parent's next sibling holds the labelled
                // intention fields, hence the two hops below.
                HtmlElement section = DomUtl.FindEls(document).TagEq(NativeLoader.LoadEncryptedString(5582)).TextEq("求职意向").Query.SingleOrDefault();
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
                    // Type and industry values may list several choices separated by '|'. Only the
                    // first is kept. Because missing labels give an empty string, Split and Trim
                    // do not throw.
                    tempResume.EmploymentType = GetNextTextByText(section, "b", "期望性质：").Split('|')[0].Trim();
                    tempResume.DesiredIndustry = GetNextTextByText(section, "b", "期望行业：").Split('|')[0].Trim();
                    tempResume.DesiredPosition = GetNextTextByText(section, "b", "期望职位：").Trim();
                    tempResume.DesiredLocation = GetNextTextByText(section, "b", "期望地点：").Trim();
                    tempResume.DesiredSalary = GetNextTextByText(section, "b", "期望薪资：").Trim();
                    tempResume.CanStart = GetNextTextByText(section, "b", "到岗时间：").Trim();
                }
            }
            catch
            { }

            // 教育经历
            try
            {
                // Like the sections below, the heading is matched by tag, data-sid and heading
                // text. The content sits in the heading's next sibling.
                HtmlElement section = DomUtl.FindEls(document).TagEq(NativeLoader.LoadEncryptedString(5734)).AtrEq("data-sid", "eduexp").TextEq(NativeLoader.LoadEncryptedString(5786)).Query.SingleOrDefault();
                if (section != null)
                {
                    section = section.NextSibling;
                }

                if (section != null)
                {
                    #region 创建教育经历Entity
                    // The raw section text is stored as well as the structured entries that
                    // EduExperienceParse adds.
                    tempResume.EduExperience = section.InnerText;
                    EduExperienceParse(section, tempResume);
                    #endregion
                }
            }
            catch
            { }

            // 培训经历
            try
            {
                HtmlElement section = DomUtl.FindEls(document).TagEq(NativeLoader.LoadEncryptedString(5798)).AtrEq("data-sid", "trainexp").TextEq(NativeLoader.LoadEncryptedString(5850)).Query.SingleOrDefault();
                if (section != null)
                {
                    section = section.NextSibling;
                }

                if (section != null)
                {
                    // GetSectionText flattens the section into newline-separated text. It returns
                    // an empty string if nothing matches.
                    tempResume.Training = GetSectionText(section);
                }
            }
            catch
            { }

            // 语言能力
            try
            {
                // Same lookup pattern as training, keyed by the language data-sid.
                HtmlElement section = DomUtl.FindEls(document).TagEq(NativeLoader.LoadEncryptedString(5858)).AtrEq("data-sid", "langexp").TextEq(NativeLoader.LoadEncryptedString(5910)).Query.SingleOrDefault();
                if (section != null)
                {
                    section = section.NextSibling;
                }

                if (section != null)
                {
                    tempResume.LanguageSkill = GetSectionText(section);
                }
            }
            catch
            { }

            // 自我评价
            try
            {
                // Here the next sibling is read without a null check. A heading with no sibling
                // throws and the catch leaves SelfAssessment unset.
                HtmlElement section = DomUtl.FindEls(document).TagEq(NativeLoader.LoadEncryptedString(5924)).AtrEq("data-sid", "otherinfo").TextEq(NativeLoader.LoadEncryptedString(5976)).Query.SingleOrDefault();

                if (section != null)
                {
                    section = section.NextSibling;
                    tempResume.SelfAssessment = section.InnerText;
                }
            }
            catch
            { }

            // 工作经验
            try
            {
                // Work experience and work detail share the same data-sid and differ only by
                // heading text, so the text filter is what tells them apart.
                HtmlElement section = DomUtl.FindEls(document).TagEq(NativeLoader.LoadEncryptedString(5988)).AtrEq("data-sid", "workexp").TextEq(NativeLoader.LoadEncryptedString(6040)).Query.SingleOrDefault();
                if (section != null)
                {
                    section = section.NextSibling;
                }

                if (section != null)
                {
                    // Appends rather than assigns. On a fresh TempResume a null field plus text
                    // just yields the text.
                    tempResume.WorkExperience += section.InnerText;
                    WorkExperienceParse(section, tempResume);
                }
            }
            catch
            { }

            // 工作详情
            try
            {
                // Same data-sid as the work-experience block, but a different heading text selects
                // the detail section.
                HtmlElement section = DomUtl.FindEls(document).TagEq(NativeLoader.LoadEncryptedString(6052)).AtrEq("data-sid", "workexp").TextEq(NativeLoader.LoadEncryptedString(6104)).Query.SingleOrDefault();
                if (section != null)
                {
                    section = section.NextSibling;
                }

                if (section != null)
                {
                    tempResume.WorkDetail = GetSectionText(section);
                }
            }
            catch
            { }

            // 专业技能
            try
            {
                // Shares the data-sid of the self-assessment section. The heading text picks the
                // skills heading instead.
                HtmlElement section = DomUtl.FindEls(document).TagEq(NativeLoader.LoadEncryptedString(6116)).AtrEq("data-sid", "otherinfo").TextEq(NativeLoader.LoadEncryptedString(6168)).Query.SingleOrDefault();
                if (section != null)
                {
                    section = section.NextSibling;
                }

                if (section != null)
                {
                    // Appended like WorkExperience, so an earlier value would be kept in front.
                    tempResume.PrefessionalSkill += section.InnerText;
                }
            }
            catch
            { }

            // Covers pages where the age text did not parse but a birth date came from the contact
            // block. With no contact, DateofBirth was itself derived from Age, so this branch
            // changes nothing then.
            if (tempResume.Age == null)
            {
                if (tempResume.DateofBirth != null)
                {
                    tempResume.Age = DravoNex.renveTra.Utilities.StaticUtility.ComputeAgeByBirthDay(tempResume.DateofBirth);
                }
            }
            return tempResume;
        }

        /// <summary>
        /// 获取培训经历，语言能力，工作详情的内容
        /// </summary>
        /// <param name="section"></param>
        /// <returns></returns>
        private string GetSectionText(HtmlElement section)
        {
            // Starts empty and stays empty if lookup fails, so callers never get null.
            string s = string.Empty;
            try
            {
                // Text entries are bold elements with the text-resume class. If there are none, a
                // second tag and attribute pair from the loader is tried.
                List<HtmlElement> textElements = DomUtl.FindEls(section).TagEq("b").AtrEq("class", "text-resume").Query.ToList();
                if (textElements == null || textElements.Count == 0)
                {
                    textElements = DomUtl.FindEls(section).TagEq(NativeLoader.LoadEncryptedString(6236)).AtrEq(NativeLoader.LoadEncryptedString(6246), NativeLoader.LoadEncryptedString(6268)).Query.ToList();
                }

                // Each entry contributes its own text plus up to two following siblings, each
                // taken only when its tag name matches the expected name.
                HtmlElement next;
                foreach (HtmlElement item in textElements)
                {
                    // A newline goes in only once s holds non-blank text, so the result never
                    // starts with a blank line.
                    s = s + (!string.IsNullOrWhiteSpace(s) ? Environment.NewLine : "") + item.InnerText;
                    next = item.NextSibling;
                    if (next != null && next.TagName.ToUpper() == NativeLoader.LoadEncryptedString(6294))
                    {
                        s = s + Environment.NewLine + next.InnerText;
                    }

                    // The second sibling is reached from the first, so a missing first sibling
                    // also ends the lookup for this entry.
                    next = next != null ? next.NextSibling : null;
                    if (next != null && next.TagName.ToUpper() == NativeLoader.LoadEncryptedString(6302))
                    {
                        s = s + Environment.NewLine + next.InnerText;
                    }
                }
            }
            catch
            {
            }
            // Any exception during the walk returns whatever text was built before it.
            return s;
        }

        private void WorkExperienceParse(HtmlElement section, DravoNex.renveTra.Entities.TempResume tempResume)
        {
            #region HtmlElementLocationSample
            //<div class="resume_textiter">
            //<p class="resume_title_date">2016.09-至今</p>
            //<div class="resume_title_up">
            //<span class="resume_title_right" style="color:#7a5e4d">上海证大投资有限公司　|　投资管理</span>
            //<p><span >浦东成山路与合庆路路口</span></p>
            //</div>
            //<div class="resume_title_down"><b style="color:#7a5e4d">部门主管</b>　|　<span>管理岗</span></div>
            //</div>
            //<div class="resume_textiter">
            //<p class="resume_textp2">负责配合培训部并为各个项目跟进人员培训，对人员培训及人员培养制定相关培养计划书，进行项目团队培训。
            //负责配合培训部并为各个项目跟进人员培训，对人员培训及人员培养制定相关培养计划书，进行项目团队培训。</p>
            //</div>
            #endregion

            //工作经验
            List<HtmlElement> workexpElementList;
            // These four locals are reused across loop iterations and are reassigned before each
            // use.
            HtmlElement workExp;
            string workDateTimeText;
            string[] workDateTimes;
            // Each job is one element with the resume_sub_textiter class inside the section. Its
            // following siblings carry the description.
            workexpElementList = DomUtl.FindEls(section).AtrEq("class", "resume_sub_textiter").Query.ToList();
            foreach (HtmlElement workexp in workexpElementList)
            {
                // A failure on one job drops only that entry. The other jobs are still added.
                try
                {
                    var exp = new TempResumeWorkExperience();
                    //上班时间
                    workExp = DomUtl.FindEls(workexp).AtrEq("class", "resume_title_date").Query.SingleOrDefault();

                    // The assignment inside the condition captures the date text only when the
                    // element exists.
                    if (workExp != null && !string.IsNullOrEmpty(workDateTimeText = workExp.InnerText))
                    {
                        // Only dash-separated dates match. Text like 'YYYY-MM 至 YYYY-MM' yields
                        // two matches, so the first becomes DateFrom and the second DateTo. With
                        // one match, DateTo stays unset.
                        workDateTimes = (from Match match in Regex.Matches(workDateTimeText, @"((\d{4}|\d{2})-(\d{2}-\d{2}|\d{2}))") select match.Value).ToArray();
                        if (workDateTimes.Length > 0) exp.DateFrom = workDateTimes[0].ToDateTime();
                        if (workDateTimes.Length > 1) exp.DateTo = workDateTimes[1].ToDateTime();
                    }

                    //公司名称
                    workExp = DomUtl.FindEls(workexp).AtrEq("class", "resume_title_up").Query.SingleOrDefault();
                    // The whole title-up text is kept, company name together with industry and
                    // address.
                    if (workExp != null) exp.Company = workExp.InnerText;

                    //部门
                    workExp = DomUtl.FindEls(workexp).AtrEq("class", "resume_title_down").Query.SingleOrDefault();
                    if (workExp != null)
                    {
                        //部分职业信息可能连在了一起
                        #region HtmlElementLocationSample
                        /*<div class="resume_title_down"><b style="color:#7a5e4d">领队|学科老师</b>　|　<span>行政办公室 | 教学岗</span></div>*/
                        #endregion
                        string text;
                        // The pattern matches only when the text has no ASCII or full-width bar.
                        // In that case Saray gets the whole text and the Replace below leaves
                        // Position empty. With a bar present, Saray is empty and Position is the
                        // whole text.
                        text = Regex.Match(workExp.InnerText, @"^[^｜\|]+([^｜\|]+)$").Value;
                        exp.Saray = text;
                        exp.Position = Regex.Replace(workExp.InnerText, @"^[^｜\|]+([^｜\|]+)$", "");
                    }
                    //工作描述
                    workExp = workexp.NextSibling;
                    // The job element's next sibling is the description paragraph.
                    // GetWorkExperieceTextCleared returns an empty string for anything that is not
                    // a p element.
                    exp.Description = GetWorkExperieceTextCleared(workExp);

                    //下一个属性
                    workExp = workExp.NextSibling;

                    // A second following sibling, when present, is cleaned the same way and
                    // appended to the description.
                    if (workExp != null)
                    {
                        exp.Description += GetWorkExperieceTextCleared(workExp);
                    }

                    // The entry is added even if date, company or position were not found. It is
                    // skipped only when an exception occurs.
                    tempResume.TempResumeWorkExperienceList.Add(exp);
                }
                catch
                {
                }
            }
        }
        //教育经历
        private void EduExperienceParse(HtmlElement section, DravoNex.renveTra.Entities.TempResume tempResume)
        {
            #region HtmlElementLocationSample
            //<div class="resume_textiter">
            //<p class="resume_title_date">2011.09-2015.06</p>
            //<div class="resume_schooler_up">上海应用技术大学</div>
            //<div class="resume_schooler_down"><b style="color:#7a5e4d">本科</b>　|　<span>汉语言文学</span></div>
            //</div>
            #endregion
            List<HtmlElement> eduexpElementList;
            // Reused per iteration, like the work-experience locals.
            HtmlElement eduExp;
            string eduDateTimeText;
            string[] eduDataetimes;
            // Each school entry is a resume_sub_textiter element inside the education section.
            eduexpElementList = DomUtl.FindEls(section).AtrEq("class", "resume_sub_textiter").Query.ToList();
            foreach (HtmlElement eduexp in eduexpElementList)
            {
                // A failure on one entry skips only that entry.
                try
                {
                    var exp = new TempResumeEduExperience();
                    //入学时间，毕业时间
                    eduExp = DomUtl.FindEls(eduexp).AtrEq("class", "resume_title_date").Query.SingleOrDefault();

                    if (eduExp != null && !string.IsNullOrEmpty(eduDateTimeText = eduExp.InnerText))
                    {
                        // Same dash-only date pattern as work experience. The first match is the
                        // start date and the second the end date.
                        eduDataetimes = (from Match match in Regex.Matches(eduDateTimeText, @"((\d{4}|\d{2})-(\d{2}-\d{2}|\d{2}))") select match.Value).ToArray();
                        if (eduDataetimes.Length > 0) exp.BeginTime = eduDataetimes[0].ToDateTime();
                        if (eduDataetimes.Length > 1) exp.EndTime = eduDataetimes[1].ToDateTime();
                    }
                    //学校
                    eduExp = DomUtl.FindEls(eduexp).AtrEq("class", "resume_schooler_up").Query.SingleOrDefault();
                    if (eduExp != null) exp.SchoolName = eduExp.InnerText;

                    //学历
                    eduExp = DomUtl.FindEls(eduexp).AtrEq("class", "resume_schooler_down").Query.SingleOrDefault();
                    // Degree keeps the whole lower line, degree and major text together with the
                    // separator.
                    if (eduExp != null) exp.Degree = eduExp.InnerText;
                    //获取下一个属性，专业，工作详情
                    eduExp = eduexp.NextSibling;

                    // The entry's next sibling is searched for table cells. Only exactly two cells
                    // give the major and a cleaned description.
                    var elementList = DomUtl.FindEls(eduExp).TagEq("td").Query.ToList();

                    if (elementList.Count == 2)
                    {
                        exp.Major = elementList[0].InnerText;
                        exp.Description = GetWorkExperieceTextCleared(elementList[1]);
                    }
                    // Added whether or not the major row was found.
                    tempResume.TempResumeEduExperienceList.Add(exp);
                }
                catch
                {
                }
            }
        }

        //工作经验详情内容格式化（过滤掉信息）
        private string GetWorkExperieceTextCleared(HtmlElement element)
        {
            // Only p elements with markup are cleaned. Everything else, including null, gives an
            // empty string.
            if (element != null && element.TagName.Equals("p", StringComparison.OrdinalIgnoreCase) && element.InnerHtml != null)
            {

                // Newlines are removed first so the later patterns work on one line of markup.
                var innerHtml = element.InnerHtml.Replace(Environment.NewLine, "");
                if (String.IsNullOrEmpty(innerHtml))
                {
                    return "";
                }
                // Removes a fragment that starts with a tag containing 'done' and ends in a
                // closing span, together with the whitespace around it.
                innerHtml = Regex.Replace(innerHtml,
                                          @"\s+<.*done.*<span([^<]+<){2}/span>\s+",
                                          "",
                                          RegexOptions.IgnoreCase | RegexOptions.Multiline);
                // Keeps each run of text that ends at a '<'. Text after the last tag has no
                // closing '<' and is not captured.
                var matches2 = Regex.Matches(innerHtml, "([^<>]+)<", RegexOptions.IgnoreCase);
                // Each captured run, with its trailing '<', is put on its own line.
                var text = String.Join("", from Match n in matches2 select n.Value + Environment.NewLine);
                // Lowercases the whole result, then strips leftover br and p tag names and escaped
                // '>' entities. The lowercasing also changes any Latin letters in the text.
                return text.ToLower().Replace("br/", "").Replace("br", "").Replace("&gt;", "").Replace("p>", "");
            }
            return "";
        }




        /// <summary>
        /// 根据父节点，标签类型，标签内容获取后续节点内容
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="tag"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string GetNextTextByText(HtmlElement parent, string tag, string text)
        {
            // Starts empty so the method returns an empty string, never null, when nothing is
            // found.
            string s = string.Empty;
            try
            {
                // Only leaf elements, those with no children, count as labels. The value is the
                // label's next sibling. Several exact matches make SingleOrDefault throw, and the
                // catch leaves s empty.
                HtmlElement label = DomUtl.FindEls(parent).TagEq(tag).TextEq(text).Query.Where(n => n.Children.Count == 0).SingleOrDefault();
                if (label != null) { s = label.NextSibling.InnerText; }
            }
            catch
            {
            }

            // When the exact-text search finds nothing, a contains match on the label text is
            // tried under the same single-leaf rule.
            if (string.IsNullOrEmpty(s)) { try { HtmlElement label = DomUtl.FindEls(parent).TagEq(tag).TextContains(text).Query.Where(n => n.Children.Count == 0).SingleOrDefault(); if (label != null) { s = label.NextSibling.InnerText; } } catch { } }
            return s;
        }


        /// <summary>
        /// 使用文档解析简历信息
        /// </summary>
        /// <param name="document"></param>
        /// <returns></returns>
        public DravoNex.renveTra.Entities.TempResume Parse(HtmlDocument document)
        {
            // Fills a fresh TempResume from an already loaded document. No snapshot or archive is
            // saved and SocureFilePath stays unset.
            return FillResume(new DravoNex.renveTra.Entities.TempResume(), document);
        }
    }
}
