namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// Offer email template held as raw HTML. There is a user copy and a system copy, and
    /// IsExistUserTemplate tells which one applies.
    /// </summary>
    public interface IEmployEmailTemplateRepository
    {
        #region 得到通知录用拼写邮件模板
        /// <summary>
        /// 得到通知录用拼写邮件模板
        /// </summary>
        string GetEmployEmailTemplate();
        /// <summary>
        /// 得到通知录用拼写邮件系统模板
        /// </summary>
        string GetEmployEmailSystemTemplate();        
        /// <summary>
        /// 是否有用户自定义保存过模板
        /// </summary>
        bool IsExistUserTemplate();
        /// <summary>
        /// 保存通知录用用户模板
        /// </summary>
        void SaveEmployUserTemplate(string TemplateHtmlContent);
        #endregion
    }
}
