/*
 * Helps edit interview email templates held as HTML, where each keyword shows as an img picture
 * whose file name carries the keyword. The code builds a regex to find such a picture and a span
 * to put in its place, and maps picture sources between a ResPath@ marker form and absolute file
 * paths. It also seeds a system default template for each template type through a repository
 * resolved from the container. For a WinForms HtmlElement, it collapses nested wrapper containers
 * before it writes job-description text. The class keeps no state besides constants.
 */
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace DravoNex.renveTra.HR.TalentMgn.Interview.EmailTemplateManage
{
    public class EmailTemplateUtility
    {
        /// <summary>
        /// Relative folder of the keyword pictures; the paths GetReplaceSrc returns use this same
        /// folder after the ResPath@ marker.
        /// </summary>
        public const string realImgPathPrefix = "ResV2\\面试邮件模板\\模板关键字\\";

        /// <summary>
        /// File-name prefix of every keyword picture; its trailing underscore is the "_" that
        /// GetReplaceImgKeyWordRegex expects right before the keyword.
        /// </summary>
        public const string imgPathPrefix = "模板关键字_";

        /// <summary>
        /// Extension of the keyword pictures, matching the literal png suffix in the regex and in
        /// the path helpers.
        /// </summary>
        public const string imgPathLastfix = ".png";

        /// <summary>候选人姓名变量</summary>
        public const string KEYWORD_NAME = "候选人姓名";

        /// <summary>职位名称变量</summary>
        public const string KEYWORD_POSITION = "职位名称";

        /// <summary>职位描述变量</summary>
        public const string KEYWORD_DES = "职位描述";

        /// <summary>变量元素上记录变量名的属性</summary>
        public const string KEYWORD_KEY = "KeyWord";
        
        public static string GetReplaceHtml(string htmlName,string htmlValue)
        {
            // The value goes into a span carrying the keyword in its KeyWord attribute, the element
            // CreateHtmlElement makes and UpdateKeyWordElements reads back.
            return "<span " + KEYWORD_KEY + "=\"" + htmlName + "\">" + htmlValue + "</span>";
        }
        
        public static Regex GetReplaceImgKeyWordRegex(string imgName)
        {
            // imgName is inserted without escaping, so regex metacharacters in it take effect.
            // The whole img tag of the keyword's picture is matched, so the value's span replaces it.
            string retrunStr = "<img[^>]*?src\\s*=\\s*\"?[^\">]*_" + imgName + "\\.png\"?[^>]*>";
            // Singleline lets an attribute value span line breaks, and IgnoreCase lets "<IMG" or
            // "SRC" match.
            return new Regex(retrunStr, RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        public static string GetReplaceSrc(string OldSrc)
        {
            // Each check looks for the marker name anywhere in the old source, so a source with
            // any folder or scheme before it still matches. The first listed name found wins.
            if (OldSrc.IndexOf("模板关键字_公司名称") != -1)
            {
                return "ResPath@\\ResV2\\面试邮件模板\\模板关键字\\模板关键字_公司名称.png";
            }
            if (OldSrc.IndexOf("模板关键字_中文姓名") != -1)
            {
                return "ResPath@\\ResV2\\面试邮件模板\\模板关键字\\模板关键字_中文姓名.png";
            }
            if (OldSrc.IndexOf("模板关键字_邮箱账号") != -1)
            {
                return "ResPath@\\ResV2\\面试邮件模板\\模板关键字\\模板关键字_邮箱账号.png";
            }
            if (OldSrc.IndexOf("模板关键字_邮箱密码") != -1)
            {
                return "ResPath@\\ResV2\\面试邮件模板\\模板关键字\\模板关键字_邮箱密码.png";
            }
            if (OldSrc.IndexOf("模板关键字_邮箱发送人") != -1)
            {
                return "ResPath@\\ResV2\\面试邮件模板\\模板关键字\\模板关键字_邮箱发送人.png";
            }
            if (OldSrc.IndexOf("模板关键字_面试人地址") != -1)
            {
                return "ResPath@\\ResV2\\面试邮件模板\\模板关键字\\模板关键字_面试人地址.png";
            }
            if (OldSrc.IndexOf("模板关键字_面试人联系电话") != -1)
            {
                return "ResPath@\\ResV2\\面试邮件模板\\模板关键字\\模板关键字_面试人联系电话.png";
            }
            if (OldSrc.IndexOf("模板关键字_面试人姓名") != -1)
            {
                return "ResPath@\\ResV2\\面试邮件模板\\模板关键字\\模板关键字_面试人姓名.png";
            }
            if (OldSrc.IndexOf("模板关键字_面试地址") != -1)
            {
                return "ResPath@\\ResV2\\面试邮件模板\\模板关键字\\模板关键字_面试地址.png";
            }
            if (OldSrc.IndexOf("模板关键字_遵守时间") != -1)
            {
                return "ResPath@\\ResV2\\面试邮件模板\\模板关键字\\模板关键字_遵守时间.png";
            }
            if (OldSrc.IndexOf("模板关键字_所需资料") != -1)
            {
                return "ResPath@\\ResV2\\面试邮件模板\\模板关键字\\模板关键字_所需资料.png";
            }
            if (OldSrc.IndexOf("模板关键字_未通过原因") != -1)
            {
                return "ResPath@\\ResV2\\面试邮件模板\\模板关键字\\模板关键字_未通过原因.png";
            }
            if (OldSrc.IndexOf("模板关键字_联系人") != -1)
            {
                return "ResPath@\\ResV2\\面试邮件模板\\模板关键字\\模板关键字_联系人.png";
            }
            // A source naming no listed keyword gives an empty string, not the old source, so
            // callers must handle empty.
            return string.Empty;
        }

        private static string GetRealSrc(string fileName)
        {
            // This builds an absolute path under the application base directory. For example,
            // 模板关键字_公司名称 gives BaseDirectory followed by "Res\面试邮件模板\模板关键字\模板关键字_公司名称.png".
            return AppDomain.CurrentDomain.BaseDirectory + "Res\\面试邮件模板\\模板关键字\\" + fileName + ".png";
        }

        public static string ReplaceKeyWordPath(string content)
        {
            // Each step replaces only the exact token "ResPath@\" + name + ".png", using ordinal,
            // case-sensitive matching. A marker with an extra folder between ResPath@ and the name
            // is left as it is.
            string fileName = "模板关键字_公司名称";
            string retrunStr = content.Replace("ResPath@\\" + fileName + ".png", GetRealSrc(fileName));

            fileName = "模板关键字_邮箱签名";
            retrunStr = retrunStr.Replace("ResPath@\\" + fileName + ".png", GetRealSrc(fileName));

            fileName = "模板关键字_问题描述";
            retrunStr = retrunStr.Replace("ResPath@\\" + fileName + ".png", GetRealSrc(fileName));

            fileName = "模板关键字_未通过原因";
            retrunStr = retrunStr.Replace("ResPath@\\" + fileName + ".png", GetRealSrc(fileName));

            fileName = "模板关键字_所需资料";
            retrunStr = retrunStr.Replace("ResPath@\\" + fileName + ".png", GetRealSrc(fileName));

            fileName = "模板关键字_遵守时间";
            retrunStr = retrunStr.Replace("ResPath@\\" + fileName + ".png", GetRealSrc(fileName));

            fileName = "模板关键字_面试地址";
            retrunStr = retrunStr.Replace("ResPath@\\" + fileName + ".png", GetRealSrc(fileName));

            fileName = "模板关键字_面试人姓名";
            retrunStr = retrunStr.Replace("ResPath@\\" + fileName + ".png", GetRealSrc(fileName));

            fileName = "模板关键字_面试人联系电话";
            retrunStr = retrunStr.Replace("ResPath@\\" + fileName + ".png", GetRealSrc(fileName));

            fileName = "模板关键字_邮箱账号";
            retrunStr = retrunStr.Replace("ResPath@\\" + fileName + ".png", GetRealSrc(fileName));

            fileName = "模板关键字_面试人地址";
            retrunStr = retrunStr.Replace("ResPath@\\" + fileName + ".png", GetRealSrc(fileName));

            fileName = "模板关键字_邮箱发送人";
            retrunStr = retrunStr.Replace("ResPath@\\" + fileName + ".png", GetRealSrc(fileName));

            fileName = "模板关键字_邮箱密码";
            retrunStr = retrunStr.Replace("ResPath@\\" + fileName + ".png", GetRealSrc(fileName));

            fileName = "模板关键字_中文姓名";
            retrunStr = retrunStr.Replace("ResPath@\\" + fileName + ".png", GetRealSrc(fileName));
            // Any text without these tokens comes back unchanged.
            return retrunStr;
        }

        //添加系统模板
        public static void AddSystemTemplate(EmailTemplateType emailTemplateType)
        {
            // This probe carries only the type, so the existence check depends on the type alone.
            EmailTemplate emailTemplate = new EmailTemplate();
            // The enum is stored as its number in text, so a value of 2 becomes "2".
            // AddRealTemplate must use the same encoding, or the check would never see the
            // templates it adds.
            emailTemplate.EmailTemplateType = ((int)emailTemplateType).ToString();

            IEmailTemplateRepository templateRepository = Container.Default.Resolve<IEmailTemplateRepository>();
            bool hasSystemTemplate = templateRepository.HasSystemTemplate(emailTemplate);

            if (!hasSystemTemplate)
            {
                // Calling this again for the same type adds nothing once a system template exists,
                // because the check runs first.
                AddRealTemplate(emailTemplateType);
            }
            
        }




        private static void AddRealTemplate(EmailTemplateType emailTemplateType)
        {
            EmailTemplate emailTemplate = new EmailTemplate();

            // Each template gets a new Guid, a fixed name, and both the default and system flags.
            emailTemplate.EmailTemplateId = Guid.NewGuid();
            emailTemplate.EmailTemplateName = "系统默认模板";
            emailTemplate.IsDefaultEmailTemplate = true;
            emailTemplate.IsSystemEmailTemplate = true;
            emailTemplate.EmailTemplateType = ((int)emailTemplateType).ToString();

            IEmailTemplateRepository templateRepository = Container.Default.Resolve<IEmailTemplateRepository>();
            templateRepository.Add(emailTemplate);

        }

        private static HtmlElement GetMinBodyHtmlElement(HtmlElement htmlElement)
        {
            HtmlElement resultHtmlElement = null;

            // This takes the first child whose tag is a div, table, tbody or tr. Any later
            // children are not searched.
            foreach (HtmlElement eee in htmlElement.Children)
            {
                if (NeedMove(eee.TagName.ToLower()))
                {
                    resultHtmlElement = eee;
                    break;
                }
            }
            if (resultHtmlElement == null)
            {
                return htmlElement;
            }

            // Before descending, this level is pruned to that one child, so every sibling at this
            // level is discarded.
            ChangeElement(htmlElement, resultHtmlElement);
            // The recursion stops at the first element with no container child. For example,
            // wrapper > [p, div > table > tbody > tr > td] keeps only the div, then the table,
            // then the tbody, then the tr, and returns the tr.
            return GetMinBodyHtmlElement(resultHtmlElement);
        }

        private static void ChangeElement(HtmlElement htmlElement, HtmlElement resultHtmlElement)
        {
            foreach (HtmlElement eee in htmlElement.Children)
            {
                mshtml.IHTMLDOMNode Node = eee.DomElement as mshtml.IHTMLDOMNode;
                if (Node != null)
                {
                    Node.parentNode.removeChild(Node);
                }
            }
            // Clearing InnerHtml also drops any text nodes left after the child elements were
            // removed.
            htmlElement.InnerHtml = null;
            mshtml.IHTMLDOMNode old_body = htmlElement.DomElement as mshtml.IHTMLDOMNode;
            mshtml.IHTMLDOMNode Minbody = resultHtmlElement.DomElement as mshtml.IHTMLDOMNode;
            if (Minbody != null && old_body != null)
            {
                // The chosen container is appended back, so it becomes the only child of the
                // pruned element.
                old_body.appendChild(Minbody);
            }
        }

        private static bool NeedMove(string tagName)
        {
            // The tag name is compared after lowercasing by the caller, so "DIV" also counts.
            if (tagName == "div" || tagName == "table" || tagName == "tbody" || tagName == "tr")
            {
                return true;
            }
            return false;
        }

        public static void SetJobDesElementValue(HtmlElement element, string value)
        {
            try
            {
                // This call changes the document: only the chain of first containers is left under
                // the element.
                HtmlElement resultHtmlElement = GetMinBodyHtmlElement(element);
                if (resultHtmlElement != null)
                    resultHtmlElement.InnerText = Regex.Replace(value, @"(<img[^>]*/>)", "新增图片");
                else
                    element.InnerHtml = value;
            }
            catch
            {
                // If anything above throws, the raw value is written as HTML into the original
                // element. By then its children may already have been pruned.
                element.InnerHtml = value;
            }
        }
    }
}
