/*
 * Converts loosely written values to float for the sort helper, returning a default when no number
 * can be read. ToYearFloat reads year and month durations and hands any other text to ToFloat.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace DravoNex.renveTra.HR.API
{
    public static class DataConvertHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static float ToFloat(this object objValue, float defualtValue = 0)
        {
            var first = (objValue ?? "").ToString();
            float result;
            if (string.IsNullOrWhiteSpace(first))
                return defualtValue;
            if (float.TryParse(first, out result))
                return result;
            // When the whole text is not a number, the first run of digits and dots is parsed
            // instead, so "3.5万" gives 3.5.
            var match = Regex.Match(first, @"[0-9.]+");
            if (match.Success)
                return float.Parse(match.Value);
            return defualtValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static float ToYearFloat(this object objValue, float defualtValue = 0)
        {
            var first = (objValue ?? "").ToString();
            var match = Regex.Match(first, @"[0-9.]+年");
            if (match.Success)
            {
                var text = match.Value.Replace("个", "").Replace("年", "");
                return float.Parse(text);
            }
            // Months become a fraction by joining text, not by division: "6个月" gives 0.6 and
            // "12个月" gives 0.12.
            match = Regex.Match(first, @"[0-9]+个?月");
            if (match.Success)
            {
                var temp = match.Value.Replace("个", "").Replace("月", "");
                return float.Parse("0." + temp);
            }
            else
                return first.ToFloat(defualtValue);
        }
    }
}
