/*
 * Inspects messages before they are dispatched and, for those addressed to one window handle,
 * calls every handler registered for that message kind. Handlers are called in registration order
 * and never stop a message from being dispatched.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Drawing.Drawing2D;
using DravoNex.renveTra.Controls;
using System.Collections.Generic;


namespace MessageFiltering
{
    internal class WindowMessageFilter : System.Windows.Forms.IMessageFilter
    {
        public WindowMessageFilter(IntPtr hwnd)
        {
            this.hwnd = hwnd;
            messageHandlers = new List<KeyValuePair<DravoNex.renveTra.Controls.NativeMethods.WindowMessages, MessageHandler>>();
        }

        public void RegisterHandler(DravoNex.renveTra.Controls.NativeMethods.WindowMessages messageKind,
                        MessageHandler handler)
        {
            if (handler == null)
            {
                // A null handler is rejected here so that PreFilterMessage never calls a null
                // delegate.
                throw new ArgumentNullException(StringLookup.P1LQMX93ob(7380), StringLookup.P1LQMX93ob(7398));
            }

            KeyValuePair<DravoNex.renveTra.Controls.NativeMethods.WindowMessages, MessageHandler> registration = new KeyValuePair<DravoNex.renveTra.Controls.NativeMethods.WindowMessages, MessageHandler>(messageKind, handler);
            // Duplicates are allowed: registering the same kind twice makes both handlers run for
            // each matching message.
            messageHandlers.Add(registration);
        }

        public bool PreFilterMessage(ref Message m)
        {
            // Messages for any other window are ignored.
            if (m.HWnd == hwnd)
            {
                DravoNex.renveTra.Controls.NativeMethods.WindowMessages messageKind = (DravoNex.renveTra.Controls.NativeMethods.WindowMessages)m.Msg;
                foreach (KeyValuePair<DravoNex.renveTra.Controls.NativeMethods.WindowMessages, MessageHandler> registration in messageHandlers)
                {
                    if (messageKind == registration.Key)
                    {
                        MessageHandler handler = registration.Value;
                        // The message is passed by reference, so a later handler sees any change
                        // an earlier one made.
                        handler(ref m);
                    }
                }
            }
            // Returning false lets every message go on to normal dispatch, even one that was
            // handled.
            return (false);
        }

        private IntPtr hwnd;
        private IList<KeyValuePair<DravoNex.renveTra.Controls.NativeMethods.WindowMessages, MessageHandler>> messageHandlers;
    }

}
