/*
 * Builds the main screen's recruiting-sites item, which lists the titles of the currently selected
 * site mappings. When clicked, it asks the current process to open the site form with a text
 * command.
 */
using System;
using System.Linq;
using System.Text;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AddinAccess.AddinItem;
using DravoNex.renveTra.Site.Core;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.AddIns
{
    public class OnlineSitesGuide : IAddinSetting.IMainSiteRecruitSetting, IAddin
    {
        private MainSiteRecruitItem _siteItem;

        public OnlineSitesGuide()
        {
            _siteItem = new MainSiteRecruitItem("统一投递设置");
            // SiteManager is initialized with the current user and the SitesPackage folder beside
            // the executable here, before the selected mappings are read on the next line.
            SiteManager.Initialize(UserManager.CurrentUser, System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SitesPackage"));
            var sites = SiteManager.GetSelectedSiteMappings().ToList();
            _siteItem.Sites = sites.Select(a => a.Title).ToArray();

            _siteItem.Click =
                (a, c) =>
                {
                    // The command is a, followed by each entry of c wrapped in # marks; for
                    // example a="x" and c={"A","B"} give "x#A##B#". If a is null or empty, or c
                    // has no entries, "#更改招聘网站#" is appended to a instead.
                    StringBuilder builder = new StringBuilder(a ?? "");
                    if (!String.IsNullOrEmpty(a) && c != null && c.Length > 0)
                    {
                        foreach (string s in c)
                        {
                            builder.AppendFormat("#{0}#", s);
                        }
                    }
                    else
                    {
                        builder.Append("#更改招聘网站#");
                    }
                    AddinHelper.SendMessageToProcess(AppDomainEnumType.Current, ProcessMessageType.OnlineOpenSiteForm, builder.ToString(), false);
                };
        }

        public MainSiteRecruitItem SiteItem
        {
            get { return _siteItem; }
        }
    }
}
