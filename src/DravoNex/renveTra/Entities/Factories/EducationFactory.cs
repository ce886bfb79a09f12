using System.Collections.Generic;

namespace DravoNex.renveTra.Entities.Factories
{
    /// <summary>
    /// 学历与它的文字
    /// </summary>
    public class EducationFactory
    {
        /// <summary>
        /// 各学历的文字
        /// </summary>
        private static readonly Dictionary<Education, string> Texts = new Dictionary<Education, string>
        {
            { Education.Unlimited, "不限" },
            { Education.Secondary, "中专" },
            { Education.Junior, "大专" },
            { Education.Professional, "专科" },
            { Education.Bachelor, "本科" },
            { Education.Master, "硕士" },
            { Education.MBA, "MBA" },
            { Education.Postgraduate, "研究生" },
            { Education.Doctor, "博士" },
            { Education.PostDoctor, "博士后" },
            { Education.Other, "其他" }
        };

        /// <summary>
        /// 学历的文字
        /// </summary>
        public string GetText(Education education)
        {
            string text;
            return Texts.TryGetValue(education, out text) ? text : string.Empty;
        }
    }
}
