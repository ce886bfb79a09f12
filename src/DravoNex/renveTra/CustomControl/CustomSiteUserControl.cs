/*
 * Renders one site tile: a 110x110 control with a picture, a shortened name with the full name in
 * a tooltip, and a small delete icon. Passing null builds an add tile, whose click sends an add
 * command; a real site's click sends a search command, and its delete icon removes the site
 * through the repository, raises Deleted and notifies the client process. Mouse handlers on the
 * control and its children set hover and press flags and then repaint. OnPaint draws a rounded
 * gradient only while hovered, and OnSizeChanged clips the control to a rounded region built by
 * the same path helper.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Common;
using DravoNex.renveTra.Entities.Interactive;
using DravoNex.renveTra.HR.API.OnLineModule;

namespace DravoNex.renveTra.CustomControl
{
    public partial class CustomSiteUserControl : UserControl
    {
        /// <summary>
        /// These are the two ends of the vertical hover gradient. drawWithBackground swaps them
        /// while the mouse is held down, so a pressed tile looks inverted.
        /// </summary>
        private static readonly Color colorLiearBackOrigin = Color.FromArgb(253, 253, 254);
        private static readonly Color colorLiearBackEnd = Color.FromArgb(241, 245, 248);

        /// <summary>
        /// The handlers on the control, pbImg, lblSiteName and picDelete all share this hover flag,
        /// and OnPaint reads it to choose the custom background. The press flag below only sets the
        /// gradient direction.
        /// </summary>
        private bool isMouseEnterItem = false;
        private bool isMouseDownItem = false;

        private CustomSiteUser currentSiteUser;
        /// <summary>
        /// This is resolved from the container in the constructor and used only by picDelete_Click.
        /// </summary>
        private ICustomSitesRepository customSitesRepository = null;

        /// <summary>
        /// This is true only when the constructor gets null. It decides which command pbImg_Click
        /// sends and whether the delete icon is wired.
        /// </summary>
        public bool IsAddButton { get; private set; }

        public EventHandler Deleted;

        public CustomSiteUserControl(CustomSiteUser site)
        {
            InitializeComponent();

            //这是添加"+"按钮
            if (site == null)
            {
                // A placeholder site replaces the null argument, so the label, tooltip and click
                // code below can read Sites.SiteName the same way for both kinds of tile.
                IsAddButton = true;
                site = new CustomSiteUser();
                site.Sites = new SiteItem();
                site.Sites.SiteName = "2345网址导航";
                site.SiteDisplayName = "http://www.2345.com";
            }

            // This must be set before the label text and LoadSiteLogo read it.
            currentSiteUser = site;

            InitStyle();

            //获取网站接口
            customSitesRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICustomSitesRepository>();

            //本控件事件
            this.MouseDown += (a, e) =>
            {
                isMouseDownItem = true;
                Invalidate();
            };

            this.MouseUp += (a, e) =>
            {
                isMouseDownItem = false;
                Invalidate();
            };

            // The picture and the label get the same enter and leave handlers, because moving onto
            // a child raises MouseLeave on this control. The leave handler checks the cursor
            // position, so the hover state survives that move.
            this.MouseEnter += new EventHandler(CustomSiteUserControl_MouseEnter);
            this.MouseLeave += new EventHandler(CustomSiteUserControl_MouseLeave);

            //网站图片事件
            pbImg.MouseEnter += new EventHandler(CustomSiteUserControl_MouseEnter);
            pbImg.MouseLeave += new EventHandler(CustomSiteUserControl_MouseLeave);

            //网站名称事件
            lblSiteName.MouseEnter += new EventHandler(CustomSiteUserControl_MouseEnter);
            lblSiteName.MouseLeave += new EventHandler(CustomSiteUserControl_MouseLeave);

            //网站名称显示
            lblSiteName.Text = currentSiteUser.Sites.SiteName.Length > 7 ? currentSiteUser.Sites.SiteName.Substring(0, 5) + "..." : currentSiteUser.Sites.SiteName;
            // The tooltip carries the full name because the label above cuts any name longer than
            // 7 characters to its first 5 plus "...". A 10-character name shows as 8 characters,
            // while a name of 7 or fewer shows whole.
            toolTip1.SetToolTip(lblSiteName, currentSiteUser.Sites.SiteName);

            if (IsAddButton)
            {
                // The add tile grows the panel by one pixel on each side, from 48x48 at (31,13) to
                // 50x50 at (30,12), and puts the 48x48 image at the panel's origin.
                panel1.Location = new Point(panel1.Location.X - 1, panel1.Location.Y - 1);
                panel1.Size = new Size(panel1.Size.Width + 2, panel1.Height + 2);
                // The delete icon is hidden and its click is never wired, so the add tile cannot
                // be deleted.
                picDelete.Visible = false;
                pbImg.Image = ResV3.添加48x48;
                pbImg.Size = new Size(48, 48);
                pbImg.Location = Point.Empty;
                panel1.BackColor = Color.Transparent;
            }
            else
            {
                //删除网站事件
                picDelete.Click += new EventHandler(picDelete_Click);

                // Only real sites get the hover and press images on the delete icon.
                InitEvent();

                //加载网站logo
                LoadSiteLogo();
                // The panel background is a default logo. It shows behind pbImg when LoadSiteLogo
                // found no cached file and left the picture empty.
                panel1.BackgroundImage = ResV3.logo_48x48;
            }
        }

        /// <summary>
        /// 加载网站logo
        /// </summary>
        private void LoadSiteLogo()
        {
            #region 加载图片

            // Nothing is downloaded here; the logo is read only from a local folder under the
            // startup path. The file is named by site ID plus the URL's extension: SiteID 12 with
            // a LogoUrl ending in ".png" gives CustomSites\Site_12.png.
            string url = currentSiteUser.Sites.LogoUrl;
            string picType = Path.GetExtension(url);
            string imgPath = Path.Combine(Application.StartupPath, "CustomSites");
            string filePath = Path.Combine(imgPath, string.Format("Site_{0}{1}", currentSiteUser.Sites.SiteID, picType));

            if (File.Exists(filePath))
            {
                pbImg.Image = Image.FromFile(filePath);
            }

            #endregion
        }

        /// <summary>
        /// 默认初始化样式
        /// </summary>
        private void InitStyle()
        {
            //以无闪烁方式重绘控件
            this.SetStyle(
                ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer,
            true);
            // UpdateStyles applies the style flags just set, so the control paints itself into a
            // buffer.
            this.UpdateStyles();
            //禁止擦除背景减少闪烁
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// 控件绘制事件
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Without hover, only the base paint runs and no gradient or border is drawn, so
            // leaving the tile returns it to a plain look.
            if (isMouseEnterItem)
            {
                drawWithBackground(e);
                return;
            }
            base.OnPaint(e);
        }

        /// <summary>
        /// This fixed corner size is passed to GetRoundedRectPath for both the painted background
        /// and the clipping region.
        /// </summary>
        public int Radius
        {
            get { return 5; }
        }


        private void drawWithBackground(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;

            Color mouseEnterColor = (isMouseDownItem ? colorLiearBackEnd : colorLiearBackOrigin);
            Color mouseDownColor = (isMouseDownItem ? colorLiearBackOrigin : colorLiearBackEnd);
            // The fill is inset 8 pixels from the top and left; for a 110x110 tile it is (8,8)
            // with a size of 95x95.
            var backgrondRect = new Rectangle(8, 8, Width - 15, Height - 15);

            //渐变背景
            using (var path = GetRoundedRectPath(backgrondRect, Radius))
            {
                using (var brush = new LinearGradientBrush(backgrondRect, mouseEnterColor, mouseDownColor, LinearGradientMode.Vertical))
                {
                    e.Graphics.FillPath(brush, path);
                }

                //描边
                var borderPen = Color.FromArgb(201, 215, 225);
                // The border rectangle is one pixel smaller than the fill, 94x94 on a 110x110
                // tile, so the outline falls inside the filled area.
                var bordarRect = new Rectangle(8, 8, Width - 16, Height - 16);
                using (var spath = GetRoundedRectPath(bordarRect, Radius))
                using (var pen = new Pen(borderPen, 1))
                {
                    e.Graphics.DrawPath(pen, spath);
                }
            }
        }

        private GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            // The corner arcs are not all equal. For radius 5, Log2(5) is 2.32, which becomes 2;
            // that is not above 5, so the diameter is 5 << 1 = 10. The top-left arc is then 5x5,
            // top-right 5 wide by 10 high, bottom-right 10x10 and bottom-left 10 wide by 5 high. A
            // radius of 64 gives a Log2 of 6, above 5, so its diameter is 70.
            int diameter = (int)(System.Math.Log(radius, 2));
            diameter = diameter > 5 ? radius + diameter : radius << 1;
            GraphicsPath path = new GraphicsPath();

            path.AddArc(rect.X,
                        rect.Y,
                        radius,
                        radius,
                        180,
                        90);//指定了顶部

            path.AddArc(rect.Right - radius,
                        rect.Y,
                        radius,
                        diameter,
                        270,
                        90);//指定了右边

            path.AddArc(rect.Right - diameter,
                        rect.Bottom - diameter,
                        diameter,
                        diameter,
                        0,
                        90);//指定了底边

            path.AddArc(rect.X,
                        rect.Bottom - radius,
                        diameter,
                        radius,
                        90,
                        90);//指定了左边

            // Arcs in one figure are joined by straight lines, and CloseFigure adds the last edge
            // from the bottom-left arc back to the top-left one.
            path.CloseFigure();

            return path;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // The region uses the whole client rectangle, not the inset paint rectangle, so the
            // control's own corners are cut away, both when drawn and for mouse hits.
            using (GraphicsPath path = GetRoundedRectPath(ClientRectangle, Radius))
            {
                Region = new Region(path);
            }
        }

        #region 事件处理

        private void InitEvent()
        {
            picDelete.MouseEnter += new EventHandler(picDelete_MouseEnter);
            picDelete.MouseLeave += new EventHandler(picDelete_MouseLeave);
            picDelete.MouseDown += new MouseEventHandler(picDelete_MouseDown);
            picDelete.MouseUp += new MouseEventHandler(picDelete_MouseUp);
        }

        /// <summary>
        /// 当鼠标进入该控件时处理事件
        /// </summary>
        void CustomSiteUserControl_MouseEnter(object sender, EventArgs e)
        {
            // Entering the tile or any child shows the normal delete image. The repaint runs only
            // on the first entry, while the flag is still false, and Update paints at once instead
            // of waiting.
            picDelete.Image = ResV3.在线简历_关闭15x15;

            if (!isMouseEnterItem)
            {
                isMouseEnterItem = true;
                Invalidate();
                Update();
            }
        }

        /// <summary>
        /// 当鼠标离开该控件时处理事件
        /// </summary>
        void CustomSiteUserControl_MouseLeave(object sender, EventArgs e)
        {
            // The delete image is cleared on every leave, even a move between children. The hover
            // state ends only when the cursor is truly outside the client rectangle.
            picDelete.Image = null;

            if (!this.ClientRectangle.Contains(this.PointToClient(Control.MousePosition)))
            {
                isMouseEnterItem = false;
                this.Invalidate();
                this.Update();
            }
        }

        /// <summary>
        /// 删除网站
        /// </summary>
        void picDelete_Click(object sender, EventArgs e)
        {
            // The delete uses the logged-in user's ID and the site ID. On a false result nothing
            // else happens and the tile stays.
            bool isDeleted = customSitesRepository.DeleteSiteUser(UserManager.CurrentUser.UserId, currentSiteUser.Sites.SiteID);

            if (isDeleted)
            {
                if (this.Deleted != null)
                {
                    // Subscribers learn of the delete before the message to the client process is
                    // sent.
                    Deleted.Invoke(this, e);
                }

                AddinHelper.SendMessageToProcess(AppDomainEnumType.Client,
                ProcessMessageType.GoCoxFormRequest,
                string.Empty,
                false,
                OnlineModuleHelper.CreateDeleteOtherSiteCommanString(currentSiteUser.Sites.SiteName),
                Main.Channel,
                false,
                true);
            }
        }

        /// <summary>
        /// 点击网站图片处理事件
        /// </summary>
        void pbImg_Click(object sender, EventArgs e)
        {
            Main main = this.FindForm() as Main;
            // The click may wait for the sites process; the pointer capture of this click is let go first.
            pbImg.Capture = false;

            // The add tile sends an add command under "myOnlines", and a real site sends a search
            // command under "mySites"; both commands are built from the site name.
            if (IsAddButton)
            {
                main.GoCoxItemClick("myOnlines", OnlineModuleHelper.CreateAddOtherSiteCommanString(currentSiteUser.Sites.SiteName));
            }
            else
            {
                main.GoCoxItemClick("mySites", OnlineModuleHelper.CreateSearchOtherSiteCommanString(currentSiteUser.Sites.SiteName));
            }
        }

        #region 删除控件样式事件

        void picDelete_MouseEnter(object sender, EventArgs e)
        {
            // Hovering the delete icon keeps the tile's hover background, even though the cursor
            // is now over a child.
            picDelete.Image = ResV3.在线简历_关闭_经过15x15;
            isMouseEnterItem = true;
            Invalidate();
            Update();
        }

        void picDelete_MouseLeave(object sender, EventArgs e)
        {
            picDelete.Image = null;
            isMouseEnterItem = false;
            Invalidate();
            Update();
        }

        void picDelete_MouseDown(object sender, MouseEventArgs e)
        {
            // This pressed image stays while the button is held; picDelete_MouseUp picks the next
            // image from where the button was released.
            picDelete.Image = ResV3.在线简历_关闭_点击15x15;
        }

        void picDelete_MouseUp(object sender, MouseEventArgs e)
        {
            if ((e.X > picDelete.Location.X)
                && (e.X < (picDelete.Location.X + picDelete.Width)))
            {
                if ((e.Y > picDelete.Location.Y)
                    && (e.Y < (picDelete.Location.Y + picDelete.Height)))
                {
                    picDelete.Image = ResV3.在线简历_关闭_经过15x15;
                }
                else
                {
                    picDelete.Image = null;
                }
            }
            else
            {
                picDelete.Image = null;
            }
        }

        #endregion

        #endregion
    }
}
