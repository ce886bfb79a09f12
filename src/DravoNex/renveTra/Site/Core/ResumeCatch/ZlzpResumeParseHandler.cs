/*
 * Builds a TempResume from a resume page loaded in a WebBrowser control, using the element
 * classes, labels and regexes below to locate each field. The proxy overload re-reads pages not
 * marked UTF-8 as GB2312 and runs the document overload. It then saves an MHT copy or a snapshot
 * named with the Code that parsing produced, so parsing must come first. The document overload
 * fills the header fields, then walks each "resume_sum" heading and hands work and education
 * sections to the private import helpers, which append entries to the resume's lists. Many lookups
 * sit in try blocks whose empty catches leave a field unset rather than failing the whole parse.
 */
using System;
using System.Linq;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Entities.Factories;
using DravoNex.renveTra.Site.Core.Helpers;
using DravoNex.renveTra.Utilities;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DravoNex.renveTra.Site.Core.ResumeCatch;

namespace DravoNex.renveTra.Site.Core.ResumeCatch
{
    /// <summary>
    /// Each parse sets Source to ResumeSource.Zlzp, and all three Parse overloads end in
    /// Parse(HtmlDocument, TempResume), which does the field extraction.
    /// </summary>
    public class ZlzpResumeParseHandler : ResumeParseHandleBase
    {
        /// <summary>
        /// Needs a browser with a loaded page: Url and Document are read straight away, and a null
        /// Url throws on ToString.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override TempResume Parse(RequestProxy proxy)
        {
            TempResume tempResume = new TempResume();
            tempResume.URL = proxy.Browser.Url.ToString();
            HtmlDocument doc = proxy.Browser.Document;
            // Pages not reported as UTF-8 are read again from the raw stream as GB2312 and written
            // into a new document marked UTF-8, so the Chinese labels matched later come from
            // GB2312-decoded text.
            if (doc.Encoding.ToLower() != "utf-8")
            {
                StreamReader sr = new StreamReader(proxy.Browser.DocumentStream, Encoding.GetEncoding("GB2312"));
                string html = sr.ReadToEnd();
                // OpenNew(true) replaces the current document, and the returned document, not the
                // old one, is what Parse reads.
                doc = doc.OpenNew(true);
                doc.Encoding = "utf-8";
                doc.Write(html);
            }
            Parse(doc, tempResume);

            // SingleOrDefault gives null when no selected mapping has the Zlzp title, and throws
            // if more than one does.
            SiteMapping siteMapping = SiteManager.GetSelectedSiteMappings().SingleOrDefault(m => m.Title == ResumeSourceFactory.ResumeSourceSiteHelper.GetText(ResumeSource.Zlzp));
            // An MHT copy is saved only when the mapping asks for it and the page is not an
            // attachment; otherwise a picture snapshot is taken. Both are named with
            // tempResume.Code, which the Parse call above has just set.
            if (siteMapping != null
                && siteMapping.SearcherMapping.IsResumeScreenshotToMht
                && !WebbrowserUtil.IsAttachment(proxy.Browser))
            {
                tempResume.SocureFilePath = WebbrowserUtil.SaveToMht(proxy.Browser, tempResume.URL, tempResume.Code);
            }
            else
            {
                tempResume.SocureFilePath = Picture.TakeSnapshot(proxy.Browser, tempResume.Code);
            }

            return tempResume;
        }

        /// <summary>
        /// Fills resume in place and returns the same instance. resume.URL should be set
        /// beforehand, because the company check and the URL-based Code both read it; with a null
        /// URL only doc.Url can mark a company page.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override TempResume Parse(HtmlDocument doc, TempResume resume)
        {
            HtmlElement body = doc.Body;

            resume.Source = ResumeSource.Zlzp;

            string wz;
            string lxwm = null;
            // The first such script element is taken; none gives null.
            HtmlElement tempTel = DomUtl.FindEls(body)
                .TagEq("script")
                .AtrEq("type", "text/javascript")
                .Query
                .FirstOrDefault();
            // lxwm becomes the contact text that the phone and email regexes scan: the script's
            // inner HTML when one exists, else the body HTML from "联系方式：" lazily up to the first
            // "2" after it.
            if (tempTel != null)
            {
                lxwm = tempTel.InnerHtml;
            }
            else
            {
                lxwm = Regex.Match(body.InnerHtml, @"联系方式：.+?2").Value;
            }
            if (lxwm == null)
            {
                LogContext.WriteContext("Zlzp contact info not found", true);
            }

            // Company views are recognised by URL prefix. IsMatch is unanchored and the dots match
            // any character, so the prefix may appear anywhere in the URL. doc.Url is checked only
            // when resume.URL did not match.
            bool isCompany = Regex.IsMatch(resume.URL ?? "", @"http://company.zhaopin.com/(.*?)", RegexOptions.IgnoreCase);
            
            if (!isCompany && doc.Url != null)
            {
                isCompany = Regex.IsMatch(doc.Url.ToString(), @"http://sou.zhaopin.com/(.*?)", RegexOptions.IgnoreCase);
            }

            

            // All five assignments share one try, so if Single finds no "resume clearfix" div, or
            // several, the phone and email fields are skipped too. A null lxwm makes Regex.Match
            // throw into the same catch.
            try
            {
                resume.Name = DomUtl.FindEls(doc)
                    .TagEq("div")
                    .AtrEq("class", "resume clearfix")
                    .Query
                    .Single()
                    .InnerText;
                resume.HomeTel = Regex.Match(lxwm, @"(\+\d+-)?0\d+-\d+-\d+").Value;
                // Match.Value keeps the label, so WorkTel, MobilePhone and Email begin with
                // "dh1：", "sj：" and "E-mail：" when found, and are empty strings when not.
                resume.WorkTel = Regex.Match(lxwm, @"(dh1：)[0-9-()（）]+").Value;
                resume.MobilePhone = Regex.Match(lxwm, @"(sj：)[0-9-()（）]+").Value;
                resume.Email = Regex.Match(lxwm, @"(E-mail：)([\w!#$%&'*+\-/=?\^_`{|}~]+\.)*[\w!#$%&'*+\-/=?\^_`{|}~]+@((((([a-z0-9]{1}[a-z0-9\-]{0,62}[a-z0-9]{1})|[a-z])\.)+[a-z]{2,6})|(\d{1,3}\.){3}\d{1,3}(\:\d{1,5})?)").Value;
            }
            catch
            {

            }
            
            // Single throws unless exactly one "resume-pic" div exists, and the catch then leaves
            // Photo unset. The photo comes from the first grandchild, and only when the div has
            // exactly one child.
            try
            {
                HtmlElement img = DomUtl.FindEls(body)
                    .TagEq("div")
                    .AtrEq("class", "resume-pic")
                    .Query
                    .Single();
                if (img != null
                    && img.Children.Count == 1)
                {
                    resume.Photo = Picture.GetImagePath(img.Children[0].Children[0]);
                }
            }
            catch
            {
            }

            // Company pages read Code from the td whose text starts with "简历编号", keeping the
            // capitals and digits after the full-width colon, e.g. "简历编号：AB12" gives "AB12". Zero
            // or several such cells set Code to an empty string.
            if (isCompany)
            {
                try
                {
                    resume.IsHasContact = 1;
                    try
                    {
                        resume.Code = Regex.Match(DomUtl.FindEls(doc)
                            .TagEq("td")
                            .TextStartsWith("简历编号")
                            .Query
                            .Single()
                            .InnerText, @"(?<=：)[0-9A-Z]+").Value;
                    }
                    catch
                    {
                        resume.Code = string.Empty;
                    }
                }
                catch
                { 
                }
            }
            else if (!string.IsNullOrEmpty(resume.URL))
            {
                // Other pages take Code from the last URL segment with its final four characters
                // cut off, e.g. ".../abc123.htm" gives "abc123"; the suffix itself is not checked.
                var temp = resume.URL.Split('/');
                var codeHtml = temp[temp.Length - 1];
                resume.Code = codeHtml.Substring(0, codeHtml.Length - ".htm".Length);
            }

            // These fields come from the same script element as lxwm. Gender is the trimmed text
            // before the first '|', and Married changes only when one of the two keywords is
            // present.
            if (tempTel != null)
            {
                wz = tempTel.InnerText;
                var infoParts = tempTel.InnerText.Split('|');
                resume.Gender = infoParts[0].Trim();
                if (wz.Contains("已婚"))
                {
                    resume.Married = 0;
                }
                else if (wz.Contains("未婚"))
                {
                    resume.Married = 1;
                }
                // The birth date must be written with 年, 月 and 日, e.g. "1990年5月3日". With no match,
                // an empty string goes to ToDateTime, and Age is computed from whatever that
                // yields.
                resume.DateofBirth = Regex.Match(wz, @"[0-9]{4}年[0-9]{1,2}月[0-9]{1,2}日").Value.ToDateTime();
                resume.Age = StaticUtility.ComputeAgeByBirthDay(resume.DateofBirth);
                // Residency and HuKou are read from the HTML, not the text, so the lazy match
                // stops at the next tag's '<', e.g. "现居住地：Hangzhou<br>" gives "Hangzhou".
                resume.Residency = Regex.Match(tempTel.InnerHtml, @"(?<=现居住地：).+?(?=<)", RegexOptions.IgnoreCase).Value;
                resume.HuKou = Regex
                    .Match(tempTel.InnerHtml, @"(?<=户籍：).+?(?=<)", RegexOptions.IgnoreCase)
                    .Value;
            }

            // Company pages with contact text store the match from "阅览简历次数：" through the next "2",
            // label included. All other cases look for the first '_' followed by digits in the
            // body HTML. "_0" first sets "无经验", which the branches below can still overwrite.
            if (isCompany && lxwm != null)
            {
                resume.YrsofExperience = Regex.Match(lxwm, @"阅览简历次数：+.+?2").Value;
            }
            else
            {
                string gzjy = body.InnerHtml;
                gzjy = Regex.Match(gzjy, @"_\d+").Value;
                if (gzjy == "_0")
                {
                    resume.YrsofExperience = "无经验";
                }
                int exp = 0;
                if (int.TryParse(gzjy, out exp))
                {
                    resume.YrsofExperience = exp.ToString();
                }
                else
                {
                    // Values that are not plain integers go through ConvertUtl.WyExp, and a null
                    // result leaves YrsofExperience as it was.
                    float? f = ConvertUtl.WyExp(gzjy);
                    if (f != null)
                    {
                        resume.YrsofExperience = f.Value.ToString();
                    }
                }
            }


            // Each desired-job field tries the longer label first and falls back to the shorter
            // one when the helper returns null or empty.
            resume.DesiredPosition = DomUtl.GetNextTextByText(body, "期望从事职业", "dt");
            if (string.IsNullOrEmpty(resume.DesiredPosition))
            {
                resume.DesiredPosition = DomUtl.GetNextTextByText(body, "期望职位", "dt");
            }

            resume.DesiredIndustry = DomUtl.GetNextTextByText(body, "期望从事行业", "dt");
            if (string.IsNullOrEmpty(resume.DesiredIndustry))
            {
                resume.DesiredIndustry = DomUtl.GetNextTextByText(body, "期望行业", "dt");
            }

            // ID fields are cleared on every parse, so values a caller set beforehand are dropped.
            resume.IdType = null;
            resume.IdNumber = null;
            resume.DesiredLocation = DomUtl.GetNextTextByText(body, "期望工作地区", "dt");

            // Only the digits after the full-width colon are kept, with an optional range, e.g.
            // "：6000-8000元/月" gives "6000-8000". Empty helper output leaves DesiredSalary unset,
            // while text with no such digits sets it to an empty string.
            wz = DomUtl.GetNextTextByText(body, "月 薪", "dt");
            if (!string.IsNullOrEmpty(wz))
            {
                wz = Regex.Match(wz, @"(?<=：)([0-9]+-)?[0-9]+").Value;
                resume.DesiredSalary = wz;
            }

            resume.CanStart = DomUtl.GetNextTextByText(body, "求职状态", "dt");


            // Each "resume_sum" div is a heading whose NextSibling holds that section's content,
            // and the heading's text prefix picks the target field. Work, government-service,
            // training and other-info sections are appended with newlines, so repeated headings
            // accumulate. Self-assessment, language and skill fields keep only the last one.
            List<HtmlElement> temps = DomUtl.FindEls(body)
                .TagEq("div")
                .AtrEq("class", "resume_sum")
                .Query
                .ToList();
            foreach (HtmlElement heading in temps)
            {
                if (!(heading.InnerText == null))
                {
                    if (heading.InnerText.StartsWith("自我评价："))
                    {
                        resume.SelfAssessment = heading.NextSibling.InnerText;
                    }
                    else if (heading.InnerText.StartsWith("工作经验"))
                    {
                        // The text is appended before ImportWorkExperience runs, so it is kept
                        // even if structured parsing stops part-way. Boss is taken from the first
                        // list entry, and only while it is still empty.
                        resume.WorkExperience += (string.IsNullOrEmpty(resume.WorkExperience) ? "" : Environment.NewLine) + heading.NextSibling.InnerText;
                        ImportWorkExperience(resume, heading.NextSibling);
                        if (string.IsNullOrEmpty(resume.Boss)
                            && resume.TempResumeWorkExperienceList != null
                            && resume.TempResumeWorkExperienceList.Count > 0)
                        {
                            resume.Boss = resume.TempResumeWorkExperienceList[0].Company;
                        }
                    }
                    else if (heading.InnerText.StartsWith("服务于政府时间"))
                    {
                        resume.WorkDetail += (string.IsNullOrEmpty(resume.WorkDetail) ? "" : Environment.NewLine) + heading.NextSibling.InnerText;
                    }
                    else if (heading.InnerText.StartsWith("语言技能"))
                    {
                        resume.LanguageSkill = heading.NextSibling.InnerText;
                    }
                    else if (heading.InnerText.StartsWith("专业技能"))
                    {
                        resume.PrefessionalSkill = heading.NextSibling.InnerText;
                    }
                    else if (heading.InnerText.StartsWith("教育经历"))
                    {
                        // This branch keeps no text itself; ImportEduExperience sets EduExperience
                        // and Education.
                        ImportEduExperience(resume, heading.NextSibling);
                    }
                    else if (heading.InnerText.StartsWith("培训经历"))
                    {
                        resume.Training += (string.IsNullOrEmpty(resume.Training) ? "" : Environment.NewLine) + heading.NextSibling.InnerText;
                    }
                    else if (heading.InnerText.StartsWith("其他信息"))
                    {
                        resume.Training += (string.IsNullOrEmpty(resume.Training) ? "" : Environment.NewLine) + heading.NextSibling.InnerText;
                    }
                }
            }

            if (resume.WorkExperience != null)
            {
                // Strips leading and trailing CR/LF left by the newline joins and by the section
                // text.
                resume.WorkExperience = resume.WorkExperience.Trim(new char[] { '\r', '\n' });
            }

            return resume;
        }

        /// <summary>
        /// Expects section &gt; child &gt; child &gt; rows. In each row, child 0 holds the dates and
        /// child 1 holds the company line, then an optional salary line, then the description. A
        /// missing child stops all later rows, but rows already added stay in the list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ImportWorkExperience(TempResume resume, HtmlElement section)
        {
            try
            {
                // Rows are the children of the section's first grandchild. A missing child at any
                // level throws into the catch below.
                foreach (HtmlElement item in section.Children[0].Children[0].Children)
                {
                    // Rows whose first cell is blank are skipped.
                    if (!string.IsNullOrWhiteSpace(item.Children[0].InnerText))
                    {
                        TempResumeWorkExperience tempResumeWorkExperience = new TempResumeWorkExperience();

                        // The '.' in the pattern matches any character, so "2015.03 - 2018/06"
                        // yields "2015.03" and "2018/06" for DateFrom and DateTo. A third match is
                        // ignored.
                        var dateStrs = Regex.Matches(item.Children[0].InnerText, @"[0-9]{4}.[0-9]{2}").OfType<Match>().Select(m => m.Value).ToArray();
                        if (dateStrs.Length > 0)
                        {
                            tempResumeWorkExperience.DateFrom = dateStrs[0].ToDateTime();
                        }
                        if (dateStrs.Length > 1)
                        {
                            tempResumeWorkExperience.DateTo = dateStrs[1].ToDateTime();
                        }

                        // Only uppercase "<BR>" becomes a line break. The first line is the
                        // company line: "Acme | Internet | Engineer" gives Company "Acme" and
                        // Position " Engineer" untrimmed. CurrentPosition gets the trimmed value
                        // only while still null, so the first row with a position sets it.
                        var arr = (item.Children[1].InnerHtml ?? "").Replace("<BR>", Environment.NewLine).Split(new string[] { Environment.NewLine }, StringSplitOptions.None);

                        int descIndex = 1;
                        if (arr.Length > 0)
                        {
                            var companyParts = arr[0].Split('|');
                            if (companyParts.Length > 0)
                            {
                                tempResumeWorkExperience.Company = companyParts[0].Trim();
                            }

                            if (companyParts.Length > 2)
                            {
                                tempResumeWorkExperience.Position = companyParts[2];
                                if (resume.CurrentPosition == null)
                                {
                                    resume.CurrentPosition = companyParts[2].Trim();
                                }
                            }
                        }

                        // The second line counts as salary only if its first run of digits and
                        // hyphens parses as a float. "8000元/月" gives Saray "8000", and the
                        // description starts at the third line. "6000-8000" fails to parse, so
                        // that line stays in the description.
                        if (arr.Length > 1)
                        {
                            var wage = Regex.Match(arr[1], @"[0-9-]+").Value;
                            float wage2;
                            if (!string.IsNullOrEmpty(wage) && float.TryParse(wage, out wage2))
                            {
                                tempResumeWorkExperience.Saray = wage2.ToString();
                                descIndex = 2;
                            }
                        }

                        // Lines from descIndex on are joined again with newlines and passed
                        // through StaticUtility.RemoveHtmlTitle before the entry is added.
                        tempResumeWorkExperience.Description = StaticUtility.RemoveHtmlTitle(string.Join(Environment.NewLine, arr.Skip(descIndex).ToArray()));

                        resume.TempResumeWorkExperienceList.Add(tempResumeWorkExperience);
                    }
                }
            }
            catch
            { 
            }
        }


        /// <summary>
        /// Walks the sibling title blocks first. If no education entry results, it falls back to
        /// section's text joined with its following siblings, up to an HR or a sibling with section's class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ImportEduExperience(TempResume resume, HtmlElement section)
        {
            var titleBlock = section;
            if (titleBlock != null
                && string.IsNullOrWhiteSpace(titleBlock.GetAttribute("id")))
            {
                // When section has no id, the titles are looked for under its second child, and only if
                // it has more than two children.
                titleBlock = section.Children.Count > 2 ? section.Children[1] : null;
            }

            // Consecutive siblings with class "resume_sum_title" are all read. Each strong
            // element's text is parsed on its own; a block without strong elements is parsed one
            // non-empty line at a time.
            while (titleBlock != null
                && titleBlock.GetAttribute("class") == "resume_sum_title")
            {
                var strongs = titleBlock.GetElementsByTagName("strong");
                if (strongs != null
                    && strongs.Count > 0)
                {
                    foreach (HtmlElement item in strongs)
                    {
                        ImportEduExperience(resume, item.InnerText);
                    }
                }
                else
                {
                    string[] arr = titleBlock.InnerText.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string item in arr)
                    {
                        ImportEduExperience(resume, item);
                    }
                }

                titleBlock = titleBlock.NextSibling;
            }
            

            // The fallback runs only when the title walk produced no education entry, and a null
            // list counts as empty here.
            if (section != null && (resume.TempResumeEduExperienceList == null || resume.TempResumeEduExperienceList.Count==0))
            {
                var text = section.InnerText;
                var sibling = section.NextSibling;

                while (sibling != null)
                {
                    if (sibling.TagName != "HR" && sibling.GetAttribute("class") != section.GetAttribute("class"))
                    {
                        text += sibling.InnerText;
                    }
                    else
                    {
                        break;
                    }

                    sibling = sibling.NextSibling;
                }

                // The gathered text is split on the literal string "<BR>", and each piece is
                // parsed as its own education string.
                string[] arr = text.Split(new string[] { "<BR>" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string item in arr)
                {
                    ImportEduExperience(resume, item);
                }
            }
        }

        /// <summary>
        /// Adds one TempResumeEduExperience for each line of qita that has at least three '|' parts
        /// and either a '/' in the first part or "资料保护" in the line. "2010/09 School | Physics |
        /// Bachelor" gives SchoolName "2010/09 School ", Major " Physics " and Degree " Bachelor",
        /// spaces kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ImportEduExperience(TempResume resume, string qita)
        {
            try
            {
                if (qita != null)
                {
                    //获取到 大学 | 专业 | 学历

                    var temp = qita.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var item in temp)
                    {
                        var arr = item.Split(
                            new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                        string rz = @"资料保护";
                        var mathItem = Regex.Match(item, rz);
                        if (arr.Length >= 3)
                        {
                            if (arr[0].Contains("/") || mathItem.Success)
                            {
                                TempResumeEduExperience experience = new TempResumeEduExperience();
                                // A full-width colon splits "dates：school". The dates are split on
                                // '-', each side gets "-01-01" appended before DateTime.Parse, and
                                // "至今" leaves EndTime unset. A parse failure jumps to the outer
                                // catch and skips all later steps, including the keyword mapping.
                                if (arr[0].Contains("："))
                                {
                                    var arrRQ = arr[0].Split(new char[] { '：' }, StringSplitOptions.RemoveEmptyEntries);
                                    experience.SchoolName = arrRQ[1];
                                    var dateParts = arrRQ[0].Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                                    if (dateParts.Length == 2)
                                    {
                                        experience.BeginTime = DateTime.Parse(dateParts[0].Trim() + "-01-01");
                                        if (dateParts[1].Trim() != "至今")
                                        {
                                            experience.EndTime = DateTime.Parse(dateParts[1].Trim() + "-01-01");
                                        }
                                    }
                                }
                                else if (mathItem.Success)
                                {
                                    mathItem = Regex.Match(arr[0], rz);
                                    if (mathItem.Success)
                                    {
                                        experience.SchoolName = StaticUtility.ReplaceEx(arr[0], mathItem.Value ?? "", "");
                                    }
                                    else
                                    {
                                        experience.SchoolName = arr[0];
                                    }
                                }
                                else
                                {
                                    experience.SchoolName = arr[0];
                                }
                                // Education takes the first degree seen only while it is empty,
                                // but the keyword mapping below overwrites it on every call that
                                // reaches it.
                                if (string.IsNullOrWhiteSpace(resume.Education))
                                {
                                    resume.Education = arr[2];
                                }
                                experience.Major = arr[1].Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)[0];
                                experience.Degree = arr[2];
                                resume.TempResumeEduExperienceList.Add(experience);
                            }
                        }
                    }
                }

                // EduExperience is replaced, not appended, so after several calls it holds the
                // last string. "博士后" is tested before "博士" because it contains it, and a string
                // matching no keyword sets Unlimited.
                resume.EduExperience = qita;
                if (qita.Contains("博士后"))
                {
                    resume.Education = new EducationFactory().GetText(Education.PostDoctor);
                }
                else if (qita.Contains("博士"))
                {
                    resume.Education = new EducationFactory().GetText(Education.Doctor);
                }
                else if (qita.Contains("硕士"))
                {
                    resume.Education = new EducationFactory().GetText(Education.Master);
                }
                else if (qita.Contains("本科"))
                {
                    resume.Education = new EducationFactory().GetText(Education.Junior);
                }
                else if (qita.Contains("专升本") || qita.Contains("专科") || qita.Contains("大专") || qita.Contains("高职高专"))
                {
                    resume.Education = new EducationFactory().GetText(Education.Professional);
                }
                else if (qita.Contains("研究生"))
                {
                    resume.Education = new EducationFactory().GetText(Education.Postgraduate);
                }
                else
                {
                    resume.Education = new EducationFactory().GetText(Education.Unlimited);
                }
            }
            catch
            { 
            }
        }



        /// <summary>
        /// Takes the parent of the first div with both this class and id, where First throws if
        /// there is none. Returns the contact text from "联系方式：" up to the first following "2",
        /// label included.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetLxwm(HtmlElement element)
        {
            HtmlElement container = DomUtl.FindEls(element)
                .TagEq("div")
                .AtrEq("class", "tel_right_part")
                .AtrEq("id", "resume_left_part2")
                .Query
                .First()
                .Parent;

            return Regex.Match(container.InnerText, @"联系方式：.+?2").Value;
        }

        /// <summary>
        /// Scans parent's children from index. On success, index points just past the matching child, e.g.
        /// children ["a", "b s"], index = 0, text = "s" gives true and index = 2. On failure, index ends at
        /// Children.Count.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool FindNext(HtmlElement parent, ref int index, string text)
        {
            while (index < parent.Children.Count)
            {
                // index is advanced before the text is checked, which is why a match leaves it one
                // past the matching child.
                HtmlElement child = parent.Children[index++];

                if (child.InnerText != null
                    && child.InnerText.Contains(text))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Starts from an empty TempResume, so URL is null. Code is not taken from a URL, and only
        /// doc.Url can mark a company page.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override TempResume Parse(HtmlDocument document)
        {
            return this.Parse(document, new TempResume());
        }
    }
}
