using System.Windows.Forms;

namespace DravoNex.renveTra.Site.Core.ResumeCatch
{
    /// <summary>
    /// What a résumé parser or an action works on: the browser that holds the site's page.
    /// </summary>
    public class RequestProxy
    {
        public RequestProxy(WebBrowser browser)
        {
            this.Browser = browser;
        }

        public WebBrowser Browser { get; private set; }
    }
}
