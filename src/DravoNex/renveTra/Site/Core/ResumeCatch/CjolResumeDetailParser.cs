/*
 * Turns a loaded resume detail page into a TempResume by reading labelled table cells, section
 * blocks and a photo from the browser's HTML document. The public Parse(RequestProxy) reads the
 * page through the private Parse(TempResume, HtmlDocument), then stores either an MHT copy or a
 * snapshot of the page, named after the parsed code. Most single fields come from GetByText, which
 * pairs a label cell with the cell after it. Work and education sections start after META markers
 * and run across consecutive sibling elements. Failures in optional parts are swallowed and leave
 * fields unset or empty, while a missing first div or table throws out of Parse.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Entities.Factories;
using DravoNex.renveTra.Site.Core.Helpers;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.Site.Core.ResumeCatch
{
    public class CjolResumeDetailParser : IDetailParser
    {
        /// <summary>
        /// Parses first, because both the MHT save and the snapshot are named with result.Code.
        /// SingleOrDefault throws if more than one selected mapping has the same title. MHT is used
        /// only when a mapping exists, its flag is set and the page is not an attachment. Every
        /// other case falls back to a snapshot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TempResume Parse(RequestProxy proxy)
        {
            var result = new TempResume();
            result.URL = proxy.Browser.Url.ToString();
            var document = proxy.Browser.Document;
            Parse(result, document);

            var mapping = SiteManager.GetSelectedSiteMappings().SingleOrDefault(m => m.Title == ResumeSourceFactory.ResumeSourceSiteHelper.GetText(ResumeSource.Cjol));
            if (mapping != null && mapping.SearcherMapping.IsResumeScreenshotToMht && !WebbrowserUtil.IsAttachment(proxy.Browser))
            {
                result.SocureFilePath = WebbrowserUtil.SaveToMht(proxy.Browser, result.URL, result.Code);
            }
            else
            {
                result.SocureFilePath = Picture.TakeSnapshot(proxy.Browser, result.Code);
            }
            return result;
        }

        /// <summary>
        /// Fills result in place and returns the same object. The first div and the first table are
        /// indexed directly, so a page without them throws to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private TempResume Parse(TempResume result, HtmlDocument document)
        {
            var body = document.Body;
            var text = DomUtl.FindEls(body).TagEq("div").Query.ToList()[0].InnerHtml;
            // Takes the first run of nine digits and trims leading zeros, so "001234567" becomes
            // "1234567". With no match, Code is empty.
            result.Code = Regex.Match(text, @"\d{9}").Value.TrimStart('0');

            var div = DomUtl.FindEls(body).TagEq("table").Query.ToList()[0].Parent;
            var updateTimeText = div.InnerText;
            // Skips six characters from the start of the four-character label, which is the label
            // plus two more. If the label is absent, IndexOf gives -1 and the text starts at index
            // 5.
            updateTimeText = updateTimeText.Substring(updateTimeText.IndexOf("简历编号") + 6);
            result.UpdateTime = ConvertUtl.ToDateTime(updateTimeText);

            result.Name = GetByText(body, "姓名");

            // Reads the text after the first image's parent and drops the label prefix. When there
            // is no image, the index throws, the catch swallows it and InterviewPosition stays
            // unset.
            try
            {
                div = DomUtl.FindEls(body).TagEq("img").Query.ToList()[0];
                if (div != null) div = div.Parent;
                if (div != null) div = div.NextSibling;
                if (div != null) result.InterviewPosition = div.OuterText.Replace("求职状态：", "").Trim();
            }
            catch
            {
            }
            result.Gender = GetByText(body, "性别");
            result.Education = GetByText(body, "学历");
            result.DateofBirth = ConvertUtl.ToDateTime(GetByText(body, "出生年月"));
            // Age depends on DateofBirth, so it must come after the date is parsed.
            result.Age = StaticUtility.ComputeAgeByBirthDay(result.DateofBirth);
            result.YrsofExperience = GetByText(body, "现居城市");
            result.IdType = null;
            result.IdNumber = null;
            result.Residency = GetByText(body, "现在住址");
            result.Email = GetByText(body, "E-mail");
            result.CurrentSalary = GetByText(body, "目前年薪");
            result.MobilePhone = GetByText(body, "手机号码");
            result.WorkTel = GetByText(body, "公司电话");
            result.HomeTel = GetByText(body, "家庭电话");
            result.CurSituation = GetByText(body, "当前状况");
            result.Major = GetByText(body, "专业名称");
            result.HuKou = "";
            var maritalText = GetByText(body, "婚姻状况");
            // A label cell whose next cell has no text yields null here. Any value other than the
            // two matched texts leaves Married unchanged.
            maritalText = maritalText ?? "";
            maritalText = maritalText.Trim();
            if (maritalText == "未婚")
            {
                result.Married = 0;
            }
            if (maritalText == "已婚")
            {
                result.Married = 1;
            }
            result.EmploymentType = null;
            result.DesiredLocation = GetByText(body, "期望工作地点");
            result.DesiredIndustry = GetByText(body, "期望从事行业");
            result.DesiredPosition = GetByText(body, "期望担任职务");
            result.DesiredSalary = GetByText(body, "期望月薪");
            result.CanStart = GetByText(body, "到岗时间");
            // Runs after every contact field is set, so the flag sees the final values.
            result.IsHasContact = Helper.HasContact(result) ? 1 : 0;
            result.Source = ResumeSource.Cjol;
            try 
            {
                // The placeholder span marks where the photo sits. The real img is the only img
                // under the parent's next sibling. If there are zero or several, Single throws and
                // the catch leaves Photo unset. Images whose src contains "tmp_photo" are skipped.
                var img = DomUtl.FindEls(body).TagEq("span").AtrEq("class", "zp-pic-span").AtrEq("sign", "uhead").AtrEq("id", "NoImgSpan").TextEq("无照片").Query.SingleOrDefault();
                if (img != null)
                {
                    img = DomUtl.FindEls(img.Parent.NextSibling).TagEq("img").Query.Single();
                    if (img != null
                        && img.GetAttribute("src").IndexOf("tmp_photo") < 0)
                    {
                        result.Photo= Picture.GetImagePath(img);
                    }
                }
            }
            catch
            {
            }
              
          
                var ls = GetByText(body, "IELTS");
                // Each test gets its own line even when blank, for example "IELTS:" plus a
                // newline. Appending to a null string in C# just starts from the new text.
                result.LanguageSkill += "IELTS:" + ls + Environment.NewLine;
                ls = GetByText(body, "TOEFL");
                result.LanguageSkill += "TOEFL:" + ls + Environment.NewLine;
                ls = GetByText(body, "TOEIC");
                result.LanguageSkill += "TOEIC:" + ls + Environment.NewLine + "外语程度：" + GetByText(body, "外语程度") + Environment.NewLine;

                HtmlElement current;
                HtmlElement[] whiteHeads;
                var sb = new StringBuilder(400);
                current = body;
                // Sections are marked by META elements with name Abstract and a content label. The
                // entries are the siblings that follow the marker. More than one marker makes
                // Single throw out of Parse. With no marker, current stays at body.
                whiteHeads = DomUtl.FindEls(body).TagEq("META").AtrEq("name", "Abstract").AtrEq("content", "工作经验").TextEq("").Query.ToArray();
                if (whiteHeads.Length > 0)
                {
                 current = whiteHeads.Single().NextSibling;
                }
                // Walks consecutive siblings whose name attribute is "meta", ignoring case, and
                // stops at the first one that isn't.
                while (current != null && "meta".Equals(current.GetAttribute("name"), StringComparison.OrdinalIgnoreCase))
                {
                    try
                    {
                        var work = ParseWorkExperience(current);
                        if (work != null)
                        {
                            // The first entry that parses sets CurrentPosition, and later entries
                            // don't replace it.
                            if (result.CurrentPosition == null) result.CurrentPosition = work.Position;
                            result.TempResumeWorkExperienceList.Add(work);
                        }
                    }
                    catch
                    {
                    }
                    // The block's text is appended even when its parse failed, so WorkExperience
                    // still holds the raw text.
                    sb.AppendLine(current.InnerText);
                  current   = current.NextSibling;
                }
                if (string.IsNullOrEmpty(result.Boss) && result.TempResumeWorkExperienceList != null && result.TempResumeWorkExperienceList.Count > 0)
                {
                    // Boss defaults to the first parsed entry's company.
                    result.Boss = result.TempResumeWorkExperienceList[0].Company;
                }
                whiteHeads = DomUtl.FindEls(body).TagEq("META").AtrEq("name", "Abstract").AtrEq("content", "工作说明").TextEq("").Query.ToArray();
                if (whiteHeads.Length > 0)
                {
                    current = whiteHeads.Single().NextSibling;
                    if (current != null)
                    {
                        result.WorkDetail = current.InnerText;
                        sb.AppendLine(result.WorkDetail);
                    }
                }
                // Holds every work block followed by the work detail text.
                result.WorkExperience = sb.ToString();

                whiteHeads = DomUtl.FindEls(body).TagEq("META").AtrEq("name", "Abstract").AtrEq("content", "专业技能").TextEq("").Query.ToArray();
                if (whiteHeads.Length > 0)
                {
                    current =  whiteHeads.Single().NextSibling;
                    if (current != null && !string.IsNullOrWhiteSpace(current.InnerText))
                    {
                        result.PrefessionalSkill = current.InnerText;
                    }
                }

                // Cleared so the education text doesn't include the work text.
                sb.Clear();
                whiteHeads = DomUtl.FindEls(body).TagEq("META").AtrEq("name", "Abstract").AtrEq("content", "教育背景").TextEq("").Query.ToArray();
                if (whiteHeads.Length > 0)
                {
                    current = whiteHeads.Single().NextSibling;
                    // Each level is checked first so that index 3 exists before it is read.
                    if (current != null && current.Children.Count>0 && current.Children[0].Children.Count>0 && current.Children[0].Children[0].Children.Count>3)
                    {
                        result.GraduationColleges = current.Children[0].Children[0].Children[3].InnerText;
                    }
                    while (current != null && "meta".Equals(current.GetAttribute("name"), StringComparison.OrdinalIgnoreCase))
                    {
                        // A block that fails part way through still adds a partly filled entry.
                        result.TempResumeEduExperienceList.Add(ParseEduExperience(current));
                        sb.AppendLine(current.InnerText);
                      current=  current.NextSibling;
                    }
                  
                }
                result.EduExperience = sb.ToString();

            return result;
        }

        /// <summary>
        /// Has no catch, so a malformed block throws to the caller's catch and the entry is
        /// dropped. "2010-01至2012-06" splits into two parts that TryParse reads as the start and
        /// end dates. Without '至', index 1 throws. Child 3 is not read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private TempResumeWorkExperience ParseWorkExperience(HtmlElement element)
        {
            var div = DomUtl.FindEls(element).TagEq("div").Query.ToList();
            var result = new TempResumeWorkExperience();
            var dateParts = div[0].Children[0].InnerText.Split('至');
            DateTime date;
            if (DateTime.TryParse(dateParts[0], out date)) result.DateFrom = date;
            if (DateTime.TryParse(dateParts[1], out date)) result.DateTo = date;
            result.Position    = div[0].Children[1].InnerText;
            result.Company     = div[0].Children[2].InnerText;
            result.Saray       = div[0].Children[4].InnerText;
            result.Description = div[1].InnerText;
            return result;
        }

        /// <summary>
        /// result is created before any parsing. A failure part way through returns the fields set
        /// so far instead of null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private TempResumeEduExperience ParseEduExperience(HtmlElement element)
        {
            TempResumeEduExperience result = null;
            try
            {
                result = new TempResumeEduExperience();
                var div = DomUtl.FindEls(element).TagEq("div").Query.ToList();
                var dateParts = div[0].Children[0].InnerText.Split('至');
                DateTime date;
                if (DateTime.TryParse(dateParts[0], out date)) result.BeginTime = date;
                if (DateTime.TryParse(dateParts[1], out date)) result.EndTime = date;
                result.Degree      = div[0].Children[1].InnerText;
                result.Major       = div[0].Children[2].InnerText;
                result.SchoolName  = div[0].Children[3].InnerText;
                result.Description = div[1].Children[0].InnerText;
            }
            catch { }
            return result;
        }

        /// <summary>
        /// Scans parent's children from index i and returns true at the first one whose text
        /// contains the given text. i is left one past the match, so a repeat call continues from
        /// there. On false, i equals the child count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool HasSibling(HtmlElement parent, ref int i, string text)
        {
            while (i < parent.Children.Count)
            {
                var element = parent.Children[i++];
                if (element.InnerText == null) continue;
                if (element.InnerText.Contains(text)) return true;
            }

            return false;
        }

        /// <summary>
        /// Finds the single td whose whole text equals the label and returns its next sibling's
        /// text. That text can be null. No match gives an empty string. A duplicate label makes
        /// SingleOrDefault throw, and a missing sibling throws too; both are caught and give an
        /// empty string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string GetByText(HtmlElement element, string text)
        {
            try
            {
                var div = DomUtl.FindEls(element).TagEq("td").Query.Where(n => n.InnerText == text).SingleOrDefault();
                if (div != null)
                {
                    return div.NextSibling.InnerText;
                }
                return string.Empty;

            }
            catch
            {
                return string.Empty;
            }

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TempResume Parse(HtmlDocument document)
        {
            // Parses a bare document with no URL and no saved copy of the page.
            return Parse(new TempResume(), document);
        }
    }
}
