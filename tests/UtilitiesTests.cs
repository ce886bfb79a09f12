using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Utilities;
using Xunit;

namespace DravoNex.Tests
{
    /// <summary>ProcessUtil's message passing and MessageChannel, to a window of this process (Mono); HttpRequestUtility's reads.</summary>
    public class UtilitiesTests
    {
        /// <summary>A window that takes WM_COPYDATA as the programs' windows do: a channel's replies go to the
        /// channel, process messages to AddinHelper.WndProcFilter (as Main and FormConnect do).</summary>
        class Receiver : Form
        {
            public readonly List<MessageInfo> Received = new List<MessageInfo>();
            public MessageChannel Channel;

            protected override void WndProc(ref Message m)
            {
                if (m.Msg == WindowsAPI.WM_COPYDATA && Channel != null)
                {
                    Channel.ReceiveMessage((COPYDATASTRUCT)m.GetLParam(typeof(COPYDATASTRUCT)));
                    return;
                }
                if (AddinHelper.WndProcFilter(ref m, info => Received.Add(info)))
                    return;
                base.WndProc(ref m);
            }
        }

        [Fact]
        public void SendMessageToProcess_ReachesTheWindowAsAProcessMessage()
        {
            using (var window = new Receiver())
            {
                Guid user = Guid.NewGuid();
                ProcessUtil.SendMessageToProcess(ProcessMessageType.OnlineOpenSiteForm, "C1",
                    DravoNex.renveTra.Utilities.ProcessConfig.ProcessName.DravoNex_renveTra_Sites, user, null, window.Handle, "x=1");

                MessageInfo info = Assert.Single(window.Received);
                Assert.Equal(ProcessMessageType.OnlineOpenSiteForm, info.type);
                Assert.Equal("C1", info.code);
                Assert.Equal(user, info.UserID);
                Assert.Equal("x=1", info.Message);
            }
        }

        [Fact]
        public void MessageChannel_ReplyReachesTheSenderUnderItsFilterKey()
        {
            using (var sender = new Receiver())
            {
                sender.Channel = new MessageChannel(sender);
                var replies = new List<MessageChannelComplateArgs>();
                sender.Channel.MessageChannelComplated += e => replies.Add(e);
                Guid key = Guid.NewGuid();
                string message = sender.Channel.GetChannelMassage(key, "type:EventAction|code:C|userid:" + Guid.Empty);

                // the receiving add-in answers as SiteAddinBase.ShowControl does
                MessageChannel.SendReceiveAnsync(new MessageChannelComplateArgs("Screen", MessageChannelComplateState.Success,
                    MessageChannel.GetMessageFilterKey(message), "Sites"), MessageChannel.GetReceiveHandle(message));

                MessageChannelComplateArgs reply = Assert.Single(replies);
                Assert.Equal(key, reply.MessageFilterKey);
                Assert.Equal(MessageChannelComplateState.Success, reply.ComplateState);
                Assert.Equal("Screen", reply.Message);
                Assert.Equal("Sites", reply.ComplateFrom);
            }
        }

        [Fact]
        public void WndProcFilter_LeavesOtherDataAndCircleInfoToTheWindow()
        {
            using (var window = new Receiver())
            {
                foreach (string data in new[] { "message:x-filterkey:y-from:z-state:0", "type:CircleInfo|code:|userid:" + Guid.Empty })
                {
                    var cds = new COPYDATASTRUCT { dwData = (IntPtr)100, lpData = data, cbData = data.Length + 1 };
                    WindowsAPI.SendMessage(window.Handle.ToInt32(), WindowsAPI.WM_COPYDATA, 0, ref cds);
                }
                Assert.Empty(window.Received);
            }
        }

        [Fact]
        public void GetBytes_ReadsAChunkedReplyWithoutContentLength()
        {
            byte[] payload = Encoding.UTF8.GetBytes("chunked body");
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:18931/");
                listener.Start();
                listener.GetContextAsync().ContinueWith(t =>
                {
                    t.Result.Response.SendChunked = true;
                    t.Result.Response.OutputStream.Write(payload, 0, payload.Length);
                    t.Result.Response.Close();
                });
                Assert.Equal(payload, HttpRequestUtility.GetBytes(new Uri("http://127.0.0.1:18931/")));
            }
        }
    }
}
