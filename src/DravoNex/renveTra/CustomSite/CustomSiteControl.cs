/*
 * Shows one site as a fixed-size card with its name, view count, add button and link, and paints a
 * 48x48 frame with a logo read from a local cache. Mouse enter, leave, down and up set two flags
 * and force an immediate repaint, and OnPaint uses them to choose a rounded gradient background.
 * The add button saves the site for the current user through the repository resolved in the
 * constructor and then updates the card. It then reports the add to the server, raises AddSite and
 * messages the search process. The link opens the site in the shared site view form, creating it
 * if needed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Linq;

using DravoNex.renveTra.Controls;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.HR.API.OnLineModule;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.Util;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Entities.Interactive;
using System.IO;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.CustomSite
{
    public class CustomSiteControl : UserControl
    {

        /// <summary>
        /// 统计月度
        /// 超过一千不增加
        /// </summary>
        private const int summitMonth = 1000;

        /// <summary>
        /// 高亮色
        /// </summary>
        private static readonly Color bgStaticTop = Color.FromArgb(246, 251, 255);

        /// <summary>
        /// 高亮色
        /// </summary>
        private static readonly Color bgStaticBottom = Color.FromArgb(229, 236, 243);

        /// <summary>
        /// Set when the pointer enters and cleared when it leaves the client area or the link is
        /// clicked; OnPaint uses it to choose the highlighted drawing.
        /// </summary>
        private bool isHighLight = false;

        /// <summary>
        /// While set, the highlight gradient's top and bottom colours swap to give a pressed look.
        /// </summary>
        private bool isMouseDown = false;

        /// <summary>
        /// Loaded once by GetLogo; when null, only the frame image is drawn.
        /// </summary>
        private Image logoControl;

        private IDataAccess.ICustomSitesRepository _customSitesRepository;

        #region 属性
        private SiteItem _site;

        public SiteItem SiteItem { get { return _site; } private set { _site = value; } }

        /// <summary>
        /// Used both for the clip region and for the highlight shape, so the two outlines match.
        /// </summary>
        public int Radius { get { return 5; } }
        #endregion

        #region 事件相关
        /// <summary>
        /// Public delegate field, invoked with this control as sender only after the add succeeds.
        /// </summary>
        public EventHandler AddSite;

        #endregion

        #region 初始化
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Label btnRecruit;
        private System.Windows.Forms.LinkLabel linkLink;
        private System.Windows.Forms.ToolTip toolTip;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblCount = new System.Windows.Forms.Label();
            this.btnRecruit = new System.Windows.Forms.Label();
            this.linkLink = new System.Windows.Forms.LinkLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblTitle.Location = new System.Drawing.Point(75, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(102, 15);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "Site";
            // 
            // lblCount
            // 
            this.lblCount.BackColor = System.Drawing.Color.Transparent;
            this.lblCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.lblCount.Location = new System.Drawing.Point(75, 27);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(102, 17);
            this.lblCount.TabIndex = 2;
            this.lblCount.Text = "count";
            // 
            // btnRecruit
            // 
            this.btnRecruit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(162)))), ((int)(((byte)(239)))));
            this.btnRecruit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecruit.ForeColor = System.Drawing.Color.White;
            this.btnRecruit.Location = new System.Drawing.Point(75, 50);
            this.btnRecruit.Name = "btnRecruit";
            this.btnRecruit.Size = new System.Drawing.Size(44, 20);
            this.btnRecruit.TabIndex = 4;
            this.btnRecruit.Text = "添加";
            this.btnRecruit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRecruit.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // linkLink
            // 
            this.linkLink.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(162)))), ((int)(((byte)(239)))));
            this.linkLink.AutoSize = true;
            this.linkLink.BackColor = System.Drawing.Color.Transparent;
            this.linkLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLink.DisabledLinkColor = System.Drawing.Color.Transparent;
            this.linkLink.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(162)))), ((int)(((byte)(239)))));
            this.linkLink.Location = new System.Drawing.Point(126, 55);
            this.linkLink.Name = "linkLink";
            this.linkLink.Size = new System.Drawing.Size(29, 12);
            this.linkLink.TabIndex = 5;
            this.linkLink.TabStop = true;
            this.linkLink.Text = "网站";
            this.linkLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLink_LinkClicked);
            // 
            // CustomSiteControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.linkLink);
            this.Controls.Add(this.btnRecruit);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.lblTitle);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Name = "CustomSiteControl";
            this.Size = new System.Drawing.Size(215, 78);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Double buffering keeps the frequent Invalidate and Update calls from flickering.
        /// </summary>
        private void InitDoubleBuffer()
        {
            this.SetStyle(ControlStyles.UserPaint |
                          ControlStyles.ResizeRedraw |
                          ControlStyles.AllPaintingInWmPaint |
                          ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            this.DoubleBuffered = true;
        }


        /// <summary>
        /// isAdd means the site is already added: one is added to the shown count and the button is
        /// greyed out with its text set to "已添加".
        /// </summary>
        public CustomSiteControl(SiteItem item, bool isAdd)
        {
            InitializeComponent();
            //设置双缓冲
            InitDoubleBuffer();

            // Must be set before GetLogo runs at the end, which reads LogoUrl and SiteID.
            SiteItem = item;

            //绑定界面数据
            lblCount.Text = (((item.SiteCount < summitMonth ? item.SiteCount * 3 : item.SiteCount) + (isAdd ? 1 : 0))) + "次浏览";
            // Names longer than seven characters keep six plus "...", so a seven-character name is
            // shown whole; the tooltip always holds the full name.
            lblTitle.Text = item.SiteName.Length > 7 ? item.SiteName.Substring(0, 6) + "..." : item.SiteName;
            toolTip.SetToolTip(lblTitle, item.SiteName);
            this.MouseDown += new MouseEventHandler(CommonItemControl_MouseDown);
            this.MouseUp += new MouseEventHandler(CommonItemControl_MouseUp);
            this.MouseEnter += new EventHandler(CommonItemControl_MouseEnter);
            this.MouseLeave += new EventHandler(CommonItemControl_MouseLeave);

            // Child labels also raise enter and leave events, so the highlight survives moving
            // onto them.
            foreach (Control c in this.Controls)
            {
                c.MouseEnter += new EventHandler(CommonItemControl_MouseEnter);
                c.MouseLeave += new EventHandler(CommonItemControl_MouseLeave);
            }

            _customSitesRepository = Utilities.Container.Default.Resolve < DravoNex.renveTra.IDataAccess.ICustomSitesRepository>();

            btnRecruit.Text = isAdd ? "已添加" : "添加";
            if (isAdd)
            {
                btnRecruit.ForeColor = Color.White;
            }

            btnRecruit.BackColor = isAdd ? Color.FromArgb(203, 203, 203) : Color.FromArgb(50, 161, 239);
            btnRecruit.Cursor = isAdd ? Cursors.Default : Cursors.Hand;

            //获取site的logo
            GetLogo();
        }
        #endregion

        #region 绘制
        private void CustomSiteControl_Paint(PaintEventArgs e)
        {

            Graphics g = e.Graphics;

            Rectangle staticrect = new Rectangle(12, 15, 48, 48);
            g.DrawImage(Resources.ResV3.logo_48x48, staticrect);

            staticrect = new Rectangle(13, 16, 46, 46);
            if (logoControl != null)
            {
                g.DrawImage(logoControl, staticrect);
            }

        }
        /// <summary>
        /// Looks for MySites\LOGO\&lt;SiteID&gt;&lt;extension of LogoUrl&gt; under the startup
        /// folder; for example SiteID 12 with a .png URL gives 12.png. The image is loaded only if
        /// that file exists.
        /// </summary>
        private void GetLogo()
        {
            string url = SiteItem.LogoUrl;
            string extend = Path.GetExtension(url);
            string dir = Path.Combine(Application.StartupPath, @"MySites\LOGO");
            string fileName = Path.Combine(dir, string.Format("{0}{1}", SiteItem.SiteID, extend));
            if (File.Exists(fileName))
            {
                logoControl = Image.FromFile(fileName);
            }
        }



        #endregion

        /// <summary>
        /// When highlighted, the background is painted before the logo, and the method returns
        /// without calling base.OnPaint.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (isHighLight)
            {
                CustomSiteControl_PaintHighLight(e);
                CustomSiteControl_Paint(e);
                return;
            }

            CustomSiteControl_Paint(e);


            base.OnPaint(e);
        }

        /// <summary>
        /// The border rectangle is one pixel smaller than the fill so the one-pixel pen stays
        /// inside the clipped region.
        /// </summary>
        void CustomSiteControl_PaintHighLight(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.None;
            Color colTop = isMouseDown ? bgStaticBottom : bgStaticTop;
            Color colBottom = isMouseDown ? bgStaticTop : bgStaticBottom;
            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
            using (GraphicsPath path = GetRoundRectPath(rect, Radius))
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, colTop, colBottom, LinearGradientMode.Vertical))
                {
                    e.Graphics.FillPath(brush, path);
                }
            }

            Color bor = Color.FromArgb(201, 215, 225);
            Rectangle border = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
            using (GraphicsPath bordatPath = GetRoundRectPath(border, Radius))
            {
                using (Pen p = new Pen(bor, 1))
                {
                    e.Graphics.DrawPath(p, bordatPath);
                }
            }
        }
        /// <summary>
        /// r2 is floor(log2 radius), then radius + r2 if above 5, else radius * 2. For radius 5,
        /// log2 gives 2, so r2 is 10. The top-left arc is 5x5, top-right 5 wide and 10 high,
        /// bottom-right 10x10 and bottom-left 10 wide and 5 high.
        /// </summary>
        private GraphicsPath GetRoundRectPath(Rectangle rect, int radius)
        {
            int r2 = (int)Math.Log(radius, 2);
            r2 = (r2 > 5) ? radius + r2 : radius << 1;
            GraphicsPath gp = new GraphicsPath();
            gp.AddArc(rect.X, rect.Y, radius, radius, 180, 90);
            gp.AddArc(rect.Right - radius, rect.Y, radius, r2, 270, 90);
            gp.AddArc(rect.Right - r2, rect.Bottom - r2, r2, r2, 0, 90);
            gp.AddArc(rect.X, rect.Bottom - radius, r2, radius, 90, 90);
            gp.CloseFigure();
            return gp;
        }


        /// <summary>
        /// Rebuilt on every resize so the control's region, and with it drawing and hit testing,
        /// follows the rounded outline.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            using (GraphicsPath path = GetRoundRectPath(this.ClientRectangle, Radius))
            {
                this.Region = new Region(path);
            }
        }


        /// <summary>
        /// The flag check avoids repainting on repeated enter events from child labels; Update
        /// paints at once instead of waiting.
        /// </summary>
        private void CommonItemControl_MouseEnter(object sender, EventArgs e)
        {
            if (!isHighLight)
            {
                isHighLight = true;
                this.Invalidate();
                this.Update();
            }
        }
        /// <summary>
        /// Leave also fires when the pointer moves from the card onto a child label, so the
        /// highlight is cleared only if the pointer is really outside the client area.
        /// </summary>
        private void CommonItemControl_MouseLeave(object sender, EventArgs e)
        {
            if (!ClientRectangle.Contains(this.PointToClient(Control.MousePosition)))
            {
                isHighLight = false;
                this.Invalidate();
                this.Update();
            }
        }

        #region btnLogin 添加网站
        private void btnLogin_Click(object sender, EventArgs e)
        {
            // The button text serves as the added state, so clicks after a successful add do
            // nothing.
            if (btnRecruit.Text == "已添加") { return; }

            //写入本地数据库
            bool isSucc = _customSitesRepository.AddCustomSiteUser(new Entities.Interactive.CustomSiteUser()
            {
                UserId = UserManager.CurrentUser.UserId,
                SiteIndex = 0,  //后续排序用
                SiteDisplayName = SiteItem.SiteName,
                Sites = SiteItem
            });

            // If the local write fails, the card and the server are left untouched.
            if (!isSucc) return;

            btnRecruit.Text = "已添加";
            btnRecruit.ForeColor = Color.White;
            btnRecruit.BackColor = Color.FromArgb(203, 203, 203);
            btnRecruit.Cursor = Cursors.Default;
            // Same count formula as the constructor, plus one for this add.
            lblCount.Text = ((SiteItem.SiteCount < summitMonth ? SiteItem.SiteCount * 3 : SiteItem.SiteCount) + 1) + "次浏览";

            //统计
            CustomSiteManager m = new CustomSiteManager();
            // AddSite returns false on any failure instead of throwing, and its result is not
            // checked, so the local add stands either way.
            m.AddSite(SiteItem.SiteID, UserManager.CurrentUser.UserName);
            if (AddSite != null)
            {
                AddSite(this, e);
            }

            //在线职位里显示此site
            var data = _customSitesRepository.GetCustomSiteUser(DravoNex.renveTra.AddinAccess.UserManager.CurrentUser.UserId);
            // The notice is shown only when the user's stored list holds exactly seven entries
            // after this add.
            if (data != null && data.Count == 7)
            {
                MessBoxHelper.MessBoxInfoInvoke(this, "温馨提示", "已为您在“自定义-在线职位”里添加“猎头吧”，用于职位同步发布网站；\r\n" +
                                                               "为不影响您的首页上网体验，已帮您删除首页上的“智联HR与PArt Time兼职网专访第一期”网站；\r\n" +
                                                               "如有其它站点需要同步发布职位，请在“自定义-在线职位”里添加。");
            }

            // Sends the search process a command string built from the site name.
            DravoNex.renveTra.AddinAccess.AddinHelper.SendMessageToProcess(DravoNex.renveTra.AddinAccess.AppDomainEnumType.Search, 
                DravoNex.renveTra.Utilities.ProcessMessageType.Search_AddOtherSite, 
                "", false, 
                OnlineModuleHelper.CreateAddOtherSiteCommanString(SiteItem.SiteName),
                null, false, true);
            
        }
        #endregion

        #region 登陆站点
        /// <summary>
        /// Saved login info is matched by site name; l stays null when none matches.
        /// </summary>
        private void linkLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SiteLoginInfos loginInfos = SiteLoginInfos.Load() ?? new SiteLoginInfos();
            SiteLoginInfo l = loginInfos.Sites.FirstOrDefault(a => a.SiteName == this.SiteItem.SiteName);

            // The highlight is cleared here because the form that opens takes the pointer away
            // without a reliable leave event.
            isHighLight = false;
            this.Invalidate();
            this.Update();

            // One form is shared across the application; a disposed one is replaced. An existing
            // one gets the site, is restored if minimised and is then activated.
            if (AppManager.AppInstance.CustomSiteForm == null || AppManager.AppInstance.CustomSiteForm.IsDisposed)
            {
                AppManager.AppInstance.CustomSiteForm = new CustomSiteViewForm();
                AppManager.AppInstance.CustomSiteForm.AddSiteItem(SiteItem, l);
                AppManager.AppInstance.CustomSiteForm.Show();
            }
            else
            {
                AppManager.AppInstance.CustomSiteForm.AddSiteItem(this.SiteItem, l);

                if (AppManager.AppInstance.CustomSiteForm.WindowState == FormWindowState.Minimized)
                {
                    AppManager.AppInstance.CustomSiteForm.WindowState = FormWindowState.Normal;
                }
                AppManager.AppInstance.CustomSiteForm.Activate();
            }
        }
        #endregion

        #region 控件释放

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// The pressed colours show only while highlighted, since only the highlight path draws a
        /// gradient.
        /// </summary>
        private void CommonItemControl_MouseDown(object sender, MouseEventArgs e)
        {
            isMouseDown = true;
            this.Invalidate();
            this.Update();
        }

        private void CommonItemControl_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
            this.Invalidate();
            this.Update();
        }


    }

}
