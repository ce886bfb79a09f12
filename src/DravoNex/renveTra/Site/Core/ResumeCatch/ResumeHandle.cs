using System;
using System.Windows.Forms;
using DravoNex.renveTra.BindingModel;

namespace DravoNex.renveTra.Site.Core.ResumeCatch
{
    /// <summary>
    /// The resume work of one site in its browser.
    /// </summary>
    public class ResumeHandle : IDisposable
    {
        public SiteMapping SiteMapping { get; private set; }
        public WebBrowser WebBrowser { get; private set; }
        public ResumeSearchHandle ResumeSearchHandle { get; private set; }

        public void InitResumeHandle(SiteMapping siteMapping, WebBrowser webBrowser)
        {
            this.SiteMapping = siteMapping;
            this.WebBrowser = webBrowser;
            this.ResumeSearchHandle = new ResumeSearchHandle(this);
        }

        /// <summary>
        /// Gives the browser back to WebBrowserManager.
        /// </summary>
        public void Dispose()
        {
            if (ResumeSearchHandle != null)
                ResumeSearchHandle.Stop();
            WebBrowserManager.Deallocate(WebBrowser);
        }
    }
}
