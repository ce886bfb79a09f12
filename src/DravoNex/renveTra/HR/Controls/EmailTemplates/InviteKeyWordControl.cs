/*
 * A small white popup panel holding three keyword buttons and a close picture, which passes clicks
 * on to its host. Each button's Click is re-raised unchanged through its own public event, and the
 * close picture raises ControlCloseClicked. The button texts and tags, the background and the
 * close picture's image swapping are all set in the Load handler, not the constructor, so they
 * appear only once the control has loaded. ShowPosition lets a host place the panel by its
 * top-center point.
 */
#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.HR.Controls.EmailTemplates
{
	public class InviteKeyWordControl : UserControl
	{
        /// <summary>
        /// Container released in Dispose when it is not null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Close glyph; it has no images from the designer and gets them, with its hover and press
        /// handlers, during Load.
        /// </summary>
        private DravoNex.renveTra.Controls.ExtPictureBox picClose;
        /// <summary>
        /// Buttons sit left to right at x 3 (Key), 79 (Job) and 155 (Post), each 75 wide inside the
        /// 255-wide panel.
        /// </summary>
        private DravoNex.renveTra.Controls.ExtButton.ExtButton btnConchosePost;
        private DravoNex.renveTra.Controls.ExtButton.ExtButton btnConChoseJob;
        private DravoNex.renveTra.Controls.ExtButton.ExtButton btnConchoseKey;

		/// <summary>
		/// 构造函数
		/// </summary>
		public InviteKeyWordControl()
		{
			// InitializeComponent must run first so the child controls exist before styles are
			// applied.
			InitializeComponent();
			InitializeControlse();
		}

		/// <summary>
		/// 初始化控件样式
		/// </summary>
		private void InitializeControlse()
		{
			// The control paints itself with double buffering, so redrawing the background on
			// resize does not flicker.
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
				ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			this.UpdateStyles();
			this.DoubleBuffered = true;
		}

        /// <summary>
        /// 初始化资源
        /// </summary>
        private void InitializeResources()
        {
            // Assigned here instead of in designer code, so the designer view shows no background
            // or close image.
            this.BackgroundImage = DravoNex.renveTra.Resources.ResV2.人才库_面试管理_发送邀请通知_插入关键字_背景;
            this.picClose.Image = DravoNex.renveTra.Resources.ResV2.删除_缺省;
            this.picClose.MouseEnter += this.picClose_MouseEnter;
            this.picClose.MouseLeave += this.picClose_MouseLeave;
            this.picClose.MouseDown += this.picClose_MouseDown;
        }

        /// <summary>
        /// 控件背景颜色
        /// </summary>
        public Color ControlBackColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        /// <summary>
        /// 获取或属性设置控件的显示位置
        /// </summary>
        public Point ShowPosition
        {
            // Integer division keeps get and set consistent: with Width 255, half is 127, so
            // Location (100,40) reads as (227,40), and setting (227,40) puts Location back at
            // (100,40).
            get { return new Point(Location.X + Width / 2, Location.Y); }
            set { Location = new Point(value.X - Width / 2, value.Y); }
        }

        /// <summary>
        /// 控件关闭时触发
        /// </summary>
        public event EventHandler ControlCloseClicked;

        /// <summary>
        /// 邀请人姓名选项点击时触发
        /// </summary>
        public event EventHandler InviteNameClicked;

        /// <summary>
        /// 邀请职位选项点击时触发
        /// </summary>
        public event EventHandler InviteJobClicked;

        /// <summary>
        /// 邀请职位描述选项点击时触发
        /// </summary>
        public event EventHandler InvitePostDesClicked;

        /// <summary>
        /// 按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnComBtnClick(object sender, EventArgs e)
        {
            // With no subscribers the click is ignored; sender is the clicked button, so a handler
            // can read its Tag.
            if (InviteNameClicked != null)
                InviteNameClicked(sender, e);
        }

        /// <summary>
        /// 按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnBtnClick(object sender, EventArgs e)
        {
            if (InviteJobClicked != null)
                InviteJobClicked(sender, e);
        }

        /// <summary>
        /// 按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnPostBtnClick(object sender, EventArgs e)
        {
            if (InvitePostDesClicked != null)
                InvitePostDesClicked(sender, e);
        }

        /// <summary>
        /// 用户控件加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void InviteKeyWordControl_Load(object sender, EventArgs e)
        {
            // Runs once the control loads; resources, text and tags do not depend on each other.
            this.InitializeResources();
            this.InitializeText();
            this.InitializeTag();
        }

        /// <summary>
        /// 初始化标签
        /// </summary>
        void InitializeTag()
        {
            // Each Tag holds a constant that handlers can read from sender to tell which keyword
            // was picked.
            btnConchoseKey.Tag = InterviewRecordManageConst.InviteConchToose;
            btnConChoseJob.Tag = InterviewRecordManageConst.JobConchToose;
            btnConchosePost.Tag = InterviewRecordManageConst.PostDesConchToose;
        }

        /// <summary>
        /// 初始化文本
        /// </summary>
        void InitializeText()
        {
            // Captions come from the same constants class as the tags.
            btnConchoseKey.Text = InterviewRecordManageConst.UserNameConchoose;
            btnConChoseJob.Text = InterviewRecordManageConst.UserJobConchoose;
            btnConchosePost.Text = InterviewRecordManageConst.UserPostDesConchoose;
        }

        /// <summary>
        /// 删除按钮点击时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void picClose_Click(object sender, EventArgs e)
        {
            // Sender here is picClose, not this control.
            if (ControlCloseClicked != null)
                ControlCloseClicked(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // Managed children are released only on an explicit dispose, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.picClose = new DravoNex.renveTra.Controls.ExtPictureBox();
            this.btnConchosePost = new DravoNex.renveTra.Controls.ExtButton.ExtButton();
            this.btnConChoseJob = new DravoNex.renveTra.Controls.ExtButton.ExtButton();
            this.btnConchoseKey = new DravoNex.renveTra.Controls.ExtButton.ExtButton();
            ((ISupportInitialize)this.picClose).BeginInit();
            this.SuspendLayout();
            // 
            // picClose
            // 
            this.picClose.HoveImage = null;
            this.picClose.Location = new Point(235, 15);
            this.picClose.Name = "picClose";
            this.picClose.NormolImage = null;
            this.picClose.PressedImage = null;
            this.picClose.Size = new Size(17, 17);
            this.picClose.TabIndex = 1;
            this.picClose.TabStop = false;
            this.picClose.Click += new EventHandler(this.picClose_Click);
            // 
            // btnConchosePost
            // 
            this.btnConchosePost.BackColor = Color.Transparent;
            this.btnConchosePost.BorderStyle = BorderStyle.FixedSingle;
            this.btnConchosePost.BtnEnabled = true;
            this.btnConchosePost.Cursor = Cursors.Hand;
            this.btnConchosePost.FlatStyle = FlatStyle.Flat;
            this.btnConchosePost.ForeColor = Color.FromArgb(27, 112, 166);
            this.btnConchosePost.Image_Disabled = null;
            this.btnConchosePost.Image_Down = null;
            this.btnConchosePost.Image_Focus = null;
            this.btnConchosePost.Image_Up = null;
            this.btnConchosePost.Location = new Point(155, 20);
            this.btnConchosePost.Name = "btnConchosePost";
            this.btnConchosePost.Size = new Size(75, 23);
            this.btnConchosePost.TabIndex = 7;
            this.btnConchosePost.TextAlign = ContentAlignment.MiddleCenter;
            this.btnConchosePost.UseVisualStyleBackColor = true;
            this.btnConchosePost.Click += new EventHandler(this.OnPostBtnClick);
            // 
            // btnConChoseJob
            // 
            this.btnConChoseJob.BackColor = Color.Transparent;
            this.btnConChoseJob.BorderStyle = BorderStyle.FixedSingle;
            this.btnConChoseJob.BtnEnabled = true;
            this.btnConChoseJob.Cursor = Cursors.Hand;
            this.btnConChoseJob.FlatStyle = FlatStyle.Flat;
            this.btnConChoseJob.ForeColor = Color.FromArgb(27, 112, 166);
            this.btnConChoseJob.Image_Disabled = null;
            this.btnConChoseJob.Image_Down = null;
            this.btnConChoseJob.Image_Focus = null;
            this.btnConChoseJob.Image_Up = null;
            this.btnConChoseJob.Location = new Point(79, 20);
            this.btnConChoseJob.Name = "btnConChoseJob";
            this.btnConChoseJob.Size = new Size(75, 23);
            this.btnConChoseJob.TabIndex = 6;
            this.btnConChoseJob.TextAlign = ContentAlignment.MiddleCenter;
            this.btnConChoseJob.UseVisualStyleBackColor = true;
            this.btnConChoseJob.Click += new EventHandler(this.OnBtnClick);
            // 
            // btnConchoseKey
            // 
            this.btnConchoseKey.BackColor = Color.Transparent;
            this.btnConchoseKey.BorderStyle = BorderStyle.FixedSingle;
            this.btnConchoseKey.BtnEnabled = true;
            this.btnConchoseKey.Cursor = Cursors.Hand;
            this.btnConchoseKey.FlatStyle = FlatStyle.Flat;
            this.btnConchoseKey.ForeColor = Color.FromArgb(27, 112, 166);
            this.btnConchoseKey.Image_Disabled = null;
            this.btnConchoseKey.Image_Down = null;
            this.btnConchoseKey.Image_Focus = null;
            this.btnConchoseKey.Image_Up = null;
            this.btnConchoseKey.Location = new Point(3, 20);
            this.btnConchoseKey.Name = "btnConchoseKey";
            this.btnConchoseKey.Size = new Size(75, 23);
            this.btnConchoseKey.TabIndex = 5;
            this.btnConchoseKey.TextAlign = ContentAlignment.MiddleCenter;
            this.btnConchoseKey.UseVisualStyleBackColor = true;
            this.btnConchoseKey.Click += new EventHandler(this.OnComBtnClick);
            // 
            // InviteKeyWordControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.btnConchosePost);
            this.Controls.Add(this.btnConChoseJob);
            this.Controls.Add(this.btnConchoseKey);
            this.Controls.Add(this.picClose);
            this.Name = "InviteKeyWordControl";
            this.Size = new Size(255, 55);
            this.Load += new EventHandler(this.InviteKeyWordControl_Load);
            ((ISupportInitialize)this.picClose).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 鼠标经过时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void picClose_MouseEnter(object sender, EventArgs e)
        {
            // Hover image; MouseLeave puts the default image back.
            this.picClose.Image = DravoNex.renveTra.Resources.ResV2.删除_鼠标经过;
        }

        /// <summary>
        /// 鼠标离开时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void picClose_MouseLeave(object sender, EventArgs e)
        {
            this.picClose.Image = DravoNex.renveTra.Resources.ResV2.删除_缺省;
        }

        /// <summary>
        /// 鼠标按下时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void picClose_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressed image, shown while the mouse button is held down.
            this.picClose.Image = DravoNex.renveTra.Resources.ResV2.删除_鼠标按下;
        }
	}
}

#pragma warning restore 1591
