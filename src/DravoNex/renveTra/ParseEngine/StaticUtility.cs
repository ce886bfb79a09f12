/*
 * Extension methods that clean HTML strings by running fixed sequences of regular expression
 * replacements, helpers that turn an HTML string or a WinForms HtmlDocument body into an
 * XPathDocument through an SGML reader, and a search for the first list entry found inside any
 * key. Each text method returns string.Empty for null or empty input and otherwise applies its
 * passes one after another. Each pass works on the output of the previous one, so the order of
 * passes matters. Every pattern and replacement string is fetched by index from
 * StringTable.StringLookup rather than written inline. The class keeps no fields, so calls share
 * no state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;

namespace DravoNex.renveTra.ParseEngine
{
    /// <summary>
    /// 靜態類 - 工具類別
    /// </summary>
    public static class StaticUtility
    {
        /// <summary>
        /// 刪除原始碼中 title 標記之間的內容
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string RemoveHtmlTitle(this string html)
        {
            // Null or empty input gives string.Empty, never null, so these extension methods can
            // be chained without null checks between calls.
            if (string.IsNullOrEmpty(html)) return string.Empty;
            // Each pass matches against the text left by the passes before it, so reordering,
            // adding or removing a step can change what later patterns find. Passes without
            // RegexOptions.IgnoreCase are case-sensitive.
            html = Regex.Replace(html, StringTable.StringLookup.GetString(0), StringTable.StringLookup.GetString(14));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(20), StringTable.StringLookup.GetString(34));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(40), StringTable.StringLookup.GetString(56));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(62), StringTable.StringLookup.GetString(74));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(80), StringTable.StringLookup.GetString(92));
            // From here some passes use IgnoreCase with an empty replacement, so their matches are
            // deleted outright regardless of letter case.
            html = Regex.Replace(html, StringTable.StringLookup.GetString(98), "", RegexOptions.IgnoreCase);
            html = Regex.Replace(html, StringTable.StringLookup.GetString(132), "", RegexOptions.IgnoreCase);
            // These IgnoreCase passes rewrite their matches with a looked-up replacement instead
            // of deleting them.
            html = Regex.Replace(html, StringTable.StringLookup.GetString(164), StringTable.StringLookup.GetString(194), RegexOptions.IgnoreCase);
            html = Regex.Replace(html, StringTable.StringLookup.GetString(200), StringTable.StringLookup.GetString(232), RegexOptions.IgnoreCase);
            html = Regex.Replace(html, StringTable.StringLookup.GetString(238), StringTable.StringLookup.GetString(272), RegexOptions.IgnoreCase);
            html = Regex.Replace(html, StringTable.StringLookup.GetString(278), "", RegexOptions.IgnoreCase);
            html = Regex.Replace(html, StringTable.StringLookup.GetString(326), "", RegexOptions.IgnoreCase);
            // Case-sensitive deletions follow, then a run of pattern and replacement pairs, each
            // taken from its own lookup index.
            html = Regex.Replace(html, StringTable.StringLookup.GetString(378), "");
            html = Regex.Replace(html, StringTable.StringLookup.GetString(422), "");
            html = Regex.Replace(html, StringTable.StringLookup.GetString(428), StringTable.StringLookup.GetString(434));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(442), StringTable.StringLookup.GetString(490));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(498), StringTable.StringLookup.GetString(504));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(510), StringTable.StringLookup.GetString(526));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(532), StringTable.StringLookup.GetString(546));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(552), StringTable.StringLookup.GetString(570));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(576), StringTable.StringLookup.GetString(592));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(598), StringTable.StringLookup.GetString(614));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(620), StringTable.StringLookup.GetString(636));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(642), StringTable.StringLookup.GetString(658));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(664), "");
            html = Regex.Replace(html, StringTable.StringLookup.GetString(680), StringTable.StringLookup.GetString(694));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(700), StringTable.StringLookup.GetString(716));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(722), StringTable.StringLookup.GetString(738));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(744), StringTable.StringLookup.GetString(760));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(766), StringTable.StringLookup.GetString(778));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(784), StringTable.StringLookup.GetString(796));
            // The last pass deletes its matches, and the text is returned as it stands, with no
            // trimming.
            html = Regex.Replace(html, StringTable.StringLookup.GetString(802), "");
            return html;
        }

        /// <summary>
        /// 刪除原始碼中⼀些特殊的 HTML 標記，并且轉換常⽤HTML 編碼為對應的符號
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string RemoveHtmlToText(this string html)
        {
            // Empty or null input gives string.Empty, the same rule as the other cleaners.
            if (string.IsNullOrEmpty(html)) return string.Empty;
            // The same pipeline shape as RemoveHtmlTitle, but every step uses its own lookup
            // indices, so a change to one method does not carry over to the other.
            html = Regex.Replace(html, StringTable.StringLookup.GetString(826), StringTable.StringLookup.GetString(840));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(846), StringTable.StringLookup.GetString(860));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(866), StringTable.StringLookup.GetString(882));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(888), StringTable.StringLookup.GetString(900));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(906), StringTable.StringLookup.GetString(918));
            // Case-insensitive deletions, then case-insensitive rewrites, then case-sensitive
            // passes. As elsewhere, each pass sees only what earlier passes left.
            html = Regex.Replace(html, StringTable.StringLookup.GetString(924), "", RegexOptions.IgnoreCase);
            html = Regex.Replace(html, StringTable.StringLookup.GetString(958), "", RegexOptions.IgnoreCase);
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1006), "", RegexOptions.IgnoreCase);
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1058), StringTable.StringLookup.GetString(1082), RegexOptions.IgnoreCase);
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1088), StringTable.StringLookup.GetString(1130), RegexOptions.IgnoreCase);
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1136), "", RegexOptions.IgnoreCase);
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1168), StringTable.StringLookup.GetString(1198), RegexOptions.IgnoreCase);
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1204), StringTable.StringLookup.GetString(1236), RegexOptions.IgnoreCase);
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1242), StringTable.StringLookup.GetString(1276), RegexOptions.IgnoreCase);
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1282), "");
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1326), StringTable.StringLookup.GetString(1332));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1338), StringTable.StringLookup.GetString(1354));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1360), StringTable.StringLookup.GetString(1374));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1380), StringTable.StringLookup.GetString(1398));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1404), StringTable.StringLookup.GetString(1420));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1426), StringTable.StringLookup.GetString(1442));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1448), StringTable.StringLookup.GetString(1464));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1470), StringTable.StringLookup.GetString(1486));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1492), "");
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1508), StringTable.StringLookup.GetString(1522));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1528), StringTable.StringLookup.GetString(1544));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1550), StringTable.StringLookup.GetString(1566));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1572), StringTable.StringLookup.GetString(1588));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1594), StringTable.StringLookup.GetString(1606));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1612), StringTable.StringLookup.GetString(1624));
            // Two deletions run just before the final two rewrites, so those rewrites never see
            // text the deletions removed.
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1630), "");
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1654), "");
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1660), StringTable.StringLookup.GetString(1666));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1674), StringTable.StringLookup.GetString(1722));
            return html;
        }

        /// <summary>
        /// 刪除原始碼中 html 标记以及 /n /r /t 特折符
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string RemoveHtmlTag(this string html)
        {
            // Null or empty input returns string.Empty before any regex is run.
            if (string.IsNullOrEmpty(html)) return string.Empty;

            // Three case-insensitive passes, each replacing its matches with a looked-up string
            // rather than deleting them. The second and third run on the output of the first.
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1730), StringTable.StringLookup.GetString(1748), RegexOptions.IgnoreCase);
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1754), StringTable.StringLookup.GetString(1762), RegexOptions.IgnoreCase);
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1768), StringTable.StringLookup.GetString(1776), RegexOptions.IgnoreCase);

            return html;
        }

        /// <summary>
        /// 刪除原始碼中不必要的空格、換行、Tab分隔符
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string RemoveSpace(this string html)
        {
            // Null or empty input returns string.Empty.
            if (string.IsNullOrEmpty(html)) return string.Empty;
            // The three regex passes delete their matches without regard to case before the
            // literal removals below run.
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1782), "", RegexOptions.IgnoreCase);
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1796), "", RegexOptions.IgnoreCase);
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1804), "", RegexOptions.IgnoreCase);
            // String.Replace here is a plain ordinal substring replacement, not a regex, so its
            // lookup strings are matched literally and case-sensitively, and every occurrence is
            // removed.
            html = html.Replace(StringTable.StringLookup.GetString(1812), "");
            html = html.Replace(StringTable.StringLookup.GetString(1818), "");
            html = html.Replace(StringTable.StringLookup.GetString(1824), "");
            return html;
        }

        /// <summary>
        /// 刪除原始碼中 javascript 和 css 標記
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string RemoveHtmlScriptAndStyle(this string html)
        {
            // Null or empty input returns string.Empty.
            if (string.IsNullOrEmpty(html)) return string.Empty;
            // The first four passes are case-sensitive rewrites, each replacing matches with a
            // looked-up string.
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1840), StringTable.StringLookup.GetString(1854));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1860), StringTable.StringLookup.GetString(1874));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1880), StringTable.StringLookup.GetString(1892));
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1898), StringTable.StringLookup.GetString(1910));
            // Three case-insensitive deletions come next, and each removes every match of its
            // pattern.
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1916), "", RegexOptions.IgnoreCase);
            html = Regex.Replace(html, StringTable.StringLookup.GetString(1968), "", RegexOptions.IgnoreCase);
            html = Regex.Replace(html, StringTable.StringLookup.GetString(2016), "", RegexOptions.IgnoreCase);
            // Two final case-sensitive deletions run on the text left by all the earlier passes.
            html = Regex.Replace(html, StringTable.StringLookup.GetString(2050), "");
            html = Regex.Replace(html, StringTable.StringLookup.GetString(2056), "");

            return html;
        }

        /// <summary>
        /// 刪除原始碼中多餘的文字內容
        /// </summary>
        /// <param name="InnerText"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string RemoveInnerText(this string InnerText)
        {
            // The parameter is reassigned pass by pass, and the caller's string is not changed.
            // Null or empty input returns string.Empty.
            if (string.IsNullOrEmpty(InnerText)) return string.Empty;
            // The first deletion is case-sensitive, and the next three ignore case.
            InnerText = Regex.Replace(InnerText, StringTable.StringLookup.GetString(2062), "");
            InnerText = Regex.Replace(InnerText, StringTable.StringLookup.GetString(2078), "", RegexOptions.IgnoreCase);
            InnerText = Regex.Replace(InnerText, StringTable.StringLookup.GetString(2090), "", RegexOptions.IgnoreCase);
            InnerText = Regex.Replace(InnerText, StringTable.StringLookup.GetString(2106), "", RegexOptions.IgnoreCase);
            // Two literal ordinal removals finish the method, after all regex deletions have run.
            InnerText = InnerText.Replace(StringTable.StringLookup.GetString(2130), "");
            InnerText = InnerText.Replace(StringTable.StringLookup.GetString(2136), "");

            return InnerText;
        }

        /// <summary>
        /// 刪除原始碼多餘的 Tag
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string RemoveHtmlRedundancyTag(this string html)
        {
            // Non-empty input is returned unchanged, so the only effect is turning null into
            // string.Empty.
            if (string.IsNullOrEmpty(html)) return string.Empty;

            return html;
        }

        /// <summary>
        /// Passes the HTML of htmlDocument.Body to LoadXPathHtmlString and returns its result.
        /// htmlDocument and its Body are dereferenced with no checks, so both must be non-null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static XPathDocument LoadXPathDocument(this XPathDocument xmlDocument, HtmlDocument htmlDocument)
        {
            return LoadXPathHtmlString(xmlDocument, htmlDocument.Body.OuterHtml);
        }

        /// <summary>
        /// Builds a new XPathDocument from HTML text and returns it. The receiver is never read,
        /// only overwritten, so the method can be called on a null XPathDocument variable, and the
        /// caller's variable is not updated unless it is assigned the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static XPathDocument LoadXPathHtmlString(this XPathDocument xmlDocument, string htmlString)
        {
            using (Sgml.SgmlReader reader = new Sgml.SgmlReader())
            {
                // DocType is set from a lookup string before input is attached, and SgmlReader
                // uses it as the document type for parsing.
                reader.DocType = StringTable.StringLookup.GetString(2142);
                // StringReader throws ArgumentNullException for a null htmlString, so callers must
                // pass a string.
                reader.InputStream = new StringReader(htmlString);

                using (var sw = new StringWriter())
                {
                    using (XmlTextWriter xw = new XmlTextWriter(sw))
                    {
                        // WriteNode with a second argument of true copies the current node, its
                        // whole subtree and its default attributes, and advances the reader past
                        // them. The loop therefore copies the top-level nodes one by one until
                        // EOF.
                        while (!reader.EOF)
                        {
                            xw.WriteNode(reader, true);
                        }

                        // Every occurrence of one lookup string is removed from the serialized XML
                        // before it is parsed.
                        var line = sw.ToString().Replace(StringTable.StringLookup.GetString(2154), "");

                        // The read-only XPathDocument is parsed from the cleaned text. If that
                        // text is not well-formed XML, XmlException is thrown here, and the using
                        // blocks dispose the writer and reader.
                        xmlDocument = new XPathDocument(new StringReader(line));
                    }
                }
            }

            return xmlDocument;
        }

        /// <summary>
        /// Follows the same SGML-to-XML steps as LoadXPathHtmlString, reading doc.Body.OuterHtml
        /// directly. It uses its own lookup indices for DocType and for the removed string, so the
        /// two loaders can differ if those lookups differ. doc and doc.Body must be non-null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static XPathDocument LoadXPathDocument(this HtmlDocument doc)
        {
            // xpdoc is assigned inside the using blocks. It stays null only if an exception leaves
            // the method, and then nothing is returned.
            XPathDocument xpdoc = null;
            using (Sgml.SgmlReader reader = new Sgml.SgmlReader())
            {
                reader.DocType = StringTable.StringLookup.GetString(2230);
                reader.InputStream = new StringReader(doc.Body.OuterHtml);

                using (var sw = new StringWriter())
                {
                    using (XmlTextWriter xw = new XmlTextWriter(sw))
                    {
                        while (!reader.EOF)
                        {
                            // As above, each WriteNode call copies one top-level node with its
                            // subtree and moves the reader on.
                            xw.WriteNode(reader, true);
                        }

                        // The lookup string removed here comes from a different index than the one
                        // LoadXPathHtmlString removes.
                        var line = sw.ToString().Replace(StringTable.StringLookup.GetString(2242), "");

                        xpdoc = new XPathDocument(new StringReader(line));
                    }
                }
            }

            return xpdoc;
        }

        /// <summary>
        /// 字串公司性質列表第一碰撞 GetIndex => GetIndex(list, keys)
        /// </summary>
        /// <param name="list">公司性質列表</param>
        /// <param name="keys">性質關鍵字KEY</param>
        /// <returns>黨命中回傳 index != -1，反之则否 index = -1</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetIndex(List<string> list, List<string> keys)
        {
            // Returns the position of the first list entry that appears as a substring of any key,
            // or -1 if none does. The entry is searched for inside the key, not the other way
            // round. Example: list ["", "Ltd", "Inc"] with keys ["ABC Inc"] skips "", finds that
            // "Ltd" is absent, finds "Inc" and returns 2. An empty list or empty keys gives -1.
            var index = -1;
            foreach (var str in list)
            {
                // Empty or null entries are skipped because "".IndexOf gives 0 for any key, which
                // would make every empty entry match.
                if (!string.IsNullOrEmpty(str))
                {
                    foreach (var key in keys)
                    {
                        // string.IndexOf(string) compares using the current culture. A null key
                        // throws NullReferenceException here.
                        if (key.IndexOf(str) > -1)
                        {
                            // list.IndexOf returns the first equal entry. Any earlier equal entry
                            // would already have matched the same key, so this is the current
                            // position.
                            index = list.IndexOf(str);
                            break;
                        }
                    }
                }

                // Stops the outer loop at the first matching entry, so later entries are never
                // tested.
                if (index != -1)
                {
                    break;
                }
            }

            return index;
        }
    }
}
