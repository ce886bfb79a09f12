/*
 * Builds a clickable menu entry out of an icon, a title label and a bracketed count, and switches
 * its look between a default and a focused state. Most property setters store a value and then
 * push it straight into a child control; the ones that change size or text (IconSize,
 * IconLocation, Title, Count, Distance) also call ChangeLocation to lay the row out again from
 * left to right. Setting Status applies the stored fonts, icon image and background image for that
 * state, so images and fonts assigned earlier take effect only on the next Status assignment. The
 * control listens to the shared SkinManager for skin changes and unsubscribes when disposed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.HR.Enums;
using DravoNex.renveTra.SkinLoader;
using DravoNex.renveTra.Controls;
using Design = DravoNex.renveTra.Resources.ResV2;

namespace DravoNex.renveTra.HR.Controls
{
    //菜单按钮
    public partial class MenuItemControl : UserControl
    {
        public MenuItemControl()
        {
            // InitializeComponent must run first, because the property setters below write into
            // the child controls it creates.
            InitializeComponent();

            this.FoucsBackImage = Design.MenuItem_选中_1x40;
            this.DefaultBackImage = Design.MenuItem_未选中_1x40;

            this.BorderWidth =1 ;
            this.BorderColor = Color.FromArgb(215, 226, 244);
            this.BorderDirction = BorderDirection.All;

            // IsShowIcon is set before IconSize and IconLocation, so their relayout calls already
            // take the icon branch of ChangeLocation.
            this.IsShowIcon = true;
            // IconSize runs ChangeLocation while iconLocation is still (0,0); IconLocation below
            // then runs it again with the real position.
            this.IconSize = new Size(16, 16);
            this.IconLocation = new Point(15, 13);

            this.TitleColor = Color.FromArgb(35, 101, 149);

            this.IsShowNumber = true;
            this.NumberColor = Color.Red;

            this.DefaultFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FocusFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));

            // Title and Distance each lay the row out again. Space and Space2 are assigned after
            // the last relayout, so during construction the brackets are placed with both gaps
            // still 0, and the values 2 and -1 only apply at the next relayout.
            this.Title = "待办事项";
            this.Distance = 10;
            this.Space = 2;
            this.Space2 = -1;

            this.BackgroundImageLayout = ImageLayout.Stretch;

            // UserPaint, AllPaintingInWmPaint and OptimizedDoubleBuffer together draw through an
            // off-screen buffer to reduce flicker; UpdateStyles makes the new styles take effect
            // on the existing window.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
            this.DoubleBuffered = true;

            //皮肤
            SkinManager.Instance.SkinChanged += new SkinChangedEventHandler(Instance_SkinChanged);
        }

        /// <summary>
        /// Skin colours are applied only when SkinChanged fires or LoadSkinBackGroundColor is
        /// called directly; the constructor does not apply them.
        /// </summary>
        private void Instance_SkinChanged(object sender, SkinChangedEventArgs e)
        {
            LoadSkinBackGroundColor();
        }

        public void LoadSkinBackGroundColor()
        {
            this.BackColor = SkinManager.DesignModeSkin.FormSkin.BaseColor.Value;

            // Takes the first colour mapping of the default border skin; Enumerable.First throws
            // InvalidOperationException if ColorMappings is empty.
            this.BorderColor = SkinManager.DesignModeSkin.DefaultBorder.ColorMappings.First().Value;
        }

        #region 扩展属性

        [Category("扩展")]
        [Description("状态")]
        public MenuStatus Status
        {
            get { return status; }
            set
            {
                status = value;
                // Default and any unlisted status produce the same look; only Focus switches to
                // the focus font, FocusImage and the focus background.
                switch (status)
                {
                    case MenuStatus.Default:
                        SetDefaultFont(false);
                        _picItem.Image = this.DefaultImage;

                        this.BackgroundImage = this.DefaultBackImage;
                        break;
                    case MenuStatus.Focus:
                        SetDefaultFont(true);
                        _picItem.Image = this.FocusImage;

                        this.BackgroundImage = this.FoucsBackImage;
                        break;
                    default:
                        SetDefaultFont(false);
                        _picItem.Image = this.DefaultImage;
                        this.BackgroundImage = this.DefaultBackImage;
                        break;
                };
            }
        }
        MenuStatus status;

        [Category("扩展")]
        [Description("焦点背景图片")]
        public Image FoucsBackImage
        {
            get { return foucsBackImage; }
            set
            {
                foucsBackImage = value;
            }
        }
        Image foucsBackImage;

        [Category("扩展")]
        [Description("默认背景图片")]
        public Image DefaultBackImage
        {
            get { return defaultBackImage; }
            set
            {
                defaultBackImage = value;
            }
        }
        Image defaultBackImage;

        [Category("扩展")]
        [Description("边框宽度，去掉了边框重绘。此属性失效")]
        public int BorderWidth
        {
            get { return borderWidth; }
            set
            {
                borderWidth = value;
            }
        }
        int borderWidth;

        [Category("扩展")]
        [Description("边框颜色，去掉了边框重绘。此属性失效")]
        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; }
        }
        Color borderColor;

        [Category("扩展")]
        [Description("边框方向，去掉了边框重绘。此属性失效")]
        public BorderDirection BorderDirction
        {
            get { return borderDirection; }
            set
            {
                borderDirection = value;
            }
        }
        BorderDirection borderDirection;

        [Category("扩展")]
        [Description("是否显示图标")]
        public bool IsShowIcon
        {
            get { return isShowIcon; }
            set
            {
                isShowIcon = value;

                // Only visibility changes here; the title keeps its position until something else
                // triggers ChangeLocation, which then starts the title at IconLocation.X instead
                // of after the icon.
                if (isShowIcon)
                {
                    _picItem.Visible = true;
                }
                else
                {
                    _picItem.Visible = false;
                }
            }
        }
        bool isShowIcon;

        [Category("扩展")]
        [Description("图标大小")]
        public Size IconSize
        {
            get { return iconSize; }
            set
            {
                iconSize = value;

                _picItem.Size = iconSize;
                ChangeLocation();

            }
        }
        Size iconSize;

        [Category("扩展")]
        [Description("默认图标")]
        public Image DefaultImage
        {
            get { return defaultImage; }
            set
            {
                defaultImage = value;

            }
        }
        Image defaultImage;

        [Category("扩展")]
        [Description("焦点图标")]
        public Image FocusImage
        {
            get { return focusImage; }
            set
            {
                focusImage = value;

            }
        }
        Image focusImage;

        [Category("扩展")]
        [Description("第一个元素的位置")]
        public Point IconLocation
        {
            get { return iconLocation; }
            set
            {
                iconLocation = value;

                ChangeLocation();
            }
        }
        Point iconLocation;

        [Category("扩展")]
        [Description("标题颜色")]
        public Color TitleColor
        {
            get { return titleColor; }
            set
            {
                titleColor = value;
                // The brackets share the title colour, while the number inside them keeps its own
                // NumberColor.
                _labTitle.ForeColor = TitleColor;
                _labLeftParenthes.ForeColor = TitleColor;
                _labEndParenthes.ForeColor = TitleColor;
            }
        }
        Color titleColor;

        [Category("扩展")]
        [Description("是否显示数字及括号")]
        public bool IsShowNumber
        {
            get
            {
                return isShowNumber;
            }
            set
            {
                isShowNumber = value;

                // The two brackets and the number are shown or hidden as one group; ChangeLocation
                // still positions them while hidden.
                if (isShowNumber)
                {
                    _labLeftParenthes.Visible = true;
                    _labEndParenthes.Visible = true;
                    _labNumber.Visible = true;
                }
                else
                {
                    _labLeftParenthes.Visible = false;
                    _labEndParenthes.Visible = false;
                    _labNumber.Visible = false;
                }
            }
        }
        bool isShowNumber;

        [Category("扩展")]
        [Description("数字颜色")]
        public Color NumberColor
        {
            get { return numberColor; }
            set
            {
                numberColor = value;
                _labNumber.ForeColor = NumberColor;
            }
        }
        Color numberColor;

        [Category("扩展")]
        [Description("默认字体")]
        public Font DefaultFont
        {
            get { return defaultFont; }
            set
            {
                defaultFont = value;
            }
        }
        Font defaultFont;

        [Category("扩展")]
        [Description("焦点字体")]
        public Font FocusFont
        {
            get { return focusFont; }
            set
            {
                focusFont = value;
            }
        }
        Font focusFont;

        [Category("扩展")]
        [Description("菜单名称")]
        public string Title
        {
            get { return title; }
            set
            {
                title = value;
                _labTitle.Text = title;

                ChangeLocation();
            }
        }
        string title;

        [Category("扩展")]
        [Description("括号中的数字")]
        public int Count
        {
            get { return count; }
            set
            {
                count = value;
                // The label text grows with the number of digits, so the row is laid out again to
                // push the closing bracket to the right.
                _labNumber.Text = count.ToString();

                ChangeLocation();
            }
        }
        int count;

        [Category("扩展")]
        [Description("图片和标题之间的距离")]
        public int Distance
        {
            get { return distance; }
            set
            {
                distance = value;
                ChangeLocation();
            }
        }
        int distance;

        [Category("扩展")]
        [Description("标题和括号之间的距离")]
        public int Space
        {
            get { return space; }
            set
            {
                // Unlike Distance, this setter does not relayout; the new gap is used on the next
                // ChangeLocation call.
                space = value;
            }
        }
        int space;

        [Category("扩展")]
        [Description("括号和数字之间的距离")]
        public int Space2
        {
            get { return space2; }
            set
            {
                // Used twice by ChangeLocation, once between the opening bracket and the number
                // and once between the number and the closing bracket; a negative value pulls them
                // closer, and it applies only on the next relayout.
                space2 = value;
            }
        }
        int space2;
        #endregion

        #region 方法
        /// <summary>
        /// Passing true applies FocusFont and false applies DefaultFont to the title, both brackets
        /// and the number, so all four labels always share one font.
        /// </summary>
        void SetDefaultFont(bool e)
        {
            if (e)
            {
                _labTitle.Font = this.FocusFont;
                _labLeftParenthes.Font = this.FocusFont;
                _labEndParenthes.Font = this.FocusFont;
                _labNumber.Font = this.FocusFont;
            }
            else
            {
                _labTitle.Font = this.DefaultFont;
                _labLeftParenthes.Font = this.DefaultFont;
                _labEndParenthes.Font = this.DefaultFont;
                _labNumber.Font = this.DefaultFont;
            }
        }

        /// <summary>
        /// Each element's X is the previous element's right edge plus its gap, and every label
        /// keeps its current Y, so IconLocation moves only the icon vertically. Example with the
        /// constructor values: icon at X 15 and width 16 plus Distance 10 puts the title at 41;
        /// with a title 35 wide and Space 2 the opening bracket sits at 78; with 11-wide labels and
        /// Space2 -1 the number lands at 88 and the closing bracket at 98.
        /// </summary>
        void ChangeLocation()
        {
            if (isShowIcon)
            {
                this._picItem.Location = IconLocation;

                this._labTitle.Location = new Point((this._picItem.Location.X + this._picItem.Width) + this.Distance, this._labTitle.Location.Y);
                this._labLeftParenthes.Location = new Point((this._labTitle.Location.X + this._labTitle.Width) + this.Space, this._labLeftParenthes.Location.Y);
                this._labNumber.Location = new Point((this._labLeftParenthes.Location.X + this._labLeftParenthes.Width) + this.Space2, this._labNumber.Location.Y);
                this._labEndParenthes.Location = new Point((this._labNumber.Location.X + this._labNumber.Width) + this.Space2, this._labEndParenthes.Location.Y);
            }
            else
            {
                // Without an icon the title takes the icon's X and the icon itself is not moved.
                this._labTitle.Location = new Point(this.IconLocation.X, this._labTitle.Location.Y);

                this._labLeftParenthes.Location = new Point((this._labTitle.Location.X + this._labTitle.Width) + this.Space, this._labLeftParenthes.Location.Y);
                this._labNumber.Location = new Point((this._labLeftParenthes.Location.X + this._labLeftParenthes.Width) + this.Space2, this._labNumber.Location.Y);
                this._labEndParenthes.Location = new Point((this._labNumber.Location.X + this._labNumber.Width) + this.Space2, this._labEndParenthes.Location.Y);
            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// A click on a child control does not raise the parent's Click, so every child routes here
        /// and the click is raised on the whole control with the same event arguments.
        /// </summary>
        private void _lab_Click(object sender, EventArgs e)
        {
            OnClick(e);
        }
        #endregion

        #region 重置
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            // SkinManager.Instance would otherwise keep a reference to this control through the
            // handler; removing it with a new delegate works because delegates compare equal by
            // target and method. This runs whether or not disposing is true.
            SkinManager.Instance.SkinChanged -= new SkinChangedEventHandler(Instance_SkinChanged);

            base.Dispose(disposing);
        }
        #endregion
    }
}
