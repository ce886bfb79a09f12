using System;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.AddinAccess
{
    /// <summary>
    /// 进程消息：ProcessUtil.SendMessageToProcess 发出的文本
    /// "type:消息类型|code:协议码|userid:用户ID[|附加内容]"，可能带有 MessageChannel 加上的
    /// "-filterkey:…-receive:…"，作为启动参数时也可能带引号
    /// </summary>
    public class MessageInfo
    {
        private const string TypeKey = "type:";
        private const string CodeKey = "code:";
        private const string UserIdKey = "userid:";

        /// <summary>
        /// 解析进程消息；不是这种格式的文本抛出 FormatException
        /// </summary>
        public MessageInfo(string data)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
            this.Data = data;

            string text = data.Trim().Trim('"');
            if (!text.StartsWith(TypeKey))
            {
                throw new FormatException(data);
            }

            // type
            int end = text.IndexOf('|');
            string typeText = end < 0 ? text.Substring(TypeKey.Length) : text.Substring(TypeKey.Length, end - TypeKey.Length);
            this.type = (ProcessMessageType)Enum.Parse(typeof(ProcessMessageType), typeText);
            string rest = end < 0 ? string.Empty : text.Substring(end + 1);

            // code
            if (rest.StartsWith(CodeKey))
            {
                end = rest.IndexOf('|');
                this.code = end < 0 ? rest.Substring(CodeKey.Length) : rest.Substring(CodeKey.Length, end - CodeKey.Length);
                rest = end < 0 ? string.Empty : rest.Substring(end + 1);
            }

            // userid: a Guid in its 36-character form, followed by '|' and the extra content, or by
            // the channel suffix when there is no extra content
            if (rest.StartsWith(UserIdKey))
            {
                rest = rest.Substring(UserIdKey.Length);
                int guidLength = Guid.Empty.ToString().Length;
                Guid userId;
                if (rest.Length >= guidLength && Guid.TryParse(rest.Substring(0, guidLength), out userId))
                {
                    this.UserID = userId;
                    rest = rest.Substring(guidLength);
                }
                else
                {
                    end = rest.IndexOf('|');
                    string idText = end < 0 ? rest : rest.Substring(0, end);
                    this.UserID = Guid.Parse(idText);
                    rest = end < 0 ? string.Empty : rest.Substring(end);
                }
                if (rest.StartsWith("|"))
                {
                    rest = rest.Substring(1);
                }
            }

            this.Message = rest.Replace("\"", string.Empty);
        }

        /// <summary>
        /// 原始消息文本
        /// </summary>
        public string Data { get; private set; }

        /// <summary>
        /// 消息类型
        /// </summary>
        public ProcessMessageType type { get; private set; }

        /// <summary>
        /// 协议码：插件项消息为插件项名称
        /// </summary>
        public string code { get; private set; }

        /// <summary>
        /// 发送消息的用户
        /// </summary>
        public Guid UserID { get; private set; }

        /// <summary>
        /// 附加内容(含消息通道的筛选关键字和接收方句柄)
        /// </summary>
        public string Message { get; private set; }
    }
}
