using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.Utilities
{
    /// <summary>
    /// 通用静态方法: text, age and resume value helpers. The HTML cleaning ones hand on to
    /// ParseEngine.StaticUtility, which holds them for the parsers.
    /// </summary>
    public static class StaticUtility
    {
        /// <summary>
        /// The value to store: cut to at most maxLength characters, trimmed first when trim is true; null is stored
        /// as an empty text, as the screens read these columns back without a null check.
        /// </summary>
        public static string SetValue(string value, int maxLength, bool trim = true)
        {
            if (value == null)
            {
                return string.Empty;
            }
            if (trim)
            {
                value = value.Trim();
            }
            return value.Length > maxLength ? value.Substring(0, maxLength) : value;
        }

        /// <summary>
        /// The text with the characters a file name can't hold taken out.
        /// </summary>
        public static string FileName(string value)
        {
            if (value == null)
            {
                return null;
            }
            char[] invalid = Path.GetInvalidFileNameChars();
            return new string(value.Where(c => !invalid.Contains(c)).ToArray()).Trim();
        }

        /// <summary>
        /// The text with each character a file name can't hold replaced by the given one.
        /// </summary>
        public static string ReplaceInvalidCharInFileName(this string fileName, char replacement)
        {
            if (fileName == null)
            {
                return null;
            }
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                fileName = fileName.Replace(c, replacement);
            }
            return fileName;
        }

        /// <summary>
        /// Replaces every occurrence of oldValue, ignoring case; an empty oldValue changes nothing.
        /// </summary>
        public static string ReplaceEx(this string original, string oldValue, string newValue)
        {
            if (string.IsNullOrEmpty(original) || string.IsNullOrEmpty(oldValue))
            {
                return original;
            }
            return Regex.Replace(original, Regex.Escape(oldValue), (newValue ?? "").Replace("$", "$$"), RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// The length of the text in bytes of the system's default (double-byte) encoding, so a Chinese
        /// character counts two.
        /// </summary>
        public static int GetByteLength(string str)
        {
            return string.IsNullOrEmpty(str) ? 0 : Encoding.Default.GetByteCount(str);
        }

        /// <summary>
        /// The text cut to the given length counted in bytes (a Chinese character counts two), with "..."
        /// added when it was cut.
        /// </summary>
        public static string GetLenString(this string str, int length)
        {
            if (string.IsNullOrEmpty(str) || GetByteLength(str) <= length)
            {
                return str;
            }
            StringBuilder sb = new StringBuilder();
            int count = 0;
            foreach (char c in str)
            {
                count += GetByteLength(c.ToString());
                if (count > length)
                {
                    break;
                }
                sb.Append(c);
            }
            return sb.ToString() + "...";
        }

        /// <summary>
        /// Plain text shown in HTML: its special characters encoded and its line breaks made &lt;br/&gt;.
        /// </summary>
        public static string ConvertToHtmlString(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            return System.Net.WebUtility.HtmlEncode(text).Replace("\r\n", "<br/>").Replace("\n", "<br/>").Replace(" ", "&nbsp;");
        }

        public static string RemoveHtmlTitle(string html)
        {
            return ParseEngine.StaticUtility.RemoveHtmlTitle(html);
        }

        public static string RemoveHtmlToText(string html)
        {
            return ParseEngine.StaticUtility.RemoveHtmlToText(html);
        }

        public static string RemoveSpace(string html)
        {
            return ParseEngine.StaticUtility.RemoveSpace(html);
        }

        /// <summary>
        /// The age in whole years on today's date; null without a birthday.
        /// </summary>
        public static int? ComputeAgeByBirthDay(DateTime? birthDay)
        {
            if (birthDay == null)
            {
                return null;
            }
            DateTime today = DateTime.Today;
            int age = today.Year - birthDay.Value.Year;
            if (birthDay.Value.Date > today.AddYears(-age))
            {
                age--;
            }
            return age;
        }

        /// <summary>
        /// The age as text, "" without a birthday.
        /// </summary>
        public static string ComputeAge(DateTime? birthDay)
        {
            int? age = ComputeAgeByBirthDay(birthDay);
            return age == null ? "" : age.Value.ToString();
        }

        /// <summary>
        /// A birthday that gives the age today (1 January of the year); null without an age.
        /// </summary>
        public static DateTime? ComputeBirthDayByAge(int? age)
        {
            if (age == null)
            {
                return null;
            }
            return new DateTime(DateTime.Today.Year - age.Value, 1, 1);
        }

        /// <summary>
        /// The number of working years in a text such as "3年" (the first number in it), 0 for
        /// none; null without text.
        /// </summary>
        public static int? GetWorkYearNumber(string yrsofExperience)
        {
            if (string.IsNullOrWhiteSpace(yrsofExperience))
            {
                return null;
            }
            Match m = Regex.Match(yrsofExperience, @"\d+");
            return m.Success ? int.Parse(m.Value) : 0;
        }

        /// <summary>
        /// The PublicEnum.Education number of an education text (初中 ... 博士), Other for another text;
        /// null without text.
        /// </summary>
        public static int? GetEducationEnum(string education)
        {
            if (string.IsNullOrWhiteSpace(education))
            {
                return null;
            }
            string[] names = { "初中", "高中", "中专", "大专", "本科", "硕士", "博士" };
            PublicEnum.Education[] values =
            {
                PublicEnum.Education.JuniorMiddleSchool, PublicEnum.Education.HighSchool,
                PublicEnum.Education.TechnicalSecondarySchool, PublicEnum.Education.College,
                PublicEnum.Education.Bachelor, PublicEnum.Education.Master, PublicEnum.Education.Doctor
            };
            for (int i = names.Length - 1; i >= 0; i--)
            {
                if (education.Contains(names[i]))
                {
                    return (int)values[i];
                }
            }
            return (int)PublicEnum.Education.Other;
        }

        /// <summary>
        /// How a resume came in: "网站" for one from a job site, "" when its source is unknown.
        /// </summary>
        public static string GetResumeSourceType(ResumeSource source)
        {
            return source == ResumeSource.NONE ? "" : "网站";
        }

        /// <summary>
        /// Readies a grid for a new data source: an edit in progress is ended first.
        /// </summary>
        public static void BeginDisplayed(DataGridView grid)
        {
            grid.EndEdit();
        }
    }
}
