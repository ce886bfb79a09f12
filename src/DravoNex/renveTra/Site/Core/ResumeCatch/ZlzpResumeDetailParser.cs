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
            TempResume o = new TempResume();
            o.URL = proxy.Browser.Url.ToString();
            HtmlDocument r = proxy.Browser.Document;
            // Pages not reported as UTF-8 are re-read from the raw stream as GB2312 and written
            // back into a fresh document marked UTF-8, so the Chinese label searches below see
            // readable text. From here on r is the rewritten document.
            if (r.Encoding.ToLower() != "utf-8")
            {
                StreamReader sr = new StreamReader(proxy.Browser.DocumentStream, Encoding.GetEncoding("gb2312"));
                string tempDoc = sr.ReadToEnd();
                // OpenNew(true) replaces the page content, so the stream must be read fully before
                // this call.
                r = r.OpenNew(true);
                r.Encoding = "utf-8";
                r.Write(tempDoc);
            }
            ParseCurrent(o, r);

            //on 2014-4-11 等待下载图片加载完成
            var hasPicList = proxy.Browser.Document.GetElementsByTagName("img").Cast<HtmlElement>().ToList();
            if (hasPicList != null && hasPicList.Count > 0)
            {
                bool hasSuccess = false;
                // Waits at most 20 × 100 ms, about 2 seconds, for every img to report readystate
                // "complete". DoEvents lets the browser keep loading while this thread sleeps. The
                // loop stops early only when every image checked is complete. If the list is empty
                // on a pass, it runs all 20 rounds.
                for (int i = 0; i < 20 && !hasSuccess; i++)
                {
                    System.Threading.Thread.Sleep(100);
                    System.Windows.Forms.Application.DoEvents();
                    hasPicList = proxy.Browser.Document.GetElementsByTagName("img").Cast<HtmlElement>().ToList();

                    foreach (HtmlElement item in hasPicList)
                    {
                        if (item.GetAttribute("readystate").ToLower() != "complete")
                        {
                            hasSuccess = false;
                            break;
                        }
                        hasSuccess = true;
                    }
                }

            }

            // SingleOrDefault throws when two selected mappings share this title. Nothing here
            // catches it, so it leaves Parse.
            var siteRule = SiteManager.GetSelectedSiteMappings().SingleOrDefault(o2 => o2.Title == DravoNex.renveTra.Entities.Factories.ResumeSourceFactory.ResumeSourceSiteHelper.GetText(ResumeSource.EnterpriseAccountsYjbys));

            // An MHT archive is made only when the site rule asks for it and the page is not an
            // attachment. Every other case, including a missing rule, falls back to a screenshot.
            // Both calls run after parsing because they take o.Code, which the parser fills.
            if (siteRule != null && siteRule.SearcherMapping.IsResumeScreenshotToMht && !WebbrowserUtil.IsAttachment(proxy.Browser))
            {
                o.SocureFilePath = WebbrowserUtil.SaveToMht(proxy.Browser, o.URL, o.Code);
            }
            else
            {
                o.SocureFilePath = DravoNex.renveTra.BindingModel.Picture.TakeSnapshot(proxy.Browser, o.Code);
            }
            return o;

        }
        /// <summary>
        /// Parser for the older résumé layout, used when ParseCurrent cannot find its marker table.
        /// </summary>
        private TempResume Parse2013090101(TempResume o, HtmlDocument r)
        {
            //解析内容
            HtmlElement body = r.Body;
            o.Source = ResumeSource.EnterpriseAccountsYjbys;
            //面试职位
            try
            {
                //<td align="left" width="50%" class="Fblue" nowrap="" colspan="2"
                var position = body.FindEls().TagEq("td").TextContains("求职意向：").Query.SingleOrDefault();
                if (position != null)
                {
                    o.InterviewPosition = position.OuterText.Replace("\r\n                下载简历 打印简历 收藏 推荐给朋友", "");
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
            bool isAttachment = Regex.IsMatch(o.URL ?? "", "Detail/Detail", RegexOptions.IgnoreCase);
            if (!isAttachment && r.Url != null)
            {
                isAttachment = Regex.IsMatch(r.Url.ToString(), @"resume.zhaopin.com/st/ResumePreview.aspx", RegexOptions.IgnoreCase);
            }
            try
            {
                // Single throws on zero or several matching spans. That aborts the whole try, so
                // phones and email stay unset when the name cannot be found.
                o.Name = r.FindEls().TagEq("span").AtrEq("style", "font-size: 36px;font-weight: bold;").Query.Single().InnerText;
                // Takes an optional area code (0 then 10 or 2x, optionally in brackets and
                // followed by '-') and then 8 digits starting 1–9. Example: "家庭电话：(010)-12345678"
                // gives "(010)-12345678".
                o.HomeTel = Regex.Match(tmHtml, @"(?<=家庭电话：)\(?0?(((10|2[0-46-9])\)?-?))?[1-9]\d{7}").Value;
                // Takes digits, '-' and brackets lazily, stopping before the next '<' or '('.
                o.WorkTel = Regex.Match(tmHtml, @"(?<=办公电话：)1?[\d-()]+?(?=(<|\())").Value;
                // Takes 11 characters starting with 1. Example: "移动电话：13800000000" gives
                // "13800000000".
                o.MobilePhone = Regex.Match(tmHtml, @"(?<=移动电话：)1[3|5|8]\d{9}").Value;
                // Takes everything up to the first '?' or '<'.
                o.Email = Regex.Match(tmHtml, @"(?<=电子邮件：)[^\?<]+").Value;
            }
            catch
            { }
            try
            {
                var divPhotoEl = body.FindEls().TagEq("span").AtrEq("id", "picPhoto").Query.Single();
                if (divPhotoEl != null && divPhotoEl.Children.Count == 1)
                {
                    o.Photo = Picture.GetImagePath(divPhotoEl.Children[0].Children[0]);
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
                    o.IsHasContact = 1;
                    //<td align="left" width="50%" class="Fblue" nowrap="" colspan="2">编号：000000000000000</td>
                    try
                    {
                        // The code is the first run of digits in the cell that starts with "编号：".
                        // If there is no such cell or there are several, Code becomes empty.
                        o.Code = Regex.Match(body.FindEls().TagEq("td").TextStartsWith("编号：").Query.Single().InnerText, @"\d+").Value;
                    }
                    catch
                    {
                        o.Code = string.Empty;
                    }
                }
                catch
                {
                }
            }
            else if (!string.IsNullOrEmpty(o.URL))
            {
                //http://m.zhaopin.com/v-2C1EC54F3B1E4421B53521F1FC488F69_4w_k21_5a_3l_g_5p_0d/
                //http://m.zhaopin.com/v-2C1EC54F3B1E4421B53521F1FC488F69_4w_k21_5a_3l_g_5p_0d/
                var urlArr = o.URL.Split('/');
                // The code is the last path segment with its final three characters removed.
                // Example: ".../v-ABC_4w_0d" gives "v-ABC_4w". The removed characters are not
                // checked.
                string last = urlArr[urlArr.Length - 1];
                o.Code = last.Substring(0, last.Length - "_0d".Length);
            }
            if (tm != null)
            {
                // The first '|' piece of the table text is the gender.
                var bsxx = tm.InnerText;
                var bsxxArr = tm.InnerText.Split('|');
                o.Gender = bsxxArr[0].Trim();
                if (bsxx.Contains("已婚"))
                {
                    o.Married = 0;
                }
                else if (bsxx.Contains("未婚"))
                {
                    o.Married = 1;
                }
                // Keeps "year 年 month 月" only when it is followed by 生. Example: "1985年6月生" gives
                // "1985年6月".
                o.DateofBirth = ConvertUtl.ToDateTime(Regex.Match(bsxx, @"\d+年\d+月(?=生)").Value);
                o.Age = StaticUtility.ComputeAgeByBirthDay(o.DateofBirth);
                // Only a single character between "户口：" and '|' is matched.
                o.Residency = Regex.Match(tm.InnerHtml, @"(?<=户口：).(?=\|)", RegexOptions.IgnoreCase).Value;
                o.HuKou = Regex.Match(tm.InnerHtml, @"(?<=介绍语：)[\s\S]*$", RegexOptions.IgnoreCase).Value;
                o.HuKou = Regex.Match(tm.InnerHtml, @"(?<=自我评价：)[\s\S]*$", RegexOptions.IgnoreCase).Value;
            }
            if (isAttachment && tmHtml != null)
            {
                //工作年限 19年
                o.YrsofExperience = Regex.Match(tmHtml, @"(?<=\[(完全符合.|无经验))?(?<d>\d+)(?=[\s\.年个月万元]+?\]?\s?\S*?<(/p|br))").Value;
            }
            else
            {
                var c2 = body.InnerHtml;
                // Only digits and '-' are captured. Example: "工作经验：3-5" gives "3-5", which
                // int.TryParse rejects, so the text goes on to WyExp.
                c2 = Regex.Match(c2, @"(?<=工作经验：)[\d-]+").Value;
                if (c2 == "不限")
                {
                    o.YrsofExperience = "0";
                }
                int y;
                if (int.TryParse(c2, out y))
                {
                    o.YrsofExperience = y.ToString();
                }
                else
                {
                    float? yrs = c2.WyExp();
                    if (yrs.HasValue)
                    {
                        o.YrsofExperience = yrs.Value.ToString();
                    }
                }
            }
            o.DesiredPosition = body.GetNextTextByText("期望从事职业：", @"[\s\.]+?(<BR|</SPAN>)");
            // Pages that lack the first label are tried with the alternative label.
            if (string.IsNullOrEmpty(o.DesiredPosition))
            {
                o.DesiredPosition = body.GetNextTextByText("求职职位类别：", @"[\s\.]+?(<BR|</SPAN>)");
            }
            o.DesiredIndustry = body.GetNextTextByText("期望从事行业：", @"[\s\.]+?(<BR|</SPAN>)");
            if (string.IsNullOrEmpty(o.DesiredIndustry))
            {
                o.DesiredIndustry = body.GetNextTextByText("求职行业类别：", @"[\s\.]+?(<BR|</SPAN>)");
            }
            // These fields are never read from the page. They are cleared so no earlier value
            // survives.
            o.IdType = null;
            o.IdNumber = null;
            o.DesiredLocation = body.GetNextTextByText("期望工作地区：", @"[\s\.]+?(<BR|</SPAN>)");
            var desiredSalary = body.GetNextTextByText("年 薪：", @"年 <BR");
            o.DesiredSalary = desiredSalary;
            var canstart = body.GetNextTextByText("可到职日期：", @"[\s\.]+?(<BR|</SPAN>)");
            o.CanStart = canstart;

            // Section headers are found by their exact inline style. The section body is always
            // the next sibling element.
            var nodes = body.FindEls().TagEq("div").AtrEq("style", "line-height:26px;TEXT-INDENT: 2em;").Query.ToList();
            foreach (var n in nodes)
            {
                var html = n.InnerText;
                if (html != null)
                {
                    if (html.StartsWith("自我评价："))
                    {
                        o.SelfAssessment = n.NextSibling.InnerText;
                    }
                    else if (html.StartsWith("工作履历："))
                    {
                        // Several work sections are joined with new lines. Boss is taken from the
                        // first listed company, and only while it is still empty.
                        o.WorkExperience += (!string.IsNullOrEmpty(o.WorkExperience) ? Environment.NewLine : "") + n.NextSibling.InnerText;
                        FillOutWorkExperienceList2013120101(o, n.NextSibling);
                        if (string.IsNullOrEmpty(o.Boss) && o.TempResumeWorkExperienceList != null && o.TempResumeWorkExperienceList.Count > 0)
                        {
                            o.Boss = o.TempResumeWorkExperienceList[0].Company;
                        }
                    }
                    else if (html.StartsWith("项目经验："))
                    {
                        o.WorkDetail += (!string.IsNullOrEmpty(o.WorkDetail) ? Environment.NewLine : "") + n.NextSibling.InnerText;
                    }
                    else if (html.StartsWith("语言能力："))
                    {
                        o.LanguageSkill = n.NextSibling.InnerText;
                    }
                    else if (html.StartsWith("专业技能："))
                    {
                        o.PrefessionalSkill = n.NextSibling.InnerText;
                    }
                    else if (html.StartsWith("教育经历："))
                    {
                        FillOutEduExperience2013090101(o, n.NextSibling);
                    }
                    else if (html.StartsWith("课程培训："))
                    {
                        // Both training labels write the same field, so the later section on the
                        // page wins.
                        o.Training = n.NextSibling.InnerText;
                    }
                    else if (html.StartsWith("培训经历："))
                    {
                        o.Training = n.NextSibling.InnerText;
                    }
                    else if (html.StartsWith("证书："))
                    {
                        o.Credentials = n.NextSibling.InnerText;
                    }
                }

            }

            // Removes the line breaks left at either end by joining.
            if (o.WorkExperience != null)
            {
                o.WorkExperience = o.WorkExperience.Trim('\r', '\n');
            }
            return o;
        }
        /// <summary>
        /// 解析当前版式的简历
        /// </summary>
        private TempResume ParseCurrent(TempResume o, HtmlDocument r)
        {
            HtmlElement body = r.Body;
            o.Source = ResumeSource.EnterpriseAccountsYjbys;
            //面试职位
            try
            {
                var position = body.FindEls().TagEq(StringTable.StringLookup.fmv4iFhfc(2936)).TextContains(StringTable.StringLookup.fmv4iFhfc(2948)).Query.SingleOrDefault();
                if (position != null)
                {
                    o.InterviewPosition = position.OuterText.Replace(StringTable.StringLookup.fmv4iFhfc(2962), "");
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
                // fills the same o, and nothing after this point runs.
                Parse2013090101(o, r);
                return o;
            }

            if (tmHtml == null)
            {
                LogContext.WriteContext(StringTable.StringLookup.fmv4iFhfc(3026), true);
            }

            try
            {
                // The same rule as in the older layout applies: if Single throws, the phones and
                // email below are not read.
                o.Name = r.FindEls().TagEq(StringTable.StringLookup.fmv4iFhfc(3212)).AtrEq(StringTable.StringLookup.fmv4iFhfc(3222), StringTable.StringLookup.fmv4iFhfc(3244)).Query.Single().InnerText.Replace(StringTable.StringLookup.fmv4iFhfc(3292), "");
                o.HomeTel = Regex.Match(tmHtml, StringTable.StringLookup.fmv4iFhfc(3304)).Value;
                o.WorkTel = Regex.Match(tmHtml, StringTable.StringLookup.fmv4iFhfc(3346)).Value;
                o.MobilePhone = Regex.Match(tmHtml, StringTable.StringLookup.fmv4iFhfc(3390)).Value;
                if (!string.IsNullOrEmpty(o.MobilePhone))
                {
                    o.MobilePhone = o.MobilePhone.Replace(StringTable.StringLookup.fmv4iFhfc(3406), "");
                }
                o.Email = Regex.Match(tmHtml, StringTable.StringLookup.fmv4iFhfc(3416)).Value;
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
                    o.Photo = Picture.GetImagePath(photoEl.Children[0].Children[0]);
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
                o.Code = codeEl.InnerText.Replace(StringTable.StringLookup.fmv4iFhfc(3668), "").Trim();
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
                    o.Gender = summaryArr[0].Trim();
                    // The age is the text before the marker. If the marker is missing, IndexOf
                    // gives -1 and Substring throws. The same happens when there is only one
                    // piece. Either way the rest of this try is skipped, and marriage, education,
                    // residency and hukou stay unset.
                    o.Age = Convert.ToInt32(summaryArr[1].Trim().Substring(0, summaryArr[1].Trim().IndexOf(StringTable.StringLookup.fmv4iFhfc(3742))));
                    // The birth date starts two characters after the marker, and one more marker
                    // text is removed before conversion.
                    o.DateofBirth = ConvertUtl.ToDateTime(summaryArr[1].Trim().Substring(summaryArr[1].Trim().IndexOf(StringTable.StringLookup.fmv4iFhfc(3748)) + 2).Replace(StringTable.StringLookup.fmv4iFhfc(3754), ""));
                    // Every piece holding the marker overwrites YrsofExperience, so the last one
                    // wins.
                    foreach (var item in summaryArr)
                    {
                        if (item.IndexOf(StringTable.StringLookup.fmv4iFhfc(3760)) > -1)
                        {
                            o.YrsofExperience = Regex.Match(item, StringTable.StringLookup.fmv4iFhfc(3772)).Value;
                        }
                    }

                    var summary = summaryEl.Children[0].InnerText;
                    if (summary.Contains(StringTable.StringLookup.fmv4iFhfc(3820)))
                    {
                        // Coding used by both layouts: 0 means married and 1 means unmarried. If
                        // neither word appears, Married is left untouched.
                        o.Married = 0;
                    }
                    else if (summary.Contains(StringTable.StringLookup.fmv4iFhfc(3828)))
                    {
                        o.Married = 1;
                    }
                    // The first keyword found wins. Checks run from the highest degree down, so a
                    // summary naming several degrees gives the highest. Anything unmatched becomes
                    // Other.
                    if (summary.Contains(StringTable.StringLookup.fmv4iFhfc(3836)))
                    {
                        o.Education = new EducationFactory().GetText(Education.Doctor);
                    }
                    else if (summary.Contains(StringTable.StringLookup.fmv4iFhfc(3844)))
                    {
                        o.Education = new EducationFactory().GetText(Education.MBA);
                    }
                    else if (summary.Contains(StringTable.StringLookup.fmv4iFhfc(3852)))
                    {
                        o.Education = new EducationFactory().GetText(Education.Master);
                    }
                    else if (summary.Contains(StringTable.StringLookup.fmv4iFhfc(3860)))
                    {
                        o.Education = new EducationFactory().GetText(Education.Bachelor);
                    }
                    else if (summary.Contains(StringTable.StringLookup.fmv4iFhfc(3868)) || summary.Contains(StringTable.StringLookup.fmv4iFhfc(3876)) || summary.Contains(StringTable.StringLookup.fmv4iFhfc(3884)) || summary.Contains(StringTable.StringLookup.fmv4iFhfc(3892)))
                    {
                        o.Education = new EducationFactory().GetText(Education.Junior);
                    }
                    else if (summary.Contains(StringTable.StringLookup.fmv4iFhfc(3900)))
                    {
                        o.Education = new EducationFactory().GetText(Education.Secondary);
                    }
                    else
                    {
                        o.Education = new EducationFactory().GetText(Education.Other);
                    }
                    o.Residency = Regex.Match(tm.InnerHtml, StringTable.StringLookup.fmv4iFhfc(3908), RegexOptions.IgnoreCase).Value;
                    o.HuKou = Regex.Match(tm.InnerHtml, StringTable.StringLookup.fmv4iFhfc(4026), RegexOptions.IgnoreCase).Value;
                }
            }
            catch
            {
            }
            o.EmploymentType = body.GetNextTextByText(StringTable.StringLookup.fmv4iFhfc(4120), StringTable.StringLookup.fmv4iFhfc(4128));
            o.DesiredPosition = body.GetNextTextByText(StringTable.StringLookup.fmv4iFhfc(4146), StringTable.StringLookup.fmv4iFhfc(4154));
            o.DesiredIndustry = body.GetNextTextByText(StringTable.StringLookup.fmv4iFhfc(4172), StringTable.StringLookup.fmv4iFhfc(4180));
            o.DesiredLocation = body.GetNextTextByText(StringTable.StringLookup.fmv4iFhfc(4198), StringTable.StringLookup.fmv4iFhfc(4206));
            o.DesiredSalary = body.GetNextTextByText(StringTable.StringLookup.fmv4iFhfc(4224), StringTable.StringLookup.fmv4iFhfc(4232));
            o.CanStart = body.GetNextTextByText(StringTable.StringLookup.fmv4iFhfc(4246), StringTable.StringLookup.fmv4iFhfc(4254));
            o.IdType = null;
            o.IdNumber = null;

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
                        o.SelfAssessment = section.Children[1].InnerText;
                    }
                    else if (html.StartsWith(StringTable.StringLookup.fmv4iFhfc(4352)))
                    {
                        // Sections of the same kind are appended with new lines, not replaced.
                        o.WorkExperience += (!string.IsNullOrEmpty(o.WorkExperience) ? Environment.NewLine : "") + section.InnerText.Replace(StringTable.StringLookup.fmv4iFhfc(4364), "").Trim('\r', '\n');
                        FillOutWorkExperienceList(o, section);
                        if (string.IsNullOrEmpty(o.Boss) && o.TempResumeWorkExperienceList != null && o.TempResumeWorkExperienceList.Count > 0)
                        {
                            o.Boss = o.TempResumeWorkExperienceList[0].Company;
                        }
                    }
                    else if (html.StartsWith(StringTable.StringLookup.fmv4iFhfc(4376)))
                    {
                        o.WorkDetail += (!string.IsNullOrEmpty(o.WorkDetail) ? Environment.NewLine : "") + section.InnerText.Replace(StringTable.StringLookup.fmv4iFhfc(4388), "").Trim('\r', '\n');
                    }
                    else if (html.StartsWith(StringTable.StringLookup.fmv4iFhfc(4400)))
                    {
                        o.LanguageSkill = section.InnerText.Replace(StringTable.StringLookup.fmv4iFhfc(4412), "").Trim('\r', '\n');
                    }
                    else if (html.StartsWith(StringTable.StringLookup.fmv4iFhfc(4424)))
                    {
                        o.PrefessionalSkill = section.InnerText.Replace(StringTable.StringLookup.fmv4iFhfc(4436), "").Trim('\r', '\n');
                    }
                    else if (html.StartsWith(StringTable.StringLookup.fmv4iFhfc(4448)))
                    {
                        FillOutEduExperience(o, section);
                    }
                    else if (html.StartsWith(StringTable.StringLookup.fmv4iFhfc(4460)))
                    {
                        o.Training = section.InnerText.Replace(StringTable.StringLookup.fmv4iFhfc(4472), "").Trim('\r', '\n');
                    }
                    else if (html.StartsWith(StringTable.StringLookup.fmv4iFhfc(4484)))
                    {
                        o.Credentials = section.InnerText.Replace(StringTable.StringLookup.fmv4iFhfc(4492), "").Trim('\r', '\n');
                    }
                }
            }

            if (o.WorkExperience != null)
            {
                o.WorkExperience = o.WorkExperience.Trim('\r', '\n');
            }
            return o;
        }
        /// <summary>
        /// 工作履历
        /// </summary>
        private void FillOutWorkExperienceList(TempResume o, HtmlElement r)
        {
            foreach (HtmlElement element in r.Children)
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
                        var p1 = element.InnerText.Split(new string[] { "到", "至" }, StringSplitOptions.RemoveEmptyEntries);
                        if (p1.Length > 0)
                        {
                            //1994 -10  
                            tempResumeWorkExperience.DateFrom = ConvertUtl.ToDateTime(p1[0]);
                        }
                        if (p1.Length > 2)
                        {
                            //2000 - 06
                            tempResumeWorkExperience.DateTo = ConvertUtl.ToDateTime(p1[2]);
                        }
                        var i = 3;
                        //某 某 公 司
                        tempResumeWorkExperience.Company = string.Empty;
                        for (; i < p1.Length - 1; i++)
                        {
                            tempResumeWorkExperience.Company += (string.IsNullOrEmpty(tempResumeWorkExperience.Company) ? "" : "：") + p1[i];
                        }
                        // 1994/10到 2008/04 某某公司 | 销售经理
                        var d = element.NextSibling;
                        var p = d.InnerText.Split('|');
                        // When the line after the <b> mentions 元, its last '|' piece is the
                        // salary, and that piece is removed from the position text.
                        if (d.InnerText.IndexOf("元") > -1)
                        {
                            tempResumeWorkExperience.Saray = p[p.Length - 1].Trim();
                        }
                        if (!string.IsNullOrEmpty(tempResumeWorkExperience.Saray))
                        {
                            tempResumeWorkExperience.Position = d.InnerText.Replace(tempResumeWorkExperience.Saray, "").Replace("|", "");
                        }
                        else
                        {
                            tempResumeWorkExperience.Position = d.InnerText.Replace("|", "");
                        }
                        //订单处理、部门管理
                        for (var n = element.NextSibling.NextSibling; n != null && n.TagName.ToLower() != "b"; n = n.NextSibling)
                        {
                            tempResumeWorkExperience.Description += (string.IsNullOrEmpty(tempResumeWorkExperience.Description) ? "" : Environment.NewLine) + n.InnerText;
                        }

                        o.TempResumeWorkExperienceList.Add(tempResumeWorkExperience);
                    }
                }
                catch
                { }
            }
        }
        /// <summary>
        /// 工作履历
        /// </summary>
        private void FillOutWorkExperienceList2013120101(TempResume o, HtmlElement r)
        {
            // One try surrounds the whole loop. A row that throws stops every later row, unlike
            // the per-entry try in FillOutWorkExperienceList.
            try
            {
                foreach (HtmlElement element in r.Children[0].Children[0].Children)
                {
                    if (!string.IsNullOrWhiteSpace(element.Children[0].InnerText))
                    {
                        var tempResumeWorkExperience = new TempResumeWorkExperience();
                        //1994-10到2000-06 某某公司|
                        var p1 = Regex.Matches(element.Children[0].InnerText, "((?<=\\b|\u4e00-\u9fa5*)(19|20)[0-9]{2}-[0-9]{1,2}\\b)").OfType<Match>().Select(o2 => o2.Value).ToArray();
                        if (p1.Length > 0)
                        {
                            //1994 -10  
                            tempResumeWorkExperience.DateFrom = ConvertUtl.ToDateTime(p1[0]);
                        }
                        if (p1.Length > 1)
                        {
                            //2000 - 06
                            tempResumeWorkExperience.DateTo = ConvertUtl.ToDateTime(p1[1]);
                        }

                        //人力资源部经理&nbsp;
                        //提交人
                        var arr1 = (element.Children[1].InnerHtml ?? "").Replace("&nbsp;", "\r\n").Split(new string[] { "\r\n" }, StringSplitOptions.None);
                        int startIndex = 1;
                        if (arr1.Length > 0)
                        {
                            //应届毕业生 | 某某大学 | 提交人
                            p1 = arr1[0].Split('|');
                            if (p1.Length > 0)
                            {
                                //某 某 公 司
                                tempResumeWorkExperience.Company = p1[0].Trim();
                            }
                            if (p1.Length > 2)
                            {
                                tempResumeWorkExperience.Position = p1[2];
                                // CurrentPosition comes from the first job that has a position
                                // piece. Later jobs never replace it.
                                if(o.CurrentPosition==null)
                                {
                                    o.CurrentPosition = p1[2].Trim();
                                }
                            }
                        }
                        if (arr1.Length > 1)
                        {
                            //2000元以下
                            var t = Regex.Match(arr1[1], "[\\d]+").Value;
                            float f;
                            if (!string.IsNullOrEmpty(t) && float.TryParse(t, out f))
                            {
                                tempResumeWorkExperience.Saray = f.ToString();
                                startIndex = 2;
                            }
                        }

                        tempResumeWorkExperience.Description = StaticUtility.RemoveHtmlTitle(string.Join(Environment.NewLine, arr1.Skip(startIndex).ToArray()));

                        o.TempResumeWorkExperienceList.Add(tempResumeWorkExperience);
                    }

                }
            }
            catch
            { }
        }
        /// <summary>
        /// 教育经历
        /// </summary>
        private void FillOutEduExperience(TempResume o, HtmlElement r)
        {
            //1983/09 --1987/06 某某学院 数学系 数理化专业
            try
            {
                // The HTML is lowercased before splitting, so "<br>" matches whatever case the
                // browser used.
                var nodes = r.Children[1].InnerHtml.ToLower().Split(new string[] { "<br>", "<BR>" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var n in nodes)
                {
                    // Any line not in the expected dash-separated shape throws inside the shared
                    // try, and the remaining lines are dropped.
                    var subNodes = n.Split(new string[] { "--", "—-" }, StringSplitOptions.RemoveEmptyEntries);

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
                    o.TempResumeEduExperienceList.Add(tempResumeEduExperience);
                }
            }
            catch
            { }
        }
        /// <summary>
        /// 教育经历
        /// </summary>
        private void FillOutEduExperience2013090101(TempResume o, HtmlElement r)
        {
            HtmlElement elCurrent = r;

            // When the element after the header has no style, the search moves to its second
            // child. That happens only when it has more than two children; otherwise nothing is
            // walked.
            if (elCurrent != null && string.IsNullOrWhiteSpace(elCurrent.GetAttribute("style")))
            {
                elCurrent = r.Children.Count > 2 ? r.Children[1] : null;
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
                        AnalyseEduExperience(o, nodeEl.InnerText);
                    }
                }
                else
                {
                    var nodeArr = elCurrent.InnerText.Split(new string[] { "<br>" }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var nodeEl in nodeArr)
                    {
                        AnalyseEduExperience(o, nodeEl);
                    }
                }
                elCurrent = elCurrent.NextSibling;
            }

            // If nothing was added, this falls back to the text of r and its following siblings.
            // Collection stops at the first DIV or at a sibling with the same id.
            if (r != null && (o.TempResumeEduExperienceList == null || o.TempResumeEduExperienceList.Count == 0))
            {
                var tptNode = r.InnerText;
                var current = r.NextSibling;
                while (current != null && current.TagName != "DIV" && current.GetAttribute("id") != r.GetAttribute("id"))
                {
                    tptNode += current.InnerText;
                    current = current.NextSibling;
                }
                var nodeArr = tptNode.Split(new string[] { "<BR>" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var nodeEl in nodeArr)
                {
                    AnalyseEduExperience(o, nodeEl);
                }

            }
        }

        /// <summary>
        /// 处理教育经历
        /// </summary>
        private void AnalyseEduExperience(TempResume o, string html)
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
                        string r1 = @"((19|20)\d{2}\D*?\d{1,2}|\d{4})\D*?(([-~—])\D*)?((19|20)\d{2}\D*?\d{1,2}|\d{4}|至今|现在)?";
                        var matchDate = Regex.Match(nodeEl, r1);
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
                                    matchDate = Regex.Match(subNodes[0], r1);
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
                                if (string.IsNullOrWhiteSpace(o.Education))
                                {
                                    o.Education = subNodes[2];
                                }

                                tempResumeEduExperience.Major = subNodes[1].Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)[0];
                                tempResumeEduExperience.Degree = subNodes[2];
                                o.TempResumeEduExperienceList.Add(tempResumeEduExperience);
                            }
                        }
                    }
                }

                // Each call replaces EduExperience with its own text.
                o.EduExperience = html;

                // This always overwrites o.Education, including any value set from the degree
                // piece above. The first keyword wins, highest degree first, and Other is the
                // fallback.
                if (html.Contains("博士"))
                {
                    o.Education = new EducationFactory().GetText(Education.Doctor);
                }
                else if (html.Contains("MBA"))
                {
                    o.Education = new EducationFactory().GetText(Education.MBA);
                }
                else if (html.Contains("硕士"))
                {
                    o.Education = new EducationFactory().GetText(Education.Master);
                }
                else if (html.Contains("本科"))
                {
                    o.Education = new EducationFactory().GetText(Education.Bachelor);
                }
                else if (html.Contains("大专") || html.Contains("高职") || html.Contains("专科生") || html.Contains("专科"))
                {
                    o.Education = new EducationFactory().GetText(Education.Junior);
                }
                else if (html.Contains("中专"))
                {
                    o.Education = new EducationFactory().GetText(Education.Secondary);
                }
                else
                {
                    o.Education = new EducationFactory().GetText(Education.Other);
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
