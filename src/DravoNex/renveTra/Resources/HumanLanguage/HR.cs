// Stand-in for the HR resources: no .resx shipped, so the texts are written here from their use.
namespace DravoNex.renveTra.Resources.HumanLanguage
{
    /// <summary>
    /// 人才库界面文字
    /// </summary>
    public static class HR
    {
        public static string PrivateSort
        {
            get { return "个人分类"; }
        }

        public static string DepartNameSort
        {
            get { return "部门分类"; }
        }

        public static string AllSort
        {
            get { return "全部分类"; }
        }

        public static string NameColumn
        {
            get { return "姓名"; }
        }

        public static string ResumeTime
        {
            get { return "简历时间"; }
        }

        public static string ResumeRegister
        {
            get { return "登记时间"; }
        }

        public static string Query
        {
            get { return "查询"; }
        }
    }
}
