namespace DravoNex.renveTra.HR.Controls.EmailTemplates.CommonObject
{
    /// <summary>
    /// 录用信变量的名称（按钮文字与插入的标记相同）
    /// </summary>
    public class CommonLanguages
    {
        private static readonly CommonLanguages instance = new CommonLanguages();

        public static CommonLanguages Instance
        {
            get { return instance; }
        }

        public string EmployName
        {
            get { return "录用人姓名"; }
        }

        public string EmployJob
        {
            get { return "录用职位"; }
        }

        public string EmployTime
        {
            get { return "报到时间"; }
        }

        public string RemarkString
        {
            get { return "备注"; }
        }
    }
}
