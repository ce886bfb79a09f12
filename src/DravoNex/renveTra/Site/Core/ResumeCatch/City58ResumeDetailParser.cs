/*
 * Builds a resume record from a loaded résumé page on the 58 City site by reading fixed sections
 * of its DOM. The proxy entry point first makes sure the browser holds a usable document, then
 * calls the document parser, then saves an MHT file or a snapshot named after the résumé code that
 * the parser found. The document parser runs in a fixed order: header, then personal line,
 * intention block, self-introduction, the sections under `resumeFst`, and finally contacts. The
 * private helpers and the static tag/attribute finders locate sub-elements for that parse.
 */
using DravoNex.renveTra.Entities;
using System;
using System.Text.RegularExpressions;
using DravoNex.renveTra.Utilities;
using System.Windows.Forms;
using System.Collections.Generic;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Site.Core.Helpers;
using DravoNex.renveTra.Site.Core;
using DravoNex.renveTra.Entities.Factories;
using System.Linq;
using System.Threading;
namespace DravoNex.renveTra.Site.Core.ResumeCatch
{
    public class City58ResumeDetailParser : IDetailParser
    {

        /// <summary>
        /// Fills a new resume from the proxy's browser. The inner Parse must run before the save
        /// step because the saved file is named from `resume.Code`, which only that parse sets.
        /// </summary>
        public TempResume Parse(RequestProxy proxy)
        {
            TempResume resume = new TempResume();
            resume.URL = proxy.Browser.Url.ToString();
            HtmlDocument document = proxy.Browser.Document;
            // A null OuterHtml on the first element is treated as an unusable DOM. The page text
            // is then written back into the browser, and the loop waits for it to load again.
            // `DoEvents` keeps the message loop pumping so `ReadyState` can advance while this
            // thread sleeps.
            if (document.All[0].OuterHtml == null)
            {
                string html = proxy.Browser.DocumentText;
                proxy.Browser.Stop();
                proxy.Browser.Document.Write(html);

                while (proxy.Browser.ReadyState != WebBrowserReadyState.Complete)
                {
                    Thread.Sleep(100); System.Windows.Forms.Application.DoEvents(); 
                }
                // The document is read again because the write replaced the one captured above.
                document = proxy.Browser.Document;
            }

            Parse(resume, document);
           

            // LINQ `SingleOrDefault` throws when more than one selected mapping has this title,
            // and yields null when none has it.
            SiteMapping siteMapping = SiteManager.GetSelectedSiteMappings().SingleOrDefault(o=>o.Title == ResumeSourceFactory.ResumeSourceSiteHelper.GetText(ResumeSource.City58) );
            // MHT is used only when a mapping exists, its flag is set, and the browser is not
            // showing an attachment. Every other case falls through to a picture snapshot.
            if (siteMapping != null && siteMapping.SearcherMapping.IsResumeScreenshotToMht && !WebbrowserUtil.IsAttachment(proxy.Browser))
            {
                resume.SocureFilePath = WebbrowserUtil.SaveToMht(proxy.Browser, resume.URL, resume.Code);
            }
            else
            {
                resume.SocureFilePath = Picture.TakeSnapshot(proxy.Browser, resume.Code);
            }


            return resume;
        }

        /// <summary>
        /// Returns early, with `Source` and `IsHasContact` still unset, when the `resumeFst` block
        /// is missing. Otherwise it reaches the end and always stamps the source.
        /// </summary>
        private TempResume Parse(TempResume resume, HtmlDocument document)
        {
            string[] dataArray;

            // Holds whichever section is being read. It is reassigned from the header block to
            // `resumeFst`, and `resumeFst` stays in it for the rest of the method.
            HtmlElement and = null;

            // The code is a path segment made only of hex characters; the host is never matched,
            // and the code from the header is only a fallback for it.
            string pattern = @"(?<=[^/]/)(?>[0-9a-fA-F]+)(?=[/.?#]|$)";
            // Needed by the public Parse(document), which passes a resume with no URL.
            if (string.IsNullOrEmpty(resume.URL)) resume.URL = document.Url.ToString();
            Match match = Regex.Match(resume.URL, pattern);
            if (match.Success)
                resume.Code = match.Value;

            try
            {
                // Any exception from the lookup is treated as the block being absent.
                and = document.FindEls().SingleOrDefualt("DIV.function");
            }
            catch
            {
                and = null;
            }
            if (and != null)
            {
                // Splits on the label with either a full-width or an ASCII colon. Empty pieces are
                // dropped, so a label at the very start leaves one piece and the block is skipped.
                dataArray = and.InnerText.Split(new string[] { "编号：", "编号:", }, StringSplitOptions.RemoveEmptyEntries);
     
                if (dataArray.Length == 2)
                {
                    // The text before the label fills the code only when the URL gave none. The
                    // text after it is tried as the update time, and `UpdateTime` keeps its value
                    // when parsing fails.
                    if (string.IsNullOrEmpty(resume.Code)) resume.Code = dataArray[0];
                    DateTime updateTime;
                    if (DateTime.TryParse(dataArray[1], out updateTime)) resume.UpdateTime = updateTime;
                }
            }

            //第一部分 姓名、性别、年龄
            try
            {
                and = document.FindEls().SingleOrDefualt("DIV.resumeFst");
            }
            catch
            {
                and = null;
            }
           
            if (and == null) return resume;

            // The name line is split only when it holds word characters.
            match = Regex.Match(and.Children[0].InnerText, @"\w+");
            if (match.Success)
            {
                // Example: `A-M-25岁` gives three pieces. The age becomes 25 once `岁` is removed,
                // and any other piece count leaves all three fields unset.
                dataArray = and.Children[0].InnerText.Split(new string[] { "-", ".", "-" }, StringSplitOptions.RemoveEmptyEntries);
                if (dataArray.Length == 3)
                {

                    resume.Name = dataArray[0];
                    resume.Gender = dataArray[1];

                    int age;
                    if (int.TryParse(dataArray[2].Replace( "岁" , ""), out age))
                    {
                        resume.Age = age;
                        // The birth date is derived only when the age parses.
                        resume.DateofBirth = StaticUtility.ComputeBirthDayByAge(resume.Age);
                    }
                }
            }


            //第二部分 求职意向
            //期望职位：采购主管（百货）<br>期望行业：批发/零售<br>期望地点：全国<br>期望薪资：5000-7000元/月<br>求职状态：离职-正在找工作
            dataArray = and.Children[1].InnerHtml.Replace("期望地点", "工作年限").Replace("期望薪资", "最高学历")
                .Split(new string[] { "<BR>" }, StringSplitOptions.RemoveEmptyEntries);
            // Fields are taken by position, so the block must yield exactly five pieces after
            // splitting on the uppercase `<BR>` form. Any other count leaves all five fields
            // unset.
            if (dataArray.Length == 5)
            {
                resume.DesiredPosition = dataArray[0].Replace("期望职位：", "");
                resume.CurrentPosition= dataArray[1].Replace("期望行业：", "");
                resume.YrsofExperience = dataArray[2].Replace("工作年限：", "");
                resume.Education = dataArray[3];
                resume.Residency = dataArray[4].Replace("求职状态：", "");               
            }

            //第三部分自荐
            HtmlElement ele = DomUtl.FindEls(and).Query.FirstOrDefault(o=>o.TagName.ToUpper()=="P");
            // Takes the first P element found under the section.
            if (ele != null)
            {
                resume.SelfAssessment = ele.InnerText;
            }

            //work exp
            ele = SingleOrDefualtENBuildResumeId(and, "workExperience");
            // The helper returns the DIV that follows the section's heading table, or null when
            // either is missing.
            if (ele != null)
            {                
                resume.TempResumeWorkExperienceList = ExtractWorkExperinece(ele);
            }

            //education background
            ele = SingleOrDefualtENBuildResumeId(and, "educationExperience");
            
            if (ele != null)
            {
                // The raw section text is kept as well as the structured entries that
                // ExtractEduExp appends.
                resume.EduExperience = ele.InnerText;
                ExtractEduExp(resume, ele);
            }

            //certificate
            ele = SingleOrDefualtENBuildResumeId(and, "skillsList");
            if (ele != null)
            {
                resume.Credentials = ele.InnerText;
            }
             //language
            ele = SingleOrDefualtENBuildResumeId(and, "languageList");
            if (ele != null)
            {
                resume.LanguageSkill = ele.InnerText;
            }

            //show photo
            ele = SingleOrDefualtENBuildResumeId(and, "profileList");
            if (ele != null)
            {
                  // Only the first image in the section becomes the photo.
                  var imageElements= DomUtl.FindEls(ele).TagEq("IMG").Query.ToList();
                  if (imageElements != null && imageElements.Count > 0)
                  {
                      resume.Photo = Picture.GetImagePath(imageElements[0]);
                  }
            }
            //outher contacts
            ele = DomUtl.FindEls(and.Parent.Parent).Query.FirstOrDefault(o =>o.TagName.ToUpper()=="DIV" && o.InnerText!=null && o.InnerText.Contains("联系方式") && o.InnerText.Contains("邮箱")  );
            // The search starts two levels above `resumeFst`. The block is chosen only if its text
            // contains both the contact label and the email label.
            if (ele != null)
            {
                var othercontacts = DomUtl.FindEls(ele).TagEq("dd").Query.ToList();
                // The first dd element, when present, is read as the phone and the second as the
                // email.
                if (othercontacts.Count > 0) resume.MobilePhone = othercontacts[0].InnerText;
                if (othercontacts.Count > 1) resume.Email = othercontacts[1].InnerText;
            }

            // Computed last so that the phone and email read just above are counted.
            resume.IsHasContact = Helper.HasContact(resume)?1:0;
            resume.Source = ResumeSource.City58;
            return resume;
        }
    
        /// <summary>
        /// Matches a TABLE that is a direct child of the DIV with this id. It returns the TABLE's
        /// next sibling only when that sibling is a DIV, and null otherwise.
        /// </summary>
        private HtmlElement SingleOrDefualtENBuildResumeId(HtmlElement and,string id)
        {
            var childEle = and.ThisEls().SingleOrDefualt("DIV#" + id + " > TABLE");
            if (childEle != null && childEle.NextSibling!=null && childEle.NextSibling.TagName.ToUpper() == "DIV")
            {
                return childEle.NextSibling;
            }
            return null;
        }

        /// <summary>
        /// Any exception ends the loop, and the entries already added are still returned.
        /// </summary>
        private List<TempResumeWorkExperience> ExtractWorkExperinece(HtmlElement and)
        {
            List<TempResumeWorkExperience> workExpList = new List<TempResumeWorkExperience>();

            try
            {
                Dictionary<string, string> dicAttr = new Dictionary<string, string>();

                // The empty condition dictionary makes this return every DIV under the section;
                // DIVs nested inside another DIV of the section are then left out.
                var workExpEleList = City58ResumeDetailParser.FindElementsByTagAndAttributes(and, "DIV", dicAttr)
                    .Where(o => !HasDivAncestorBelow(o, and)).ToList();
                string[] dataArray;
                DateTime date;
                foreach (HtmlElement element in workExpEleList)
                {
                    TempResumeWorkExperience workExp = new TempResumeWorkExperience();
                    workExp.Company = element.Children[0].InnerText;
                    // Removes the run from `index` through the closing tag of the dot separator,
                    // ignoring case, then splits on `<P>`.
                    dataArray = Regex.Replace(element.InnerHtml, @"index.*?dot"">·</s\w{2,}>", "", RegexOptions.IgnoreCase).Split(new string[] { "<P>" }, StringSplitOptions.RemoveEmptyEntries);
                    if (dataArray.Length >= 4)
                    {
                        // When the first child is empty, every index shifts down by one. Example:
                        // with pieces [company, `2010.1-2012.5`, title, pay], dates come from 1,
                        // position from 2 and salary from 3. With an empty company, they come from
                        // 0, 1 and 2.
                        int temp = string.IsNullOrEmpty(workExp.Company) ? -1 : 0;
                        workExp.Position = dataArray[2 + temp];
                        workExp.Saray = dataArray[3 + temp];
                        // The date range must split on `-` into exactly two parts. A part that
                        // fails to parse leaves that date unchanged.
                        dataArray = dataArray[1 + temp].Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                        if (dataArray.Length == 2)
                        {
                            workExp.DateFrom = DateTime.TryParse(dataArray[0], out date) ? date : workExp.DateFrom;
                            workExp.DateTo = DateTime.TryParse(dataArray[1], out date) ? date : workExp.DateTo;
                        }
                    }
                    workExp.Description = element.ThisEls().SingleOrDefualtInnerText("DIV.timeLineContent");
                    workExpList.Add(workExp);
                }

            }
            catch
            {
            }

            return workExpList;
        }

        /// <summary>
        /// Walks parents up to, but not including, the root. Example: under root &gt; DIV a &gt;
        /// DIV b, b returns true because its parent a is a DIV, while a returns false.
        /// </summary>
        private static bool HasDivAncestorBelow(HtmlElement ele, HtmlElement root)
        {
            for (HtmlElement p = ele.Parent; p != null && p != root; p = p.Parent)
            {
                if (p.TagName.ToUpper() == "DIV") return true;
            }
            return false;
        }

        /// <summary>
        /// Each `dl` becomes one entry. A single piece becomes the description, and more than two
        /// pieces give dates, school and major. Exactly two pieces adds an entry with nothing set.
        /// </summary>
        private void ExtractEduExp(TempResume resume, HtmlElement edu)
        {
            if (edu != null)
            {
                try
                {
                    foreach (HtmlElement element in edu.FindEls().TagEq("dl").Query)
                    {
                        if (element != null && element.OuterText != null)
                        {
                            TempResumeEduExperience eduexp = new TempResumeEduExperience();

                            string[] dataArray = Regex.Replace(element.InnerHtml, @"index.*?dot"">·</s\w{2,}>", "", RegexOptions.IgnoreCase).Split(new string[] { "<BR>" }, StringSplitOptions.RemoveEmptyEntries);
                            if (dataArray.Length == 1)
                            {
                                eduexp.Description = dataArray[0];
                            }
                            else if (dataArray.Length > 2)
                            {
                                string[] time = dataArray[0].Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                                if (time.Length == 2)
                                {
                                    // A year such as `2008` becomes June 28, 2008. A value that
                                    // `DateTime.Parse` rejects throws into the catch below, which
                                    // stops the remaining entries.
                                    eduexp.BeginTime = DateTime.Parse(time[0].Trim() + "-6-28");
                                    // An end of `至今` leaves `EndTime` unset.
                                    if (time[1] != "至今")
                                        eduexp.EndTime = DateTime.Parse(time[1].Trim() + "-6-28");
                                }                               
                                eduexp.SchoolName = dataArray[1];
                                eduexp.Major = dataArray[2];
                            }

                            resume.TempResumeEduExperienceList.Add(eduexp);
                        }
                    }
                }
                catch {  }
            }
        }

        /// <summary>
        /// Wraps a single attribute condition in a dictionary for the general finder.
        /// </summary>
        internal static List<HtmlElement> FindElementsByTagAndAttribute(HtmlElement ele, string tag, string atrr, string value)
        {
            Dictionary<string, string> dicCoditions = new Dictionary<string, string>();
            dicCoditions.Add(atrr, value);
            return FindElementsByTagAndAttributes(ele, tag, dicCoditions);
        }

        /// <summary>
        /// Returns descendants with the tag, retrying with the uppercase tag name when none are
        /// found. A null or empty condition set keeps every element. Otherwise each attribute must
        /// be present and equal to its value, ignoring case.
        /// </summary>
        internal static List<HtmlElement> FindElementsByTagAndAttributes(HtmlElement ele, string tag, Dictionary<string, string> dicAtrrCoditions)
        {
            List<HtmlElement> liEle = new List<HtmlElement>();
            HtmlElementCollection hec = ele.GetElementsByTagName(tag);

            if (hec == null || hec.Count == 0) hec = ele.GetElementsByTagName(tag.ToUpper());

            foreach (HtmlElement o in hec)
            {
                if (dicAtrrCoditions != null && dicAtrrCoditions.Count > 0)
                {
                    bool bSelect = true;
                    foreach (string key in dicAtrrCoditions.Keys)
                    {
                        // A missing attribute excludes the element before any comparison is made.
                        if (o.GetAttribute(key) == null || o.GetAttribute(key).ToLower() != dicAtrrCoditions[key].ToLower())
                        {
                            bSelect = false;
                            break;
                        }
                    }

                    if (bSelect)
                    {
                        liEle.Add(o);
                        continue;
                    }
                }
                else
                {
                    liEle.Add(o);
                }
            }
            return liEle;
        }
        /// <summary>
        /// Parses a document on its own. The URL comes from the document, and no file is saved.
        /// </summary>
        public TempResume Parse(HtmlDocument document)
        {
            return Parse(new TempResume(), document);
        }
    }
}
