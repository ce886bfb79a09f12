using System;

namespace DravoNex.renveTra.Utilities
{
    /// <summary>
    /// 消息交互参数
    /// </summary>
    public class MessageEventArgs : EventArgs
    {
        /// <summary>
        /// 添加父容器命令
        /// </summary>
        public const string AddParentCommandString = "添加父容器命令";

        /// <summary>
        /// 消息
        /// </summary>
        public string Message { get; private set; }

        /// <summary>
        /// Unlike Message, this can be set after construction. It is null when no command was
        /// given.
        /// </summary>
        public string CommandString { get; set; }

        /// <summary>
        /// 初始化协调消息
        /// </summary>
        /// <param name="message">消息</param>
        /// <param name="commandString">命令</param>
        public MessageEventArgs(string message, string commandString=null)
        {
            this.Message = message;
            this.CommandString = commandString;
        }
    }
}
