// Stand-in for the Resources class of the e-mail résumé import: no .resx shipped, so the texts are
// written here from their use.
namespace DravoNex.renveTra.HR.ResumeImport.EMail
{
    /// <summary>
    /// 收取邮件文字
    /// </summary>
    internal static class Resources
    {
        internal static string FrmReceiveMail_MailReceiveInner_ConnectEMail
        {
            get { return "正在连接邮箱"; }
        }

        internal static string FrmReceiveMail_MailReceiveInner_ConnectMailServer
        {
            get { return "连接邮件服务器失败"; }
        }

        internal static string FrmReceiveMail_MailReceiveInner_DeleteErr
        {
            get { return "删除邮件时出错"; }
        }

        internal static string FrmReceiveMail_MailReceiveInner_NoMailSetting
        {
            get { return "还没有设置收信邮箱，是否现在设置？"; }
        }

        internal static string FrmReceiveMail_MailReceiveInner_OperationingError
        {
            get { return "收取邮件时出错"; }
        }

        internal static string FrmReceiveMail_MailReceiveInner_ReadyArgument
        {
            get { return "正在准备参数"; }
        }

        internal static string FrmReceiveMail_MailReceiveInner_ReceiveErr
        {
            get { return "收取邮件失败"; }
        }

        internal static string FrmReceiveMail_MailReceiveInner_ReceiveErrTitle
        {
            get { return "收取邮件"; }
        }

        internal static string FrmReceiveMail_MailReceiveInner_ReceiveErr_Authentication
        {
            get { return "邮箱帐号或密码错误，是否修改邮箱设置？"; }
        }

        internal static string FrmReceiveMail_MailReceiveInner_ReceiveErr_Connection
        {
            get { return "无法连接邮件服务器，是否修改邮箱设置？"; }
        }

        internal static string FrmReceiveMail_MailReceiveInner_ReceiveErr_Operation
        {
            get { return "邮件服务器拒绝了操作，是否修改邮箱设置？"; }
        }

        internal static string FrmReceiveMail_MailReceiveInner_ValidateParams
        {
            get { return "邮箱设置不完整"; }
        }
    }
}
