using System;
using System.Collections.Generic;
using System.Drawing;

namespace DravoNex.renveTra.Entities.Factories
{
    /// <summary>
    /// 简历来源与网站名称、网站图标之间的转换
    /// </summary>
    public class ResumeSourceFactory
    {
        /// <summary>
        /// 网站图标 (没有随程序发布的图标, 所有来源共用一个空白图)
        /// </summary>
        private static Image _siteImage;

        /// <summary>
        /// 由网站名称得到简历来源
        /// </summary>
        public ResumeSource GetResumeSource(string siteName)
        {
            return ResumeSourceSiteHelper.GetResumeSource(siteName);
        }

        /// <summary>
        /// 简历来源的网站名称
        /// </summary>
        public string GetText(ResumeSource source)
        {
            return ResumeSourceSiteHelper.GetText(source);
        }

        /// <summary>
        /// 简历来源的网站图标
        /// </summary>
        public static Image GetSiteImage(ResumeSource? source)
        {
            if (_siteImage == null)
            {
                _siteImage = new Bitmap(16, 16);
            }
            return _siteImage;
        }

        /// <summary>
        /// 简历来源与网站名称
        /// </summary>
        public static class ResumeSourceSiteHelper
        {
            /// <summary>
            /// 各来源的网站名称 (别名只列一次)
            /// </summary>
            private static readonly Dictionary<ResumeSource, string> Texts = new Dictionary<ResumeSource, string>
            {
                { ResumeSource.NONE, "" },
                { ResumeSource.CJOL, "CJOL" },
                { ResumeSource.CjolBrower, "CJOL" },
                { ResumeSource.ChinaHR, "中华英才网" },
                { ResumeSource.ZhiLian, "智联招聘" },
                { ResumeSource.bj51Job, "前程无忧" },
                { ResumeSource.City58, "58同城" },
                { ResumeSource.Liepin, "猎聘" },
                { ResumeSource.Lagou, "拉勾" },
                { ResumeSource.MyTalent, "MyTalent" },
                { ResumeSource.k5u, "k5u" },
                { ResumeSource.Sijibao, "SJB" },
                { ResumeSource.OpenResume, "OpenResume" },
                { ResumeSource.EasyCloudflyJobs, "EasyCloudflyJobs" },
                { ResumeSource.ShangraoRecruitment, "ShangraoRecruitment" },
                { ResumeSource.JobUI, "JobUI" },
                { ResumeSource.RledezhaoPin, "Rledezhao" },
                { ResumeSource.Wallstreetcn, "Wallstreetcn" },
                { ResumeSource.JinangWant, "JNWANT" },
                { ResumeSource.EnterpriseAccountsYjbys, "Yjbys" },
                { ResumeSource.TalentResumeLibraryDay, "TalentResumeLibraryDay" },
                { ResumeSource.Zhaopin, "Zhaopin" }
            };

            /// <summary>
            /// 页面中能认出网站的字样
            /// </summary>
            private static readonly KeyValuePair<string, ResumeSource>[] Marks = new[]
            {
                new KeyValuePair<string, ResumeSource>("cjol.com", ResumeSource.CJOL),
                new KeyValuePair<string, ResumeSource>("chinahr.com", ResumeSource.ChinaHR),
                new KeyValuePair<string, ResumeSource>("zhaopin.com", ResumeSource.ZhiLian),
                new KeyValuePair<string, ResumeSource>("51job.com", ResumeSource.bj51Job),
                new KeyValuePair<string, ResumeSource>("58.com", ResumeSource.City58),
                new KeyValuePair<string, ResumeSource>("liepin.com", ResumeSource.Liepin),
                new KeyValuePair<string, ResumeSource>("lagou.com", ResumeSource.Lagou),
                new KeyValuePair<string, ResumeSource>("yjbys.com", ResumeSource.EnterpriseAccountsYjbys),
                new KeyValuePair<string, ResumeSource>("jobui.com", ResumeSource.JobUI),
                new KeyValuePair<string, ResumeSource>("wallstreetcn.com", ResumeSource.Wallstreetcn)
            };

            /// <summary>
            /// 来源的网站名称; 不认识的来源为空串
            /// </summary>
            public static string GetText(ResumeSource source)
            {
                string text;
                return Texts.TryGetValue(source, out text) ? text : string.Empty;
            }

            /// <summary>
            /// 由网站名称得到来源 (不分大小写); 不认识的名称为 NONE
            /// </summary>
            public static ResumeSource GetResumeSource(string siteName)
            {
                if (!string.IsNullOrEmpty(siteName))
                {
                    string name = siteName.Trim();
                    foreach (KeyValuePair<ResumeSource, string> item in Texts)
                    {
                        if (item.Value.Length > 0 && string.Equals(item.Value, name, StringComparison.OrdinalIgnoreCase))
                        {
                            return item.Key;
                        }
                    }
                    ResumeSource source;
                    if (Enum.TryParse(name, true, out source) && Enum.IsDefined(typeof(ResumeSource), source))
                    {
                        return source;
                    }
                }
                return ResumeSource.NONE;
            }

            /// <summary>
            /// 由一段文字 (页面、网址或网站名) 模糊认出来源; 认不出为 NONE
            /// </summary>
            public static ResumeSource GetResumeSourceIndistinct(string text)
            {
                if (string.IsNullOrEmpty(text))
                {
                    return ResumeSource.NONE;
                }
                foreach (KeyValuePair<string, ResumeSource> mark in Marks)
                {
                    if (text.IndexOf(mark.Key, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        return mark.Value;
                    }
                }
                foreach (KeyValuePair<ResumeSource, string> item in Texts)
                {
                    if (item.Value.Length > 0 && text.IndexOf(item.Value, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        return item.Key;
                    }
                }
                return ResumeSource.NONE;
            }
        }
    }
}
