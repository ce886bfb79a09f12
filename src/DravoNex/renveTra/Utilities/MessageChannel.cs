/*
 * Passes request and reply text between windows of different processes over WM_COPYDATA.
 * GetChannelMassage appends "filterkey:" and "receive:" fields to a request; the receiving side
 * can read them with GetMessageFilterKey and GetReceiveHandle, then answer through
 * SendReceiveAnsync. ReceiveMessage parses that reply into MessageChannelComplateArgs and raises
 * MessageChannelComplated. Every parser splits on '|' and '-' and reads the first piece containing
 * its key, which is why GUIDs travel with '*' in place of '-'.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace DravoNex.renveTra.Utilities
{
    /// <summary>
    /// 消息通道
    /// </summary>
    public class MessageChannel
    {
        /// <summary>
        /// 模块消息通道
        /// </summary>
        /// <param name="owner">通道所属窗体</param>
        public MessageChannel(Form owner)
        {
            // The owner's window handle becomes the reply address that GetChannelMassage writes
            // into each request.
            this.Owner = owner;
        }

        public Form Owner { get; private set; }

        /// <summary>
        /// 接收消息
        /// </summary>
        /// <param name="mystr">收到的消息数据</param>
        public void ReceiveMessage(COPYDATASTRUCT mystr)
        {
            //接收消息
            if (mystr.lpData.Contains("message:") && mystr.lpData.Contains("filterkey:") && mystr.lpData.Contains("from:") && mystr.lpData.Contains("state:"))
            {
                // All four markers are checked first because GetComplateMessage, GetComplateFrom
                // and GetComplateState use their found piece without a null check. Messages
                // missing any marker are ignored.
                string realMsg = GetComplateMessage(mystr.lpData);
                MessageChannelComplateState state = GetComplateState(mystr.lpData);
                Guid filterKey = GetMessageFilterKey(mystr.lpData);
                string complateFrom = GetComplateFrom(mystr.lpData);

                MessageChannelComplateArgs e = new MessageChannelComplateArgs(realMsg, state, filterKey, complateFrom);

                // Handlers run synchronously inside this call.
                OnMessageChannelComplated(e);
            }
        }

        /// <summary>
        /// 获取消息通道消息
        /// </summary>
        /// <param name="messageFilterKey">消息筛选关键字</param>
        /// <param name="message">原始消息</param>
        /// <returns>附带筛选关键字和接收方句柄的消息</returns>
        public string GetChannelMassage(Guid messageFilterKey, string message)
        {
            string msg = message;
            // For example, message "x", key 11111111-2222-3333-4444-555555555555 and handle 1234
            // give "x-filterkey:11111111*2222*3333*4444*555555555555-receive:1234". Reading
            // Owner.Handle creates the form's window handle if it does not exist yet.
            string cMsg = msg + "-filterkey:" + messageFilterKey.ToString().Replace('-', '*') + "-receive:" + this.Owner.Handle.ToInt32().ToString();

            message = cMsg;

            return cMsg;
        }

        /// <summary>
        /// 异步发送消息
        /// </summary>
        /// <param name="messageFilterKey">消息筛选关键字</param>
        /// <param name="message">消息</param>
        /// <param name="formTitle">接收方窗体标题</param>
        public void SendMessageAnsync(Guid messageFilterKey,string message, string formTitle)
        {
            try
            {
                message=GetChannelMassage(messageFilterKey, message);
                // The receiver is found by window title on each call, while this channel's own
                // owner handle travels inside the message as the reply address.
                IntPtr recerverPtr = WindowsAPI.FindWindowAPI(formTitle);

                COPYDATASTRUCT cdata;
                byte[] b = Encoding.Default.GetBytes(message);
                cdata.dwData = (IntPtr)100;
                cdata.lpData = message.ToString();
                // As in ProcessUtil, cbData is the Encoding.Default byte count of the string plus
                // one.
                cdata.cbData = b.Length + 1;

                //发送消息
                WindowsAPI.SendMessage(recerverPtr.ToInt32(), WindowsAPI.WM_COPYDATA, 0, ref cdata);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取消息充份的筛选关键字
        /// </summary>
        /// <param name="message">消息</param>
        /// <returns>筛选关键字</returns>
        public static Guid GetMessageFilterKey(string message)
        {
            string[] parag = message.Split(new char[] { '|', '-' }, StringSplitOptions.RemoveEmptyEntries);
            string filterKeyStr = parag.FirstOrDefault(x => x.Contains("filterkey"));
            Guid filterKey = Guid.Empty;
            if (!string.IsNullOrEmpty(filterKeyStr))
            {
                // The '*' characters are turned back into '-' before parsing. A missing or
                // unparsable key yields Guid.Empty.
                if(Guid.TryParse(filterKeyStr.Replace("filterkey:", "").Replace('*','-'), out filterKey))
                {
                    return filterKey;
                }
            }

            return filterKey;
        }

        /// <summary>
        /// 获取消息的接收方窗口句柄
        /// </summary>
        /// <param name="message">消息</param>
        /// <returns>接收方窗口句柄</returns>
        public static IntPtr GetReceiveHandle(string message)
        {
            string[] parag = message.Split(new char[] { '|', '-' }, StringSplitOptions.RemoveEmptyEntries);
            string recerverPtr = parag.FirstOrDefault(x => x.Contains("receive"));
            int handle;
            if (!string.IsNullOrEmpty(recerverPtr))
            {
                // The handle is parsed as a 32-bit int, matching the ToInt32 used when it was
                // written. Zero is returned when the field is missing or not a number.
                if (int.TryParse(recerverPtr.Replace("receive:", ""), out handle))
                {
                    return new IntPtr(handle);
                }
            }

            return IntPtr.Zero;
        }

        /// <summary>
        /// 获取消息反馈来源
        /// </summary>
        /// <param name="message">消息</param>
        /// <returns>反馈来源</returns>
        public static string GetComplateFrom(string message)
        {
            string[] parag = message.Split(new char[] { '|', '-' }, StringSplitOptions.RemoveEmptyEntries);
            string from = parag.FirstOrDefault(x => x.Contains("from"));

            // A piece containing "from" must exist; ReceiveMessage checks for "from:" before
            // calling this.
            return from.Replace("from:", "");
        }

        /// <summary>
        /// 获取反馈消息
        /// </summary>
        /// <param name="message">消息</param>
        /// <returns>反馈消息</returns>
        public static string GetComplateMessage(string message)
        {
            string[] parag = message.Split(new char[] { '|', '-' }, StringSplitOptions.RemoveEmptyEntries);
            string msg = parag.FirstOrDefault(x => x.Contains("message"));

            // Message text containing '-' or '|' is cut at the first such character, since only
            // one piece is returned.
            return msg.Replace("message:", "");
        }

        /// <summary>
        /// 获取反馈状态
        /// </summary>
        /// <param name="message">消息</param>
        /// <returns>反馈状态</returns>
        public static MessageChannelComplateState GetComplateState(string message)
        {
            string[] parag = message.Split(new char[] { '|', '-' }, StringSplitOptions.RemoveEmptyEntries);
            string state = parag.FirstOrDefault(x => x.Contains("state"));
            state = state.Replace("state:", "");

            // The state travels as its integer value; for example, "state:2" becomes
            // (MessageChannelComplateState)2. A non-number throws from int.Parse, and any integer
            // is cast without checking that the enum defines it.
            return (MessageChannelComplateState)int.Parse(state);
        }

        /// <summary>
        /// 发送回馈给消息发送者
        /// </summary>
        /// <param name="e">回馈参数</param>
        /// <param name="handle">消息发送者窗口句柄</param>
        public static void SendReceiveAnsync(MessageChannelComplateArgs e, IntPtr handle)
        {
            // Fields are written with the markers ReceiveMessage requires and joined by '-', for
            // example "message:ok-filterkey:<key with *>-from:X-state:1".
            StringBuilder sb = new StringBuilder();
            sb.Append("message:");
            sb.Append(e.Message);
            sb.Append("-");
            sb.Append("filterkey:");
            sb.Append(e.MessageFilterKey.ToString().Replace('-', '*'));
            sb.Append("-");
            sb.Append("from:");
            sb.Append(e.ComplateFrom);
            sb.Append("-");
            sb.Append("state:");
            sb.Append((int)e.ComplateState);

            IntPtr recerverPtr = handle;

            COPYDATASTRUCT cdata;

            try
            {
                byte[] b = Encoding.Default.GetBytes(sb.ToString());
                cdata.dwData = (IntPtr)100;
                cdata.lpData = sb.ToString();
                cdata.cbData = b.Length + 1;

                //发送消息
                WindowsAPI.SendMessage(recerverPtr.ToInt32(), WindowsAPI.WM_COPYDATA, 0, ref cdata);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// One static key, shared by every instance, identifies this event in each instance's own
        /// EventHandlerList.
        /// </summary>
        private static readonly object eventMessageChannelComplateKey = new object();
        private EventHandlerList events = new EventHandlerList();

        protected virtual EventHandlerList Events
        {
            get { return this.events; }
            set { this.events = value; }
        }

        public event MessageChannelComplateEventHandler MessageChannelComplated
        {
            add { this.Events.AddHandler(eventMessageChannelComplateKey, value); }
            remove { this.Events.RemoveHandler(eventMessageChannelComplateKey, value); }
        }

        protected virtual void OnMessageChannelComplated(MessageChannelComplateArgs e)
        {
            // The list holds one combined delegate per key, so all subscribers run in the order
            // they subscribed; with none subscribed, nothing happens.
            MessageChannelComplateEventHandler handler = Events[eventMessageChannelComplateKey] as MessageChannelComplateEventHandler;

            if (handler != null)
                handler(e);
        }
    }
}
