// Stand-in for the ConstInfoV2 resources: no .resx shipped, so the texts are written here from their use.
namespace DravoNex.renveTra.Resources
{
    /// <summary>
    /// 邮件关键字
    /// </summary>
    public static class ConstInfoV2
    {
        public static string mailvariblekeywordcandidatename
        {
            get { return "应聘者姓名"; }
        }

        public static string mailvariblekeywordinterviewjobname
        {
            get { return "面试职位"; }
        }

        public static string mailvariblekeywordinterviewtime
        {
            get { return "面试时间"; }
        }

        public static string mailvariblekeywordpostdesctoinvite
        {
            get { return "职位描述"; }
        }
    }
}
