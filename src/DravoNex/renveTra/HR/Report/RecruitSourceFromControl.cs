namespace DravoNex.renveTra.HR.Report
{
    /// <summary>
    /// 简历来源方式：报表页“简历来源方式”的视图，即 RecruitSourceControl（招聘网站及招聘来源效果）
    /// </summary>
    public class RecruitSourceFromControl : RecruitSourceControl
    {
    }
}
