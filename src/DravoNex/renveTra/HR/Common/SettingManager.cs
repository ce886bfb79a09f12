/*
 * Reads setting.xml from the application base directory when constructed, turning each BigType
 * element and its child elements into BigType and SmallType objects. Each object's Pattern is a
 * regular expression that RegexPattern builds from its OtherNames attribute and four pattern
 * pieces taken from the Setting element. The big-type patterns are also joined into
 * BigTypesPattern, and the SpecialChars attribute is normalised into SpecialChars. Callers then
 * look types up: GetBigType and GetSmallType return the first entry whose Pattern matches a text
 * case-insensitively, and GetBigTypeByLocalName finds a big type by its exact Name. All state is
 * filled once, in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using DravoNex.renveTra.Utilities;
using System.IO;

namespace DravoNex.renveTra.HR.Common
{
    public class SettingManager
    {
        #region Variables

        //几个特殊的字符
        const char cSpecialChar = '，';
        /// <summary>
        /// Used only as part of the literal text ")\s*(" that RegexPattern searches for in its
        /// merge step.
        /// </summary>
        const string cNilConstraint = @"\s*";
        const string cOpeningParenthesis = "(";
        const string cClosingParenthesis = ")";
        const string cOrConstraint = "|";

        /// <summary>
        /// These four pieces come from the Setting element's attributes. The first two feed level-0
        /// patterns and the last two feed level-1 patterns in RegexPattern.
        /// </summary>
        private string _ComPositions;
        private string _ExCompany;
        private string _ExPosition;
        private string _SelfCompany;
        /// <summary>
        /// BaseDirectory normally ends with a directory separator, so the file name is appended
        /// directly.
        /// </summary>
        private string _strFilePath;
        /// <summary>
        /// Filled only by LoadSettings, in file order, which decides which type wins in GetBigType.
        /// </summary>
        private List<BigType> _Types;

        #endregion

        #region Property

        /// <summary>
        /// 大类的匹配表达式
        /// </summary>
        public string BigTypesPattern { get; private set; }

        /// <summary>
        /// 特殊字符
        /// </summary>
        public string SpecialChars { get; private set; }

        #endregion


        #region Function

        /// <summary>
        /// 构造函数
        /// </summary>
        public SettingManager()
        {
            _strFilePath = System.AppDomain.CurrentDomain.BaseDirectory + @"setting.xml";
            _Types = new List<BigType>();
            // Loading happens during construction, so a missing or unreadable file makes the
            // constructor throw.
            LoadSettings();
        }
        /// <summary>
        /// 读取配置文件
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                StringBuilder strTmp = new StringBuilder();
                // The document is loaded through XmlCryptographyManager, with a provider resolved
                // from Container.Default, instead of by XmlDocument.Load.
                XmlCryptographyManager xmlCryptographyManager = new XmlCryptographyManager(Container.Default.Resolve<ISymmetricProvider>());
                XmlDocument doc = xmlCryptographyManager.LoadDocument(_strFilePath);
                XmlNode xmlNode = doc.SelectSingleNode("//Setting");

				// These four fields must be set before the BigType loop below, because every
				// RegexPattern call reads them.
				_ComPositions = xmlNode.Attributes["ComPositions"].Value;
				_ExCompany = xmlNode.Attributes["ExCompany"].Value;
				_ExPosition = xmlNode.Attributes["ExPosition"].Value;
				_SelfCompany = xmlNode.Attributes["SelfCompany"].Value;
                SpecialChars = xmlNode.Attributes["SpecialChars"].Value;
                // ReplaceSeparators runs first. Then each "^" becomes "\^", and the second Replace
                // turns a caret that was already escaped (now "\\^") back into a single "\^".
                this.SpecialChars = ReplaceSeparators(SpecialChars);
                SpecialChars = SpecialChars.Replace("^", @"\^").Replace(@"\\^", @"\^");

                XmlNodeList xmlbignodes = doc.SelectNodes("//BigType");

                foreach (XmlNode bignode in xmlbignodes)
                {
                    // Each BigType and child node must carry PropertyName, Name and OtherNames
                    // attributes. A missing one gives a null Attributes entry, and reading its
                    // Value throws into the catch below.
                    BigType bg = new BigType();
                    bg.PropertyName = bignode.Attributes["PropertyName"].Value;
                    bg.Name = bignode.Attributes["Name"].Value;
                    bg.OtherNames = bignode.Attributes["OtherNames"].Value;
                    bg.Pattern = RegexPattern(bg.OtherNames, 0);
                    // Each big pattern is prefixed with "|", so with patterns A and B, strTmp is
                    // "|A|B".
                    strTmp.Append(cOrConstraint).Append(bg.Pattern);

                    List<SmallType> stlist = new List<SmallType>();
                    // ChildNodes returns every child node of the BigType element, and each one is
                    // read as a SmallType.
                    XmlNodeList smallnodes = bignode.ChildNodes;
                    foreach (XmlNode smallnode in smallnodes)
                    {
                        SmallType st = new SmallType();
                        st.PropertyName = smallnode.Attributes["PropertyName"].Value;
                        st.Name = smallnode.Attributes["Name"].Value;
                        st.OtherNames = smallnode.Attributes["OtherNames"].Value;
                        st.Pattern = RegexPattern(st.OtherNames, 1);

                        stlist.Add(st);
                    }
                    bg.ChildTypes = stlist;

                    _Types.Add(bg);
                }

                // Remove(0, 1) drops the leading "|" ("|A|B" becomes "A|B"). With no BigType
                // nodes, strTmp is empty and Remove throws, which the catch rethrows. The result
                // allows leading whitespace and numbering characters before the alternation, and
                // optional colons or brackets after it.
                BigTypesPattern = @"^\s*[0-9,一二三四五六七八九十③-⑼]*(" + strTmp.Remove(0, 1).ToString() + @")[：|:|】|]*";
            }
            catch (System.Exception ex)
            {
                // A missing file is reported with a fixed message, whatever the original error
                // was.
                if (!File.Exists(_strFilePath))
                {
                    throw new Exception("获取简历拆分配置文件出错");
                }
                else if (ex.Message == "加密文件已经损坏,请使用加密配置重新生成配置文件")
                {
                    // This message is recognised only by exact text comparison.
                    throw new Exception(ex.Message);
                }
                else
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// The level selects which pair of configured pieces surrounds the OtherNames characters.
        /// </summary>
        private string RegexPattern(string strOthers, int level)
        {
            // Dots are escaped before the loop, so the added backslash is also treated as a
            // character and gets its own "(".
            strOthers = strOthers.Replace(".", @"\.");
            //开始组织匹配式
            StringBuilder sb = new StringBuilder();
            string strOrConstraint = string.Empty;
            string strNilConstraint = string.Empty;
            
            // A level of 0 builds a heading pattern, which is not anchored. A level of 1 builds a
            // sub-heading pattern, which is anchored at line start with "^\s*". Any other level
            // leaves both constraints empty, so the result is an empty pattern.
            if (level == 0)
            {
                strOrConstraint = _ComPositions;
                strNilConstraint = _ExCompany;
            }
            else if (level == 1)
            {
                strOrConstraint = _ExPosition;
                strNilConstraint = _SelfCompany;
            }
            // An empty pattern matches every text in MachMe, so a type with one would win in any
            // lookup that reaches it.
            if (string.IsNullOrEmpty(strNilConstraint))
            {
                return string.Empty;
            }

            //第一部分
            if (level == 0)
                sb.Append(strOrConstraint);
            else
                sb.Append(@"^\s*").Append(strOrConstraint);

            //第二部分
            foreach (char c in strOthers)
            {
                // Each alias character is preceded by "(". For OtherNames "ab", this appends
                // "(a(b".
                sb.Append(cOpeningParenthesis)
                    .Append(c);
            }

            //第三部分
            if (level == 0)
            {
                sb.Append(cClosingParenthesis)
                    .Append(strNilConstraint);
            }
            else
            {
                sb.Append(cClosingParenthesis)
                    .Append(strNilConstraint)
                    .Append(cOpeningParenthesis);
            }

            //合并第三部分和第一部分
            sb.Replace(")" + cNilConstraint + "(", strNilConstraint + cClosingParenthesis + cOrConstraint + strOrConstraint);

            // With OtherNames "ab", an or-piece P and a nil-piece Q, level 0 gives "P(a(b)Q" and
            // level 1 gives "^\s*P(a(b)Q(". The Replace above then turns each literal ")\s*(" into
            // Q + ")|" + P.
            return sb.ToString();
        }

        /// <summary>
        /// 根据别名查找简历中所对应的大类
        /// </summary>
        /// <param name="strOtherName"></param>
        /// <returns></returns>
        public BigType GetBigType(string strOtherName)
        {
            // When nothing matches, the result is a new BigType rather than null, with null
            // Pattern and ChildTypes.
            BigType bt = new BigType();
            foreach (BigType _bt in _Types)
            {
                // Types are tried in file order, and the first match wins. A null Pattern makes
                // Regex.Match throw.
                if (_bt.MachMe(strOtherName))
                {
                    bt = _bt;
                    break;
                }
            }
            return bt;
        }

        /// <summary>
        /// 根据大类的名字获取大类
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        public BigType GetBigTypeByLocalName(string Name)
        {
            // SingleOrDefault returns null when no name matches and throws when two big types
            // share the name.
            return (from x in _Types where x.Name == Name select x).SingleOrDefault();
        }

        /// <summary>
        /// 根据名称查找对应的小类
        /// </summary>
        /// <param name="bt"></param>
        /// <param name="OtherName"></param>
        /// <returns></returns>
        public SmallType GetSmallType(BigType bt, string OtherName)
        {
            // When nothing matches, the result is a new SmallType rather than null. A bt whose
            // ChildTypes is null, such as GetBigType's fallback, throws in the foreach.
            SmallType st = new SmallType();
            foreach (SmallType _st in bt.ChildTypes)
            {
                if (_st.MachMe(OtherName))
                {
                    st = _st;
                    break;
                }
            }
            return st;
        }

        #endregion

        private string ReplaceSeparators(string value)
        {
            // Ten full-width and half-width separators are each replaced by the same fixed word.
            value = value.Replace("，", "或者");
            value = value.Replace("／", "或者");
            value = value.Replace("-", "或者");
            value = value.Replace(",", "或者");
            value = value.Replace("/", "或者");
            value = value.Replace("：", "或者");
            value = value.Replace("(", "或者");
            value = value.Replace(")", "或者");
            value = value.Replace("（", "或者");
            value = value.Replace("）", "或者");

            return value;
        }
    }

    public class BigType
    {
        private string strPropertyName;
        private string strName;
        private string strOtherNames;
        private string strPattern;
        private List<SmallType> _ChildTypes;

        public string PropertyName
        {
            get { return strPropertyName; }
            set { strPropertyName = value; }
        }

        /// <summary>
        /// 大类的名称
        /// </summary>
        public string Name
        {
            get { return strName; }
            set { strName = value; }
        }

        /// <summary>
        /// 大类的别名
        /// </summary>
        public string OtherNames
        {
            get { return strOtherNames; }
            set { strOtherNames = value; }
        }

        /// <summary>
        /// 大类的匹配模式
        /// </summary>
        public string Pattern
        {
            get { return strPattern; }
            set { strPattern = value; }
        }

        /// <summary>
        /// 小类的总匹配式
        /// </summary>
        public string SmallTypesPattern
        {
            get
            {
                // Null ChildTypes gives an empty string.
                if (ChildTypes == null)
                {
                    return string.Empty;
                }
                StringBuilder sb = new StringBuilder();
                foreach (SmallType item in ChildTypes)
                {
                    sb.Append("|").Append(item.Pattern);
                }
                // This strips the leading "|", so patterns A and B give "A|B". A single empty
                // child pattern leaves sb as "|", which has length 1, so it is returned unchanged.
                if (sb.Length > 1)
                {
                    sb.Remove(0, 1);
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// 小类列表
        /// </summary>
        public List<SmallType> ChildTypes
        {
            get { return _ChildTypes; }
            set { _ChildTypes = value; }
        }

        public bool MachMe(string strText)
        {
            // The search is case-insensitive and unanchored, unless Pattern itself begins with
            // "^".
            return Regex.Match(strText, Pattern, RegexOptions.IgnoreCase).Success;
        }
    }

    public class SmallType
    {
        private string strPropertyName;
        private string strName;
        private string strOtherNames;
        private string strPattern;

        public string PropertyName
        {
            get { return strPropertyName; }
            set { strPropertyName = value; }
        }

        /// <summary>
        /// 小类的名称
        /// </summary>
        public string Name
        {
            get { return strName; }
            set { strName = value; }
        }

        /// <summary>
        /// 小类的别名
        /// </summary>
        public string OtherNames
        {
            get { return strOtherNames; }
            set { strOtherNames = value; }
        }

        /// <summary>
        /// 小类的匹配式
        /// </summary>
        public string Pattern
        {
            get { return strPattern; }
            set { strPattern = value; }
        }

        public bool MachMe(string strText)
        {
            // This is the same case-insensitive search as BigType.MachMe. Level-1 patterns begin
            // with "^\s*", so they must match at the start of the text.
            return Regex.Match(strText, Pattern, RegexOptions.IgnoreCase).Success;
        }
    }
}
