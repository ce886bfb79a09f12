using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Entities.Factories;
using DravoNex.renveTra.Site.Core.Helpers;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Site.Core;

namespace DravoNex.renveTra.Site.Core.ResumeCatch
{
    /// <summary>
    /// 智联招聘-简历解析
    /// </summary>
    public class ZlzpResumeDetailParser:IDetailParser
    {
        /// <summary>
        /// Parses the page now shown in the browser, waits briefly for images, then saves the page
        /// as an archive or a screenshot. The save path is stored in SocureFilePath.
        /// </summary>
        public TempResume Parse(RequestProxy proxy)
        {
            //初始化
            TempResume tempResume = new TempResume();
            tempResume.URL = proxy.Browser.Url.ToString();
            HtmlDocument document = proxy.Browser.Document;
            // Pages not reported as UTF-8 are re-read from the raw stream as GB2312 and written
            // back into a fresh document marked UTF-8, so the Chinese label searches below see
            // readable text. From here on, document is the rewritten one.
            if (document.Encoding.ToLower() != "utf-8")
            {
                StreamReader sr = new StreamReader(proxy.Browser.DocumentStream, Encoding.GetEncoding("gb2312"));
                string tempDoc = sr.ReadToEnd();
                // OpenNew(true) replaces the page content, so the stream must be read fully before
                // this call.
                document = document.OpenNew(true);
                document.Encoding = "utf-8";
                document.Write(tempDoc);
            }
            ParseCurrent(tempResume, document);

            //on 2014-4-11 等待下载图片加载完成
            var images = proxy.Browser.Document.GetElementsByTagName("img").Cast<HtmlElement>().ToList();
            if (images != null && images.Count > 0)
            {
                bool allImagesComplete = false;
                // Waits at most 20 × 100 ms, about 2 seconds, for every img to report readystate
                // "complete". DoEvents lets the browser keep loading while this thread sleeps. The
                // loop stops early only when every image checked is complete. If the list is empty
                // on a pass, it runs all 20 rounds.
                for (int i = 0; i < 20 && !allImagesComplete; i++)
                {
                    System.Threading.Thread.Sleep(100);
                    System.Windows.Forms.Application.DoEvents();
                    images = proxy.Browser.Document.GetElementsByTagName("img").Cast<HtmlElement>().ToList();

                    foreach (HtmlElement item in images)
                    {
                        if (item.GetAttribute("readystate").ToLower() != "complete")
                        {
                            allImagesComplete = false;
                            break;
                        }
                        allImagesComplete = true;
                    }
                }

            }

            // SingleOrDefault throws when two selected mappings share this title. Nothing here
            // catches it, so it leaves Parse.
            var siteRule = SiteManager.GetSelectedSiteMappings().SingleOrDefault(m => m.Title == DravoNex.renveTra.Entities.Factories.ResumeSourceFactory.ResumeSourceSiteHelper.GetText(ResumeSource.EnterpriseAccountsYjbys));

            // An MHT archive is made only when the site rule asks for it and the page is not an
            // attachment. Every other case, including a missing rule, falls back to a screenshot.
            // Both calls run after parsing because they take tempResume.Code, which the parser fills.
            if (siteRule != null && siteRule.SearcherMapping.IsResumeScreenshotToMht && !WebbrowserUtil.IsAttachment(proxy.Browser))
            {
                tempResume.SocureFilePath = WebbrowserUtil.SaveToMht(proxy.Browser, tempResume.URL, tempResume.Code);
            }
            else
            {
                tempResume.SocureFilePath = DravoNex.renveTra.BindingModel.Picture.TakeSnapshot(proxy.Browser, tempResume.Code);
            }
            return tempResume;

        }
        /// <summary>
        /// Parser for the older résumé layout, used when ParseCurrent cannot find its marker table.
        /// </summary>
        private TempResume Parse2013090101(TempResume resume, HtmlDocument document)
        {
            //解析内容
            HtmlElement body = document.Body;
            resume.Source = ResumeSource.EnterpriseAccountsYjbys;
            //面试职位
            try
            {
                //<td align="left" width="50%" class="Fblue" nowrap="" colspan="2"
                var position = body.FindEls().TagEq("td").TextContains("求职意向：").Query.SingleOrDefault();
                if (position != null)
                {
                    resume.InterviewPosition = position.OuterText.Replace("\r\n                下载简历 打印简历 收藏 推荐给朋友", "");
                }
            }
            catch
            { }

            // If the marker table is missing, the text between "个人信息" and "课程培训" is used instead.
            HtmlElement tm = body.FindEls().TagEq("table").AtrEq("height", "83").Query.SingleOrDefault();
            string tmHtml = null;
            if (tm != null)
                tmHtml = tm.InnerHtml;
            else
                tmHtml = Regex.Match(body.InnerHtml, "(?<=个人信息)[\\s\\S]*?(?=课程培训)").Value;

            // tmHtml is null only when the table's InnerHtml is null. The Regex calls below then
            // throw and are caught.
            if (tmHtml == null)
            {
                LogContext.WriteContext("智联简历解析tmHtml=null", true);
            }


            // Attachment pages are the ones whose own URL contains "Detail/Detail", or whose
            // document URL is the preview page. Only these set IsHasContact and read the code from
            // the page text.
            bool isAttachment = Regex.IsMatch(resume.URL ?? "", "Detail/Detail", RegexOptions.IgnoreCase);
            if (!isAttachment && document.Url != null)
            {
                isAttachment = Regex.IsMatch(document.Url.ToString(), @"resume.zhaopin.com/st/ResumePreview.aspx", RegexOptions.IgnoreCase);
            }
            try
            {
                // Single throws on zero or several matching spans. That aborts the whole try, so
                // phones and email stay unset when the name cannot be found.
                resume.Name = document.FindEls().TagEq("span").AtrEq("style", "font-size: 36px;font-weight: bold;").Query.Single().InnerText;
                // Takes an optional area code (0 then 10 or 2x, optionally in brackets and
                // followed by '-') and then 8 digits starting 1–9. Example: "家庭电话：(010)-12345678"
                // gives "(010)-12345678".
                resume.HomeTel = Regex.Match(tmHtml, @"(?<=家庭电话：)\(?0?(((10|2[0-46-9])\)?-?))?[1-9]\d{7}").Value;
                // Takes digits, '-' and brackets lazily, stopping before the next '<' or '('.
                resume.WorkTel = Regex.Match(tmHtml, @"(?<=办公电话：)1?[\d-()]+?(?=(<|\())").Value;
                // Takes 11 characters starting with 1. Example: "移动电话：13800000000" gives
                // "13800000000".
                resume.MobilePhone = Regex.Match(tmHtml, @"(?<=移动电话：)1[3|5|8]\d{9}").Value;
                // Takes everything up to the first '?' or '<'.
                resume.Email = Regex.Match(tmHtml, @"(?<=电子邮件：)[^\?<]+").Value;
            }
            catch
            { }
            try
            {
                var divPhotoEl = body.FindEls().TagEq("span").AtrEq("id", "picPhoto").Query.Single();
                if (divPhotoEl != null && divPhotoEl.Children.Count == 1)
                {
                    resume.Photo = Picture.GetImagePath(divPhotoEl.Children[0].Children[0]);
                }
            }
            catch
            {
            }
            //简历编号
            if (isAttachment)
            {
                try
                {
                    resume.IsHasContact = 1;
                    //<td align="left" width="50%" class="Fblue" nowrap="" colspan="2">编号：000000000000000</td>
                    try
                    {
                        // The code is the first run of digits in the cell that starts with "编号：".
                        // If there is no such cell or there are several, Code becomes empty.
                        resume.Code = Regex.Match(body.FindEls().TagEq("td").TextStartsWith("编号：").Query.Single().InnerText, @"\d+").Value;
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
                //http://m.zhaopin.com/v-2C1EC54F3B1E4421B53521F1FC488F69_4w_k21_5a_3l_g_5p_0d/
                //http://m.zhaopin.com/v-2C1EC54F3B1E4421B53521F1FC488F69_4w_k21_5a_3l_g_5p_0d/
                var urlArr = resume.URL.Split('/');
                // The code is the last path segment with its final three characters removed.
                // Example: ".../v-ABC_4w_0d" gives "v-ABC_4w". The removed characters are not
                // checked.
                string last = urlArr[urlArr.Length - 1];
                resume.Code = last.Substring(0, last.Length - "_0d".Length);
            }
            if (tm != null)
            {
                // The first '|' piece of the table text is the gender.
                var bsxx = tm.InnerText;
                var bsxxArr = tm.InnerText.Split('|');
                resume.Gender = bsxxArr[0].Trim();
                if (bsxx.Contains("已婚"))
                {
                    resume.Married = 0;
                }
                else if (bsxx.Contains("未婚"))
                {
                    resume.Married = 1;
                }
                // Keeps "year 年 month 月" only when it is followed by 生. Example: "1985年6月生" gives
                // "1985年6月".
                resume.DateofBirth = ConvertUtl.ToDateTime(Regex.Match(bsxx, @"\d+年\d+月(?=生)").Value);
                resume.Age = StaticUtility.ComputeAgeByBirthDay(resume.DateofBirth);
                // Only a single character between "户口：" and '|' is matched.
                resume.Residency = Regex.Match(tm.InnerHtml, @"(?<=户口：).(?=\|)", RegexOptions.IgnoreCase).Value;
                resume.HuKou = Regex.Match(tm.InnerHtml, @"(?<=介绍语：)[\s\S]*$", RegexOptions.IgnoreCase).Value;
                resume.HuKou = Regex.Match(tm.InnerHtml, @"(?<=自我评价：)[\s\S]*$", RegexOptions.IgnoreCase).Value;
            }
            if (isAttachment && tmHtml != null)
            {
                //工作年限 19年
                resume.YrsofExperience = Regex.Match(tmHtml, @"(?<=\[(完全符合.|无经验))?(?<d>\d+)(?=[\s\.年个月万元]+?\]?\s?\S*?<(/p|br))").Value;
            }
            else
            {
                var experienceText = body.InnerHtml;
                // Only digits and '-' are captured. Example: "工作经验：3-5" gives "3-5", which
                // int.TryParse rejects, so the text goes on to WyExp.
                experienceText = Regex.Match(experienceText, @"(?<=工作经验：)[\d-]+").Value;
                if (experienceText == "不限")
                {
                    resume.YrsofExperience = "0";
                }
                int y;
                if (int.TryParse(experienceText, out y))
                {
                    resume.YrsofExperience = y.ToString();
                }
                else
                {
                    float? yrs = experienceText.WyExp();
                    if (yrs.HasValue)
                    {
                        resume.YrsofExperience = yrs.Value.ToString();
                    }
                }
            }
            resume.DesiredPosition = body.GetNextTextByText("期望从事职业：", @"[\s\.]+?(<BR|</SPAN>)");
            // Pages that lack the first label are tried with the alternative label.
            if (string.IsNullOrEmpty(resume.DesiredPosition))
            {
                resume.DesiredPosition = body.GetNextTextByText("求职职位类别：", @"[\s\.]+?(<BR|</SPAN>)");
            }
            resume.DesiredIndustry = body.GetNextTextByText("期望从事行业：", @"[\s\.]+?(<BR|</SPAN>)");
            if (string.IsNullOrEmpty(resume.DesiredIndustry))
            {
                resume.DesiredIndustry = body.GetNextTextByText("求职行业类别：", @"[\s\.]+?(<BR|</SPAN>)");
            }
            // These fields are never read from the page. They are cleared so no earlier value
            // survives.
            resume.IdType = null;
            resume.IdNumber = null;
            resume.DesiredLocation = body.GetNextTextByText("期望工作地区：", @"[\s\.]+?(<BR|</SPAN>)");
            resume.DesiredSalary = body.GetNextTextByText("年 薪：", @"年 <BR");
            resume.CanStart = body.GetNextTextByText("可到职日期：", @"[\s\.]+?(<BR|</SPAN>)");

            // Section headers are found by their exact inline style. The section body is always
            // the next sibling element.
            var nodes = body.FindEls().TagEq("div").AtrEq("style", "line-height:26px;TEXT-INDENT: 2em;").Query.ToList();
            foreach (var header in nodes)
            {
                var html = header.InnerText;
                if (html != null)
                {
                    if (html.StartsWith("自我评价："))
                    {
                        resume.SelfAssessment = header.NextSibling.InnerText;
                    }
                    else if (html.StartsWith("工作履历："))
                    {
                        // Several work sections are joined with new lines. Boss is taken from the
                        // first listed company, and only while it is still empty.
                        resume.WorkExperience += (!string.IsNullOrEmpty(resume.WorkExperience) ? Environment.NewLine : "") + header.NextSibling.InnerText;
                        FillOutWorkExperienceList2013120101(resume, header.NextSibling);
                        if (string.IsNullOrEmpty(resume.Boss) && resume.TempResumeWorkExperienceList != null && resume.TempResumeWorkExperienceList.Count > 0)
                        {
                            resume.Boss = resume.TempResumeWorkExperienceList[0].Company;
                        }
                    }
                    else if (html.StartsWith("项目经验："))
                    {
                        resume.WorkDetail += (!string.IsNullOrEmpty(resume.WorkDetail) ? Environment.NewLine : "") + header.NextSibling.InnerText;
                    }
                    else if (html.StartsWith("语言能力："))
                    {
                        resume.LanguageSkill = header.NextSibling.InnerText;
                    }
                    else if (html.StartsWith("专业技能："))
                    {
                        resume.PrefessionalSkill = header.NextSibling.InnerText;
                    }
                    else if (html.StartsWith("教育经历："))
                    {
                        FillOutEduExperience2013090101(resume, header.NextSibling);
                    }
                    else if (html.StartsWith("课程培训："))
                    {
                        // Both training labels write the same field, so the later section on the
                        // page wins.
                        resume.Training = header.NextSibling.InnerText;
                    }
                    else if (html.StartsWith("培训经历："))
                    {
                        resume.Training = header.NextSibling.InnerText;
                    }
                    else if (html.StartsWith("证书："))
                    {
                        resume.Credentials = header.NextSibling.InnerText;
                    }
                }

            }

            // Removes the line breaks left at either end by joining.
            if (resume.WorkExperience != null)
            {
                resume.WorkExperience = resume.WorkExperience.Trim('\r', '\n');
            }
            return resume;
        }
        /// <summary>
        /// 解析当前版式的简历
        /// </summary>
        private TempResume ParseCurrent(TempResume resume, HtmlDocument document)
        {
            HtmlElement body = document.Body;
            resume.Source = ResumeSource.EnterpriseAccountsYjbys;
            //面试职位
            try
            {
                var position = body.FindEls().TagEq(StringTable.StringLookup.fmv4iFhfc(2936)).TextContains(StringTable.StringLookup.fmv4iFhfc(2948)).Query.SingleOrDefault();
                if (position != null)
                {
                    resume.InterviewPosition = position.OuterText.Replace(StringTable.StringLookup.fmv4iFhfc(2962), "");
                }
            }
            catch
            { }

            HtmlElement tm = body.FindEls().TagEq(StringTable.StringLookup.fmv4iFhfc(2976)).AtrEq(StringTable.StringLookup.fmv4iFhfc(2986), StringTable.StringLookup.fmv4iFhfc(3008)).Query.SingleOrDefault();
            string tmHtml = null;
            if (tm != null)
            {
                tmHtml = tm.InnerHtml;
            }
            else
            {
                // Without the marker table the page is treated as the older layout. That parser
                // fills the same resume, and nothing after this point runs.
                Parse2013090101(resume, document);
                return resume;
            }

            if (tmHtml == null)
            {
                LogContext.WriteContext(StringTable.StringLookup.fmv4iFhfc(3026), true);
            }

            try
            {
                // The same rule as in the older layout applies: if Single throws, the phones and
                // email below are not read.
                resume.Name = document.FindEls().TagEq(StringTable.StringLookup.fmv4iFhfc(3212)).AtrEq(StringTable.StringLookup.fmv4iFhfc(3222), StringTable.StringLookup.fmv4iFhfc(3244)).Query.Single().InnerText.Replace(StringTable.StringLookup.fmv4iFhfc(3292), "");
                resume.HomeTel = Regex.Match(tmHtml, StringTable.StringLookup.fmv4iFhfc(3304)).Value;
                resume.WorkTel = Regex.Match(tmHtml, StringTable.StringLookup.fmv4iFhfc(3346)).Value;
                resume.MobilePhone = Regex.Match(tmHtml, StringTable.StringLookup.fmv4iFhfc(3390)).Value;
                if (!string.IsNullOrEmpty(resume.MobilePhone))
                {
                    resume.MobilePhone = resume.MobilePhone.Replace(StringTable.StringLookup.fmv4iFhfc(3406), "");
                }
                resume.Email = Regex.Match(tmHtml, StringTable.StringLookup.fmv4iFhfc(3416)).Value;
            }
            catch
            { }
            try
            {
                var photoEl = body.FindEls().TagEq(StringTable.StringLookup.fmv4iFhfc(3542)).AtrEq(StringTable.StringLookup.fmv4iFhfc(3552), StringTable.StringLookup.fmv4iFhfc(3574)).Query.Single();
                if (photoEl != null)
                {
                    // The image sits two levels below the matched element. Any missing level
                    // throws and leaves Photo unset.
                    resume.Photo = Picture.GetImagePath(photoEl.Children[0].Children[0]);
                }
            }
            catch
            {
            }
            //简历编号
            var codeEl = body.FindEls().TagEq(StringTable.StringLookup.fmv4iFhfc(3592)).AtrEq(StringTable.StringLookup.fmv4iFhfc(3604), StringTable.StringLookup.fmv4iFhfc(3626)).Query.SingleOrDefault();
            if (codeEl != null)
            {
                // If the code element is absent, Code keeps whatever value it already had.
                resume.Code = codeEl.InnerText.Replace(StringTable.StringLookup.fmv4iFhfc(3668), "").Trim();
            }
            //基本信息
            try
            {
                var summaryEl = body.FindEls().TagEq(StringTable.StringLookup.fmv4iFhfc(3678)).AtrEq(StringTable.StringLookup.fmv4iFhfc(3688), StringTable.StringLookup.fmv4iFhfc(3710)).Query.SingleOrDefault();
                if (summaryEl != null)
                {
                    // The summary line is split on a separator. Piece 0 is the gender, and piece 1
                    // holds the age followed by the birth date.
                    var summaryArr = summaryEl.Children[0].InnerText.Split(new string[] { StringTable.StringLookup.fmv4iFhfc(3736) }, StringSplitOptions.RemoveEmptyEntries);
                    resume.Gender = summaryArr[0].Trim();
                    // The age is the text before the marker. If the marker is missing, IndexOf
                    // gives -1 and Substring throws. The same happens when there is only one
                    // piece. Either way the rest of this try is skipped, and marriage, education,
                    // residency and hukou stay unset.
                    resume.Age = Convert.ToInt32(summaryArr[1].Trim().Substring(0, summaryArr[1].Trim().IndexOf(StringTable.StringLookup.fmv4iFhfc(3742))));
                    // The birth date starts two characters after the marker, and one more marker
                    // text is removed before conversion.
                    resume.DateofBirth = ConvertUtl.ToDateTime(summaryArr[1].Trim().Substring(summaryArr[1].Trim().IndexOf(StringTable.StringLookup.fmv4iFhfc(3748)) + 2).Replace(StringTable.StringLookup.fmv4iFhfc(3754), ""));
                    // Every piece holding the marker overwrites YrsofExperience, so the last one
                    // wins.
                    foreach (var item in summaryArr)
                    {
                        if (item.IndexOf(StringTable.StringLookup.fmv4iFhfc(3760)) > -1)
                        {
                            resume.YrsofExperience = Regex.Match(item, StringTable.StringLookup.fmv4iFhfc(3772)).Value;
                        }
                    }

                    var summary = summaryEl.Children[0].InnerText;
                    if (summary.Contains(StringTable.StringLookup.fmv4iFhfc(3820)))
                    {
                        // Coding used by both layouts: 0 means married and 1 means unmarried. If
                        // neither word appears, Married is left untouched.
                        resume.Married = 0;
                    }
                    else if (summary.Contains(StringTable.StringLookup.fmv4iFhfc(3828)))
                    {
                        resume.Married = 1;
                    }
                    // The first keyword found wins. Checks run from the highest degree down, so a
                    // summary naming several degrees gives the highest. Anything unmatched becomes
                    // Other.
                    if (summary.Contains(StringTable.StringLookup.fmv4iFhfc(3836)))
                    {
                        resume.Education = new EducationFactory().GetText(Education.Doctor);
                    }
                    else if (summary.Contains(StringTable.StringLookup.fmv4iFhfc(3844)))
                    {
                        resume.Education = new EducationFactory().GetText(Education.MBA);
                    }
                    else if (summary.Contains(StringTable.StringLookup.fmv4iFhfc(3852)))
                    {
                        resume.Education = new EducationFactory().GetText(Education.Master);
                    }
                    else if (summary.Contains(StringTable.StringLookup.fmv4iFhfc(3860)))
                    {
                        resume.Education = new EducationFactory().GetText(Education.Bachelor);
                    }
                    else if (summary.Contains(StringTable.StringLookup.fmv4iFhfc(3868)) || summary.Contains(StringTable.StringLookup.fmv4iFhfc(3876)) || summary.Contains(StringTable.StringLookup.fmv4iFhfc(3884)) || summary.Contains(StringTable.StringLookup.fmv4iFhfc(3892)))
                    {
                        resume.Education = new EducationFactory().GetText(Education.Junior);
                    }
                    else if (summary.Contains(StringTable.StringLookup.fmv4iFhfc(3900)))
                    {
                        resume.Education = new EducationFactory().GetText(Education.Secondary);
                    }
                    else
                    {
                        resume.Education = new EducationFactory().GetText(Education.Other);
                    }
                    resume.Residency = Regex.Match(tm.InnerHtml, StringTable.StringLookup.fmv4iFhfc(3908), RegexOptions.IgnoreCase).Value;
                    resume.HuKou = Regex.Match(tm.InnerHtml, StringTable.StringLookup.fmv4iFhfc(4026), RegexOptions.IgnoreCase).Value;
                }
            }
            catch
            {
            }
            resume.EmploymentType = body.GetNextTextByText(StringTable.StringLookup.fmv4iFhfc(4120), StringTable.StringLookup.fmv4iFhfc(4128));
            resume.DesiredPosition = body.GetNextTextByText(StringTable.StringLookup.fmv4iFhfc(4146), StringTable.StringLookup.fmv4iFhfc(4154));
            resume.DesiredIndustry = body.GetNextTextByText(StringTable.StringLookup.fmv4iFhfc(4172), StringTable.StringLookup.fmv4iFhfc(4180));
            resume.DesiredLocation = body.GetNextTextByText(StringTable.StringLookup.fmv4iFhfc(4198), StringTable.StringLookup.fmv4iFhfc(4206));
            resume.DesiredSalary = body.GetNextTextByText(StringTable.StringLookup.fmv4iFhfc(4224), StringTable.StringLookup.fmv4iFhfc(4232));
            resume.CanStart = body.GetNextTextByText(StringTable.StringLookup.fmv4iFhfc(4246), StringTable.StringLookup.fmv4iFhfc(4254));
            resume.IdType = null;
            resume.IdNumber = null;

            var sections = body.FindEls().TagEq(StringTable.StringLookup.fmv4iFhfc(4268)).AtrEq(StringTable.StringLookup.fmv4iFhfc(4278), StringTable.StringLookup.fmv4iFhfc(4300)).Query.ToList();
            foreach (var section in sections)
            {
                var html = section.InnerText;
                if (html != null)
                {
                    if (html.StartsWith(StringTable.StringLookup.fmv4iFhfc(4340)))
                    {
                        // In this layout the section body is child 1. The other branches strip the
                        // header text from the whole section instead.
                        resume.SelfAssessment = section.Children[1].InnerText;
                    }
                    else if (html.StartsWith(StringTable.StringLookup.fmv4iFhfc(4352)))
                    {
                        // Sections of the same kind are appended with new lines, not replaced.
                        resume.WorkExperience += (!string.IsNullOrEmpty(resume.WorkExperience) ? Environment.NewLine : "") + section.InnerText.Replace(StringTable.StringLookup.fmv4iFhfc(4364), "").Trim('\r', '\n');
                        FillOutWorkExperienceList(resume, section);
                        if (string.IsNullOrEmpty(resume.Boss) && resume.TempResumeWorkExperienceList != null && resume.TempResumeWorkExperienceList.Count > 0)
                        {
                            resume.Boss = resume.TempResumeWorkExperienceList[0].Company;
                        }
                    }
                    else if (html.StartsWith(StringTable.StringLookup.fmv4iFhfc(4376)))
                    {
                        resume.WorkDetail += (!string.IsNullOrEmpty(resume.WorkDetail) ? Environment.NewLine : "") + section.InnerText.Replace(StringTable.StringLookup.fmv4iFhfc(4388), "").Trim('\r', '\n');
                    }
                    else if (html.StartsWith(StringTable.StringLookup.fmv4iFhfc(4400)))
                    {
                        resume.LanguageSkill = section.InnerText.Replace(StringTable.StringLookup.fmv4iFhfc(4412), "").Trim('\r', '\n');
                    }
                    else if (html.StartsWith(StringTable.StringLookup.fmv4iFhfc(4424)))
                    {
                        resume.PrefessionalSkill = section.InnerText.Replace(StringTable.StringLookup.fmv4iFhfc(4436), "").Trim('\r', '\n');
                    }
                    else if (html.StartsWith(StringTable.StringLookup.fmv4iFhfc(4448)))
                    {
                        FillOutEduExperience(resume, section);
                    }
                    else if (html.StartsWith(StringTable.StringLookup.fmv4iFhfc(4460)))
                    {
                        resume.Training = section.InnerText.Replace(StringTable.StringLookup.fmv4iFhfc(4472), "").Trim('\r', '\n');
                    }
                    else if (html.StartsWith(StringTable.StringLookup.fmv4iFhfc(4484)))
                    {
                        resume.Credentials = section.InnerText.Replace(StringTable.StringLookup.fmv4iFhfc(4492), "").Trim('\r', '\n');
                    }
                }
            }

            if (resume.WorkExperience != null)
            {
                resume.WorkExperience = resume.WorkExperience.Trim('\r', '\n');
            }
            return resume;
        }
        /// <summary>
        /// 工作履历
        /// </summary>
        private void FillOutWorkExperienceList(TempResume resume, HtmlElement section)
        {
            foreach (HtmlElement element in section.Children)
            {
                // The try is per element, so one malformed entry loses only that job.
                try
                {
                    if (element.TagName.ToLower() == "b")
                    {
                        //1994-10到2000-06 某某公司|
                        //人力资源部经理
                        var tempResumeWorkExperience = new TempResumeWorkExperience();
                        // Each <b> starts one job, and its text is split on 到 and 至. Pieces 0 and
                        // 2 become the dates. Pieces 3 up to the second-last are joined with '：'
                        // as the company, so with fewer pieces Company stays empty.
                        var titleParts = element.InnerText.Split(new string[] { "到", "至" }, StringSplitOptions.RemoveEmptyEntries);
                        if (titleParts.Length > 0)
                        {
                            //1994 -10  
                            tempResumeWorkExperience.DateFrom = ConvertUtl.ToDateTime(titleParts[0]);
                        }
                        if (titleParts.Length > 2)
                        {
                            //2000 - 06
                            tempResumeWorkExperience.DateTo = ConvertUtl.ToDateTime(titleParts[2]);
                        }
                        var i = 3;
                        //某 某 公 司
                        tempResumeWorkExperience.Company = string.Empty;
                        for (; i < titleParts.Length - 1; i++)
                        {
                            tempResumeWorkExperience.Company += (string.IsNullOrEmpty(tempResumeWorkExperience.Company) ? "" : "：") + titleParts[i];
                        }
                        // 1994/10到 2008/04 某某公司 | 销售经理
                        var positionLine = element.NextSibling;
                        var positionParts = positionLine.InnerText.Split('|');
                        // When the line after the <b> mentions 元, its last '|' piece is the
                        // salary, and that piece is removed from the position text.
                        if (positionLine.InnerText.IndexOf("元") > -1)
                        {
                            tempResumeWorkExperience.Saray = positionParts[positionParts.Length - 1].Trim();
                        }
                        if (!string.IsNullOrEmpty(tempResumeWorkExperience.Saray))
                        {
                            tempResumeWorkExperience.Position = positionLine.InnerText.Replace(tempResumeWorkExperience.Saray, "").Replace("|", "");
                        }
                        else
                        {
                            tempResumeWorkExperience.Position = positionLine.InnerText.Replace("|", "");
                        }
                        //订单处理、部门管理
                        for (var sibling = element.NextSibling.NextSibling; sibling != null && sibling.TagName.ToLower() != "b"; sibling = sibling.NextSibling)
                        {
                            tempResumeWorkExperience.Description += (string.IsNullOrEmpty(tempResumeWorkExperience.Description) ? "" : Environment.NewLine) + sibling.InnerText;
                        }

                        resume.TempResumeWorkExperienceList.Add(tempResumeWorkExperience);
                    }
                }
                catch
                { }
            }
        }
        /// <summary>
        /// 工作履历
        /// </summary>
        private void FillOutWorkExperienceList2013120101(TempResume resume, HtmlElement section)
        {
            // One try surrounds the whole loop. A row that throws stops every later row, unlike
            // the per-entry try in FillOutWorkExperienceList.
            try
            {
                foreach (HtmlElement element in section.Children[0].Children[0].Children)
                {
                    if (!string.IsNullOrWhiteSpace(element.Children[0].InnerText))
                    {
                        var tempResumeWorkExperience = new TempResumeWorkExperience();
                        //1994-10到2000-06 某某公司|
                        var parts = Regex.Matches(element.Children[0].InnerText, "((?<=\\b|\u4e00-\u9fa5*)(19|20)[0-9]{2}-[0-9]{1,2}\\b)").OfType<Match>().Select(m => m.Value).ToArray();
                        if (parts.Length > 0)
                        {
                            //1994 -10  
                            tempResumeWorkExperience.DateFrom = ConvertUtl.ToDateTime(parts[0]);
                        }
                        if (parts.Length > 1)
                        {
                            //2000 - 06
                            tempResumeWorkExperience.DateTo = ConvertUtl.ToDateTime(parts[1]);
                        }

                        //人力资源部经理&nbsp;
                        //提交人
                        var lines = (element.Children[1].InnerHtml ?? "").Replace("&nbsp;", "\r\n").Split(new string[] { "\r\n" }, StringSplitOptions.None);
                        int startIndex = 1;
                        if (lines.Length > 0)
                        {
                            //应届毕业生 | 某某大学 | 提交人
                            parts = lines[0].Split('|');
                            if (parts.Length > 0)
                            {
                                //某 某 公 司
                                tempResumeWorkExperience.Company = parts[0].Trim();
                            }
                            if (parts.Length > 2)
                            {
                                tempResumeWorkExperience.Position = parts[2];
                                // CurrentPosition comes from the first job that has a position
                                // piece. Later jobs never replace it.
                                if(resume.CurrentPosition==null)
                                {
                                    resume.CurrentPosition = parts[2].Trim();
                                }
                            }
                        }
                        if (lines.Length > 1)
                        {
                            //2000元以下
                            var salaryDigits = Regex.Match(lines[1], "[\\d]+").Value;
                            float salary;
                            if (!string.IsNullOrEmpty(salaryDigits) && float.TryParse(salaryDigits, out salary))
                            {
                                tempResumeWorkExperience.Saray = salary.ToString();
                                startIndex = 2;
                            }
                        }

                        tempResumeWorkExperience.Description = StaticUtility.RemoveHtmlTitle(string.Join(Environment.NewLine, lines.Skip(startIndex).ToArray()));

                        resume.TempResumeWorkExperienceList.Add(tempResumeWorkExperience);
                    }

                }
            }
            catch
            { }
        }
        /// <summary>
        /// 教育经历
        /// </summary>
        private void FillOutEduExperience(TempResume resume, HtmlElement section)
        {
            //1983/09 --1987/06 某某学院 数学系 数理化专业
            try
            {
                // The HTML is lowercased before splitting, so "<br>" matches whatever case the
                // browser used.
                var nodes = section.Children[1].InnerHtml.ToLower().Split(new string[] { "<br>", "<BR>" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var line in nodes)
                {
                    // Any line not in the expected dash-separated shape throws inside the shared
                    // try, and the remaining lines are dropped.
                    var subNodes = line.Split(new string[] { "--", "—-" }, StringSplitOptions.RemoveEmptyEntries);

                    TempResumeEduExperience tempResumeEduExperience = new TempResumeEduExperience();
                    // Appending "/01" makes "1983/09" parse as 1 September 1983. An end of "至今"
                    // leaves EndTime unset.
                    tempResumeEduExperience.BeginTime = DateTime.Parse(subNodes[0].Trim() + "/01");
                    if (!string.IsNullOrEmpty(subNodes[2]) && subNodes[2].Trim() != "至今")
                    {
                        tempResumeEduExperience.EndTime = DateTime.Parse(subNodes[2].Trim() + "/01");
                    }
                    tempResumeEduExperience.SchoolName = subNodes[3];
                    tempResumeEduExperience.Major = subNodes[4];
                    tempResumeEduExperience.Degree = subNodes[5];
                    resume.TempResumeEduExperienceList.Add(tempResumeEduExperience);
                }
            }
            catch
            { }
        }
        /// <summary>
        /// 教育经历
        /// </summary>
        private void FillOutEduExperience2013090101(TempResume resume, HtmlElement section)
        {
            HtmlElement elCurrent = section;

            // When the element after the header has no style, the search moves to its second
            // child. That happens only when it has more than two children; otherwise nothing is
            // walked.
            if (elCurrent != null && string.IsNullOrWhiteSpace(elCurrent.GetAttribute("style")))
            {
                elCurrent = section.Children.Count > 2 ? section.Children[1] : null;
            }

            // Entries are read from consecutive siblings whose id is "eduLine22". Each <b> is one
            // entry; without any <b>, the text is split on "<br>".
            while (elCurrent != null && elCurrent.GetAttribute("id") == "eduLine22")
            {

                var bElCol = elCurrent.GetElementsByTagName("b");
                if (bElCol != null && bElCol.Count > 0)
                {
                    foreach (HtmlElement nodeEl in bElCol)
                    {
                        //1998/09 --2003/07 某某学院|普通全日制||运动训练专业|学士
                        //智联2013-12-01：<div id="eduLine22" style="height:1px;background-color:#26aaff;width:100%;margin:-10px 35px;_margin-top:-25px" class="lineBlue"></div>
                        AnalyseEduExperience(resume, nodeEl.InnerText);
                    }
                }
                else
                {
                    var nodeArr = elCurrent.InnerText.Split(new string[] { "<br>" }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var nodeEl in nodeArr)
                    {
                        AnalyseEduExperience(resume, nodeEl);
                    }
                }
                elCurrent = elCurrent.NextSibling;
            }

            // If nothing was added, this falls back to the text of section and its following siblings.
            // Collection stops at the first DIV or at a sibling with the same id.
            if (section != null && (resume.TempResumeEduExperienceList == null || resume.TempResumeEduExperienceList.Count == 0))
            {
                var tptNode = section.InnerText;
                var current = section.NextSibling;
                while (current != null && current.TagName != "DIV" && current.GetAttribute("id") != section.GetAttribute("id"))
                {
                    tptNode += current.InnerText;
                    current = current.NextSibling;
                }
                var nodeArr = tptNode.Split(new string[] { "<BR>" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var nodeEl in nodeArr)
                {
                    AnalyseEduExperience(resume, nodeEl);
                }

            }
        }

        /// <summary>
        /// 处理教育经历
        /// </summary>
        private void AnalyseEduExperience(TempResume resume, string html)
        {
            // A parse error on one line abandons the remaining lines and the Education mapping for
            // this call.
            try
            {
                if (html != null)
                {
                    var nodeArr = html.Split(new string[] { "<br>" }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var nodeEl in nodeArr)
                    {
                        // A line needs at least three non-empty '|' pieces. Piece 0 holds the
                        // school and dates, piece 1 the major (its first line only), and piece 2
                        // the degree.
                        var subNodes = nodeEl.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                        string datePattern = @"((19|20)\d{2}\D*?\d{1,2}|\d{4})\D*?(([-~—])\D*)?((19|20)\d{2}\D*?\d{1,2}|\d{4}|至今|现在)?";
                        var matchDate = Regex.Match(nodeEl, datePattern);
                        if (subNodes.Length >= 3)
                        {
                            if (subNodes[0].Contains("大学") || matchDate.Success)
                            {
                                TempResumeEduExperience tempResumeEduExperience = new TempResumeEduExperience();

                                //on 2014-4-22 改变日期写法，去除\r
                                if (subNodes[0].Contains("所学专业"))
                                {
                                    // In the "所学专业" form the full-width colon separates the dates
                                    // (piece 0) from the school (piece 1).
                                    var subNodes2 = subNodes[0].Split(new char[] { '：' }, StringSplitOptions.RemoveEmptyEntries);
                                    tempResumeEduExperience.SchoolName = subNodes2[1];
                                    var subNodes3 = subNodes2[0].Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                                    if (subNodes3.Length == 2)
                                    {
                                        tempResumeEduExperience.BeginTime = DateTime.Parse(subNodes3[0].Trim() + "/01");
                                        if (subNodes3[1].Trim() != "至今")
                                        {
                                            tempResumeEduExperience.EndTime = DateTime.Parse(subNodes3[1].Trim() + "/01");
                                        }
                                    }
                                }
                                else if (matchDate.Success)
                                {
                                    matchDate = Regex.Match(subNodes[0], datePattern);
                                    if (matchDate.Success)
                                    {
                                        // The matched date text is cut out of piece 0 so that only
                                        // the school name remains.
                                        tempResumeEduExperience.SchoolName = StaticUtility.ReplaceEx(subNodes[0], matchDate.Value ?? "", "");
                                    }
                                    else
                                    {
                                        tempResumeEduExperience.SchoolName = subNodes[0];
                                    }
                                    var subNodes3 = matchDate.Value.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                                    // Times are set only when the date text splits on '-' into
                                    // exactly two parts. Empty parts are dropped, so "1998/09
                                    // --2003/07" gives 1998-09-01 and 2003-07-01.
                                    if (subNodes3.Length == 2)
                                    {
                                        tempResumeEduExperience.BeginTime = DateTime.Parse(subNodes3[0].Trim() + "/01");
                                        if (subNodes3[1].Trim() != "至今")
                                        {
                                            tempResumeEduExperience.EndTime = DateTime.Parse(subNodes3[1].Trim() + "/01");
                                        }
                                    }
                                }
                                else
                                {

                                    tempResumeEduExperience.SchoolName = subNodes[0];
                                }
                                if (string.IsNullOrWhiteSpace(resume.Education))
                                {
                                    resume.Education = subNodes[2];
                                }

                                tempResumeEduExperience.Major = subNodes[1].Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)[0];
                                tempResumeEduExperience.Degree = subNodes[2];
                                resume.TempResumeEduExperienceList.Add(tempResumeEduExperience);
                            }
                        }
                    }
                }

                // Each call replaces EduExperience with its own text.
                resume.EduExperience = html;

                // This always overwrites resume.Education, including any value set from the degree
                // piece above. The first keyword wins, highest degree first, and Other is the
                // fallback.
                if (html.Contains("博士"))
                {
                    resume.Education = new EducationFactory().GetText(Education.Doctor);
                }
                else if (html.Contains("MBA"))
                {
                    resume.Education = new EducationFactory().GetText(Education.MBA);
                }
                else if (html.Contains("硕士"))
                {
                    resume.Education = new EducationFactory().GetText(Education.Master);
                }
                else if (html.Contains("本科"))
                {
                    resume.Education = new EducationFactory().GetText(Education.Bachelor);
                }
                else if (html.Contains("大专") || html.Contains("高职") || html.Contains("专科生") || html.Contains("专科"))
                {
                    resume.Education = new EducationFactory().GetText(Education.Junior);
                }
                else if (html.Contains("中专"))
                {
                    resume.Education = new EducationFactory().GetText(Education.Secondary);
                }
                else
                {
                    resume.Education = new EducationFactory().GetText(Education.Other);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 解析人才搜索详细页面
        /// </summary>
        /// <param name="document"></param>
        /// <returns></returns>
        public DravoNex.renveTra.Entities.TempResume Parse(HtmlDocument document)
        {
            // Unlike the proxy overload, this one does no encoding fix, image wait or page saving.
            return ParseCurrent(new TempResume(), document);
        }
    }
}
