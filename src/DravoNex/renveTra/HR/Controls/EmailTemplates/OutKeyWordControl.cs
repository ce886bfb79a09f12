/*
 * A small popup panel of three buttons and a close picture box that a host places over an email
 * template editor to insert keywords. Each button click is passed on through a public event with
 * the clicked button as sender, so subscribers decide what to insert. The close click is passed on
 * the same way, and the panel does not hide itself. The constructor builds the layout in
 * InitializeComponent. Load then sets the background, the close images and mouse handlers, and the
 * button texts and tags. ShowPosition places the panel by the midpoint of its top edge.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using yq7NAMjd75bnFecYe7;
namespace DravoNex.renveTra.HR.Controls.EmailTemplates
{
    /// <summary>
    /// 邮件模板选择插入关键字控件
    /// </summary>
    public class OutKeyWordControl : UserControl
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public OutKeyWordControl()
        {
            // Creates the child controls first, so every later step can use the button and picture
            // box fields.
            InitializeComponent();
            InitControlStyle();
        }

        /// <summary>
        /// 初始化控件样式（双缓冲）
        /// </summary>
        private void InitControlStyle()
        {
            // Double buffering with all painting in WM_PAINT keeps the background image from
            // flickering when the panel is resized or redrawn.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// 控件加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OutKeyWordControl_Load(object sender, System.EventArgs e)
        {
            // Runs after construction, so the texts assigned here replace the ones set in
            // InitializeComponent.
            InitControlBackImge();
            InitControlText();
            InitControlTag();
        }

        /// <summary>
        /// 初始化控件文本
        /// </summary>
        private void InitControlText()
        {
            // Each text is fetched by number from gXDAvnduy1M.
            this.btnOutJob.Text = KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(97194);
            this.btnOutName.Text = KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(97206);
            this.btnOutTime.Text = KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(97220);
        }

        /// <summary>
        /// 初始化控件Tag
        /// </summary>
        private void InitControlTag()
        {
            // Handlers forward the clicked button as sender, so a subscriber can read this Tag
            // from sender to get the value tied to that button.
            this.btnOutJob.Tag = KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(97232);
            this.btnOutName.Tag = KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(97278);
            this.btnOutTime.Tag = KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(97326);
        }

        /// <summary>
        /// 初始化控件背景图片
        /// </summary>
        private void InitControlBackImge()
        {
            this.BackgroundImage =
                DravoNex.renveTra.Resources.ResV2.人才库_面试管理_发送邀请通知_插入关键字_背景;
            pBtnClose.Image = 
                DravoNex.renveTra.Resources.ResV2.删除_缺省;
            // These swap the close image on hover and press. No MouseUp handler is attached, so
            // the pressed image stays until the pointer leaves.
            pBtnClose.MouseEnter += new System.EventHandler(pBtnClose_MouseEnter);
            pBtnClose.MouseLeave += new System.EventHandler(pBtnClose_MouseLeave);
            pBtnClose.MouseDown += new MouseEventHandler(pBtnClose_MouseDown);
        }

        /// <summary>
        /// 指向位置
        /// </summary>
        public Point ShowPosition
        {
            // Returns the midpoint of the top edge. With Location (100, 40) and Width 256 this
            // gives (228, 40).
            get
            {
                Point location = this.Location;
                return new Point(location.X + this.Width / 2, this.Location.Y);
            }
            set
            {
                // Does the reverse: setting (228, 40) with Width 256 puts Location at (100, 40).
                // Width is read at set time, so a later resize moves the midpoint.
                this.Location = new Point(value.X - this.Width / 2, value.Y);
            }
        }

        /// <summary>
        /// 控件背景色
        /// </summary>
        public Color ControlBackColor
        {
            get
            {
                // Passes straight through to BackColor, which the designer sets to White.
                return this.BackColor;
            }
            set
            {
                this.BackColor = value;
            }
        }

        /// <summary>
        /// 关闭控件事件
        /// </summary>
        public event System.EventHandler ControlCloseClicked;

        /// <summary>
        /// 插入企业名称单击事件
        /// </summary>
        public event System.EventHandler OutNameClicked;

        /// <summary>
        /// 插入岗位名称单击事件
        /// </summary>
        public event System.EventHandler OutJobClicked;

        /// <summary>
        /// 插入时间单击事件
        /// </summary>
        public event System.EventHandler OutTimeClicked;

        /// <summary>
        /// 插入企业名称单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOutName_Click(object sender, System.EventArgs e)
        {
            // With no subscribers the click does nothing. The same check guards the other two
            // forwarders.
            if (this.OutNameClicked != null)
            {
                this.OutNameClicked(sender, e);
            }
        }

        /// <summary>
        /// 插入岗位名称单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOutJob_Click(object sender, System.EventArgs e)
        {
            if (this.OutJobClicked != null)
            {
                this.OutJobClicked(sender, e);
            }
        }

        /// <summary>
        /// 插入时间单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOutTime_Click(object sender, System.EventArgs e)
        {
            if (this.OutTimeClicked != null)
            {
                this.OutTimeClicked(sender, e);
            }
        }

        /// <summary>
        /// 关闭控件单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pBtnClose_Click(object sender, System.EventArgs e)
        {
            // Sender here is the close picture box. Hiding or removing the panel is up to the
            // subscriber.
            if (this.ControlCloseClicked != null)
            {
                this.ControlCloseClicked(sender, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only when disposing is true, then lets the base
            // dispose the child controls.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fixed layout at 256x58: buttons 75 wide at x 5, 81 and 157 leave a 1 px gap, and the
        /// 17x17 close box sits at (234, 15).
        /// </summary>
        private void InitializeComponent()
        {
            this.pBtnClose = new DravoNex.renveTra.Controls.ExtPictureBox();
            this.btnOutJob = new DravoNex.renveTra.Controls.ExtButton.ExtButton();
            this.btnOutName = new DravoNex.renveTra.Controls.ExtButton.ExtButton();
            this.btnOutTime = new DravoNex.renveTra.Controls.ExtButton.ExtButton();
            ((ISupportInitialize)this.pBtnClose).BeginInit();
            this.SuspendLayout();
            // 
            // pBtnClose
            // 
            this.pBtnClose.HoveImage = null;
            this.pBtnClose.Location = new Point(234, 15);
            this.pBtnClose.Name = KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(97372);
            this.pBtnClose.NormolImage = null;
            this.pBtnClose.PressedImage = null;
            this.pBtnClose.Size = new Size(17, 17);
            this.pBtnClose.TabIndex = 1;
            this.pBtnClose.TabStop = false;
            this.pBtnClose.Click += new System.EventHandler(this.pBtnClose_Click);
            // 
            // btnOutJob
            // 
            this.btnOutJob.BackColor = Color.Transparent;
            this.btnOutJob.BorderStyle = BorderStyle.FixedSingle;
            this.btnOutJob.BtnEnabled = true;
            this.btnOutJob.Color_Disable = KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(97392);
            this.btnOutJob.Color_Down = KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(97418);
            this.btnOutJob.Color_Focus = KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(97442);
            this.btnOutJob.Color_Up = KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(97466);
            this.btnOutJob.Cursor = Cursors.Hand;
            this.btnOutJob.FlatStyle = FlatStyle.Flat;
            this.btnOutJob.ForeColor = Color.FromArgb(27, 112, 166);
            this.btnOutJob.Image_Disabled = null;
            this.btnOutJob.Image_Down = null;
            this.btnOutJob.Image_Focus = null;
            this.btnOutJob.Image_Up = null;
            this.btnOutJob.Location = new Point(81, 20);
            this.btnOutJob.Name = "btnOutJob";
            this.btnOutJob.Size = new Size(75, 23);
            this.btnOutJob.TabIndex = 4;
            this.btnOutJob.Text = KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(97512);
            this.btnOutJob.TextAlign = ContentAlignment.MiddleCenter;
            this.btnOutJob.UseVisualStyleBackColor = true;
            this.btnOutJob.Click += new System.EventHandler(this.btnOutJob_Click);
            // 
            // btnOutName
            // 
            this.btnOutName.BackColor = Color.Transparent;
            this.btnOutName.BorderStyle = BorderStyle.FixedSingle;
            this.btnOutName.BtnEnabled = true;
            this.btnOutName.Color_Disable = KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(97524);
            this.btnOutName.Color_Down = KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(97550);
            this.btnOutName.Color_Focus = KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(97574);
            this.btnOutName.Color_Up = KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(97598);
            this.btnOutName.Cursor = Cursors.Hand;
            this.btnOutName.FlatStyle = FlatStyle.Flat;
            this.btnOutName.ForeColor = Color.FromArgb(27, 112, 166);
            this.btnOutName.Image_Disabled = null;
            this.btnOutName.Image_Down = null;
            this.btnOutName.Image_Focus = null;
            this.btnOutName.Image_Up = null;
            this.btnOutName.Location = new Point(5, 20);
            this.btnOutName.Name = "btnOutName";
            this.btnOutName.Size = new Size(75, 23);
            this.btnOutName.TabIndex = 3;
            this.btnOutName.Text = KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(97646);
            this.btnOutName.TextAlign = ContentAlignment.MiddleCenter;
            this.btnOutName.UseVisualStyleBackColor = true;
            this.btnOutName.Click += new System.EventHandler(this.btnOutName_Click);
            // 
            // btnOutTime
            // 
            this.btnOutTime.BackColor = Color.Transparent;
            this.btnOutTime.BorderStyle = BorderStyle.FixedSingle;
            this.btnOutTime.BtnEnabled = true;
            this.btnOutTime.Color_Disable = KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(97660);
            this.btnOutTime.Color_Down = KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(97686);
            this.btnOutTime.Color_Focus = KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(97710);
            this.btnOutTime.Color_Up = KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(97734);
            this.btnOutTime.Cursor = Cursors.Hand;
            this.btnOutTime.FlatStyle = FlatStyle.Flat;
            this.btnOutTime.ForeColor = Color.FromArgb(27, 112, 166);
            this.btnOutTime.Image_Disabled = null;
            this.btnOutTime.Image_Down = null;
            this.btnOutTime.Image_Focus = null;
            this.btnOutTime.Image_Up = null;
            this.btnOutTime.Location = new Point(157, 20);
            this.btnOutTime.Name = "btnOutTime";
            this.btnOutTime.Size = new Size(75, 23);
            this.btnOutTime.TabIndex = 5;
            this.btnOutTime.Text = KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(97782);
            this.btnOutTime.TextAlign = ContentAlignment.MiddleCenter;
            this.btnOutTime.UseVisualStyleBackColor = true;
            this.btnOutTime.Click += new System.EventHandler(this.btnOutTime_Click);
            // 
            // OutKeyWordControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.btnOutTime);
            this.Controls.Add(this.btnOutJob);
            this.Controls.Add(this.btnOutName);
            this.Controls.Add(this.pBtnClose);
            this.Name = "OutKeyWordControl";
            this.Size = new Size(256, 58);
            this.Load += new System.EventHandler(this.OutKeyWordControl_Load);
            ((ISupportInitialize)this.pBtnClose).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 关闭按钮鼠标进入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pBtnClose_MouseEnter(object sender, System.EventArgs e)
        {
            // Hover image. The leave handler restores the default image also set on Load.
            pBtnClose.Image = DravoNex.renveTra.Resources.ResV2.删除_鼠标经过;
        }

        /// <summary>
        /// 关闭按钮鼠标离开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pBtnClose_MouseLeave(object sender, System.EventArgs e)
        {
            pBtnClose.Image = DravoNex.renveTra.Resources.ResV2.删除_缺省;
        }

        /// <summary>
        /// 关闭按钮鼠标按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pBtnClose_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressed image, shown until MouseLeave replaces it.
            pBtnClose.Image = DravoNex.renveTra.Resources.ResV2.删除_鼠标按下;
        }

        /// <summary>
        /// Child controls created in InitializeComponent and read by the Load and event handlers.
        /// </summary>
        private IContainer components = null;
        private DravoNex.renveTra.Controls.ExtPictureBox pBtnClose;
        private DravoNex.renveTra.Controls.ExtButton.ExtButton btnOutJob;
        private DravoNex.renveTra.Controls.ExtButton.ExtButton btnOutName;
        private DravoNex.renveTra.Controls.ExtButton.ExtButton btnOutTime;
    }
}
