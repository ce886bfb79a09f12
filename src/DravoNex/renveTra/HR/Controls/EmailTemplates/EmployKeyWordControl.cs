/*
 * A WinForms user control that shows four keyword buttons and a small delete picture box, and
 * re-raises each of their clicks as its own public event so a host form can react to the choice.
 * The constructor builds the child controls and turns on double-buffered user painting. The Load
 * handler then sets the background image, the delete icon with its hover and press images, and
 * each button's text and tag from the shared language instance. ShowPosition lets a host place the
 * control so that it is centred horizontally on a given point.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.HR.Controls.EmailTemplates
{
    /// <summary>
    /// 发送录用信界面中，录用信推荐关键字控件
    /// </summary>
    public class EmployKeyWordControl : UserControl
    {
        /// <summary>
        /// Dispose releases this only when it is non-null, and the InitializeComponent shown here
        /// never assigns it.
        /// </summary>
        private IContainer components;
        private DravoNex.renveTra.Controls.ExtPictureBox DeletePictureBox;
        private DravoNex.renveTra.Controls.ExtButton.ExtButton RemarkButton;
        private DravoNex.renveTra.Controls.ExtButton.ExtButton EmploymentTimeButton;
        private DravoNex.renveTra.Controls.ExtButton.ExtButton EmploymentJobButton;
        private DravoNex.renveTra.Controls.ExtButton.ExtButton EmploymentNameButton;

        /// <summary>
        /// 构造函数
        /// </summary>
        public EmployKeyWordControl()
        {
            InitializeComponent();
            // UserPaint, AllPaintingInWmPaint and OptimizedDoubleBuffer route painting through an
            // off-screen buffer, and ResizeRedraw repaints on every resize; UpdateStyles applies
            // the flags at once.
            SetStyle(ControlStyles.UserPaint
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.ResizeRedraw
                | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// 初始化设置
        /// </summary>
        private void InitializeStates()
        {
            // Called from the Load handler rather than the constructor, so the images and mouse
            // handlers are set when the control first loads.
            this.BackgroundImage = Resources.ResV2.人才库_面试管理_录用_发送录用信_插入关键字_背景;
            this.DeletePictureBox.Image = Resources.ResV2.删除_缺省;
            // Enter shows the hover image, Leave restores the default and MouseDown shows the
            // pressed image; with no MouseUp handler, the pressed image stays until the mouse
            // leaves.
            this.DeletePictureBox.MouseEnter += new EventHandler(DeletePictureBox_MouseEnter);
            this.DeletePictureBox.MouseLeave += new EventHandler(DeletePictureBox_MouseLeave);
            this.DeletePictureBox.MouseDown += new MouseEventHandler(DeletePictureBox_MouseDown);
        }

        #region 属性

        /// <summary>
        /// 与插入按钮对齐的位置
        /// </summary>
        public Point ShowPosition
        {
            // Works with integer division, so an odd width drops half a pixel. For example, with
            // Width 255 and Location (100, 40), the getter returns (227, 40), and setting (227,
            // 40) moves Location back to (100, 40).
            get
            {
                Point point = this.Location;
                return new Point(point.X + this.Width / 2, this.Location.Y);
            }
            set
            {
                this.Location = new Point(value.X - this.Width / 2, value.Y);
            }
        }

        /// <summary>
        /// 控件背景颜色
        /// </summary>
        public Color ControlBackColor
        {
            get { return this.BackColor; }
            set { this.BackColor = value; }
        }

        #endregion

        #region 事件

        /// <summary>
        /// 每个控件上删除按钮
        /// </summary>
        public event EventHandler ControlCloseClicked;

        /// <summary>
        /// 求职者姓名点击事件
        /// </summary>
        public event EventHandler EmployNameClicked;

        /// <summary>
        /// 录用岗位点击事件
        /// </summary>
        public event EventHandler EmployJobClicked;

        /// <summary>
        /// 录用时间点击事件
        /// </summary>
        public event EventHandler EmployTimeClicked;

        /// <summary>
        /// 备注点击事件
        /// </summary>
        public event EventHandler EmployPostDesClicked;

        #endregion

        #region 点击事件

        /// <summary>
        /// 求职者姓名
        /// </summary>
        private void EmploymentNameButton_Click(object sender, EventArgs e)
        {
            // Each forwarder passes the clicked child button as sender, not this control. When no
            // subscriber is attached, the click is ignored.
            if (EmployNameClicked != null)
            {
                EmployNameClicked(sender, e);
            }
        }

        /// <summary>
        /// 录用岗位
        /// </summary>
        private void EmploymentJobButton_Click(object sender, EventArgs e)
        {
            if (EmployJobClicked != null)
            {
                EmployJobClicked(sender, e);
            }
        }

        /// <summary>
        /// 日期
        /// </summary>
        private void EmploymentTimeButton_Click(object sender, EventArgs e)
        {
            if (EmployTimeClicked != null)
            {
                EmployTimeClicked(sender, e);
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private void RemarkButton_Click(object sender, EventArgs e)
        {
            if (EmployPostDesClicked != null)
            {
                EmployPostDesClicked(sender, e);
            }
        }

        #endregion

        #region 删除按钮

        /// <summary>
        /// 删除按钮鼠标划入
        /// </summary>
        private void DeletePictureBox_MouseEnter(object sender, EventArgs e)
        {
            this.DeletePictureBox.Image = Resources.ResV2.删除_鼠标经过;
        }

        /// <summary>
        /// 删除按钮鼠标离开
        /// </summary>
        private void DeletePictureBox_MouseLeave(object sender, EventArgs e)
        {
            this.DeletePictureBox.Image = Resources.ResV2.删除_缺省;
        }

        /// <summary>
        /// 删除按钮鼠标按下
        /// </summary>
        private void DeletePictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            this.DeletePictureBox.Image = Resources.ResV2.删除_鼠标按下;
        }

        /// <summary>
        /// 删除按钮点击
        /// </summary>
        private void DeletePictureBox_Click(object sender, EventArgs e)
        {
            // Only raises the event; the control neither hides nor removes itself, so any removal
            // is up to the subscriber.
            if (ControlCloseClicked != null)
            {
                ControlCloseClicked(sender, e);
            }
        }

        #endregion

        #region 多语言

        /// <summary>
        /// 变量绑定
        /// </summary>
        private void AssignTags()
        {
            // Each Tag holds the same localized string as the button's Text, so a handler that
            // gets the button as sender can read the keyword from its Tag.
            this.EmploymentNameButton.Tag = CommonObject.CommonLanguages.Instance.EmployName;
            this.EmploymentJobButton.Tag = CommonObject.CommonLanguages.Instance.EmployJob;
            this.EmploymentTimeButton.Tag = CommonObject.CommonLanguages.Instance.EmployTime;
            this.RemarkButton.Tag = CommonObject.CommonLanguages.Instance.RemarkString;
        }

        /// <summary>
        /// 变量初始化
        /// </summary>
        private void AssignStrings()
        {
            this.EmploymentNameButton.Text = CommonObject.CommonLanguages.Instance.EmployName;
            this.EmploymentJobButton.Text = CommonObject.CommonLanguages.Instance.EmployJob;
            this.EmploymentTimeButton.Text = CommonObject.CommonLanguages.Instance.EmployTime;
            this.RemarkButton.Text = CommonObject.CommonLanguages.Instance.RemarkString;
        }

        #endregion

        /// <summary>
        /// 加载
        /// </summary>
        private void UserControl_Load(object sender, EventArgs e)
        {
            // Runs once the control loads, after InitializeComponent has created the buttons these
            // steps fill in.
            InitializeStates();
            AssignStrings();
            AssignTags();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 255×79 control with two rows of 75×23 buttons at x 4 and 85, y 18 and 47, and
        /// a 17×17 delete box at (234, 15) in the top-right corner. Button text starts empty and is
        /// filled on Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.DeletePictureBox = new DravoNex.renveTra.Controls.ExtPictureBox();
            this.RemarkButton = new DravoNex.renveTra.Controls.ExtButton.ExtButton();
            this.EmploymentTimeButton = new DravoNex.renveTra.Controls.ExtButton.ExtButton();
            this.EmploymentJobButton = new DravoNex.renveTra.Controls.ExtButton.ExtButton();
            this.EmploymentNameButton = new DravoNex.renveTra.Controls.ExtButton.ExtButton();
            ((ISupportInitialize)this.DeletePictureBox).BeginInit();
            this.SuspendLayout();
            // 
            // DeletePictureBox
            // 
            this.DeletePictureBox.HoveImage = null;
            this.DeletePictureBox.Location = new Point(234, 15);
            this.DeletePictureBox.Name = "DeletePictureBox";
            this.DeletePictureBox.NormolImage = null;
            this.DeletePictureBox.PressedImage = null;
            this.DeletePictureBox.Size = new Size(17, 17);
            this.DeletePictureBox.TabIndex = 1;
            this.DeletePictureBox.TabStop = false;
            this.DeletePictureBox.Click += new EventHandler(this.DeletePictureBox_Click);
            // 
            // RemarkButton
            // 
            this.RemarkButton.BackColor = Color.Transparent;
            this.RemarkButton.BorderStyle = BorderStyle.FixedSingle;
            this.RemarkButton.BtnEnabled = true;
            this.RemarkButton.Color_Disable = "";
            this.RemarkButton.Color_Down = "";
            this.RemarkButton.Color_Focus = "";
            this.RemarkButton.Color_Up = "";
            this.RemarkButton.Cursor = Cursors.Hand;
            this.RemarkButton.FlatStyle = FlatStyle.Flat;
            this.RemarkButton.ForeColor = Color.FromArgb(27, 112, 166);
            this.RemarkButton.Image_Disabled = null;
            this.RemarkButton.Image_Down = null;
            this.RemarkButton.Image_Focus = null;
            this.RemarkButton.Image_Up = null;
            this.RemarkButton.Location = new Point(85, 47);
            this.RemarkButton.Name = "RemarkButton";
            this.RemarkButton.Size = new Size(75, 23);
            this.RemarkButton.TabIndex = 8;
            this.RemarkButton.Text = "";
            this.RemarkButton.TextAlign = ContentAlignment.MiddleCenter;
            this.RemarkButton.UseVisualStyleBackColor = true;
            this.RemarkButton.Click += new EventHandler(this.RemarkButton_Click);
            // 
            // EmploymentTimeButton
            // 
            this.EmploymentTimeButton.BackColor = Color.Transparent;
            this.EmploymentTimeButton.BorderStyle = BorderStyle.FixedSingle;
            this.EmploymentTimeButton.BtnEnabled = true;
            this.EmploymentTimeButton.Color_Disable = "";
            this.EmploymentTimeButton.Color_Down = "";
            this.EmploymentTimeButton.Color_Focus = "";
            this.EmploymentTimeButton.Color_Up = "";
            this.EmploymentTimeButton.Cursor = Cursors.Hand;
            this.EmploymentTimeButton.FlatStyle = FlatStyle.Flat;
            this.EmploymentTimeButton.ForeColor = Color.FromArgb(27, 112, 166);
            this.EmploymentTimeButton.Image_Disabled = null;
            this.EmploymentTimeButton.Image_Down = null;
            this.EmploymentTimeButton.Image_Focus = null;
            this.EmploymentTimeButton.Image_Up = null;
            this.EmploymentTimeButton.Location = new Point(4, 47);
            this.EmploymentTimeButton.Name = "EmploymentTimeButton";
            this.EmploymentTimeButton.Size = new Size(75, 23);
            this.EmploymentTimeButton.TabIndex = 7;
            this.EmploymentTimeButton.Text = "";
            this.EmploymentTimeButton.TextAlign = ContentAlignment.MiddleCenter;
            this.EmploymentTimeButton.UseVisualStyleBackColor = true;
            this.EmploymentTimeButton.Click += new EventHandler(this.EmploymentTimeButton_Click);
            // 
            // EmploymentJobButton
            // 
            this.EmploymentJobButton.BackColor = Color.Transparent;
            this.EmploymentJobButton.BorderStyle = BorderStyle.FixedSingle;
            this.EmploymentJobButton.BtnEnabled = true;
            this.EmploymentJobButton.Color_Disable = "";
            this.EmploymentJobButton.Color_Down = "";
            this.EmploymentJobButton.Color_Focus = "";
            this.EmploymentJobButton.Color_Up = "";
            this.EmploymentJobButton.Cursor = Cursors.Hand;
            this.EmploymentJobButton.FlatStyle = FlatStyle.Flat;
            this.EmploymentJobButton.ForeColor = Color.FromArgb(27, 112, 166);
            this.EmploymentJobButton.Image_Disabled = null;
            this.EmploymentJobButton.Image_Down = null;
            this.EmploymentJobButton.Image_Focus = null;
            this.EmploymentJobButton.Image_Up = null;
            this.EmploymentJobButton.Location = new Point(85, 18);
            this.EmploymentJobButton.Name = "EmploymentJobButton";
            this.EmploymentJobButton.Size = new Size(75, 23);
            this.EmploymentJobButton.TabIndex = 6;
            this.EmploymentJobButton.Text = "";
            this.EmploymentJobButton.TextAlign = ContentAlignment.MiddleCenter;
            this.EmploymentJobButton.UseVisualStyleBackColor = true;
            this.EmploymentJobButton.Click += new EventHandler(this.EmploymentJobButton_Click);
            // 
            // EmploymentNameButton
            // 
            this.EmploymentNameButton.BackColor = Color.Transparent;
            this.EmploymentNameButton.BorderStyle = BorderStyle.FixedSingle;
            this.EmploymentNameButton.BtnEnabled = true;
            this.EmploymentNameButton.Color_Disable = "";
            this.EmploymentNameButton.Color_Down = "";
            this.EmploymentNameButton.Color_Focus = "";
            this.EmploymentNameButton.Color_Up = "";
            this.EmploymentNameButton.Cursor = Cursors.Hand;
            this.EmploymentNameButton.FlatStyle = FlatStyle.Flat;
            this.EmploymentNameButton.ForeColor = Color.FromArgb(27, 112, 166);
            this.EmploymentNameButton.Image_Disabled = null;
            this.EmploymentNameButton.Image_Down = null;
            this.EmploymentNameButton.Image_Focus = null;
            this.EmploymentNameButton.Image_Up = null;
            this.EmploymentNameButton.Location = new Point(4, 18);
            this.EmploymentNameButton.Name = "EmploymentNameButton";
            this.EmploymentNameButton.Size = new Size(75, 23);
            this.EmploymentNameButton.TabIndex = 5;
            this.EmploymentNameButton.Text = "";
            this.EmploymentNameButton.TextAlign = ContentAlignment.MiddleCenter;
            this.EmploymentNameButton.UseVisualStyleBackColor = true;
            this.EmploymentNameButton.Click += new EventHandler(this.EmploymentNameButton_Click);
            // 
            // EmployKeyWordControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.RemarkButton);
            this.Controls.Add(this.EmploymentTimeButton);
            this.Controls.Add(this.EmploymentJobButton);
            this.Controls.Add(this.EmploymentNameButton);
            this.Controls.Add(this.DeletePictureBox);
            this.Name = "EmployKeyWordControl";
            this.Size = new Size(255, 79);
            this.Load += new EventHandler(this.UserControl_Load);
            ((ISupportInitialize)this.DeletePictureBox).EndInit();
            this.ResumeLayout(false);
        }
    }
}
