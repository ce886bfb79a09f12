/*
 * Carries one parsed reply from MessageChannel.ReceiveMessage to MessageChannelComplated handlers:
 * its text, state, filter key and sender. Only ComplateFrom can change after construction.
 * ProcessUtil compares MessageFilterKey with the key it generated to recognise the reply to its
 * own launch.
 */
using System;

namespace DravoNex.renveTra.Utilities
{
    public class MessageChannelComplateArgs : EventArgs
    {
        /// <summary>
        /// 消息筛选关键字
        /// </summary>
        public Guid MessageFilterKey { get; private set; }

        /// <summary>
        /// 消息反馈状态
        /// </summary>
        public MessageChannelComplateState ComplateState { get; private set; }

        /// <summary>
        /// 消息体
        /// </summary>
        public string Message { get; private set; }

        /// <summary>
        /// 消息反馈来源
        /// </summary>
        public string ComplateFrom { get; set; }

        /// <summary>
        /// 初始化消息回馈参数
        /// </summary>
        public MessageChannelComplateArgs(string message, MessageChannelComplateState cmplateState, Guid messageFilterKey, string complateFrom)
        {
            this.Message = message;
            this.ComplateState = cmplateState;
            this.MessageFilterKey = messageFilterKey;
            this.ComplateFrom = complateFrom;
        }
    }
}
