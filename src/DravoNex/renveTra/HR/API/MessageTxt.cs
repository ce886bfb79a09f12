namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// The message texts of the HR library's resume actions and guide pages ({0} is the resume's
    /// code, {1} the name). No resource file was shipped: these are their plainest working form.
    /// </summary>
    public static class MessageTxt
    {
        public const string PleaseSelectResume = "请选择简历。";

        public const string NotSetEmail = "简历 {0} {1} 没有设置邮箱。";

        public const string EmailInvalid = "简历 {0} {1} 的邮箱格式不正确。";

        public const string OperateFailed = "操作失败";

        /// <summary>The folder (under the program's folder) where guide pages are downloaded.</summary>
        public const string BulletinTemporaryPath = "Bulletin";

        public const string NewFunctionIntroduce = "新功能介绍";

        public const string DownloadBulletinFailed = "下载页面失败，请检查网络后重试。";
    }
}
