namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// The texts of EmailSettingListControl (the mail-account list). No resource file was shipped:
    /// these are their plainest working form.
    /// </summary>
    public static class ResEmailSettingListControl
    {
        /// <summary>Appended to the default receiving account's address in the list.</summary>
        public const string Receive = "(默认收件)";

        /// <summary>Appended to the default sending account's address in the list.</summary>
        public const string Send = "(默认发件)";

        public const string AddMsg = "最多只能设置5个邮箱。";

        public const string Message_Title = "邮箱设置";

        public const string Modi_Title = "修改邮箱";

        public const string Mod_Title = "设置默认邮箱";

        public const string Del_Title = "删除邮箱";

        public const string DelQuestion_Title = "删除邮箱";

        public const string DelQuestion_Content = "确定要删除选中的邮箱吗？";

        public const string Message_DelSucessTitle = "删除成功。";

        public const string Message_DelSucessContent = "删除邮箱";

        public const string SysLogMsg_Del = "删除邮箱";

        public const string SysLogMsg_SetDefault = "设置默认邮箱";
    }
}
