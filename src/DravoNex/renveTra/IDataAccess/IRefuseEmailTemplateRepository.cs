namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// Rejection email template held as raw HTML, with a user copy and a system copy.
    /// </summary>
    public interface IRefuseEmailTemplateRepository
    {
        #region 得到通知拒绝拼写邮件模板
        /// <summary>
        /// 得到通知拒绝拼写邮件模板
        /// </summary>
        string GetRefuseEmailTemplate();
        /// <summary>
        /// 得到通知拒绝拼写邮件系统模板
        /// </summary>
        string GetRefuseEmailSystemTemplate();
        /// <summary>
        /// 是否有用户自定义保存过模板
        /// </summary>
        bool IsExistTemplate();
        /// <summary>
        /// 保存通知拒绝用户模板
        /// </summary>
        void SaveRefuseUserTemplate(string TemplateHtmlContent);
        #endregion
    }
}
