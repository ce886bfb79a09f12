using System;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Site.Core;

namespace DravoNex.renveTra.SiteManagement
{
    /// <summary>
    /// 网站设置：包里的每个招聘网站一项，启用或停用网站；设置网站有效性后存下站点管理
    /// (ISiteRepository)，站点管理由此开启
    /// </summary>
    public class SiteControl : UserControl
    {
        private readonly FlowLayoutPanel sitePanel = new FlowLayoutPanel();
        private readonly string siteName;

        /// <param name="siteName">要定位的网站；为空时不定位</param>
        public SiteControl(string siteName)
        {
            this.siteName = siteName;
            sitePanel.Dock = DockStyle.Fill;
            sitePanel.AutoScroll = true;
            sitePanel.BackColor = Color.Transparent;
            Controls.Add(sitePanel);
            LoadSites();
        }

        /// <summary>
        /// 有网站启用或停用过
        /// </summary>
        public bool Updated { get; private set; }

        private void LoadSites()
        {
            sitePanel.Controls.Clear();
            foreach (SiteMapping site in SiteManager.GetAvailableSiteMappings())
            {
                var item = new SiteItemControl();
                item.Name = site.Title;
                item.Text = site.Title;
                item.Image = site.Icon;
                item.Enabled = site.Selected;
                string title = site.Title;
                item.Enable += (s, e) => SetSelected(item, title, true);
                var menu = new ContextMenuStrip();
                menu.Items.Add("停用", null, (s, e) => SetSelected(item, title, false));
                item.ContextMenuStrip = menu;
                sitePanel.Controls.Add(item);
                if (!string.IsNullOrEmpty(siteName) && siteName == title)
                {
                    sitePanel.ScrollControlIntoView(item);
                    item.Focus();
                }
            }
        }

        private void SetSelected(SiteItemControl item, string title, bool selected)
        {
            if (SiteManager.SetSelected(title, selected))
            {
                item.Enabled = selected;
                Updated = true;
                if (!SiteHelper.IsSiteMgrEnable())
                {
                    var setting = new Entities.SiteSetting { SiteInfo = new SiteInfo { Title = "站点管理" } };
                    Utilities.Container.Default.Resolve<ISiteRepository>().Save(UserManager.CurrentUser, setting);
                }
            }
        }
    }
}
