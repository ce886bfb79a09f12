using System.Windows.Forms;
using DravoNex.renveTra.BindingModel;

namespace DravoNex.renveTra.Site.Core
{
    /// <summary>
    /// One operation to run on a site: the site, the operation, the code of its page, the data it
    /// takes, and the browser it runs in.
    /// </summary>
    public class NavigationContext
    {
        public NavigationContext(SiteMapping siteMapping, string operationName, string code, object data)
        {
            this.SiteMapping = siteMapping;
            this.OperationName = operationName;
            this.Code = code;
            this.Data = data;
        }

        public SiteMapping SiteMapping { get; private set; }
        public string OperationName { get; private set; }
        public string Code { get; private set; }
        public object Data { get; private set; }
        public WebBrowser WebBrowser { get; set; }
    }
}
