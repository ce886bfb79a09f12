/*
 * Extracts named property values, such as job fields, from a page loaded in a Windows Forms
 * HtmlDocument by matching a list of IPropertiesParse rules against the page. A call first
 * collects short label-like elements and comment nodes whose text some rule's TagNameMapping
 * contains. Rules with site selectors for the current URL are then applied. The remaining rules
 * are matched label by label, and GetChildByHtmlElement locates the value next to each label. The
 * list entry point then tries fixed XPath and regex heuristics for fields still missing. All
 * stages share ResultTable and IPropertiesParseList: each stage writes values into the first and
 * removes settled properties from the second, so the order of the calls decides which stage
 * supplies a value.
 */
using DravoNex.renveTra.Site.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.XPath;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DravoNex.renveTra.ParseEngine
{
    /// <summary>
    /// Holds per-page state in fields that each call overwrites, so one instance parses one page at
    /// a time.
    /// </summary>
    public class HtmlIntelligentParse : IParseEngine<object>
    {
        /// <summary>
        /// Property name to found value. ParseAllBody replaces it with a new dictionary at the
        /// start of every parse, so a dictionary returned earlier is not cleared by a later call.
        /// </summary>
        private Dictionary<string, ResultMapping> ResultTable;

        /// <summary>
        /// Page being parsed, set by the public entry points and read by every helper.
        /// </summary>
        private HtmlDocument CurrentHtmlDoc;

        /// <summary>
        /// Candidate label elements. GetChildByHtmlElement also uses this list as a stop set:
        /// walking across siblings ends when it reaches another label.
        /// </summary>
        private List<HtmlElement> allBody;

        /// <summary>
        /// Tag names that are skipped when GetChildByHtmlElement looks for an ancestor's next
        /// sibling, and that GetMatchXPath will not return as a match.
        /// </summary>
        private List<string> parentTagNameList;

        /// <summary>
        /// Holds the whole document URL as text, not just the host name; a selector applies when
        /// its Site string occurs anywhere in it.
        /// </summary>
        private string host;

        public string Host
        {
            get { return host; }
            set { host = value; }
        }

        /// <summary>
        /// Working rule list. Each entry point assigns a new List built by FindAll or
        /// ToArray().ToList(), so the RemoveAll calls below shrink only this list as properties are
        /// settled.
        /// </summary>
        private List<IPropertiesParse> filterSite;

        /// <summary>
        /// 当前网站定义集合
        /// </summary>
        public List<IPropertiesParse> IPropertiesParseList
        {
            get { return filterSite; }
            set { filterSite = value; }
        }
        
        public HtmlIntelligentParse()
        {
            #region 初始化
            ResultTable = new Dictionary<string, ResultMapping>();
            allBody = new List<HtmlElement>();
            // Lower-case names are compared after ToLower() in both users of this list.
            parentTagNameList = new List<string>() { "a","ul","tbody"};
            #endregion 
        }

        /// <summary>
        /// 单一
        /// </summary>
        /// <param name="Source"></param>
        /// <param name="PropertiesName"></param>
        /// <returns></returns>
        public ResultMapping ParseProperties(object Source, string PropertiesName)
        {
            #region
            // Only rules whose mapping name equals PropertiesName take part, so the other stages
            // can only ever fill this one property.
            IPropertiesParseList = ParseEngineManager.Instance.GetPropertiesParse(ParseEngineType.HtmlDocument)
                                                        .FindAll(o => o.PropertiesMapping.Name == PropertiesName);
            // Source must be an HtmlDocument with a Url; anything else leaves CurrentHtmlDoc null
            // and the next line throws NullReferenceException.
            CurrentHtmlDoc = Source as HtmlDocument;
            Host = CurrentHtmlDoc.Url.ToString();

            // ParseAllBody must run first because it resets ResultTable and builds allBody, which
            // the next two stages read.
            ParseAllBody();
            ParseHaveLableSelector();
            ParseParseUsuallyCharacter();
            // The dictionary indexer throws KeyNotFoundException when no stage stored a value
            // under PropertiesName.
            return ResultTable[PropertiesName];
            #endregion
        }

        /// <summary>
        /// 集合
        /// </summary>
        /// <param name="Source"></param>
        /// <param name="PropertiesNameList"></param>
        /// <returns></returns>
        public Dictionary<string, ResultMapping> ParsePropertiesList(object Source, List<string> PropertiesNameList)
        {
            #region
            // All HtmlDocument rules are loaded regardless of the requested names.
            var _PropertiesParseList = ParseEngineManager.Instance.GetPropertiesParse(ParseEngineType.HtmlDocument).ToArray();
            IPropertiesParseList = _PropertiesParseList.ToList();
            CurrentHtmlDoc = Source as HtmlDocument;
            Host = CurrentHtmlDoc.Url.ToString();

            ParseAllBody();
            ParseHaveLableSelector();
            ParseParseUsuallyCharacter();
            //匹配一些特殊字段
            ParseUsualy();
            // Runs last, after every label and XPath stage has had the chance to fill its
            // properties.
            ParseUsualyOtherProperter();
            // Returns the live dictionary; the next parse assigns a new one rather than clearing
            // this one.
            return ResultTable;
            #endregion
        }

        /// <summary>
        /// 解析Body集合
        /// </summary>
        private void ParseAllBody()
        {
            #region
            // Each page starts with an empty ResultTable, so fields of an earlier page are neither
            // kept nor skipped.
            ResultTable = new Dictionary<string, ResultMapping>();
            allBody.Clear();

            // Keeps elements with non-empty text whose markup contains no "input" or "span" and
            // whose cleaned text is under 8 characters. A short caption cell of 3 characters
            // passes, while a paragraph fails. Because Body.All includes nested elements, a cell
            // and the font inside it can both be kept.
            allBody = CurrentHtmlDoc.Body.All.Cast<HtmlElement>().ToList()
                .FindAll(i =>
                    i.InnerHtml != null &&
                    i.InnerText != null &&
                    !Regex.IsMatch(StaticUtility.RemoveInnerText(i.InnerHtml), @"((input)|(span))") &&
                    !string.IsNullOrWhiteSpace(i.InnerText) &&
                    StaticUtility.RemoveInnerText(i.InnerText).Trim().Length < 8);

            // With no rules loaded, the label list is left unfiltered.
            if (IPropertiesParseList != null && IPropertiesParseList.Count > 0)
            {
                // Keeps a label only if some leaf rule (no Children) has a TagNameMapping that
                // contains its cleaned, trimmed text.
                allBody = allBody.FindAll(i => IPropertiesParseList.FindAll(o => (o.PropertiesMapping.Children == null || o.PropertiesMapping.Children.Keys.Count == 0) && o.PropertiesMapping.TagNameMapping != null && o.PropertiesMapping.TagNameMapping.IsContain(StaticUtility.RemoveInnerText(i.InnerText).Trim())).Count > 0);
            }
            //标记为注释的<!静态文本>
            allBody.AddRange(CurrentHtmlDoc.Body.GetElementsByTagName("#comment").Cast<HtmlElement>().ToList().FindAll(i => IPropertiesParseList.FindAll(o => (o.PropertiesMapping.Children == null || o.PropertiesMapping.Children.Keys.Count == 0) && o.PropertiesMapping.IsMark && o.PropertiesMapping.TagNameMapping.IsContain(StaticUtility.RemoveInnerText(i.OuterHtml).Trim())).Count > 0));

            #endregion
        }

        /// <summary>
        /// Runs selector rules before label matching, so a property that a selector resolves is
        /// never looked for by its label.
        /// </summary>
        private void ParseHaveLableSelector()
        {
            #region
            //含有标记的属性匹配
            var _filterList = IPropertiesParseList.FindAll(o => (o.PropertiesMapping.SelectorMappings != null && o.PropertiesMapping.SelectorMappings.FindAll(i => Host.IndexOf(i.Site) > -1).Count > 0));
            // Loops over _filterList, a separate list, so removing rules from IPropertiesParseList
            // inside the loop does not disturb the enumeration.
            foreach (var item in _filterList)
            {
                //优先使用Selector规则处理属性
                item.ParserSelectors(CurrentHtmlDoc, Host);

                //匹配之后的对象从集合中移除
                if (item.PropertiesMapping.Value != null)
                {
                    // A selector result counts only when non-null. A rule left unresolved here
                    // still has a selector for this host, so ParseParseUsuallyCharacter excludes
                    // it too.
                    ResultTable[item.PropertiesMapping.Name] = item.PropertiesMapping.Value;
                    IPropertiesParseList.RemoveAll(k => k.PropertiesMapping.Name == item.PropertiesMapping.Name);
                }
            }
            #endregion
        }

        /// <summary>
        /// Matches leaf rules against each label in allBody, in document order, and keeps the first
        /// accepted value for each property.
        /// </summary>
        private void ParseParseUsuallyCharacter()
        {
            #region
            //常规处理属性
            if (allBody == null || allBody.Count <= 0)
            {
                return;
            }

            foreach (var item in allBody)
            {
                // An exception while handling one label is swallowed, and the loop moves on to the
                // next label.
                try
                {
                    //标记为注释的<!静态文本>
                    var tagContent = item.TagName == "#comment" ? item.OuterHtml : item.InnerText;
                    // Rules with a selector for this host were handled by ParseHaveLableSelector
                    // and are left out here.
                    var _allBodyFilterResult = IPropertiesParseList.FindAll(o => (o.PropertiesMapping.Children == null || o.PropertiesMapping.Children.Keys.Count == 0) && (o.PropertiesMapping.SelectorMappings == null || o.PropertiesMapping.SelectorMappings.FindAll(s => Host.IndexOf(s.Site) > -1).Count == 0));
                    if (_allBodyFilterResult != null)
                    {
                        // Comment nodes are compared by their OuterHtml and other elements by
                        // InnerText.
                        _allBodyFilterResult = _allBodyFilterResult.FindAll(o => (o.PropertiesMapping.Children == null || o.PropertiesMapping.Children.Keys.Count == 0) && (o.PropertiesMapping.TagNameMapping != null) && o.PropertiesMapping.TagNameMapping.IsContain(tagContent));
                    }

                    // _allBodyFilterResult is a snapshot, so rules removed below can still appear
                    // later in this loop; the ContainsKey check skips them.
                    foreach (var filter in _allBodyFilterResult)
                    {
                        // Several rules can share one property name. Once one of them has stored a
                        // value, the rest are skipped, and so is any later label for that name.
                        if (ResultTable.ContainsKey(filter.PropertiesMapping.Name))
                        {
                            continue;
                        }

                        //父元素泛型
                        var _ChildIsHtmlElement = GetChildByHtmlElement(item, filter.PropertiesMapping).Cast<object>().ToList();
                        //匹配结果
                        bool result = false;
                        //临时变量
                        int maxePercent = 0;
                        //特征匹配结果
                        bool _featureResult = false;

                        #region Separator 匹配
                        // An empty list means GetChildByHtmlElement either wrote the value
                        // straight into mapping.Value (inline or parent text) or found nothing. A
                        // non-empty ContentText is accepted without validation.
                        if (_ChildIsHtmlElement == null || _ChildIsHtmlElement.Count == 0)
                        {
                            if (filter.PropertiesMapping.Value != null && !string.IsNullOrEmpty(filter.PropertiesMapping.Value.ContentText))
                            {
                                ResultTable[filter.PropertiesMapping.Name] = filter.PropertiesMapping.Value;
                                result = true;
                                _featureResult = true;
                            }
                        }
                        #endregion

                        if (!result)
                        {
                            // Tries every rule with this property name in list order against the
                            // same candidate elements.
                            foreach (var item1 in _allBodyFilterResult.FindAll(c => c.PropertiesMapping.Name == filter.PropertiesMapping.Name))
                            {
                                 if(maxePercent == 100){
                                     maxePercent = 0;
                                 }
                                else {
                                        #region 匹配剩余的常规属性
                                          // Lets the rule read its value from the candidate
                                          // elements, as a list when IsList is set.
                                          item1.ParserTagName(_ChildIsHtmlElement, item1.PropertiesMapping.IsList);
                                           if (item1.PropertiesMapping.Value == null || string.IsNullOrEmpty(item1.PropertiesMapping.Value.ContentText.ToString()))
                                           {
                                               //对于单独一条规则只能匹配到一个元素时处理
                                                item1.ParserUsuallyChar(item);
                                           }
                                           //是否匹配特征符
                                           item1.ValidationsResult();
                                           //匹配该属性的条件
                                           _featureResult = item1.PropertiesMapping.ValidationsMapping == null || item1.PropertiesMapping.ValidationsMapping.Matchs.Count == 0 || item1.PropertiesMapping.ValidationResult;
                                            //如果当前的匹配度大于已有的则重新赋值
                                            if (item1.PropertiesMapping.Percent > maxePercent)
                                            {
                                                // A value is stored only when its validations pass
                                                // and its Percent exceeds the best so far. The loop
                                                // breaks on the first validated rule, so that rule
                                                // decides, and one whose Percent is 0 ends the
                                                // search without storing anything.
                                                if (_featureResult)
                                                {
                                                    maxePercent = item1.PropertiesMapping.Percent;
                                                    ResultTable[item1.PropertiesMapping.Name] = item1.PropertiesMapping.Value;
                                                }
                                            }

                                            if (_featureResult)
                                            {
                                                break;
                                            }
                                        #endregion
                                    }

                            }
                                                     
                        }

                        //匹配一个属性个规则后则跳出小循环，进入外部属性循环
                        if ( _featureResult)
                        {
                            // Once a property is settled, all its rules leave the working list, so
                            // later labels and the XPath stages no longer look for it.
                            IPropertiesParseList.RemoveAll(p => p.PropertiesMapping.Name == filter.PropertiesMapping.Name);
                            //单纯匹配职位则企业也可以不用匹配了
                            if (filter.PropertiesMapping.Name == "name")
                            {
                                // Settling "name" also drops the "companyName" and
                                // "contractperson" rules, which also makes the companyName branch
                                // of ParseUsualy find no rule and skip.
                                IPropertiesParseList.RemoveAll(p => p.PropertiesMapping.Name == "companyName");
                                IPropertiesParseList.RemoveAll(p => p.PropertiesMapping.Name == "contractperson");
                            }
                        }
                    }
                }
                catch { }
            }
            #endregion
        }

        /// <summary>
        /// 根据规则获取子元素
        /// 
        /// INPUT:"&lt;!--职位名称--&gt;&lt;B&gt;&lt;FONT color=#ff0000&gt;IT系统高级开发工程师(急)&lt;/FONT&gt;&lt;/B&gt;"
        /// 规则:<!--职位--> 
        /// 获取的有效属性是: &lt;B&gt;&lt;FONT color=#ff0000&gt;IT系统高级开发工程师(急)&lt;/FONT&gt;&lt;/B&gt;
        /// </summary>
        /// <param name="ParentElement"></param>
        /// <param name="mapping"></param>
        /// <returns></returns>
        private List<HtmlElement> GetChildByHtmlElement(HtmlElement ParentElement, PropertiesMapping mapping)
        {
            #region
            //子元素集合
            List<HtmlElement> _result = new List<HtmlElement>();

            //直接匹配tagname
            if (ParentElement.InnerText != null)
            {
                // Inline value: the tag name is cut out of the label's cleaned text. For example,
                // a label "薪资5000" with tag name "薪资" leaves "5000", which is stored in the
                // mapping, and an empty list is returned.
                var _tmpTagName = mapping.TagNameMapping.GetTagName(ParentElement.InnerText);
                var _tmpText = StaticUtility.RemoveSpace(StaticUtility.RemoveInnerText(ParentElement.InnerText)).Replace(_tmpTagName, "");
                if (!string.IsNullOrEmpty(_tmpText))
                {
                    mapping.Value = new ResultMapping() { ContentText = _tmpText, FullContent = ParentElement.OuterHtml };
                    return _result;
                }
            }

            #region 存在下一个节点
            //下一个节点内容
            string _nextSiblingText = string.Empty;
            //解析前置标记
            bool _isParseFront = false;
            //如果当前节点存在下一个邻居节点
            HtmlElement _parent = ParentElement;

            // For a label with the first special tag name, its following siblings are collected up
            // to one with the second special tag name, or at most 100.
            if (ParentElement.TagName == "UNREADABLE_TAG_A")
            {
                _parent = _parent.NextSibling;
                for (int j = 0; _parent.TagName != "UNREADABLE_TAG_B" && j < 100; j++)
                {
                    _result.Add(_parent);
                    _parent = _parent.NextSibling;
                }
                return _result;
            }

            // The next sibling becomes the candidate, and _isParseFront records that a candidate
            // was found, which stops the ancestor walk below.
            if (ParentElement.NextSibling != null)
            {
                //下一个节点
                _parent = ParentElement.NextSibling;
                _nextSiblingText = _parent.InnerText ?? string.Empty;
                _isParseFront = true;

                //可能会存在多个
                if (mapping.IsList)
                {
                    // For list properties, whitespace-only siblings are skipped (at most 100). If
                    // no sibling has text, the label itself is used again and the flag is cleared.
                    int i = 0;
                    while (string.IsNullOrWhiteSpace(_nextSiblingText) && i < 100)
                    {
                        _parent = _parent.NextSibling;
                        if (_parent == null)
                        {
                            break;
                        }
                        _nextSiblingText = _parent.InnerText ?? string.Empty;
                        i++;
                    }

                    _isParseFront = !string.IsNullOrWhiteSpace(_nextSiblingText);
                    _parent = _isParseFront ? _parent : ParentElement;
                }
            }
            #endregion

            #region 判断存在下一个邻居标签
            // When the label has no next sibling, the parent's children after the label are
            // collected until another label from allBody is reached. Processing continues below
            // only if none were collected.
            if (ParentElement.NextSibling == null && ParentElement.Parent.Children.Count > 1)
            {
                var _currentTagName = ParentElement.TagName.ToLower();
                bool _result_child_tmp = false;
                foreach (HtmlElement item in ParentElement.Parent.Children)
                {
                    if (_result_child_tmp && allBody.Contains(item))
                        break;

                    if (_result_child_tmp)
                        _result.Add(item);

                    if (_result_child_tmp == false && (HtmlElement)item == ParentElement)
                    {
                        _result_child_tmp = true;
                    }
                }

                if (_result.Count > 0)
                {
                    return _result;
                }
            }
            #endregion

            #region 获取上级标签
            // With no candidate yet and a single-value property, the parent's text minus the
            // label's text is taken as the value. Text containing "：" is rejected, so a parent
            // holding further caption：value pairs is not taken whole.
            if (!_isParseFront && !(mapping.IsList))
            {
                _parent = ParentElement.Parent;
                //父级文本
                string _parentText = StaticUtility.RemoveSpace(_parent.OuterText).Replace(StaticUtility.RemoveSpace(ParentElement.OuterText), "");
                if (!string.IsNullOrEmpty(_parentText) && _parentText.IndexOf("：") < 0)
                {
                    mapping.Value = new ResultMapping() { ContentText = _parentText, FullContent = _parent.OuterHtml };
                    _isParseFront = true;
                    return new List<HtmlElement>();
                }
            }
            #endregion

            //存在下一个html元素
            _parent = !_isParseFront ? ParentElement : _parent;

            //遍历可能存在的相同上级元素下的相同子元素
            for (int i = 0; !_isParseFront && i < 100; i++)
            {
                // Climbs one level per pass (at most 100) and looks at the ancestor's next
                // sibling, skipping tags in parentTagNameList.
                _parent = _parent.Parent;

                //当前上级的下一个元素
                HtmlElement _parentNext = _parent.NextSibling;

                while (_parentNext != null && parentTagNameList.Contains(_parentNext.TagName.ToLower().Trim()))
                {
                    _parentNext = _parentNext.NextSibling;
                }

                // With no usable next sibling at this level, the walk climbs further.
                if (_parentNext == null)
                {
                    _isParseFront = false;
                    continue;
                }

                //向上遍历时如果发现也存在相同父级标签则跳出
                if ((_parent.TagName.ToLower() != "body") && (_parent.TagName != _parentNext.TagName))
                {
                    // When the ancestor and its next sibling have different tag names (body
                    // excepted), the walk gives up, and the null _parent yields an empty result.
                    _parent = null;
                    break;
                }

                //输出所有相关上级标签
                if (_parent.OuterText.IndexOf(ParentElement.OuterText) < 0 && allBody.FindAll(o => StaticUtility.RemoveSpace(_parent.OuterText).IndexOf(StaticUtility.RemoveSpace(o.OuterText)) > -1).Count > 0)
                {
                    // It also gives up when the ancestor's text includes text from any label in
                    // allBody while not containing this label's text.
                    _parent = null;
                    break;
                }

                // The ancestor's next sibling becomes the candidate, and the set flag ends the
                // loop.
                _isParseFront = true;
                _parent = _parentNext;
                _nextSiblingText = _parentNext.InnerText ?? string.Empty;
            }

            //可能会存在多个
            if (mapping.IsList)
            {
                // For lists, _attrList gathers the text of the collected siblings, one per line,
                // and is used only by the Style test that stops the walk.
                var _attrList = new StringBuilder();
                bool _isNext = true;
                HtmlElement _nextSibling = _parent;
                // Adds the candidate and the following siblings that share its TagName. Once some
                // text has been gathered, they must also share its Style.
                while (_isNext == true && _parent != null)
                {
                    _result.Add(_nextSibling);
                    _attrList.Append((!string.IsNullOrEmpty(_attrList.ToString()) ? Environment.NewLine : string.Empty));

                    //标记的批量文本，防止多级匹配文本
                    _attrList.Append(_nextSibling.InnerText == null ? string.Empty : StaticUtility.RemoveHtmlTitle(_nextSibling.InnerText).Trim());
                    _nextSibling = _nextSibling.NextSibling;
                    if (
                        _nextSibling == null || _nextSibling.TagName != _parent.TagName ||
                        (_nextSibling.Style != _parent.Style && !string.IsNullOrEmpty(_attrList.ToString().Trim()))
                        )
                    {
                        break;
                    }

                    // Stops at a sibling whose text any rule's TagNameMapping contains, because
                    // that sibling starts another property.
                    if (_nextSibling.InnerText != null && IPropertiesParseList.FindAll(i => (i.PropertiesMapping.TagNameMapping != null && i.PropertiesMapping.TagNameMapping.IsContain("" + _nextSibling.InnerText + ""))).Count > 0)
                    {
                        break;
                    }
                }
            }
            else {
                // A single-value property gets at most one element, and none when the walks above
                // set _parent to null.
                if (_parent != null)
                {
                    _result.Add(_parent);
                }
            }
            return _result;
            #endregion
        }

        /// <summary>
        /// 根据xpath获取对应的元素
        /// </summary>
        /// <param name="xpath"></param>
        /// <returns></returns>
        private XPathNavigator GetMatchXPath(string xpath)
        {
            #region
            XPathNavigator _xpathNavigator = null;

            // Builds a new XPath document from the page on every call.
            XPathNavigator _navigator = StaticUtility.LoadXPathDocument(CurrentHtmlDoc).CreateNavigator();
            XPathNodeIterator _xpathNodeIterator = _navigator.Select(xpath);

            bool _isNext = false;
            // Current is checked before the first MoveNext. After that, matches are scanned in
            // document order until one has a name outside parentTagNameList.
            _xpathNavigator = _xpathNodeIterator.Current;
            if (_xpathNavigator != null && !string.IsNullOrEmpty(_xpathNavigator.Name) && !parentTagNameList.Contains(_xpathNavigator.Name.ToLower()))
            {
                _isNext = true;
            }
            while (!_isNext && _xpathNodeIterator.MoveNext())
            {
                if (!_isNext)
                {
                    _xpathNavigator = _xpathNodeIterator.Current;
                    if (_xpathNavigator != null && !string.IsNullOrEmpty(_xpathNavigator.Name) && !parentTagNameList.Contains(_xpathNavigator.Name.ToLower()))
                    {
                        _isNext = true;
                        break;
                    }
                }
            }

            // Returns null when no acceptable match exists, even if the iterator stopped on an
            // excluded node.
            if (!_isNext && _xpathNavigator != null)
            {
                _xpathNavigator = null;
            }
            return _xpathNavigator;
            #endregion
        }

        private void ParseUsualy()
        {
            #region
            // Any exception abandons every heuristic not yet run in this method.
            try
            {
                var _filter = IPropertiesParseList.Find(i => i.PropertiesMapping.Name == "companyName");

                // Runs only if a companyName rule is still in the list and no value has been
                // stored.
                if (_filter!= null && !ResultTable.Keys.Contains("companyName"))
                {
                    // A nested table, cell, font and link path is tried first. If it finds
                    // nothing, rows whose class contains one of the listed names are searched for
                    // bold text.
                    var _xpathNavigator = GetMatchXPath("//body/table//tr//td//table//tr//td//font//a");
                    if (_xpathNavigator == null)
                    {
                        _xpathNavigator = GetMatchXPath("//table//tr[contains(@class,\"jobdescription\") or contains(@class,\"contentsjcontentb\") or contains(@class,\"job-head\") or contains(@class,\"txt-yh-zi-ti\") or contains(@class,\"hangjj\") or contains(@class,\"jobinfouldesc\") or contains(@class,\"main_1\") or contains(@class,\"recruit_description\") or contains(@class,\"job\") or contains(@class,\"tbbg\") or contains(@class,\"Tbiaoti\") or contains(@class,\"sty\") or (contains(@class,\"Tb\")) or (contains(@class,\"title\")) or (contains(@class,\"m1\")) or (contains(@class,\"jobtitle\")) or (contains(@class,\"comzh\")) or (contains(@class,\"comzh\")) or (contains(@class,\"xb_etitle\")) or @class = \"zpxxbiaoti\"]//td//font//b");
                    }
                    if (_xpathNavigator != null)
                    {
                        // When the match's trimmed text is a single character, its parent is used
                        // instead, so the split below sees the surrounding markup.
                        if (_xpathNavigator.Value.Trim().Length == 1)
                        {
                            _xpathNavigator.MoveToParent();
                        }
                        // Splitting on "</a>" yields one piece per link, each with its trailing
                        // text.
                        string[] companyName = _xpathNavigator.InnerXml.Split(new string[] { "</a>" }, StringSplitOptions.RemoveEmptyEntries);

                        foreach (string tmp in companyName)
                        {
                            string __tmp = StaticUtility.RemoveHtmlTitle(tmp);
                            // Four fixed texts are stored directly as the company name, and the
                            // third loses its brackets. Any other piece goes to
                            // AttrMatchProperties untrimmed of markup.
                            switch(__tmp.Trim()){
                                    case "[DOWN]":
                                        ResultTable["companyName"] = new ResultMapping() { FullContent = "[DOWN]", ContentText = "[DOWN]" };
                                    break;
                                case "[5ers]":
                                        ResultTable["companyName"] = new ResultMapping() { FullContent = "[5ers]", ContentText = "[5ers]" };
                                    break;
                                case "[猎航人才顾问有限公司]":
                                        ResultTable["companyName"] = new ResultMapping() { FullContent = "猎航人才顾问有限公司", ContentText = "猎航人才顾问有限公司" };
                                    break;
                                case "上海人才服务北京分公司":
                                        ResultTable["companyName"] = new ResultMapping() { FullContent = "上海人才服务北京分公司", ContentText = "上海人才服务北京分公司" };
                                    break;
                                default : 
                                    AttrMatchProperties(tmp.Trim());
                                    break;
                            }

                        }
                    }
                }

                #region 薪资待遇
                // Runs only while a maxsalary rule remains and no value has been stored.
                _filter = IPropertiesParseList.Find(i => i.PropertiesMapping.Name == "maxsalary");
                if (_filter != null && !ResultTable.Keys.Contains("maxsalary"))
                {
                    XPathNavigator _xpathNavigator = null;
                    foreach (string key in _filter.PropertiesMapping.TagNameMapping.Keys)
                    {
                        // For each key of the rule, looks for a font in a second cell containing
                        // the key, climbs four levels, and takes the third cell; the first key
                        // that matches wins.
                        _xpathNavigator = GetMatchXPath("//body//table[not(contains(@class,'sty'))]//tr//td[2]//font[contains(.,\"" + key.Trim() + "\")]/parent::*/parent::*/parent::*/parent::*//td[3]");
                        if (_xpathNavigator != null)
                        {
                            break;
                        }
                    }

                    if (_xpathNavigator != null)
                    {
                        // Keeps the second number of an escaped range such as "&gt;3000-5000&lt;",
                        // giving "5000". When the text has no such range, an empty string is
                        // stored.
                        ResultTable["maxsalary"] = new ResultMapping()
                        {
                            ContentText = Regex.Match(StaticUtility.RemoveHtmlTitle(_xpathNavigator.Value), @"&gt;\d{4,5}-(\d{4,5})&lt;").Groups[1].Value
                        };
                    }
                }
                #endregion

                #region 创建时间
                _filter = IPropertiesParseList.Find(i => i.PropertiesMapping.Name == "createtime");

                if (_filter !=null && !ResultTable.Keys.Contains("createtime"))
                {
                    // The second expression is used only when the first returns null.
                    var _xpathNavigator = GetMatchXPath("//body//table[not(contains(@class,'sty'))]//tr[td[1]//font[newjt((//body/table[not(contains(@class,'sty'))]//tr[td[1]//font/text()=\"$NNN\" or contains(.,\"$NNN\")])[1]/parent::*/parent::*/parent::*/parent::*,'回请把相关的联系资料传真至')]]//td")
                                                         ?? GetMatchXPath("//table//tr//td/font[contains(text(),'$NNN')]//ancestor::tr[1]//td[2]");

                    if (_xpathNavigator != null)
                    {
                        // The first date written as four digits, a dash, one or two digits, a dash
                        // and one or two digits is parsed and stored in DateTime.ToString() form.
                        string content = Regex.Match(StaticUtility.RemoveHtmlTitle(_xpathNavigator.Value), @"\d{4}-\d{1,2}-\d{1,2}").Value;
                        if (!string.IsNullOrEmpty(content))
                        {
                            ResultTable["createtime"] = new ResultMapping() { ContentText = DateTime.Parse(content).ToString() };
                        }
                    }
                }
                #endregion
            }
            catch { }
            #endregion
        }

        /// <summary>
        /// 解析其他无关标签，但text有值
        /// </summary>
        private void ParseUsualyOtherProperter()
        {
            try
            {
                // When either of these two queries finds a node, the method returns without
                // storing anything.
                var _xpathNavigator = GetMatchXPath("//UNREADABLE_XPATH_A");
                if (_xpathNavigator != null)
                {
                    return;
                }

                _xpathNavigator = GetMatchXPath("//UNREADABLE_XPATH_B");
                if (_xpathNavigator != null)
                {
                    return;
                }

                string content = string.Empty;
                // The root navigator's Value is the text of the whole page, which both patterns
                // below search.
                XPathNavigator _navigator = StaticUtility.LoadXPathDocument(CurrentHtmlDoc).CreateNavigator();

                var _filter = IPropertiesParseList.Find(i => i.PropertiesMapping.Name == "UNREADABLE_PROPERTY_A");
                // Stores the first match of the pattern. If the pattern does not match, the stored
                // value is an empty string.
                if (_filter != null && !ResultTable.Keys.Contains("UNREADABLE_PROPERTY_A"))
                {
                    content = Regex.Match(_navigator.Value, "UNREADABLE_PATTERN_A").Value;
                    ResultTable["UNREADABLE_PROPERTY_A"] = new ResultMapping() { ContentText = content };
                }

                _filter = IPropertiesParseList.Find(i => i.PropertiesMapping.Name == "UNREADABLE_PROPERTY_B");
                // Works like the block above, for the second property.
                if (_filter != null && !ResultTable.Keys.Contains("UNREADABLE_PROPERTY_B"))
                {
                    Regex _regex = new Regex("UNREADABLE_PATTERN_B");
                    content = _regex.Match(_navigator.Value).Value;
                    ResultTable["UNREADABLE_PROPERTY_B"] = new ResultMapping() { ContentText = content };
                }
            }
            catch { }
        }

        /// <summary>
        /// 根据规则解析属性
        /// </summary>
        /// <param name="ParentText"></param>
        private void AttrMatchProperties(string ParentText)
        {
            #region
            // HTML entities are replaced by "|" so the text splits into separate fields; plain and
            // full-width spaces are removed first. For "A：1&nbsp;B：2" the pieces become "A：1" and
            // "B：2".
            string _tmpText = Regex.Replace(ParentText, @"&(.*?); |&(.*?);", "|", RegexOptions.IgnoreCase).Replace("&nbsp;", "").Replace("　", "");
            // Markup is stripped only after the entity split, so entities still mark the field
            // boundaries.
            _tmpText = StaticUtility.RemoveHtmlTitle(_tmpText);

            // Empty pieces are dropped, so runs of entities do not produce blank fields.
            string[] thrTxts = _tmpText.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);

            foreach (string txt in thrTxts)
            {
                // A failure in one piece is swallowed, and the remaining pieces are still
                // processed.
                try
                {
                    bool _result = false;

                    // A piece containing a colon is read as caption：value.
                    if (txt.IndexOf("：") > -1 || txt.IndexOf(":") > -1)
                    {
                        string[] items = txt.Split(new string[] { "：", ":", "||" }, StringSplitOptions.RemoveEmptyEntries);
                        IPropertiesParse _filter = null;
                        // Each part that some rule's TagNameMapping contains stores the part after
                        // it. For "薪资：5000" the parts are "薪资" and "5000", so "5000" is stored.
                        // These writes overwrite earlier values.
                        for (int i = 0; i < items.Length; i++)
                        {
                            _filter = IPropertiesParseList.Find(o => o.PropertiesMapping.TagNameMapping != null && o.PropertiesMapping.TagNameMapping.IsContain(items[i]));

                            if (_filter != null)
                            {
                                ResultTable[_filter.PropertiesMapping.Name] = new ResultMapping()
                                {
                                    ContentText = items[(items.Length > i ? (i + 1) : i)],
                                };
                            }
                        }

                        //修改规则：将职位栏包括在内，并解析职位 
                        if (items[0].IndexOf("职位名称") > -1)
                        {
                            // When the first part contains "职位名称", a fixed title string is stored
                            // and "name" takes the second part.
                            ResultTable["title"] = new ResultMapping() { ContentText = "外籍业务员" }; 
                            ResultTable["name"] = new ResultMapping() { ContentText = items[1] };
                        }
                    }
                    else if (!string.IsNullOrEmpty(txt))
                    {
                        //修改规则：还未解析时间值，排除这一类型
                        if (!ResultTable.Keys.Contains("createtime"))
                        {
                            // Looks for a date whose year starts with 20, with optional dashes,
                            // and checks day ranges against the month; 29 February is accepted
                            // only in years the second alternative allows.
                            string _tmpregex0 = Regex.Match(txt, @"((20((0[0-9]{1})|(1[0-9]{1}))-?((((0?[13578]|1[02])-?((0?[1-9])|([12]([0-9]?))|(3[01])))|((0?[469]|11)-?((0?[1-9])|([12]([0-9]?))|(30)))|(0?2-?((0?[1-9])|(1([0-9]?))|(2[0-8]))))))|(20([02468][048]|[13579][26])-?(0?2)-?((0?[1-9])|([12][0-9])))").Value;
                            if (!string.IsNullOrEmpty(_tmpregex0))
                            {
                                ResultTable["createtime"] = new ResultMapping() { ContentText = DateTime.Parse(_tmpregex0).ToString() };
                                _result = true;
                            }
                        }

                        if (!_result && !ResultTable.Keys.Contains("createtime"))
                        {
                            // Handles the form with 年 and 月: the pattern requires a two-digit
                            // month or day in most branches.
                            string _tmpregex1 = Regex.Match(txt, @"((20((0[0-9]{1})|(1[0-9]{1}))年(((1[03578])|(0[13578])|(12))月((0[1-9])|([12]([0-9]?))|(3[01])))|(((0[469])|(11))月((0[1-9])|([12]([0-9]?))|(30)))|(20((0[0-9]{1})|(1[0-9]{1}))年(0?2)月((0[1-9])|(1([0-9]?))|(2[0-8]))))|(20([02468][048]|[13579][26])(0?2)月((0?[1-9])|([12][0-9])))").Value;
                            if (!string.IsNullOrEmpty(_tmpregex1))
                            {
                                // The match has 年 and 月 replaced by dashes and is matched again
                                // with the dash pattern. The matched text is stored as it is, not
                                // reformatted by DateTime.
                                ResultTable["createtime"] = new ResultMapping() { ContentText = Regex.Match(_tmpregex1.Replace("年", "-").Replace("月", "-"), @"((20((0[0-9]{1})|(1[0-9]{1}))-?((((0?[13578]|1[02])-?((0?[1-9])|([12]([0-9]?))|(3[01])))|((0?[469]|11)-?((0?[1-9])|([12]([0-9]?))|(30)))|(0?2-?((0?[1-9])|(1([0-9]?))|(2[0-8]))))))|(20([02468][048]|[13579][26])-?(0?2)-?((0?[1-9])|([12][0-9])))").Value };
                                _result = true;
                            }
                        }

                        // The +4 skips the four-character caption itself; "薪资待遇面议" gives "面议".
                        if (!_result && !ResultTable.Keys.Contains("maxsalary") && txt.IndexOf("薪资待遇") > -1)
                        {
                            // The salary is taken as the text that follows the caption.
                            ResultTable["maxsalary"] = new ResultMapping() { ContentText = txt.Substring(txt.IndexOf("薪资待遇") + 4) };
                            _result = true;
                        }

                        if (!_result && !ResultTable.Keys.Contains("maxsalary") && txt.IndexOf("高薪职位") > -1)
                        {
                            // The marker is removed wherever it occurs, and the rest of the piece
                            // is stored.
                            ResultTable["maxsalary"] = new ResultMapping() { ContentText = txt.Replace("高薪职位", "") };
                            _result = true;
                        }

                        // Unlike the colon branch, which overwrites, each fallback in this branch
                        // fills only a property still missing, so the first piece that qualifies
                        // keeps it.
                        if (!_result && !ResultTable.Keys.Contains("companyName"))
                        {
                            // As a last resort a whole piece counts as the company name when it
                            // ends in an organisation suffix and contains none of the excluded
                            // place or filler words; an empty match stores nothing.
                            string _companyName = Regex.Match(txt, @"^(?!.*?(市|路|区|省|库）|尚|等|奖)).*?(司|厂|所|队|(研究院)|(分公司)|(大队)|(服务处)|(研究室)|(办事处))$").Value;
                            if (!string.IsNullOrEmpty(_companyName))
                            {
                                ResultTable["companyName"] = new ResultMapping() { ContentText = _companyName };
                            }
                        }
                    }
                }
                catch { }
            }
            #endregion
        }
    }
}
