using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace DravoNex.renveTra.Site.Core.Helpers
{
    /// <summary>
    /// Conversions of the texts that the site résumé parsers read from a page (dates, numbers,
    /// education, years of work).
    /// </summary>
    public static class ConvertUtl
    {
        /// <summary>
        /// Education names as they stand in page texts, longest first, so that "博士后" is not read as "博士".
        /// </summary>
        private static readonly string[] EducationNames = { "博士后", "博士", "MBA", "硕士", "研究生", "本科", "大专", "专科", "中专", "中技", "高中", "初中" };

        /// <summary>
        /// A date in the forms the sites show: "2010-05-01", "2010/5/1", "2010.05", "2010年5月1日", "2010年5月".
        /// Null when the text holds no such date.
        /// </summary>
        public static DateTime? ToDateTime(this string str)
        {
            if (string.IsNullOrWhiteSpace(str))
                return null;
            str = str.Trim();
            Match m = Regex.Match(str, @"(\d{4})\s*[-/\.年]\s*(\d{1,2})(?:\s*[-/\.月]\s*(\d{1,2}))?");
            if (m.Success)
            {
                int year = int.Parse(m.Groups[1].Value);
                int month = int.Parse(m.Groups[2].Value);
                int day = m.Groups[3].Success ? int.Parse(m.Groups[3].Value) : 1;
                if (month >= 1 && month <= 12 && day >= 1 && day <= DateTime.DaysInMonth(year, month))
                {
                    DateTime date = new DateTime(year, month, day);
                    Match time = Regex.Match(str.Substring(m.Index + m.Length), @"^\D*?(\d{1,2}):(\d{1,2})(?::(\d{1,2}))?");
                    if (time.Success && int.Parse(time.Groups[1].Value) < 24 && int.Parse(time.Groups[2].Value) < 60)
                        date = date.AddHours(int.Parse(time.Groups[1].Value)).AddMinutes(int.Parse(time.Groups[2].Value));
                    return date;
                }
            }
            DateTime result;
            return DateTime.TryParse(str, CultureInfo.CurrentCulture, DateTimeStyles.None, out result) ? result : (DateTime?)null;
        }

        /// <summary>
        /// The first whole number in the text; null when there is none.
        /// </summary>
        public static int? ToInt(this string str)
        {
            if (string.IsNullOrWhiteSpace(str))
                return null;
            int result;
            return int.TryParse(Regex.Match(str, @"-?\d+").Value, out result) ? result : (int?)null;
        }

        /// <summary>
        /// The education name that the text holds ("统招本科" gives "本科"); the trimmed text when it names none.
        /// </summary>
        public static string ToStringEducation(this string str)
        {
            if (string.IsNullOrWhiteSpace(str))
                return string.Empty;
            str = str.Trim();
            string name = EducationNames.FirstOrDefault(e => str.IndexOf(e, StringComparison.OrdinalIgnoreCase) >= 0);
            return name ?? str;
        }

        /// <summary>
        /// Years of work experience from a site's text or code ("3", "_3", "3-5", "3年以上", "一年以下"):
        /// the lower bound of the range. Null when the text holds no number.
        /// </summary>
        public static float? WyExp(this string str)
        {
            if (string.IsNullOrWhiteSpace(str))
                return null;
            if (Regex.IsMatch(str, "无经验|应届|在读"))
                return 0;
            if (Regex.IsMatch(str, "一年以下|1年以下"))
                return 0;
            float result;
            return float.TryParse(Regex.Match(str, @"\d+(\.\d+)?").Value, NumberStyles.Float, CultureInfo.InvariantCulture, out result) ? result : (float?)null;
        }
    }
}
