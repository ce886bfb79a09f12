using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DravoNex.renveTra.Site.Core
{
    /// <summary>
    /// Hands out the browsers the site work runs in, and takes them back for reuse. A popup that a
    /// page opens goes to the handler FuncNewWindow makes for its browser (where the browser
    /// control offers the popup event; under Mono it does not).
    /// </summary>
    public static class WebBrowserManager
    {
        public delegate void NewPupWindowHandler(string url, int flags, string target, ref object postData, string headers, ref bool processed);

        private static readonly object syncRoot = new object();
        private static readonly Stack<WebBrowser> free = new Stack<WebBrowser>();

        public static Func<WebBrowser, NewPupWindowHandler> FuncNewWindow { get; set; }

        public static WebBrowser Allocate()
        {
            lock (syncRoot)
            {
                while (free.Count > 0)
                {
                    WebBrowser reused = free.Pop();
                    if (!reused.IsDisposed)
                        return reused;
                }
            }
            var webBrowser = new WebBrowser();
            webBrowser.ScriptErrorsSuppressed = true;
            webBrowser.Dock = DockStyle.Fill;
            AttachNewWindow(webBrowser);
            return webBrowser;
        }

        public static void Deallocate(WebBrowser webBrowser)
        {
            if (webBrowser == null || webBrowser.IsDisposed)
                return;
            if (webBrowser.Parent != null)
                webBrowser.Parent.Controls.Remove(webBrowser);
            lock (syncRoot)
            {
                if (!free.Contains(webBrowser))
                    free.Push(webBrowser);
            }
        }

        private static void AttachNewWindow(WebBrowser webBrowser)
        {
            Func<WebBrowser, NewPupWindowHandler> factory = FuncNewWindow;
            object activeX; try { activeX = webBrowser.ActiveXInstance; } catch (NotSupportedException) { return; } // Mono's browser has no ActiveX instance
            if (factory == null || !(activeX is SHDocVw.WebBrowser_V1))
                return;
            NewPupWindowHandler handler = factory(webBrowser);
            var popupEvent = new ComAwareEventInfo(typeof(SHDocVw.DWebBrowserEvents_Event), "NewWindow");
            popupEvent.AddEventHandler(activeX, new SHDocVw.DWebBrowserEvents_NewWindowEventHandler(
                (string url, int flags, string target, ref object postData, string headers, ref bool processed) =>
                    handler(url, flags, target, ref postData, headers, ref processed)));
        }
    }
}
