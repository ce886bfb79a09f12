// Stand-in for the HRConstKey resources: no .resx shipped, so the texts are written here from their use.
namespace DravoNex.renveTra.Resources
{
    /// <summary>
    /// 报表统计文字
    /// </summary>
    public static class HRConstKey
    {
        public static string ReportResumeInfoTitle_RecruitRemark
        {
            get { return "招聘情况说明"; }
        }

        public static string ReportResumeInfoTitle_RecruitTip
        {
            get { return "招聘情况"; }
        }

        public static string ReportResumeInfoTitle_SiteEmployRateAction
        {
            get { return "网站录用率"; }
        }

        public static string ReportResumeInfoTitle_SiteEmployRateRemark
        {
            get { return "各网站简历的录用比例"; }
        }

        public static string ReportResumeInfoTitle_SiteEmployRateTip
        {
            get { return "网站录用率"; }
        }

        public static string ReportResumeInfoTitle_SiteRecruitAction
        {
            get { return "网站面试率"; }
        }

        public static string ReportResumeInfoTitle_SiteSourceRateAction
        {
            get { return "网站简历来源"; }
        }

        public static string ReportResumeInfoTitle_SiteSourceRateRemark
        {
            get { return "各网站简历所占比例"; }
        }

        public static string ReportResumeInfoTitle_SiteSourceRateTip
        {
            get { return "网站简历来源"; }
        }

        public static string ReportResumeInfoTitle_SourceRateAction
        {
            get { return "简历来源渠道"; }
        }

        public static string ReportResumeInfoTitle_SourceRateRemark
        {
            get { return "各渠道简历所占比例"; }
        }

        public static string ReportResumeInfoTitle_SourceRateTip
        {
            get { return "简历来源渠道"; }
        }

        public static string ReportResumeInfoTitle_SourceRecruitAction
        {
            get { return "渠道下载率"; }
        }
    }
}
