using System;
using System.Windows.Forms;
using DravoNex.renveTra.BindingModel;

namespace DravoNex.renveTra.Site.Core.Handlers
{
    /// <summary>
    /// Runs one operation of a site in a browser.
    /// </summary>
    public class SiteHandler : IDisposable
    {
        private readonly NavigationQueue queue = new NavigationQueue();
        private readonly INavigationHandler handler;

        public SiteHandler(SiteMapping siteMapping, WebBrowser webBrowser, OperationInfo operationInfo)
        {
            this.SiteMapping = siteMapping;
            this.WebBrowser = webBrowser;
            this.OperationInfo = operationInfo;
            var context = new NavigationContext(siteMapping, operationInfo.OperateName, null, operationInfo.Data);
            context.WebBrowser = webBrowser;
            handler = queue.Enlist(context);
        }

        public SiteMapping SiteMapping { get; private set; }
        public WebBrowser WebBrowser { get; private set; }
        public OperationInfo OperationInfo { get; private set; }

        public event EventHandler<NavigationEventArgs> Error
        {
            add { handler.Error += value; }
            remove { handler.Error -= value; }
        }

        public event EventHandler<NavigationEventArgs> Completed
        {
            add { handler.Completed += value; }
            remove { handler.Completed -= value; }
        }

        public void ExcuteOperationAsync()
        {
            NavigationRuntime.Start(queue);
        }

        public void Dispose()
        {
            NavigationRuntime.Dispose(queue);
        }
    }
}
