/*
 * Holds fixed Chinese user-facing texts for mail connection, login and sending failures. They are
 * static readonly strings, so callers share one copy and cannot reassign it.
 */
namespace DravoNex.renveTra.HR.API.Email
{
    public class ErrorMessage
    {
        public static readonly string ConnHostNotFound = "主机找不到，域名错误或没连接Internet";
        public static readonly string ConnectionRefused = "连接被拒绝，请检查IP与端口(域名错误)";
        public static readonly string ConnectionTimeOut = "连接超时，请先检查邮箱网址是否正确";
        public static readonly string ConnUnexpectedCommandFormat = "与邮箱交互失败，有个意料之外的命令";
        public static readonly string AuthNoSupport = "邮箱不支持";
        public static readonly string AuthFail = "验证失败，密码错误或客户端被邮箱禁止(授权码)";
        public static readonly string AuthNoSmtp = "没有SMTP服务器";
        public static readonly string AuthNoPop = "没有POP3服务器";
        /// <summary>
        /// The only entry tied to one mail provider; the others describe general failures.
        /// </summary>
        public static readonly string AuthNoMailbox_QQ = "QQ邮箱账户异常";
        public static readonly string AuthNoUser = "用户名错误";
        public static readonly string SendWithoutAuth = "请先验证登录用户，才能发送";
        public static readonly string SendBusy = "请先处于空闲状态";
        public static readonly string SendErrorMailAddress = "收件人邮箱地址为空，或格式不正确！";
    }
}
