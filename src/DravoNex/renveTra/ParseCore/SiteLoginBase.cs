/*
 * Finds the username, password, login-button and verification-code elements on a login page in a
 * WinForms WebBrowser document. Each getter first looks for a per-site CustomSiteMapping in
 * ParseEngineManager, and otherwise uses built-in PropertiesMapping entries: their TagNameMapping
 * keys are tried first as element ids, then as placeholder or label text that is resolved to a
 * nearby input. The login button is searched for upward from the password field and then through a
 * long chain of DomUtl queries, so it depends on GetPasswordElement. Most failures are swallowed,
 * and a null result means nothing was found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.Site.Core.Helpers;
using DravoNex.renveTra.Site.Core.DataDescriptor;
using DravoNex.renveTra.ParseEngine;

namespace DravoNex.renveTra.ParseCore
{
    /// <summary>
    /// 表示Site登录基类，实现ISiteLogin接口。
    /// 【1】ISiteLogin
    /// </summary>
    public class SiteLoginBase : ISiteLogin
    {
        #region Site登录方法
        /// <summary>
        /// 【1-1-1】GetUserNameElement
        /// </summary>
        public HtmlElement GetUserNameElement(WebBrowser webBrowser, string siteName)
        {
            // The custom mapping is used only if some entry names this site; FirstOrDefault then
            // takes the first such entry that has a username mapping, and if none has one the
            // built-in search runs instead.
            if (ParseEngineManager.Instance.CustomSiteGroupMapping.CustomSiteMappingList.Count(x => x.SiteName == siteName) > 0)
            {
                CustomSiteMapping propertiesMapping = ParseEngineManager.Instance.CustomSiteGroupMapping.CustomSiteMappingList.FirstOrDefault(x => x.SiteName == siteName && x.UserNameElementMapping != null);
                if (propertiesMapping != null)
                {
                    // Whatever the custom mapping yields is returned as is, so for a mapped site
                    // the built-in search is skipped even when this gives no element.
                    return propertiesMapping.UserNameElementMapping.GetHtmlElement(webBrowser.Document);
                }
            }
            //------------------------------------------ 内置属性映射 ----------------------------------------------
            List<string> tagNameList = new List<string>();
            // Keys from every "UserName" mapping are merged into one list and tried as ids in list
            // order; the first id that resolves wins.
            List<PropertiesMapping> propertiesMappings = ParseEngineManager.Instance.PropertiesMappings.FindAll(o => o.Name == "UserName");
            foreach (PropertiesMapping propertiesMapping in propertiesMappings)
            {
                tagNameList.AddRange(propertiesMapping.TagNameMapping.Keys);
            }
            HtmlElement element = FindByIdList(tagNameList, webBrowser);
            // The placeholder search runs only when no id matched; it uses a separate set of
            // mapping keys.
            if (element == null)
            {
                propertiesMappings = ParseEngineManager.Instance.PropertiesMappings.FindAll(o => o.Name == "Placeholder_用户名");
                tagNameList = new List<string>();
                foreach (PropertiesMapping propertiesMapping in propertiesMappings)
                {
                    tagNameList.AddRange(propertiesMapping.TagNameMapping.Keys);
                }
                element = FindByText("placeholder", tagNameList, webBrowser);
            }
            return element;
        }

        /// <summary>
        /// 【1-1-2】GetPasswordElement
        /// </summary>
        public HtmlElement GetPasswordElement(WebBrowser webBrowser, string siteName)
        {
            // Same custom-mapping rule as for the username, checked against
            // PasswordElementMapping.
            if (ParseEngineManager.Instance.CustomSiteGroupMapping.CustomSiteMappingList.Count(x => x.SiteName == siteName) > 0)
            {
                CustomSiteMapping propertiesMapping = ParseEngineManager.Instance.CustomSiteGroupMapping.CustomSiteMappingList.FirstOrDefault(x => x.SiteName == siteName && x.PasswordElementMapping != null);
                if (propertiesMapping != null)
                {
                    return propertiesMapping.PasswordElementMapping.GetHtmlElement(webBrowser.Document);
                }
            }
            List<string> tagNameList = new List<string>();
            // Keys from the "Password" mappings are tried as element ids first, then the
            // "Placeholder_密码" keys as placeholder or label text, then the type="password" query
            // below.
            List<PropertiesMapping> propertiesMappings = ParseEngineManager.Instance.PropertiesMappings.FindAll(o => o.Name == "Password");
            foreach (PropertiesMapping propertiesMapping in propertiesMappings)
            {
                tagNameList.AddRange(propertiesMapping.TagNameMapping.Keys);
            }
            HtmlElement element = FindByIdList(tagNameList, webBrowser);
            if (element == null)
            {
                propertiesMappings = ParseEngineManager.Instance.PropertiesMappings.FindAll(o => o.Name == "Placeholder_密码");
                tagNameList = new List<string>();
                foreach (PropertiesMapping propertiesMapping in propertiesMappings)
                {
                    tagNameList.AddRange(propertiesMapping.TagNameMapping.Keys);
                }

                element = FindByText("placeholder", tagNameList, webBrowser);
                if (element == null)
                {
                    // This is the last resort for the password field. It takes the first input
                    // whose type attribute is "password" and ignores any failure of the query.
                    try
                    {
                        var elements = DomUtl.FindEls(webBrowser.Document).AtrEq("type", "password").Query;
                        if (elements != null)
                        {
                            foreach (HtmlElement el in elements)
                            {
                                // The tag name is lower-cased so the comparison does not depend on
                                // how the browser reports its case.
                                if (el.TagName.ToLower() == "input")
                                {
                                    element = el;
                                    break;
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            return element;
        }

        /// <summary>
        /// Returns the custom login-button mapping for the site if one exists; otherwise climbs
        /// from the password field's parent through its ancestors and collects clickable
        /// descendants.
        /// </summary>
        private HtmlElement FindLoginButtonElementForProperties(WebBrowser browser, string siteName)
        {
            if (ParseEngineManager.Instance.CustomSiteGroupMapping.CustomSiteMappingList.Count(x => x.SiteName == siteName) > 0)
            {
                CustomSiteMapping propertiesMapping = ParseEngineManager.Instance.CustomSiteGroupMapping.CustomSiteMappingList.FirstOrDefault(x => x.SiteName == siteName && x.LoginButtonElementMapping != null);
                if (propertiesMapping != null)
                {
                    return propertiesMapping.LoginButtonElementMapping.GetHtmlElement(browser.Document);
                }
            }
            // If no password element is found, reading Parent on null throws;
            // GetLoginButtonElement catches this and goes on to its query chain.
            HtmlElement passwordElement = GetPasswordElement(browser, siteName);
            List<HtmlElement> result = new List<HtmlElement>();
            passwordElement = passwordElement.Parent;
            // Counts the ancestors examined without a match; the loop stops after 21 such levels
            // (i reaches 21, which is greater than 20).
            int i = 0;
            for (; passwordElement != null; passwordElement = passwordElement.Parent)
            {
                if (passwordElement == null)
                {
                    break;
                }
                // At a form ancestor, every button, type="submit" or type="button" descendant is
                // taken with no text filter, and the climb ends here even if nothing matched.
                if (passwordElement.TagName.ToLower() == "form")
                {
                    try
                    {
                        result = passwordElement.All.Cast<HtmlElement>().ToList().FindAll((HtmlElement x) => x.TagName.ToLower() == "button" || x.GetAttribute("type").ToLower() == "submit" || x.GetAttribute("type").ToLower() == "button");
                    }
                    catch
                    {
                    }
                    break;
                }
                try
                {
                    // Below a form the predicate is wider (onclick "submit()" or "login()" also
                    // count), but candidates must then have 登录, "login" (any case) or 提交 in their
                    // outer HTML; if an exception is thrown, result keeps its previous value.
                    result = passwordElement.All.Cast<HtmlElement>().ToList().FindAll((HtmlElement x) => x.GetAttribute("type").ToLower() == "submit" || x.TagName.ToLower() == "button" || x.GetAttribute("onclick").ToLower() == "submit()" || x.GetAttribute("onclick").ToLower() == "login()");
                    result = result.FindAll((HtmlElement x) => x.OuterHtml.IndexOf("登录") > -1 || x.OuterHtml.ToLower().IndexOf("login") > -1 || x.OuterHtml.IndexOf("提交") > -1);
                }
                catch
                {
                }
                // Stops at the nearest ancestor that yields any candidate, so a closer container
                // takes priority over the whole page.
                if (result != null && result.Count > 0)
                {
                    break;
                }
                i++;
                if (i > 20)
                {
                    break;
                }
            }
            if (result != null && result.Count > 0)
            {
                // With several candidates the last one in the All collection is returned; for
                // example, a form holding a reset button and then a submit button yields the
                // submit button.
                if (result.Count > 1)
                {
                    return result[result.Count - 1];
                }
                return result[0];
            }
            return null;
        }

        /// <summary>
        /// Runs an ordered list of fallbacks, each only when every earlier one gave null.
        /// SingleOrDefault throws when more than one element matches, and the throw is caught, so
        /// an ambiguous query counts as not found and the next step runs.
        /// </summary>
        public HtmlElement GetLoginButtonElement(WebBrowser webBrowser, string siteName)
        {
            HtmlElement htmlElement = null;
            try
            {
                htmlElement = FindLoginButtonElementForProperties(webBrowser, siteName);
            }
            catch
            {
            }
            if (htmlElement == null)
            {
                try
                {
                    // Matches elements whose value attribute, split by DomUtl, contains 登录; the
                    // next step repeats this with 登陆.
                    htmlElement = DomUtl.FindEls(webBrowser.Document).ValueSplitContains("value", new string[1]
                    {
                        "登录"
                    }).Query.SingleOrDefault();
                }
                catch
                {
                }
            }
            if (htmlElement == null)
            {
                try
                {
                    htmlElement = DomUtl.FindEls(webBrowser.Document).ValueSplitContains("value", new string[1]
                    {
                        "登陆"
                    }).Query.SingleOrDefault();
                }
                catch
                {
                }
            }
            if (htmlElement == null)
            {
                try
                {
                    // BUTTON tags whose value contains the text and whose onclick is exactly
                    // "submit()"; the following steps swap in 登陆 and "login()".
                    htmlElement = DomUtl.FindEls(webBrowser.Document).TagEq("BUTTON").ValueContains("登录")
                        .AtrEq("onclick", "submit()")
                        .Query.SingleOrDefault();
                }
                catch
                {
                }
            }
            if (htmlElement == null)
            {
                try
                {
                    htmlElement = DomUtl.FindEls(webBrowser.Document).TagEq("BUTTON").ValueContains("登陆")
                        .AtrEq("onclick", "submit()")
                        .Query.SingleOrDefault();
                }
                catch
                {
                }
            }
            if (htmlElement == null)
            {
                try
                {
                    htmlElement = DomUtl.FindEls(webBrowser.Document).TagEq("BUTTON").ValueContains("登录")
                        .AtrEq("onclick", "login()")
                        .Query.SingleOrDefault();
                }
                catch
                {
                }
            }
            if (htmlElement == null)
            {
                try
                {
                    htmlElement = DomUtl.FindEls(webBrowser.Document).TagEq("BUTTON").ValueContains("登陆")
                        .AtrEq("onclick", "login()")
                        .Query.SingleOrDefault();
                }
                catch
                {
                }
            }
            // Drops the onclick condition, so any BUTTON whose value contains the text qualifies
            // as long as it is the only one.
            if (htmlElement == null)
            {
                try
                {
                    htmlElement = DomUtl.FindEls(webBrowser.Document).TagEq("BUTTON").ValueContains("登录")
                        .Query.SingleOrDefault();
                }
                catch
                {
                }
            }
            if (htmlElement == null)
            {
                try
                {
                    htmlElement = DomUtl.FindEls(webBrowser.Document).TagEq("BUTTON").ValueContains("登陆")
                        .Query.SingleOrDefault();
                }
                catch
                {
                }
            }
            if (htmlElement == null)
            {
                try
                {
                    // INPUT tags with onclick "submit()" whose outer HTML contains 登录; the next
                    // two steps try onclick "login()" with each spelling.
                    htmlElement = DomUtl.FindEls(webBrowser.Document).TagEq("INPUT").AtrEq("onclick", "submit()")
                        .OutHtmlContains("登录")
                        .Query.SingleOrDefault();
                }
                catch
                {
                }
            }
            if (htmlElement == null)
            {
                try
                {
                    htmlElement = DomUtl.FindEls(webBrowser.Document).TagEq("INPUT").AtrEq("onclick", "login()")
                        .OutHtmlContains("登录")
                        .Query.SingleOrDefault();
                }
                catch
                {
                }
            }
            if (htmlElement == null)
            {
                try
                {
                    htmlElement = DomUtl.FindEls(webBrowser.Document).TagEq("INPUT").AtrEq("onclick", "login()")
                        .OutHtmlContains("登陆")
                        .Query.SingleOrDefault();
                }
                catch
                {
                }
            }
            if (htmlElement == null)
            {
                try
                {
                    // Any anchor whose outer HTML contains 登录, used only if it is unique on the
                    // page.
                    htmlElement = DomUtl.FindEls(webBrowser.Document).TagEq("A")
                        .OutHtmlContains("登录").Query.SingleOrDefault();
                }
                catch
                {
                }
            }
            if (htmlElement == null)
            {
                try
                {
                    // Last resort: a unique submit input whose outer HTML contains 登录.
                    htmlElement = DomUtl.FindEls(webBrowser.Document).TagEq("INPUT").AtrEq("type", "submit").OutHtmlContains("登录")
                        .Query.SingleOrDefault();
                }
                catch
                {
                }
            }
            // Null when every strategy failed or matched more than one element.
            return htmlElement;
        }

        public HtmlElement GetValiCodeElement(WebBrowser webBrowser, string siteName)
        {
            // Same custom-mapping rule as the other getters, checked against
            // ValiCodeElementMapping.
            if (ParseEngineManager.Instance.CustomSiteGroupMapping.CustomSiteMappingList.Count(x => x.SiteName == siteName) > 0)
            {
                CustomSiteMapping propertiesMapping = ParseEngineManager.Instance.CustomSiteGroupMapping.CustomSiteMappingList.FirstOrDefault(x => x.SiteName == siteName && x.ValiCodeElementMapping != null);
                if (propertiesMapping != null)
                {
                    return propertiesMapping.ValiCodeElementMapping.GetHtmlElement(webBrowser.Document);
                }
            }
            //----------------------- 内置提取属性 ---------------
            List<string> tagNameList = new List<string>();
            // Keys from the "ValiCode" mappings are tried as ids; if none resolves, the
            // "Placeholder_验证码" keys are tried as placeholder or label text.
            List<PropertiesMapping> propertiesMappings = ParseEngineManager.Instance.PropertiesMappings.FindAll(o => o.Name == "ValiCode");
            foreach (PropertiesMapping propertiesMapping in propertiesMappings)
            {
                tagNameList.AddRange(propertiesMapping.TagNameMapping.Keys);
            }
            HtmlElement element = FindByIdList(tagNameList, webBrowser);
            if (element == null)
            {
                propertiesMappings = ParseEngineManager.Instance.PropertiesMappings.FindAll(o => o.Name == "Placeholder_验证码");
                tagNameList = new List<string>();
                foreach (PropertiesMapping propertiesMapping in propertiesMappings)
                {
                    tagNameList.AddRange(propertiesMapping.TagNameMapping.Keys);
                }
                element = FindByText("placeholder", tagNameList, webBrowser);
            }
            return element;
        }
        #endregion

        #region Find方法

        /// <summary>
        /// Tries ids in list order and returns the first element found; an empty list returns null.
        /// </summary>
        private HtmlElement FindByIdList(List<string> idList, WebBrowser browser)
        {
            foreach (string item in idList)
            {
                HtmlElement htmlElement = FindById(item, browser);
                if (htmlElement != null)
                {
                    return htmlElement;
                }
            }
            return null;
        }

        /// <summary>
        /// A failed lookup, such as one on a page with no document, is turned into null so the
        /// caller goes on to the next id.
        /// </summary>
        private HtmlElement FindById(string id, WebBrowser browser)
        {
            try
            {
                return browser.Document.GetElementById(id);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// For each text in order, first looks for one element whose attribute equals the text
        /// exactly; if there is none, it searches element text using the given separators and maps
        /// each hit to a nearby input through FindByTagName.
        /// </summary>
        private HtmlElement FindByText(string attributeName, List<string> textList, WebBrowser browser)
        {
            try
            {
                foreach (string text in textList)
                {
                    try
                    {
                        HtmlElementFinder htmlElementFinder = DomUtl.FindEls(browser.Document).AtrEq(attributeName, text);
                        // More than one exact match makes SingleOrDefault throw; the inner catch
                        // then skips to the next text instead of ending the search.
                        HtmlElement htmlElement = htmlElementFinder.Query.SingleOrDefault();
                        if (htmlElement == null)
                        {
                            IEnumerable<HtmlElement> query = DomUtl.FindEls(browser.Document).TextSplitContains(text, new string[] { ":", "：", " ", "*" }).Query;
                            if (query != null && query.Count() > 0)
                            {
                                foreach (HtmlElement item in query)
                                {
                                    htmlElement = FindByTagName(item);
                                    if (htmlElement != null)
                                    {
                                        return htmlElement;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // An exact attribute match is taken to be the input itself and is
                            // returned without resolving neighbours.
                            return htmlElement;
                        }
                        htmlElement = FindByTagName(htmlElement);
                        if (htmlElement != null)
                        {
                            return htmlElement;
                        }
                    }
                    catch
                    {
                    }
                }
                return null;
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Maps a label-like element to its input field by trying fixed layout patterns in order
        /// and returning the first that fits; null input or no matching pattern gives null.
        /// </summary>
        private static HtmlElement FindByTagName(HtmlElement label)
        {
            if (label == null)
            {
                return label;
            }
            // Pattern 1: the label is directly followed by an input.
            if (label != null && label.NextSibling != null && label.NextSibling.TagName.ToLower() == "input")
            {
                return label.NextSibling;
            }
            // Pattern 2: one element sits between label and input, unless that element is a line
            // break.
            if (label != null && label.NextSibling != null && label.NextSibling.TagName.ToLower() != "br" && label.NextSibling.NextSibling != null && label.NextSibling.NextSibling.TagName.ToLower() == "input")
            {
                return label.NextSibling.NextSibling;
            }
            // Pattern 3: table layout, with the label inside a cell and the input as the first
            // child of the next cell.
            if (label.Parent != null && label.Parent.TagName.ToLower() == "td" && label.Parent.NextSibling != null && label.Parent.NextSibling.TagName.ToLower() == "td" && label.Parent.NextSibling.Children.Count > 0 && label.Parent.NextSibling.Children[0].TagName.ToLower() == "input")
            {
                return label.Parent.NextSibling.Children[0];
            }
            // Pattern 4: a span followed by a cell whose first child is an input.
            if (label.TagName.ToLower() == "span" && label.NextSibling != null && label.NextSibling.TagName.ToLower() == "td" && label.NextSibling.Children.Count > 0 && label.NextSibling.Children[0].TagName.ToLower() == "input")
            {
                return label.NextSibling.Children[0];
            }
            // Pattern 5: a span whose second child is a cell starting with an input.
            if (label.TagName.ToLower() == "span" && label.Children.Count > 1 && label.Children[1].TagName.ToLower() == "td" && label.Children[1].Children.Count > 0 && label.Children[1].Children[0].TagName.ToLower() == "input")
            {
                return label.Children[1].Children[0];
            }
            // Pattern 6: a span followed by a div; this succeeds only if the div holds exactly one
            // input, so zero or several give null.
            if (label.TagName.ToLower() == "span" && label.NextSibling != null && label.NextSibling.TagName.ToLower() == "div")
            {
                IEnumerable<HtmlElement> query = DomUtl.FindEls(label.NextSibling).TagEq("input").Query;
                if (query.Count() == 1)
                {
                    return query.First();
                }
            }
            return null;
        }
        #endregion
    }
}
