/*
 * Extracts named fields from text by splitting it into non-empty lines and finding, on each line,
 * label matches (keys with no value) and direct value matches from the property parsers registered
 * for ParseEngineType.HtmlDocument. ParsePropertiesList drives the flow. It scans the lines in
 * order, calls intelligentParseForKeyInfo and then intelligentParseForKeyValue for each line, and
 * collects KeyInfo records in the shared info list. allocationKeyValue then stores the first
 * direct value per field, and parseBetweenTwoKeys fills the remaining fields with the text after
 * each label, up to the next label. Matching a page title label or a URL value removes two parsers
 * from the shared working list, so later lines are not tested against them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace DravoNex.renveTra.ParseEngine
{
    #region 智能匹配引擎

    /// <summary>
    /// 智能匹配引擎
    /// </summary>
    public class StringIntelligentParse : IParseEngine<Object>
    {
        /// <summary>
        /// 字典，匹配结果字典  Key：PropertiesName；Value：ResultMapping
        /// </summary>
        private Dictionary<string, ResultMapping> Result;
        /// <summary>
        /// Html内容数组
        /// </summary>
        private string[] strData;
        /// <summary>
        /// 匹配结果关键字
        /// </summary>
        public List<KeyInfo> info;
        private string htmlString;
        public string Host
        {
            set { htmlString = value; }
            get { return htmlString; }
        }

        /// <summary>
        /// Working set of property parsers for the current parse. ParsePropertiesList replaces it
        /// with a filtered copy, and both scan methods shrink it with RemoveAll as titles or URLs
        /// are found, so what it holds depends on how far the line scan has got.
        /// </summary>
        private List<IPropertiesParse> iPropertiesList;

        public List<IPropertiesParse> IPropertiesParseList
        {
            set { iPropertiesList = value; }
            get { return iPropertiesList; }
        }

        /// <summary>
        /// 解析单个字段（不支持）
        /// </summary>
        public ResultMapping ParseProperties(Object Source, string PropertiesName)
        {
            // Always throws; only ParsePropertiesList produces results.
            throw new NotSupportedException();
        }
        /// <summary>
        /// 解析多个字段
        /// </summary>
        public Dictionary<string, ResultMapping> ParsePropertiesList(Object Source, List<string> PropertiesNameList)
        {

            //字符串预处理
            string sourceText = Source.ToString().Replace("&nbsp;", "").Replace("&ltlt;", "").Replace("&ltgt;", "").Replace("&gtlt;", "").Replace("&gtgt;", "");
            // Both collections are recreated on each call, so keys and results from an earlier
            // call on the same instance do not carry over.
            info = new List<KeyInfo>();
            Result = new Dictionary<string, ResultMapping>();
            // Only parsers with a mapping and a non-empty name are kept, which lets the RemoveAll
            // lambdas below read PropertiesMapping.Name without null checks.
            List<IPropertiesParse> iParseList = ParseEngineManager.Instance.GetPropertiesParse(ParseEngineType.HtmlDocument);

            //进行字段筛选
            IPropertiesParse[] ps = iParseList.FindAll(p => p.PropertiesMapping != null && p.PropertiesMapping.Name != "").ToArray();
            // FindAll already returns a new list, so the RemoveAll calls made during scanning
            // change this working copy and not the list returned by the manager.
            IPropertiesParseList = ps.ToList();

            // RowNumber values in KeyInfo index into this array. Blank lines are dropped, so they
            // are not rows and never appear in gathered multi-line values; "a\r\n\r\nb" gives two
            // rows, "a" and "b".
            strData = sourceText.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);

            // Labels are found before values on each line, so the value check can see a label's
            // End on the same row and skip a value that begins right after it.
            for (int k = 0, len = strData.Length; k < len; k++)
            {
                try
                {
                    intelligentParseForKeyInfo(strData[k], k);
                    intelligentParseForKeyValue(strData[k], k);
                }
                catch (Exception ex)
                {
                    // An exception skips the rest of that line, including the value scan when the
                    // label scan throws; keys already added to info stay.
                    continue;
                }
            }
            // Order matters: direct values reach Result first, and parseBetweenTwoKeys then skips
            // any label whose field is already present, although a label sharing a row with an
            // unfilled one is still overwritten there.
            allocationKeyValue();//分配KeyName对应的KeyValue
            parseBetweenTwoKeys();
            return Result;
        }


        /// <summary>
        /// 智能匹配解析关键字
        /// </summary>
        /// <param name="i">待解析的html字符串</param>
        /// <param name="k">第几行数据</param>
        private void intelligentParseForKeyInfo(string i, int k)
        {
            //关键词匹配不为空
            List<IPropertiesParse> matchParseList = IPropertiesParseList.FindAll(o => o.PropertiesMapping != null && o.PropertiesMapping.TagNameMapping != null && o.PropertiesMapping.TagNameMapping.IsContain(i));
            if (matchParseList != null && matchParseList.Count > 0)
            {
                // Only the first line that yields a label for a field is recorded; once any
                // KeyInfo with that field name exists, including a direct value, later lines are
                // ignored for that field.
                foreach (IPropertiesParse parse in matchParseList)
                {
                    //关键词对应解析器解析结果全局列表有没有
                    if (this.info.FindAll(o => o.KeyName == parse.PropertiesMapping.Name).Count <= 0)
                    {
                        //解析
                        string currentKeyName = parse.PropertiesMapping.TagNameMapping.GetTagName(i);
                        // The tag name becomes a lazy wildcard pattern, and the matched span of
                        // the line, not the tag name, becomes CurrentKeyName and sets Start and
                        // End. If nothing matches, the value is empty, IndexOf returns 0, and the
                        // key sits at column 0 with zero length.
                        currentKeyName = System.Text.RegularExpressions.Regex.Match(i, strToRegex(currentKeyName)).Value;
                        KeyInfo key = new KeyInfo();
                        key.RowNumber = k;
                        key.KeyName = parse.PropertiesMapping.Name;
                        key.CurrentKeyName = currentKeyName;
                        key.Start = i.IndexOf(currentKeyName);
                        // End is exclusive: a match of length 4 at column 0 gives End 4, the
                        // column where the following text begins.
                        key.End = key.Start + currentKeyName.Length;
                        key.IsList = parse.PropertiesMapping.IsList;
                        // A label is rejected if another key on the same row already starts or
                        // ends at the same column, so two parsers cannot claim the same span.
                        List<KeyInfo> exist = this.info.FindAll(o => o.RowNumber == key.RowNumber && (o.Start == key.Start || o.End == key.End));
                        bool bListFlag = true;
                        //如果属性列表为true，要判断exist的核心关键词是否相同，如果是标题，则需要全匹配
                        if (parse.PropertiesMapping.IsList)
                        {
                            // List fields need the match to equal the whole trimmed line. For
                            // example, "  Items " matched as "Items" qualifies, while "Items: a,
                            // b" does not; the value of a list field is later taken from the lines
                            // below it.
                            bListFlag = currentKeyName.Trim() == i.Trim();
                        }
                        if (exist == null || exist.Count == 0)
                        {
                            if (bListFlag)
                            {
                                this.info.Add(key);
                                //如果能匹配到当前表表名，则删除表名解析器
                                if (key.KeyName == "ParseContentMetaPageTitle")
                                {
                                    // Once the page title label is recorded, both title-related
                                    // parsers leave the working list, so no later line is tested
                                    // for them.
                                    IPropertiesParseList.RemoveAll(p => p.PropertiesMapping.Name == "HtmlContentTagProperties");
                                    IPropertiesParseList.RemoveAll(p => p.PropertiesMapping.Name == "ParseContentMetaPageTitle");
                                }

                            }

                        }

                    }
                }
            }
        }
        /// <summary>
        /// 智能匹配指定位置是否含有KeyName的值
        /// </summary>
        /// <param name="i"></param>
        /// <param name="k"></param>
        private void intelligentParseForKeyValue(string i, int k)
        {
            //关联值匹配不为空
            List<IPropertiesParse> matchParseList = IPropertiesParseList.FindAll(o => o.PropertiesMapping != null && o.PropertiesMapping.UsuallyCharMapping != null && o.PropertiesMapping.UsuallyCharMapping.IsUsually(i));
            if (matchParseList != null && matchParseList.Count > 0)
            {
                foreach (IPropertiesParse parse in matchParseList)
                {
                    //解析
                    string currentKeyName = parse.PropertiesMapping.UsuallyCharMapping.GetParseResult(i);
                    // The output of GetParseResult is used directly as a regular expression, and
                    // the matched text serves both as the located span and as the field value.
                    currentKeyName = System.Text.RegularExpressions.Regex.Match(i, currentKeyName).Value;
                    KeyInfo key = new KeyInfo();
                    key.RowNumber = k;
                    key.KeyName = parse.PropertiesMapping.Name;
                    key.CurrentKeyName = currentKeyName;
                    key.Start = i.IndexOf(currentKeyName);
                    key.End = key.Start + currentKeyName.Length;
                    // KeyValue equals CurrentKeyName.
                    key.KeyValue = currentKeyName;
                    key.IsList = parse.PropertiesMapping.IsList;
                    //判断解析出来的值是否合理
                    //先看有没有对应相同Key解析的结果Key的结果KeyValue为空 
                    bool exist = info.Exists(o => o.RowNumber == key.RowNumber && o.End == key.Start);//这行代码用来解决，姓名：张三 这种解析情况问题
                    // A value is dropped when a key on the same row ends exactly where it begins,
                    // as with a label "Name:" ending at column 5 and "Tom" starting there. It is
                    // also dropped when a label for the same field is already waiting for its
                    // text. In both cases parseBetweenTwoKeys supplies the value instead. Several
                    // direct values for one field may still be added.
                    if (!info.Exists(o => o.KeyName == parse.PropertiesMapping.Name && string.IsNullOrEmpty(o.KeyValue)) && !exist)
                    {
                        info.Add(key);
                        // Finding a URL value also removes the title parsers for the remaining
                        // lines.
                        if (key.KeyName == "ParseContentMetaUrl")
                        {
                            IPropertiesParseList.RemoveAll(p => p.PropertiesMapping.Name == "HtmlContentTagProperties");
                            IPropertiesParseList.RemoveAll(p => p.PropertiesMapping.Name == "ParseContentMetaPageTitle");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 字符串转正则表达式
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        private String strToRegex(String i)
        {

            // Builds a pattern by placing a lazy wildcard between each pair of characters, so
            // "abc" becomes "a.*?b.*?c"; an empty input gives an empty pattern, which matches an
            // empty string at position 0.
            String Str = "";
            for (int k = 0; k < i.Length; k++)
            {
                Str += i.Substring(k, 1);
                if (k != (i.Length - 1))
                {
                    Str += ".*?";
                }
            }

            return Str;
        }


        /// <summary>
        /// 把以匹配的KeyInfo的结果归类
        /// </summary>
        private void allocationKeyValue()
        {
            // Walks info in insertion order, which is row order and then parser order, so the
            // first direct value seen for a field wins and later ones are ignored.
            List<KeyInfo> keyValueHasValue = info.FindAll(i => !string.IsNullOrEmpty(i.KeyValue));
            foreach (KeyInfo key in keyValueHasValue)
            {
                if (!Result.ContainsKey(key.KeyName))
                {
                    Result[key.KeyName] = new ResultMapping { ContentText = key.KeyValue };
                }
            }

        }

        /// <summary>
        /// 分析两关键词之间的文字
        /// </summary>
        private void parseBetweenTwoKeys()
        {
            // Only label keys, which carry no KeyValue, take part here. OrderBy is stable, so
            // labels on one row keep their insertion order.
            List<KeyInfo> keyValueHasNoValue = info.FindAll(i => string.IsNullOrEmpty(i.KeyValue));

            List<KeyInfo> keyInfo = keyValueHasNoValue.OrderBy(i => i.RowNumber).ToList();
            for (int k = 0; k < keyInfo.Count; k++)
            {
                try
                {
                    // A field already in Result is skipped, which also skips the other labels of a
                    // row that the multi-label loop below has already handled.
                    if (!Result.ContainsKey(keyInfo[k].KeyName) && !string.IsNullOrEmpty(keyInfo[k].KeyName))
                    {
                        List<KeyInfo> curKeys = keyInfo.FindAll(i => i.RowNumber == keyInfo[k].RowNumber).OrderBy(i => i.Start).ToList();
                        if (curKeys.Count == 1)
                        {
                            string value = string.Empty;
                            if (keyInfo[k].IsList)
                            {
                                // nextNum is the exclusive row limit for gathered lines: the row
                                // of the next label in sorted order, or strData.Length when this
                                // label is last. For the URL and title fields, following URL and
                                // title labels are stepped over so the block runs to the next
                                // other field; if there is none, the next label's row is kept.
                                int nextNum = 0;
                                if (k + 1 < keyInfo.Count)
                                {
                                    nextNum = keyInfo[k + 1].RowNumber;
                                    if (keyInfo[k].KeyName == "ParseContentMetaUrl")
                                    {
                                        for (int j = k + 1; j < keyInfo.Count; j++)
                                        {
                                            if (keyInfo[j].KeyName != "ParseContentMetaUrl" && keyInfo[j].KeyName != "ParseContentMetaPageTitle")
                                            {
                                                nextNum = keyInfo[j].RowNumber;
                                                break;
                                            }

                                        }
                                    }
                                    if (keyInfo[k].KeyName == "ParseContentMetaPageTitle")
                                    {
                                        for (int j = k + 1; j < keyInfo.Count; j++)
                                        {
                                            if (keyInfo[j].KeyName != "ParseContentMetaPageTitle" && keyInfo[j].KeyName != "ParseContentMetaUrl")
                                            {
                                                nextNum = keyInfo[j].RowNumber;
                                                break;
                                            }

                                        }
                                    }
                                }
                                else
                                {
                                    nextNum = strData.Length;
                                }
                                // The rest of the label's own line is trimmed, then every row
                                // before nextNum is appended with CRLF; a label on row 3 with the
                                // next label on row 6 collects rows 4 and 5.
                                value = strData[keyInfo[k].RowNumber].Substring(keyInfo[k].End).Trim();
                                for (int j = keyInfo[k].RowNumber + 1; j < nextNum; j++)
                                {
                                    value = value + (string.IsNullOrEmpty(value) ? "" : "\r\n") + strData[j];
                                }

                            }
                            else
                            {
                                // Non-list fields take the rest of the label's line untrimmed, and
                                // look ahead only when that rest is exactly empty, not merely
                                // whitespace.
                                value = strData[keyInfo[k].RowNumber].Substring(keyInfo[k].End);
                                if (string.IsNullOrEmpty(value) && k + 1 < keyInfo.Count)
                                {
                                    KeyInfo nextKey = keyInfo[k + 1];
                                    // The text before the next label on its line, after
                                    // StaticUtility.RemoveSpace, decides whether the rows in
                                    // between belong to this field. They are joined only when that
                                    // prefix is empty or the next label starts at column 0, and
                                    // only when that label is on a later row.
                                    string nextValue = StaticUtility.RemoveSpace(strData[nextKey.RowNumber].Substring(0, nextKey.Start));
                                    if (string.IsNullOrEmpty(nextValue) || nextKey.Start == 0)
                                    {
                                        if (nextKey.RowNumber > keyInfo[k].RowNumber)
                                        {
                                            for (int j = keyInfo[k].RowNumber + 1; j < nextKey.RowNumber; j++)
                                            {
                                                value = value + (string.IsNullOrEmpty(value) ? "" : "\r\n") + strData[j];
                                            }
                                        }
                                    }
                                }

                            }
                            // The value is stored even when empty, so the field still counts as
                            // found and is not revisited.
                            Result[keyInfo[k].KeyName] = new ResultMapping { ContentText = value };

                            continue;
                        }

                        // Several labels on one row split it between them: each gets the text from
                        // its End to the next label's Start, and the last gets the rest of the
                        // line. For "Name:Tom Age:20", with labels Name (0–4) and Age (9–12), Name
                        // gets ":Tom " and Age gets ":20". Every label on the row is written,
                        // replacing any existing entry.
                        for (int j = 0; j < curKeys.Count; j++)
                        {
                            KeyInfo k1 = curKeys[j];
                            string value = string.Empty;
                            if (j + 1 < curKeys.Count)
                            {
                                int valueLength = curKeys[j + 1].Start - k1.End;
                                // Overlapping labels give a negative length, which is clamped to 0
                                // and yields an empty value.
                                value = strData[k1.RowNumber].Substring(k1.End, (valueLength > -1 ? valueLength : 0));
                            }
                            else
                            {
                                value = strData[keyInfo[k].RowNumber].Substring(k1.End);
                            }
                            Result[k1.KeyName] = new ResultMapping { ContentText = value };

                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure, such as a Substring index out of range, leaves this label's
                    // field out of Result and moves on to the next label.
                    continue;
                }
            }
        }


        /// <summary>
        /// 构造方法
        /// </summary>
        public StringIntelligentParse()
        {
            // The collections start empty so that info and Result are non-null before the first
            // parse; ParsePropertiesList replaces both anyway.
            info = new List<KeyInfo>();
            Result = new Dictionary<string, ResultMapping>();
        }

    }









    /// <summary>
    /// 智能解析Key信息临时类
    /// </summary>
    public class KeyInfo
    {
        /// <summary>
        /// 结果所在行
        /// </summary>
        public int RowNumber { get; set; }

        /// <summary>
        /// 序列号名
        /// </summary>
        public string KeyName { get; set; }

        /// <summary>
        /// 当前解析出来的匹配值
        /// </summary>
        public string CurrentKeyName { get; set; }

        /// <summary>
        /// Key对应的值
        /// </summary>
        public string KeyValue { get; set; }

        /// <summary>
        /// 开始位置所在列
        /// </summary>
        public int Start { get; set; }
        /// <summary>
        /// 结束位置所在列
        /// </summary>
        public int End { get; set; }
        /// <summary>
        /// Key对应的值，是否是列表
        /// </summary>
        public Boolean IsList { get; set; }
    }
    #endregion
}
