// Stand-in for the ResInviteJob resources: no .resx shipped, so the texts are written here from their use.
namespace DravoNex.renveTra.Resources
{
    /// <summary>
    /// 职位文字
    /// </summary>
    public static class ResInviteJob
    {
        public static string T_Test_JobAddJob
        {
            get { return "添加职位"; }
        }

        public static string T_Test_JobCanModifyOrClose
        {
            get { return "职位可随时修改或关闭"; }
        }

        public static string T_Test_JobEditJob
        {
            get { return "编辑职位"; }
        }

        public static string T_Test_JobPositionDescription
        {
            get { return "职位描述"; }
        }

        public static string T_Test_JobPositionName
        {
            get { return "职位名称"; }
        }

        public static string T_Test_JobViewJob
        {
            get { return "查看职位"; }
        }

        public static string T_Test_PositionExistsChange
        {
            get { return "职位名称已存在，请修改"; }
        }

        public static string T_Test_PositionRequired
        {
            get { return "请输入职位名称"; }
        }
    }
}
