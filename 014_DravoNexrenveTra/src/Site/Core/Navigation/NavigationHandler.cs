using System;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.BindingModel;

namespace DravoNex.renveTra.Site.Core
{
    /// <summary>
    /// Runs one operation: opens the first page of the operation in the context's browser and
    /// reports Completed when the page has loaded, or Error when the site has no such page or
    /// the page can't be opened or read.
    /// </summary>
    public class NavigationHandler : INavigationHandler
    {
        private bool running;

        public NavigationHandler(NavigationContext context)
        {
            this.Context = context;
        }

        public NavigationContext Context { get; private set; }

        public event EventHandler<NavigationEventArgs> Error;
        public event EventHandler<NavigationEventArgs> Completed;
        public event EventHandler<VerificationEventArgs> Verification;
        public event EventHandler<InteractEventArgs> Interact;

        /// <summary>
        /// The first page of the context's operation, looked up in every service of the site;
        /// null when the site has none.
        /// </summary>
        public PageMapping FindPage()
        {
            if (Context.SiteMapping == null)
                return null;
            return Context.SiteMapping.ServiceMappings
                .SelectMany(s => s.OperationMappings)
                .Where(o => o.Name == Context.OperationName)
                .SelectMany(o => o.PageMappings)
                .Where(p => !string.IsNullOrEmpty(p.Url))
                .OrderBy(p => string.IsNullOrEmpty(Context.Code) || p.Code == Context.Code ? 0 : 1)
                .FirstOrDefault();
        }

        public void Start()
        {
            if (running)
                return;
            try
            {
                if (Context.SiteMapping == null)
                    throw new InvalidOperationException("没有这个网站");
                PageMapping page = FindPage();
                if (page == null)
                    throw new InvalidOperationException(Context.SiteMapping.Title + " 没有 " + Context.OperationName + " 页面");
                if (Context.WebBrowser == null)
                    Context.WebBrowser = WebBrowserManager.Allocate();
                running = true;
                Context.WebBrowser.DocumentCompleted += WebBrowser_DocumentCompleted;
                Context.WebBrowser.Navigate(page.Url);
            }
            catch (Exception ex)
            {
                Stop();
                OnError(ex);
            }
        }

        public void Stop()
        {
            if (Context.WebBrowser != null)
                Context.WebBrowser.DocumentCompleted -= WebBrowser_DocumentCompleted;
            running = false;
        }

        private void WebBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            WebBrowser browser = (WebBrowser)sender;
            if (browser.ReadyState != WebBrowserReadyState.Complete)
                return;
            Stop();
            if (browser.Document == null)
                OnError(new InvalidOperationException(Context.SiteMapping.Title + " 的页面无法读取"));
            else
                OnCompleted();
        }

        protected virtual void OnError(Exception ex)
        {
            EventHandler<NavigationEventArgs> handler = Error;
            if (handler != null)
                handler(this, new NavigationEventArgs(Context, ex));
        }

        protected virtual void OnCompleted()
        {
            EventHandler<NavigationEventArgs> handler = Completed;
            if (handler != null)
                handler(this, new NavigationEventArgs(Context));
        }

        /// <summary>
        /// Passes a site's verification request to the prompt set up by NavigationHelper; false
        /// when none is set up.
        /// </summary>
        public bool RequestVerification(VerificationEventArgs args)
        {
            EventHandler<VerificationEventArgs> handler = Verification;
            if (handler == null)
                return false;
            handler(this, args);
            return true;
        }

        /// <summary>
        /// Passes a site's request for the user to act on a page to the prompt set up by
        /// NavigationHelper; false when none is set up.
        /// </summary>
        public bool RequestInteract(InteractEventArgs args)
        {
            EventHandler<InteractEventArgs> handler = Interact;
            if (handler == null)
                return false;
            handler(this, args);
            return true;
        }
    }
}
