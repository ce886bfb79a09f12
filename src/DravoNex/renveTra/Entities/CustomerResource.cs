namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 人才资料的界面文字
    /// </summary>
    public static class CustomerResource
    {
        /// <summary>
        /// 性别
        /// </summary>
        public static string resume_gender { get { return "性别："; } }

        /// <summary>
        /// 学历
        /// </summary>
        public static string resume_education { get { return "学历："; } }

        /// <summary>
        /// 年龄
        /// </summary>
        public static string resume_Age { get { return "年龄："; } }

        /// <summary>
        /// 姓名
        /// </summary>
        public static string resume_Add_ResumeName { get { return "姓名"; } }

        /// <summary>
        /// 手机
        /// </summary>
        public static string resume_Add_MobilePhone { get { return "手机"; } }

        /// <summary>
        /// 邮箱
        /// </summary>
        public static string resume_Email { get { return "邮箱"; } }

        /// <summary>
        /// 不能为空
        /// </summary>
        public static string resourceManager_info_IsNotNull { get { return "不能为空"; } }

        /// <summary>
        /// 添加备注
        /// </summary>
        public static string relationcontact_AddRemark { get { return "添加备注"; } }
    }
}
