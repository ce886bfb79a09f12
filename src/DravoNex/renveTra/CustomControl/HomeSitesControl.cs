/*
 * Shows two tabbed lists of sites. The first tab shows the given item's site names as checked
 * boxes, with a keyword box and a search picture. The second tab shows the current user's custom
 * sites, which are loaded from a repository the first time that tab opens. The isOnHeZuoSite flag
 * decides which panels, tab images, cursors and underline gap are visible, and the two tab click
 * handlers flip it. A search, the Enter key once Init has run, or a click on the linked control
 * raises SendMessageToSites, with the request string passed as the sender.
 */
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AddinAccess.AddinItem;
using DravoNex.renveTra.AdoDataAccess;
using DravoNex.renveTra.AdoDataAccess.Factory;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.ExtCheckBox;
using DravoNex.renveTra.DataHelper;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Entities.Interactive;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.SkinLoader;
using DravoNex.renveTra.Utilities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.CustomControl
{
    public partial class HomeSitesControl : UserControl
    {
        /// <summary>
        /// 我的网站
        /// </summary>
        MainSiteRecruitItem siteItem;

        #region 页签  

        /// <summary>
        /// True while the first tab is shown. It drives the MouseLeave images, the hand cursor, the
        /// panel visibility in both click handlers, and whether LoadSites and LoadOtherSites show
        /// their panels.
        /// </summary>
        bool isOnHeZuoSite = true;

        /// <summary>
        /// The nine slice images below are filled lazily by GetImageSite, each clipped once from a
        /// tab resource; a slice assigned from outside before first use is used in its place.
        /// </summary>
        private Image leftNormalImage;
        /// <summary>
        /// 左面图片
        /// </summary>
        public Image LeftNormalImage
        {
            get { return leftNormalImage; }
            set { leftNormalImage = value; }
        }
        private Image centerNormalImage;
        /// <summary>
        /// 中间图片
        /// </summary>
        public Image CenterNormalImage
        {
            get { return centerNormalImage; }
            set { centerNormalImage = value; }
        }
        private Image rightNormalImage;
        /// <summary>
        /// 右面图片
        /// </summary>
        public Image RightNormalImage
        {
            get { return rightNormalImage; }
            set { rightNormalImage = value; }
        }
        private Image leftHoverImage;
        /// <summary>
        /// 左面图片
        /// </summary>
        public Image LeftHoverImage
        {
            get { return leftHoverImage; }
            set { leftHoverImage = value; }
        }
        private Image centerHoverImage;
        /// <summary>
        /// 中间图片
        /// </summary>
        public Image CenterHoverImage
        {
            get { return centerHoverImage; }
            set { centerHoverImage = value; }
        }
        private Image rightHoverImage;
        /// <summary>
        /// 右面图片
        /// </summary>
        public Image RightHoverImage
        {
            get { return rightHoverImage; }
            set { rightHoverImage = value; }
        }
        private Image leftSelectImage;
        /// <summary>
        /// 左面图片
        /// </summary>
        public Image LeftSelectImage
        {
            get { return leftSelectImage; }
            set { leftSelectImage = value; }
        }
        private Image centerSelectImage;
        /// <summary>
        /// 中间图片
        /// </summary>
        public Image CenterSelectImage
        {
            get { return centerSelectImage; }
            set { centerSelectImage = value; }
        }
        private Image rightSelectImage;
        /// <summary>
        /// 右面图片
        /// </summary>
        public Image RightSelectImage
        {
            get { return rightSelectImage; }
            set { rightSelectImage = value; }
        }

        /// <summary>
        /// Built on first read by GetImageSite and kept, so later changes to the slice properties
        /// do not alter an image that was already drawn.
        /// </summary>
        private Image normolHezuoImage;
        /// <summary>
        /// 合作网站正常图片
        /// </summary>
        public Image NormolHezuoImage
        {
            get
            {
                if (normolHezuoImage == null)
                {
                    normolHezuoImage = GetImageSite(false, false, true);
                }
                return normolHezuoImage;
            }
        }

        private Image hoverHezuoImage;
        /// <summary>
        /// 合作网站hover图片
        /// </summary>
        public Image HoverHezuoImage
        {
            get
            {
                if (hoverHezuoImage == null)
                {
                    hoverHezuoImage = GetImageSite(false, true, true);
                }
                return hoverHezuoImage;
            }
        }

        private Image selectedHezuoImage;
        /// <summary>
        /// 合作网站选中图片
        /// </summary>
        public Image SelectedHezuoImage
        {
            get
            {
                if (selectedHezuoImage == null)
                {
                    selectedHezuoImage = GetImageSite(true, false, true);
                }
                return selectedHezuoImage;
            }
        }

        private Image normolOtherImage;
        /// <summary>
        /// 其它网站正常图片
        /// </summary>
        public Image NormolOtherImage
        {
            get
            {
                if (normolOtherImage == null)
                {
                    normolOtherImage = GetImageSite(false, false, false);
                }
                return normolOtherImage;
            }
        }

        private Image hoverOtherImage;
        /// <summary>
        /// 其它网站hover图片
        /// </summary>
        public Image HoverOtherImage
        {
            get
            {
                if (hoverOtherImage == null)
                {
                    hoverOtherImage = GetImageSite(false, true, false);
                }
                return hoverOtherImage;
            }
        }

        private Image selectedOtherImage;
        /// <summary>
        /// 其它网站选中图片
        /// </summary>
        public Image SelectedOtherImage
        {
            get
            {
                if (selectedOtherImage == null)
                {
                    selectedOtherImage = GetImageSite(true, false, false);
                }
                return selectedOtherImage;
            }
        }

        #endregion
         
        /// <summary>
        /// Key object for this control's Events list; it is static, so every instance uses the same
        /// key in its own list.
        /// </summary>
        private static readonly object sendMessageToSitesEvent = new object();

        /// <summary>
        /// Resolved from the container on the first LoadOtherSites call and reused afterwards.
        /// </summary>
        ICustomSitesRepository customSiteAccess;

        /// <summary>
        /// Guide picture created by LoadOtherSites the first time the user has no custom sites; it
        /// is added to this control once and only shown or hidden after that.
        /// </summary>
        ExtPictureBox pic_AddSites;

        /// <summary>
        /// 发送信息到站点
        /// </summary>
        public event EventHandler SendMessageToSites
        {
            // Handlers are stored in the component's Events list under sendMessageToSitesEvent,
            // and OnSendMessageToSites reads them back with the same key.
            add { this.Events.AddHandler(sendMessageToSitesEvent, value); }
            remove { this.Events.RemoveHandler(sendMessageToSitesEvent, value); }
        }

        /// <summary>
        /// Control setup must come first because LoadSites fills the panels it creates. The tab
        /// images are assigned after LoadSites, so their first reads draw them, and the first tab
        /// starts out selected.
        /// </summary>
        public HomeSitesControl(MainSiteRecruitItem siteItem)
        {
            InitializeComponent();

            isOnHeZuoSite = true;
            this.siteItem = siteItem;

            // Double buffering together with AllPaintingInWmPaint lets OnPaintBackground's
            // gradient and the children be drawn in one pass.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            UpdateStyles();

            DoubleBuffered = true;

            this.LoadSites(siteItem);

            this.pic_Hezuo.IsChangedImageByUser = true;
            this.pic_Other.IsChangedImageByUser = true;

            this.pic_Hezuo.NormolImage = NormolHezuoImage;
            this.pic_Other.NormolImage = NormolOtherImage;

            this.pic_Hezuo.Image = SelectedHezuoImage;
            this.pic_Other.Image = NormolOtherImage;
            this.pic_Hezuo.Click += Pic_Hezuo_Click;
            this.pic_Other.Click += Pic_Other_Click;
            this.pic_Other.MouseEnter += Pic_Other_MouseEnter;
            this.pic_Hezuo.MouseEnter += Pic_Hezuo_MouseEnter;
            this.pic_Hezuo.MouseLeave += Pic_Hezuo_MouseLeave;
            this.pic_Other.MouseLeave += Pic_Other_MouseLeave;             
            // The handler is attached before the first placeholder is assigned, so assigning it
            // runs TextChanged and greys the text.
            this.txt_sitename.TextChanged += Txt_sitename_TextChanged;
            this.txt_sitename.Text = "请输入关键词";
            this.txt_sitename.GotFocus += Txt_sitename_GotFocus;
            this.txt_sitename.LostFocus += Txt_sitename_LostFocus;
        }
        /// <summary>
        /// Puts back the second placeholder only when the box was left empty or holding only
        /// whitespace.
        /// </summary>
        private void Txt_sitename_LostFocus(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.txt_sitename.Text) && !this.txt_sitename.Focused)
            {
                this.txt_sitename.Text = "输入要添加的网站关键词";
            }
        }

        /// <summary>
        /// Either placeholder is cleared on focus, so the user starts typing into an empty box; any
        /// other text stays as it is.
        /// </summary>
        private void Txt_sitename_GotFocus(object sender, EventArgs e)
        {
            if (this.txt_sitename.Text == "输入要添加的网站关键词" || this.txt_sitename.Text == "请输入关键词")
            {
                this.txt_sitename.Text = "";
            }
        }

        /// <summary>
        /// The first placeholder is drawn grey. Blank text in an unfocused box is replaced by the
        /// second placeholder, and that assignment runs this handler again with non-blank text.
        /// </summary>
        private void Txt_sitename_TextChanged(object sender, EventArgs e)
        {
            if (this.txt_sitename.Text == "请输入关键词")
            {
                this.txt_sitename.ForeColor = Color.FromArgb(153, 153, 153);
            }
            else
            {
                if (string.IsNullOrWhiteSpace(this.txt_sitename.Text) && !this.txt_sitename.Focused)
                {
                    this.txt_sitename.Text = "输入要添加的网站关键词";
                }
                else
                {
                    this.txt_sitename.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Puts back the image that matches the current tab: selected when the second tab is
        /// active, normal otherwise.
        /// </summary>
        private void Pic_Other_MouseLeave(object sender, EventArgs e)
        {
            if (isOnHeZuoSite)
            {
                this.pic_Other.Image = NormolOtherImage;
            }
            else
            {
                this.pic_Other.Image = SelectedOtherImage;
            }
        }
        private void Pic_Hezuo_MouseLeave(object sender, EventArgs e)
        {
            if (isOnHeZuoSite)
            {
                this.pic_Hezuo.Image = SelectedHezuoImage;
            }
            else
            {
                this.pic_Hezuo.Image = NormolHezuoImage;
            }
        }
        /// <summary>
        /// The hand cursor appears only over the tab that is not active, because clicking the
        /// active tab does nothing.
        /// </summary>
        private void Pic_Hezuo_MouseEnter(object sender, EventArgs e)
        {
            if (!isOnHeZuoSite)
            {
                this.pic_Hezuo.Cursor = Cursors.Hand;
            }
            else
            {
                this.pic_Hezuo.Cursor = Cursors.Default;
            }
        }
        private void Pic_Other_MouseEnter(object sender, EventArgs e)
        {
            if (!isOnHeZuoSite)
            {
                this.pic_Other.Cursor = Cursors.Default;
            }
            else
            {
                this.pic_Other.Cursor = Cursors.Hand;
            }
        }
        /// <summary>
        /// Runs only when switching away from the first tab; clicking an already active second tab
        /// leaves everything unchanged.
        /// </summary>
        private void Pic_Other_Click(object sender, EventArgs e)
        {
            if (isOnHeZuoSite)
            {
                // Custom sites are fetched only on the first switch. Later switches reuse the
                // panel, which refreshes itself through the Deleted callbacks set in
                // LoadOtherSites.
                if (!loadedOtherSites)
                {
                    LoadOtherSites();
                    loadedOtherSites = true;
                } 

                isOnHeZuoSite = false;
                this.pic_Other.Image = SelectedOtherImage;
                this.pic_Hezuo.Image = NormolHezuoImage;

                this.mefPanel_heZuoSites.Visible = false;
                this.border_heZuoSites.Visible = false;
                this.mefPanel_addSites.Visible = false;

                // The first-tab panels were just hidden, so a repaint is asked for to redraw the
                // background behind them.
                Invalidate();

                // Moving the tabs one pixel apart in height (8 versus 7) shifts the selected tab
                // down against the underline.
                this.pic_Other.Location = new Point(this.pic_Other.Location.X, 8);
                this.pic_Hezuo.Location = new Point(this.pic_Hezuo.Location.X, 7);
                this.mefPanel_otherSites.Visible = true;

                if (pic_AddSites != null)
                {
                    // The guide picture is shown only when the panel holds nothing but the
                    // add-button entry. The cast assumes that the first child is a
                    // CustomSiteUserControl, which LoadOtherSites ensures.
                    if (mefPanel_otherSites.Controls.Count == 1 && (mefPanel_otherSites.Controls[0] as CustomSiteUserControl).IsAddButton)
                    {
                        this.pic_AddSites.Visible = true;
                        this.pic_AddSites.BringToFront();
                    }
                }

                // Moving the segment to x 23 makes it cover 23 to 129 under the first tab.
                // Together with border_left (0 to 25) and border_right (from 230), this leaves the
                // gap from 129 to 230 open under the selected second tab.
                this.bor_otherSites.Location = new Point(23, 35); 
            }
        }
        /// <summary>
        /// Does the reverse of Pic_Other_Click, and only when the second tab is active.
        /// </summary>
        private void Pic_Hezuo_Click(object sender, EventArgs e)
        {
            if (!isOnHeZuoSite)
            {
                isOnHeZuoSite = true;
                this.pic_Other.Image = NormolOtherImage;
                this.pic_Hezuo.Image = SelectedHezuoImage;

                this.mefPanel_heZuoSites.Visible = true;
                // LoadSites always adds the linked control last, so a count of one or less means
                // there are no site check boxes. In that case the empty-state picture is shown
                // instead of the keyword box.
                if (mefPanel_heZuoSites.Controls.Count <= 1)
                {
                    this.border_heZuoSites.Visible = true;
                }
                else
                {
                    this.mefPanel_addSites.Visible = true;
                }
                this.mefPanel_otherSites.Visible = false;

                this.pic_Other.Location = new Point(this.pic_Other.Location.X, 7);
                this.pic_Hezuo.Location = new Point(this.pic_Hezuo.Location.X, 8);

                if (pic_AddSites != null)
                {
                    this.pic_AddSites.Visible = false;
                }

                // Putting the segment back at x 123 closes the underline under the second tab and
                // leaves the gap under the first tab open.
                this.bor_otherSites.Location = new Point(123, 35);
            }
        }

        /// <summary>
        /// Set by Pic_Other_Click after its first load; a direct call to LoadOtherSites does not
        /// set it.
        /// </summary>
        bool loadedOtherSites = false;
        /// <summary>
        /// 加载其它网站
        /// </summary>
        public void LoadOtherSites()
        {
            // The guide is hidden first and shown again below only if the user still has no sites
            // and the second tab is active.
            if (pic_AddSites != null)
            {
                this.pic_AddSites.Visible = false;
            }

            if (customSiteAccess == null)
            {
                customSiteAccess = Utilities.Container.Default.Resolve<ICustomSitesRepository>();
            }
            // Each call queries the repository again and rebuilds the panel from scratch.
            var sites = customSiteAccess.GetCustomSiteUser(UserManager.CurrentUser.UserId);
            this.mefPanel_otherSites.Controls.Clear();
            if (sites != null && sites.Count > 0)
            {
                foreach (var item in sites)
                {
                    var control = new CustomSiteUserControl(item);
                    control.Padding = new Padding(0);
                    // Deleting an entry reloads the whole list, so the add button and guide state
                    // follow the new count.
                    control.Deleted = (a, e) =>
                    {
                        this.LoadOtherSites();
                    };
                    // At most six entries fit. With three sites, the three entries and the add
                    // button give four children; with seven sites, only the first six are added
                    // and the add button is left out.
                    if (mefPanel_otherSites.Controls.Count < 6)
                    {
                        this.mefPanel_otherSites.Controls.Add(control);
                    }
                }

                var control2 = new CustomSiteUserControl(null);
                control2.Padding = new Padding(0);
                if (mefPanel_otherSites.Controls.Count < 6)
                {
                    this.mefPanel_otherSites.Controls.Add(control2);
                }
            }
            else
            {
                // With no sites, only the add-button entry (built from null) is shown, and the
                // guide picture is overlaid on it.
                var control2 = new CustomSiteUserControl(null);
                control2.Padding = new Padding(0);
                this.mefPanel_otherSites.Controls.Add(control2);

                if (pic_AddSites == null)
                {
                    pic_AddSites = new ExtPictureBox();
                    pic_AddSites.Image = ResV3.添加其它网站引导;
                    pic_AddSites.Size = ResV3.添加其它网站引导.Size;
                    // Placed at a fixed point in this control's own coordinates, on top of the
                    // second tab's panel.
                    pic_AddSites.Location = new Point(110, 72);
                    Controls.Add(pic_AddSites);
                }
                if (!isOnHeZuoSite)
                {
                    pic_AddSites.BringToFront();
                    pic_AddSites.Visible = true;
                }
            }
        }
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // Design mode uses the design-time skin so the control can still paint in the
            // designer.
            FormSkinMapping skinMapping = this.DesignMode ? SkinManager.DesignModeSkin.FormSkin : SkinManager.Instance.CurrentSKinMapping.FormSkin;
            var rec = this.ClientRectangle;
            var gradientRec = new RectangleF(rec.X, this.ClientRectangle.Y, this.ClientRectangle.Width, this.ClientRectangle.Height);
            // Three panel line colours, each blended with the skin's base colour, make up the
            // gradient, so the skin must define at least three colour mappings.
            using (Brush gradientBrush = SkinBrushHelper.CreateGradientBrush(gradientRec,
               SkinBrushHelper.GetMergerColor(skinMapping.BaseColor.Value, skinMapping.PanelSkin.LineBrush.ColorMappings[0].Value),
               SkinBrushHelper.GetMergerColor(skinMapping.BaseColor.Value, skinMapping.PanelSkin.LineBrush.ColorMappings[1].Value),
               SkinBrushHelper.GetMergerColor(skinMapping.BaseColor.Value, skinMapping.PanelSkin.LineBrush.ColorMappings[2].Value),
                skinMapping.PanelSkin.LineBrush.IsHasFixedWidth,
                skinMapping.PanelSkin.LineBrush.FixedWidth,
                true))
            {
                e.Graphics.FillRectangle(gradientBrush, this.ClientRectangle);
            }
        }

        /// <summary>
        /// Draws a 100-pixel-wide tab image from a left, a centre and a right slice of the resource
        /// for the chosen state, then writes the tab caption centred on it. Selected wins over
        /// hover, and hezuoSite picks the caption.
        /// </summary>
        Image GetImageSite(bool selected, bool hover, bool hezuoSite)
        {
            Image left, center, right;

            if (selected)
            {
                if (LeftSelectImage == null)
                {
                    // Selected slices are 8, 1 and 8 pixels wide, taken from x 0, 8 and 12 of the
                    // selected-state resource.
                    LeftSelectImage = SkinBrushHelper.ClipImage(DravoNex.renveTra.Controls.Resource.透明Tab选项卡_当前状态, new Rectangle(0, 0, 8, DravoNex.renveTra.Controls.Resource.透明Tab选项卡_当前状态.Height));
                }
                left = LeftSelectImage;

                if (CenterSelectImage == null)
                {
                    CenterSelectImage = SkinBrushHelper.ClipImage(DravoNex.renveTra.Controls.Resource.透明Tab选项卡_当前状态, new Rectangle(8, 0, 1, DravoNex.renveTra.Controls.Resource.透明Tab选项卡_当前状态.Height));
                }
                center = CenterSelectImage;

                if (RightSelectImage == null)
                {
                    RightSelectImage = SkinBrushHelper.ClipImage(DravoNex.renveTra.Controls.Resource.透明Tab选项卡_当前状态, new Rectangle(12, 0, 8, DravoNex.renveTra.Controls.Resource.透明Tab选项卡_当前状态.Height));
                }
                right = RightSelectImage;
            }
            else if (hover)
            {
                if (LeftHoverImage == null)
                {
                    // Hover and normal slices are 5, 10 and 5 pixels wide, taken from x 0, 5 and
                    // 15 of their resource.
                    LeftHoverImage = SkinBrushHelper.ClipImage(DravoNex.renveTra.Controls.Resource.透明Tab选项卡_鼠标经过, new Rectangle(0, 0, 5, DravoNex.renveTra.Controls.Resource.透明Tab选项卡_鼠标经过.Height));
                }
                left = LeftHoverImage;

                if (CenterHoverImage == null)
                {
                    CenterHoverImage = SkinBrushHelper.ClipImage(DravoNex.renveTra.Controls.Resource.透明Tab选项卡_鼠标经过, new Rectangle(5, 0, 10, DravoNex.renveTra.Controls.Resource.透明Tab选项卡_鼠标经过.Height));
                }
                center = CenterHoverImage;

                if (RightHoverImage == null)
                {
                    RightHoverImage = SkinBrushHelper.ClipImage(DravoNex.renveTra.Controls.Resource.透明Tab选项卡_鼠标经过, new Rectangle(15, 0, 5, DravoNex.renveTra.Controls.Resource.透明Tab选项卡_鼠标经过.Height));
                }
                right = RightHoverImage;
            }
            else
            {
                if (LeftNormalImage == null)
                {
                    LeftNormalImage = SkinBrushHelper.ClipImage(DravoNex.renveTra.Controls.Resource.透明Tab选项卡_鼠标默认, new Rectangle(0, 0, 5, DravoNex.renveTra.Controls.Resource.透明Tab选项卡_鼠标默认.Height));
                }
                left = LeftNormalImage;

                if (CenterNormalImage == null)
                {
                    CenterNormalImage = SkinBrushHelper.ClipImage(DravoNex.renveTra.Controls.Resource.透明Tab选项卡_鼠标默认, new Rectangle(5, 0, 10, DravoNex.renveTra.Controls.Resource.透明Tab选项卡_鼠标默认.Height));
                }
                center = CenterNormalImage;

                if (RightNormalImage == null)
                {
                    RightNormalImage = SkinBrushHelper.ClipImage(DravoNex.renveTra.Controls.Resource.透明Tab选项卡_鼠标默认, new Rectangle(15, 0, 5, DravoNex.renveTra.Controls.Resource.透明Tab选项卡_鼠标默认.Height));
                }
                right = RightNormalImage;
            }

            // The bitmap height comes from the left slice; the width is fixed at the 100 pixels
            // the designer gives both tab pictures.
            Bitmap sitesImage = new Bitmap(100, left.Height);
            using (Graphics sitesGraph = Graphics.FromImage(sitesImage))
            {
                var rec = new Rectangle(0, 0, left.Width, left.Height);
                using (TextureBrush sitesTexture = new TextureBrush(left))
                {
                    // Shifting the texture to the rectangle's x makes each slice start at its own
                    // left edge instead of at the bitmap origin.
                    sitesTexture.TranslateTransform(rec.X, 0);
                    sitesGraph.FillRectangle(sitesTexture, rec);
                }


                // The centre slice is tiled across whatever the ends leave: 100 - 8 - 8 = 84
                // pixels when selected, and 100 - 5 - 5 = 90 otherwise.
                rec = new Rectangle(left.Width, 0, 100 - left.Width - right.Width, center.Height);
                using (TextureBrush sitesTexture = new TextureBrush(center))
                {
                    sitesTexture.TranslateTransform(rec.X, 0);
                    sitesGraph.FillRectangle(sitesTexture, rec);
                }

                rec = new Rectangle(100 - right.Width, 0, right.Width, right.Height);
                using (TextureBrush sitesTexture = new TextureBrush(right))
                {
                    sitesTexture.TranslateTransform(rec.X, 0);
                    sitesGraph.FillRectangle(sitesTexture, rec);
                }

                var text = hezuoSite ? "第三方" : "其它网站";
                // A selected tab gets a bold copy of the control's font.
                var font = selected ? new Font(this.Font, FontStyle.Bold) : this.Font;
                rec = new Rectangle(0, 0, sitesImage.Width, sitesImage.Height);
                TextRenderer.DrawText(sitesGraph, text, font, rec, Color.FromArgb(10, 10, 10), TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            return sitesImage;
        }

        /// <summary>
        /// 回车搜索
        /// </summary>
        public void Init()
        {
            // Must run after the control is placed on a form, or FindForm returns null and nothing
            // is hooked. Each call adds another KeyUp handler.
            var f = this.FindForm();
            if (f != null)
            {
                // KeyPreview lets the form see Enter before the focused box does, so the
                // form-level handler can start the search.
                f.KeyPreview = true;
                f.KeyUp += F_KeyUp;
            }
        }

        private void F_KeyUp(object sender, KeyEventArgs e)
        {
            // The search runs only while the keyword box has focus and both it and the search
            // picture are enabled. LoadSites disables both when there are no sites.
            if (this.txt_sitename.Enabled && this.txt_sitename.Focused && e.KeyValue==(int)Keys.Enter && this.pic_find.Enabled)
            {
                pic_find_Click(null, null);
            }
        }

        /// <summary>
        /// 加载网站
        /// </summary>
        /// <param name="siteItem"></param>
        void LoadSites(MainSiteRecruitItem siteItem)
        {
            // Rebuilds the first tab from scratch, so RefreshSites can call this repeatedly.
            this.mefPanel_heZuoSites.Controls.Clear();
            // A null or empty Sites array disables search and shows the empty-state picture
            // instead of the keyword box.
            if (siteItem.Sites == null || siteItem.Sites.Length == 0)
            {
                this.pic_find.Enabled = false;
                this.txt_sitename.Enabled = false;
                this.mefPanel_addSites.Visible = false;
                this.border_heZuoSites.Visible = true;
            }
            else
            {
                this.pic_find.Enabled = true;
                this.txt_sitename.Enabled = true;

                this.mefPanel_addSites.Visible = true;
                this.border_heZuoSites.Visible = false;

                for (int i = 0; i < siteItem.Sites.Length; i++)
                {
                    var c = new ExtCheckBox();
                    c.Padding = new Padding(0);
                    c.Text = siteItem.Sites[i];
                    // Each box's Tag holds its index in Sites, and every box starts checked, so
                    // all sites are selected by default.
                    c.Tag = i;
                    c.Checked = true;
                    this.mefPanel_heZuoSites.Controls.Add(c);
                }
            }

            // The linked control is always added last, after any check boxes; Pic_Hezuo_Click
            // relies on that when it counts children.
            var c3 = new HomeSitesLinkedControl();
            c3.Padding = new Padding(0);
            this.mefPanel_heZuoSites.Controls.Add(c3);
            c3.Click += C3_Click;
            // The keyword box follows the linked control, kept 80 pixels below its Y. For example,
            // a Y of 30 gives a Top of 110, and this is recalculated whenever the flow panel moves
            // it.
            c3.LocationChanged += (sender, e) =>
            {
                this.mefPanel_addSites.Top = c3.Location.Y + 80;
            };
            this.mefPanel_addSites.Top = c3.Location.Y + 80;
            // If a refresh happens while the second tab is active, the first tab's panels are kept
            // hidden.
            if (!isOnHeZuoSite)
            {
                this.mefPanel_heZuoSites.Visible = false;
                this.border_heZuoSites.Visible = false;
                this.mefPanel_addSites.Visible = false;
            }
        }

        /// <summary>
        /// Raises the event with the fixed request string for the linked control; no site names or
        /// keyword are sent.
        /// </summary>
        private void C3_Click(object sender, EventArgs e)
        {
            this.OnSendMessageToSites("请帮我添加网站", null);
        }
        /// <summary>
        /// 发送信息到站点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void OnSendMessageToSites(object sender, EventArgs e)
        {
            // Handlers get the request text as the sender argument and null event arguments.
            var handler = (EventHandler)this.Events[sendMessageToSitesEvent];
            if (handler != null) { handler(sender, e); }
        }

        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_find_Click(object sender, EventArgs e)
        {
            // The click may wait for the sites process; the pointer capture of this click is let go first.
            pic_find.Capture = false;
            // The placeholders count as empty input.
            var text = this.txt_sitename.Text;
            if (text == "请输入关键词" || text == "输入要添加的网站关键词")
            {
                text = "";
            }
            // The full-width and ASCII square brackets are removed because the message below uses
            // the full-width ones to enclose site names.
            text = text.Replace("【", "")
                .Replace("】", "")
                .Replace("[", "")
                .Replace("]", "");
            // A missing site selection is reported before a missing keyword.
            string[] sites = this.GetSelectedSite();
            if (sites == null || sites.Length == 0)
            {
                MessBoxHelper.MessBoxInfoInvoke(this.FindForm(), "提示", "请选择需要操作的网站。", MessageBoxButtons.OK, MessBoxIcons.Info, null, DialogResult.None, null);
                return;
            }

            if (!string.IsNullOrEmpty(text) && sites.Length > 0)
            {
                // Two status logs are written, the chosen sites and then the keyword, before the
                // message goes out.
                LogFactory.WriteStatusLog(DataPointTypeEnum.HomeFind, sites, UserManager.CurrentUser.UserId);
                LogFactory.WriteStatusLog(DataPointTypeEnum.SearchFromHome, text, UserManager.CurrentUser.UserId);

                // The message is the request prefix, the keyword, a fixed joining phrase, and then
                // the selected sites joined by the bracketed separator.
                text = "请帮我添加" + text;
                text = text + "网站到网站【" + string.Join("】、【", sites);
                OnSendMessageToSites(text, null);
            }
            else
            {
                MessBoxHelper.MessBoxInfoInvoke(this.FindForm(), "提示", "请输入网站名称。", MessageBoxButtons.OK, MessBoxIcons.Info, null, DialogResult.None, null);
            }
        }

        /// <summary>
        /// Collects the text of each checked check box in panel order. The linked control and any
        /// other child type are skipped.
        /// </summary>
        private string[] GetSelectedSite()
        {
            var list = new List<string>();
            for (int i = 0; i < this.mefPanel_heZuoSites.Controls.Count; i++)
            {
                var c = this.mefPanel_heZuoSites.Controls[i];
                if (c is ExtCheckBox && (c as ExtCheckBox).Checked)
                {
                    list.Add((c as ExtCheckBox).Text);
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// 刷新站点信息
        /// </summary>
        /// <param name="siteItem"></param>
        internal void RefreshSites(string[] siteItem)
        {
            // This changes the shared item passed to the constructor, not a copy.
            this.siteItem.Sites = siteItem;
            this.LoadSites(this.siteItem);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The designer container holds only components registered with it; child controls are
            // disposed through the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
