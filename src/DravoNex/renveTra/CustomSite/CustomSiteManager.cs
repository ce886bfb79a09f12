/*
 * Wraps two server calls made through an HttpRequestUtility built from the configured "HaiWaiSeet"
 * address. GetSites posts a CustomGetSite request, and AddSite posts a site ID and user name. Both
 * catch every exception and return code 99 with a message, or false, so callers never see a throw.
 */
using DravoNex.renveTra.Entities.Interactive;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.CustomSite
{
    public class CustomSiteManager
    {

        private readonly string _url = "http://sites.example/CustomSites.php"; 

        private HttpRequestUtility _http;

        public CustomSiteManager()
        {
            _http = new HttpRequestUtility(AddressConfig.GetUrl("HaiWaiSeet"));
        }

        //获取
        public CustomSiteResult GetSites()
        {
            try
            {
                CustomGetSite p = new CustomGetSite();
                return _http.Post<CustomSiteResult>(p);
            }
            catch
            {
                return new CustomSiteResult() { result = 99, info = "系统开小差去了..." };
            }
        }


        //添加
        public bool AddSite(int siteID, string userName)
        {
            try
            {
                CustomAddSite p = new CustomAddSite();
                p.SiteID = siteID;
                p.UserName = userName;
                PostResult r = _http.Post(p);
                // A result code of 0 means success; any other code returns false.
                return r.result == 0;
            }
            catch
            {
                return false;
            }
        }




    }
}
