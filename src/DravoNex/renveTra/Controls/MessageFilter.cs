/*
 * Application-wide message filter that passes window messages aimed at one window handle to
 * handlers registered for each message type. Register appends pairs to a list, and
 * PreFilterMessage walks that list for every message whose handle matches.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DravoNex.renveTra.Controls {
    ////消息预处理
    class MessageFilter : IMessageFilter  {

        private IntPtr handle;
        private IList<KeyValuePair<NativeMethods.WindowMessages, MessageHandler>> handlers;

        #region ctor
        public MessageFilter ( IntPtr handle ) {
            this.handle = handle;
            this.handlers = new List<KeyValuePair<NativeMethods.WindowMessages, MessageHandler>> ();
        }
        #endregion

        #region IMessageFilter 成员
        public void Register ( NativeMethods.WindowMessages msg, MessageHandler handler ) {
            if ( handler == null ) {
                throw new ArgumentNullException ( "hanlder", "处理程序不能为空" );
            }
            // Duplicates are kept: a message registered twice runs both handlers, in registration
            // order.
            var item = new KeyValuePair<NativeMethods.WindowMessages, MessageHandler> ( msg, handler );
            this.handlers.Add ( item );
        }

        public bool PreFilterMessage ( ref Message m ) {
            if ( m.HWnd == this.handle ) {
                var msg = (NativeMethods.WindowMessages)m.Msg;
                foreach ( var item in this.handlers ) {
                    if ( msg == item.Key ) {
                        var handler = item.Value;
                        handler ( ref m );
                    }
                }
            }
            // Returning false never stops the message; it still reaches its window after any
            // handlers have run.
            return false;
        }
        #endregion
    }
}
