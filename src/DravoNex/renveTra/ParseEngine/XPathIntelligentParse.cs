/*
 * Extracts named fields from an XPathDocument into a dictionary of ResultMapping values keyed by
 * field name. Each public parse call resets the shared document, navigator and dictionary, then
 * runs three passes in a fixed order. The first pass runs the selector-based parsers for the
 * current Host, the second tries fixed-location fallbacks for the interview, job-content and
 * update-date sections, and the third runs whole-text regex guesses for the department fields.
 * Many later steps first check whether a key is already present, so earlier passes win there,
 * though some assignments overwrite. Because every call rewrites instance state, calls on one
 * instance must not overlap.
 */
namespace DravoNex.renveTra.ParseEngine
{
    using System;
    using System.Text.RegularExpressions;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.XPath;
    using DravoNex.renveTra.ParseEngine;

    public class XPathIntelligentParse : IParseEngine<object>
    {
        #region 私有成員

        /// <summary>
        /// Working result for the current parse; it is replaced at the start of each call and
        /// published through ParseResult once all passes finish.
        /// </summary>
        private Dictionary<string, ResultMapping> _tempDicMapping;

        private XPathDocument _xPathDocument;

        /// <summary>
        /// Navigator at the document root: getXPathNavigator runs its queries from it, and its
        /// Value is the concatenated text of the whole document, which IntelligentAttribute
        /// searches.
        /// </summary>
        private XPathNavigator _xPathNavigator;

        /// <summary>
        /// Lowercase element names that getXPathNavigator will not return.
        /// </summary>
        private List<string> _emptyTagList;

        private Dictionary<string, ResultMapping> parseResult;

        private string host;

        private List<IPropertiesParse> _IPropertiesParseList;

        #endregion 私有成員

        #region 公開屬性

        public Dictionary<string, ResultMapping> ParseResult
        {
            get
            {
                return this.parseResult;
            }
            set
            {
                this.parseResult = value;
            }
        }

        /// <summary>
        /// Must be set before parsing, because ParseAttribute keeps only selectors whose Site
        /// occurs as a substring of this value; a null Host throws there as soon as any selector is
        /// checked.
        /// </summary>
        public string Host
        {
            get
            {
                return this.host;
            }
            set
            {
                this.host = value;
            }
        }

        /// <summary>
        /// The passes look parsers up by PropertiesMapping.Name, and List.Find returns only the
        /// first entry with a given name.
        /// </summary>
        public List<IPropertiesParse> IPropertiesParseList
        {
            get
            {
                return this._IPropertiesParseList;
            }
            set
            {
                this._IPropertiesParseList = value;
            }
        }

        #endregion 公開屬性

        #region Public functions

        /// <summary>
        /// Returns the entry stored under PropertiesName; the dictionary indexer throws
        /// KeyNotFoundException when no pass filled that name.
        /// </summary>
        public ResultMapping ParseProperties(Object Source, string PropertiesName)
        {
            // Source must be an XPathDocument; any other type leaves _xPathDocument null and
            // CreateNavigator throws.
            this._xPathDocument = Source as XPathDocument;
            this._xPathNavigator = this._xPathDocument.CreateNavigator();
            // A fresh dictionary per call keeps values from an earlier document out of this
            // result, while the dictionary published by the previous call is left as it was.
            this._tempDicMapping = new Dictionary<string, ResultMapping>();
            // The order matters, because the later passes test for keys filled here before
            // searching the document themselves.
            this.ParseAttribute();
            this.PreEnclosedParseAttribute();
            this.IntelligentAttribute();
            this.ParseResult = this._tempDicMapping;
            return this.ParseResult[PropertiesName];
        }

        /// <summary>
        /// Runs the same passes as ParseProperties but returns every field that was filled,
        /// including keys that only the fallback passes produce.
        /// </summary>
        public Dictionary<string, ResultMapping> ParsePropertiesList(Object Source, List<string> PropertiesNameList)
        {
            this._xPathDocument = Source as XPathDocument;
            this._xPathNavigator = this._xPathDocument.CreateNavigator();
            this._tempDicMapping = new Dictionary<string, ResultMapping>();
            this.ParseAttribute();
            this.PreEnclosedParseAttribute();
            this.IntelligentAttribute();
            this.ParseResult = this._tempDicMapping;
            return this.ParseResult;
        }

        #endregion Public Functions

        #region private Functions

        /// <summary>
        /// Only parsers with no children and at least one selector whose Site is a substring of
        /// Host take part.
        /// </summary>
        private void ParseAttribute()
        {
            var list = this.IPropertiesParseList.FindAll(ip => (ip.PropertiesMapping.Children == null || ip.PropertiesMapping.Children.Keys.Count == 0)
                && ip.PropertiesMapping.SelectorMappings != null
                && ip.PropertiesMapping.SelectorMappings.FindAll(s => this.Host.IndexOf(s.Site) > -1).Count > 0);
            // Iterates over a snapshot because entries are removed from list inside the loop, and
            // the Contains check skips entries already removed. Example: with two parsers both
            // named CompanyName, if the first yields a value both are dropped and the second never
            // runs; if the first yields null, the second still gets its turn.
            foreach(var p in list.ToList())
            {
                if (!list.Contains(p))
                {
                    continue;
                }
                p.ParserSelectors(this._xPathDocument, this.Host);
                // A null Value leaves the field unfilled, so a later parser with the same name, or
                // a fallback pass, can still fill it.
                if(p.PropertiesMapping.Value != null)
                {
                    this._tempDicMapping[p.PropertiesMapping.Name] = p.PropertiesMapping.Value;
                    list.RemoveAll(k=>k.PropertiesMapping.Name == p.PropertiesMapping.Name);
                }
            }
        }

        /// <summary>
        /// Returns the first node matched by xPath that has a non-empty name and is not a foot,
        /// script or style element, or null when there is none.
        /// </summary>
        private XPathNavigator getXPathNavigator(string xPath)
        {
            XPathNavigator result = null;
            var xPathNodeIterator = this._xPathNavigator.Select(xPath);
            bool isfind = false;
            // Current is tested once before any MoveNext; only if it fails does the loop walk the
            // matches.
            result = xPathNodeIterator.Current;

            if (result != null && !string.IsNullOrEmpty(result.Name) && !this._emptyTagList.Contains(result.Name.ToLower()))
            {
                isfind = true;
            }
            else
            {
                while (xPathNodeIterator.MoveNext())
                {
                    result = xPathNodeIterator.Current;
                    if (result != null && !string.IsNullOrEmpty(result.Name) && !this._emptyTagList.Contains(result.Name.ToLower()))
                    {
                        isfind = true;
                        break;
                    }
                }
            }

            // After the loop runs out, result still holds the last node seen, so it has to be
            // cleared to report no match.
            if (!isfind && result != null)
            {
                result = null;
            }
            return result;
        }

        /// <summary>
        /// Each block runs only when a parser with that field name is registered.
        /// </summary>
        private void PreEnclosedParseAttribute()
        {
            var propertiesMapping = this.IPropertiesParseList.Find(ip=>ip.PropertiesMapping.Name == "QuestionFast");
            if (propertiesMapping != null)
            {
                // This block is skipped when TipsForTheInterview is already filled, even though it
                // writes other keys.
                if (!this._tempDicMapping.Keys.Contains("TipsForTheInterview"))
                {
                    // XPath contains is case-sensitive, so the lowercase id is tried separately.
                    var xPathNavigator = this.getXPathNavigator("//*[contains(@id, 'Prepare')]");
                    if (xPathNavigator == null)
                    {
                        xPathNavigator = this.getXPathNavigator("//*[contains(@id, 'prepare')]");
                    }
                    if (xPathNavigator != null)
                    {
                        // When the matched node's text trims to one character, its parent's markup
                        // is parsed instead.
                        if (xPathNavigator.Value.Trim().Length == 1)
                        {
                            xPathNavigator.MoveToParent();
                        }
                        // Splitting on the anchor opener gives one chunk per anchor, plus any text
                        // that comes before the first anchor.
                        var array = xPathNavigator.InnerXml.Split(new[] { "<a" }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (var item in array)
                        {
                            var name = StaticUtility.RemoveHtmlTitle(item);
                            // Cleaned text that equals a section name gets a fixed title entry,
                            // overwriting any earlier value; any other chunk goes to
                            // PreEnclosedParseAttributeItem raw, only trimmed.
                            switch (name.Trim())
                            {
                                case "InterviewFlow":
                                    this._tempDicMapping["InterviewFlow"] = new ResultMapping
                                    {
                                        FullContent = "<a id=Title>面試流程</a>",
                                        ContentText = "面試流程"
                                    };
                                    break;
                                case "DressPrepare":
                                    this._tempDicMapping["DressPrepare"] = new ResultMapping
                                    {
                                        FullContent = "<a id=Title>穿著提醒</a>",
                                        ContentText = "穿著提醒"
                                    };
                                    break;
                                case "SelfInfoPrepare":
                                    this._tempDicMapping["SelfInfoPrepare"] = new ResultMapping
                                    {
                                        FullContent = "<a id=Title>應帶資料</a>",
                                        ContentText = "應帶資料"
                                    };
                                    break;
                              
                                case "QuestionFast":
                                    this._tempDicMapping["QuestionFast"] = new ResultMapping
                                    {
                                        FullContent = "<a id=Title>面試快問快答</a>",
                                        ContentText = "面試快問快答"
                                    };
                                    break;
                                default:
                                    this.PreEnclosedParseAttributeItem(item.Trim());
                                    break;
                            }
                        }
                    }
                }
            }

           propertiesMapping = this.IPropertiesParseList.Find(ip=>ip.PropertiesMapping.Name == "JobContent");
            if (propertiesMapping != null)
            {
                if (!this._tempDicMapping.Keys.Contains("JobContent"))
                {
                    XPathNavigator xPathNavigator2 = null;
                    // Each TagNameMapping key of the JobContent parser is tried as a div class
                    // fragment, and the first key that finds a node wins.
                    foreach (var item in propertiesMapping.PropertiesMapping.TagNameMapping.Keys)
                    {
                        xPathNavigator2 = this.getXPathNavigator("//div[contains(@class, '" + item.Trim() + "')]");
                        if (xPathNavigator2 != null)
                        {
                            break;
                        }
                    }
                    if (xPathNavigator2 != null)
                    {
                        // The regex drops leading characters up to the first ASCII letter, digit
                        // or CJK ideograph and keeps the rest, so a cleaned text of "  - Develop
                        // tools" is stored as "Develop tools".
                        this._tempDicMapping["JobContent"] = new ResultMapping
                        {
                            ContentText = Regex.Match(StaticUtility.RemoveHtmlTitle(xPathNavigator2.Value), "[A-Za-z0-9\\u4E00-\\u9FA5][\\s\\S]*").Value.Trim()
                        };
                    }
                }
            }

            propertiesMapping = this.IPropertiesParseList.Find(ip=>ip.PropertiesMapping.Name == "UpdateDate");
            if (propertiesMapping != null)
            {
                if (!this._tempDicMapping.Keys.Contains("UpdateDate"))
                {
                    // Both id spellings are tried, the second only when the first finds nothing.
                    var xPathNavigator3 = this.getXPathNavigator("//*[contains(@id, 'jobDate')]");
                    if (xPathNavigator3 == null)
                    {
                        xPathNavigator3 = this.getXPathNavigator("//*[contains(@id, 'joddate')]");
                    }
                    if (xPathNavigator3 != null)
                    {
                        // Only the first year/month/day run counts, and no entry is stored when
                        // there is none. DateTime.Parse and ToString use the current culture, so
                        // the stored text follows that culture's format.
                        var ypxcUpdateDate = Regex.Match(StaticUtility.RemoveHtmlTitle(xPathNavigator3.Value), "[0-9]{4}/[0-9]{1,2}/[0-9]{1,2}").Value;
                        if(!string.IsNullOrEmpty(ypxcUpdateDate))
                        {
                            this._tempDicMapping["UpdateDate"] = new ResultMapping
                            {
                                ContentText = DateTime.Parse(ypxcUpdateDate).ToString()
                            };
                        }

                    }
                }
            }

        }

        /// <summary>
        /// Breaks one raw anchor chunk into segments: labelled segments go to a matching parser,
        /// and unlabelled ones feed a chain of fixed fallbacks.
        /// </summary>
        private void PreEnclosedParseAttributeItem(string names)
        {
            // Images become "&nbsp;" so they act as separators in the split below.
            var str = Regex.Replace(names, "<img.+?/>", "&nbsp;", RegexOptions.IgnoreCase).Replace("</img>", "").Replace("<font>", "");

            str = StaticUtility.RemoveHtmlTitle(str);
            // The separator includes the surrounding spaces, so a bare "&nbsp;" does not split.
            var array = str.Split(new[]
            {
                " &nbsp; "
            }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var item in array)
            {
                bool filled = false;
                // Both full-width and ASCII colons mark a label and value segment.
                if (item.IndexOf('：') > -1 || item.IndexOf(':') > -1)
                {
                    var parts = item.Split(new[]
                    {
                        "：",
                        ":"
                    }, StringSplitOptions.RemoveEmptyEntries);
                    // The label is matched first, then the second part. The value is always the
                    // last part, so "A:B:C" stores "C", and ":B" leaves one part that is both
                    // label and value. A bare colon leaves no parts and stores nothing.
                    var propertiesMapping = parts.Length > 0 ? this.IPropertiesParseList.Find(ip=>ip.PropertiesMapping.TagNameMapping.IsContain(parts[0])) : null;
                    var propertiesMapping2 = propertiesMapping;
                    if (propertiesMapping2 == null && parts.Length > 1)
                    {
                        propertiesMapping2 = this.IPropertiesParseList.Find(ip=>ip.PropertiesMapping.TagNameMapping.IsContain(parts[1]));
                    }
                    var propertiesMapping3 = propertiesMapping2;
                    if (propertiesMapping3 != null)
                    {
                        // This assignment overwrites any earlier value for the field.
                        this._tempDicMapping[propertiesMapping3.PropertiesMapping.Name] = new ResultMapping
                        {
                            ContentText = parts[parts.Length - 1]
                        };
                    }
                    else if(parts.Length > 1 && parts[0].IndexOf("部門") > -1)
                    {
                        // A department label with no matching parser fills StaffDepartment with
                        // the value and DepartmentName with a placeholder. That placeholder also
                        // stops IntelligentAttribute from searching for DepartmentName.
                        this._tempDicMapping["DepartmentName"] = new ResultMapping
                        {
                            ContentText = "暫無"
                        };
                        this._tempDicMapping["StaffDepartment"] = new ResultMapping
                        {
                            ContentText = parts[1]
                        };
                    }
                }
                else if (!string.IsNullOrEmpty(item))
                {
                    if (!this._tempDicMapping.Keys.Contains("UpdateDate"))
                    {
                        // The month must be one digit, optionally zero-padded, so a two-digit
                        // month like 12 does not match; the day may have two digits.
                        var ypxcUpdateDate = Regex.Match(item, "[0-9]{4}/(0)?[1-9]/([12][0-9]|3[01]|(0)?[1-9])").Value;
                        if (!string.IsNullOrEmpty(ypxcUpdateDate))
                        {
                            this._tempDicMapping["UpdateDate"] = new ResultMapping
                            {
                                ContentText = DateTime.Parse(ypxcUpdateDate).ToString()
                            };
                            filled = true;
                        }
                    }
                    // filled ensures one item fills at most one fallback field, tried in this order:
                    // date, reply rate, area, content, company.
                    if (!filled && !this._tempDicMapping.Keys.Contains("ReplyProgress"))
                    {
                        // Keeps only the first run of digits followed by %, so "全職 - 12 人應徵 80%"
                        // stores "80%".
                        var progressMatch = Regex.Match(item, "全職\\s*-\\s*[0-9]+.+[0-9]+%");
                        if (!string.IsNullOrEmpty(progressMatch.Value))
                        {
                            this._tempDicMapping["ReplyProgress"] = new ResultMapping
                            {
                                ContentText = Regex.Match(progressMatch.Value, "[0-9]+%").Value
                            };
                            filled = true;
                        }
                    }
                    if (!filled && !this._tempDicMapping.Keys.Contains("JobArea") && item.IndexOf("工作地點") > -1)
                    {
                        // Keeps the text after the first 工作地點 label, untrimmed.
                        this._tempDicMapping["JobArea"] = new ResultMapping
                        {
                            ContentText = item.Substring(item.IndexOf("工作地點") + "工作地點".Length)
                        };
                        filled = true;
                    }
                    if (!filled && !this._tempDicMapping.Keys.Contains("JobContent") && item.IndexOf("工作內容") > -1)
                    {
                        // Every occurrence of the label is removed, not just a leading one.
                        this._tempDicMapping["JobContent"] = new ResultMapping
                        {
                            ContentText = item.Replace("工作內容", "")
                        };
                        filled = true;
                    }
                    if (!filled && !this._tempDicMapping.Keys.Contains("CompanyName"))
                    {
                        // An item without a name ending in the company suffix stores an empty
                        // string, and that key then keeps every later item from filling
                        // CompanyName.
                        this._tempDicMapping["CompanyName"] = new ResultMapping
                        {
                            ContentText = Regex.Match(item, "[A-Za-z0-9\\u4E00-\\u9FA5]+股份有限公司").Value
                        };
                    }
                }
            }
        }

        /// <summary>
        /// Regex searches over the whole document text for the department fields. Each stores its
        /// match even when it is empty, so both keys are present afterwards whenever their parsers
        /// are registered.
        /// </summary>
        private void IntelligentAttribute()
        {

            var propertiesMapping = this.IPropertiesParseList.Find(ip=>ip.PropertiesMapping.Name == "DepartmentName");
            if (propertiesMapping != null)
            {
                if (!this._tempDicMapping.Keys.Contains("DepartmentName"))
                {
                    // Matches text between a full-width semicolon and 【. Inside the brackets, | (
                    // ) + are literal characters, so the run may hold letters, digits, CJK,
                    // whitespace, underscores, hyphens and those symbols.
                    var match = Regex.Match(this._xPathNavigator.Value, "(?<=；)[\\+|A-Za-z0-9\\u4E00-\\u9FA5|_|\\(|\\)|\\s|\\-()]+(?=【)");
                    var value = match.Value;
                    this._tempDicMapping["DepartmentName"] = new ResultMapping
                    {
                        ContentText = value
                    };
                }
            }
            propertiesMapping = this.IPropertiesParseList.Find(ip => ip.PropertiesMapping.Name == "StaffDepartment");
            if (propertiesMapping != null)
            {
                if (!this._tempDicMapping.Keys.Contains("StaffDepartment"))
                {
                    // The first bracket is a set of single characters, so a match starts at any
                    // one of them. It then extends over lowercase ASCII, CJK and the listed
                    // punctuation, and stops at an uppercase letter or a digit.
                    var pattern = "[在於關鍵字詞之間的內容][\\u0061-\\u007a,\\u4e00-\\u9fa5|，|+|/|(|)]+";
                    var regex = new Regex(pattern);
                    var value = regex.Match(this._xPathNavigator.Value).Value;
                    this._tempDicMapping["StaffDepartment"] = new ResultMapping
                    {
                        ContentText = value
                    };
                }
            }

        }

        #endregion Private functions

        #region 建構子
        /// <summary>
        /// The parser list comes from the ParseEngineManager singleton's XML entries; assigning
        /// IPropertiesParseList afterwards replaces it.
        /// </summary>
        public XPathIntelligentParse()
        {

            // Each parse starts with empty fields, and fallbacks skip any key already present.
            this._tempDicMapping = new Dictionary<string, ResultMapping>();
            this.parseResult = this._tempDicMapping;
            this._IPropertiesParseList = ParseEngineManager.Instance.GetPropertiesParse(ParseEngineType.Xml);
            
            // Node names are compared after ToLower, so entries here must be lowercase.
            this._emptyTagList = new List<string>
            {
                "foot", "script", "style"
            };
        }

        #endregion 建構子
    }
}
