using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.Entities.Interactive;
using DravoNex.renveTra.Util;

namespace DravoNex.renveTra.CustomSite
{
    /// <summary>
    /// 自定义网站的打开
    /// </summary>
    public static class CustomSiteUserControl
    {
        /// <summary>
        /// 在自定义网站浏览窗体里打开用户的自定义网站(各网站共用一个窗体)
        /// </summary>
        public static void OpenOtherSiteSearch(CustomSiteUser siteUser)
        {
            if (siteUser == null || siteUser.Sites == null)
            {
                return;
            }
            SiteLoginInfos loginInfos = SiteLoginInfos.Load() ?? new SiteLoginInfos();
            SiteLoginInfo loginInfo = loginInfos.Sites.FirstOrDefault(a => a.SiteName == siteUser.Sites.SiteName);

            AppManager app = AppManager.AppInstance;
            if (app.CustomSiteForm == null || app.CustomSiteForm.IsDisposed)
            {
                app.CustomSiteForm = new CustomSiteViewForm();
                app.CustomSiteForm.AddSiteItem(siteUser.Sites, loginInfo);
                app.CustomSiteForm.Show();
            }
            else
            {
                app.CustomSiteForm.AddSiteItem(siteUser.Sites, loginInfo);
                if (app.CustomSiteForm.WindowState == FormWindowState.Minimized)
                {
                    app.CustomSiteForm.WindowState = FormWindowState.Normal;
                }
                app.CustomSiteForm.Activate();
            }
        }
    }
}
