// Stand-in for the Resources class of the interview screens: no .resx shipped, so the texts are
// written here from their use.
namespace DravoNex.renveTra.HR.TalentMgn.Interview.Properties
{
    /// <summary>
    /// 面试管理文字
    /// </summary>
    internal static class Resources
    {
        internal static string success
        {
            get { return "成功"; }
        }

        internal static string nonotice
        {
            get { return "未设置提醒"; }
        }

        internal static string failed
        {
            get { return "失败"; }
        }

        internal static string Failed
        {
            get { return "操作失败"; }
        }

        internal static string remark
        {
            get { return "备注："; }
        }

        internal static string notice
        {
            get { return "已设置提醒"; }
        }

        internal static string exportof
        {
            get { return "导出失败"; }
        }

        internal static string View
        {
            get { return "查看时出现错误"; }
        }

        internal static string TheseRecruitment
        {
            get { return "这些应聘者的"; }
        }

        internal static string Success
        {
            get { return "成功"; }
        }

        internal static string Specify
        {
            get { return "指定"; }
        }

        internal static string Reason
        {
            get { return "原因："; }
        }

        internal static string OutsizeOfTheseRecruitment
        {
            get { return "有{0}位应聘者的"; }
        }

        internal static string Noreached
        {
            get { return "未完成，是否继续？"; }
        }

        internal static string File
        {
            get { return "文件"; }
        }

        internal static string ExportSuccess
        {
            get { return "导出成功"; }
        }

        internal static string CarryOn
        {
            get { return "超出，是否继续？"; }
        }

        internal static string Candidate管理
        {
            get { return "应聘者管理"; }
        }
    }
}
