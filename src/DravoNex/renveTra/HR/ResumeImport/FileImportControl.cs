/*
 * Hosts the local-file resume import view inside a panel, and shows a running import total with a
 * template menu item in a side navigation panel. The constructor builds the designer layout and
 * creates the hosted view. It gives that view a reference back to this control and the menu item,
 * and subscribes to the view's Importing and ImportComplete events, which switch the IsImporting
 * flag on and off. Setting SumCount rewrites the count label and moves the label after it to
 * follow the new width. ReBinded and ClearStatus forward to the hosted view.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.HR.Controls;
using DravoNex.renveTra.HR.Enums;
using DravoNex.renveTra.HR.ResumeImport.LocalFile;
using DravoNex.renveTra.SkinLoader;
using DravoNex.renveTra.Resources;

namespace DravoNex.renveTra.HR.ResumeImport
{
    /// <summary>
    /// 文件导入控件
    /// </summary>
    public class FileImportControl : UserControl
    {
        #region 成员变量
        /// <summary>
        /// 是否正在导入
        /// </summary>
        private bool m_isImporting;
        /// <summary>
        /// 当已入成功，失败数
        /// </summary>
        private int m_sumCount;
        /// <summary>
        /// 本地导入界面
        /// </summary>
        private FileImportPartialControl m_fileImportPartialControl;
        #endregion

        #region 属性
        /// <summary>
        /// 总导入数
        /// </summary>
        public int SumCount
        {
            get
            {
                return m_sumCount;
            }
            set
            {
                m_sumCount = value;
                // The text is set before AdjustControlLocation runs because the sum label is
                // AutoSize, so its Width only reflects the new digit count once the text has
                // changed.
                m_labSumCount.Text = m_sumCount.ToString();
                //调整“共导入XX份简历”Label位置
                AdjustControlLocation();
                this.Validate();
            }
        }

        /// <summary>
        /// Places the resume-count label flush against the right edge of the sum label and keeps
        /// its Y. With the designer values, X 137 plus width 40 gives 177, which matches the
        /// label's starting position.
        /// </summary>
        private void AdjustControlLocation()
        {
            //“共导入”控件Location.X
            this.m_labResumeCount.Location = new Point(m_labSumCount.Location.X + m_labSumCount.Width, m_labResumeCount.Location.Y);
        }

        /// <summary>
        /// 是否正在导入
        /// </summary>
        public bool IsImporting
        {
            get { return m_isImporting; }
            set { m_isImporting = value; }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FileImportControl()
        {
            InitializeComponent();
            //添加本地导入界面
            m_fileImportPartialControl = new FileImportPartialControl();
            // The back reference lets the hosted view reach this control's members, such as
            // SumCount.
            m_fileImportPartialControl.FileImportControl = this;
            m_fileImportPartialControl.Dock = DockStyle.Fill;
            // Both handlers only flip IsImporting, so the flag reflects whichever of the two
            // events the view raised last.
            m_fileImportPartialControl.Importing += new EventHandler<EventArgs>(FileImportControl_Importing);
            m_fileImportPartialControl.ImportComplete += new EventHandler<EventArgs>(FileImportControl_ImportComplete);
            // The view fills m_extpnlMain, which is anchored on all four sides and so resizes with
            // this control.
            this.m_extpnlMain.Controls.Add(m_fileImportPartialControl);

            Color skinColor = SkinManager.Instance.CurrentSKinMapping.FormSkin.BaseColor.Value;
            // Uses the current skin's base color at alpha 200 and fixes the item in its Default
            // status.
            m_itemChangeTemplate.BackColor = Color.FromArgb(200, skinColor);//默认屏蔽鼠标移动到选项是变化的后续效果
            m_itemChangeTemplate.Status = Enums.MenuStatus.Default;
            // The view receives the menu item only after its color and status are set here.
            m_fileImportPartialControl.MenuItemControl = m_itemChangeTemplate;
            // Runs after all children are added, so the style flags apply to the finished control.
            this.SetDefaultSetting();
        }
        #endregion

        #region 事件
        /// <summary>
        /// 导航条绘制事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_extpnlNav_Paint(object sender, PaintEventArgs e)
        {
            // Draws a solid light-blue border around the navigation panel's client area on every
            // Paint, on top of whatever the panel itself draws.
            ControlPaint.DrawBorder(
                e.Graphics,
                m_extpnlNav.ClientRectangle,
                Color.FromArgb(164, 193, 211),
                ButtonBorderStyle.Solid);
        }
        #endregion

        #region 公开方法
        /// <summary>
        /// 重新绑定
        /// </summary>
        internal void ReBinded()
        {
            // The field is assigned in the constructor, so the null check only matters if
            // something clears it later.
            if (m_fileImportPartialControl != null)
            {
                m_fileImportPartialControl.ReBind();
            }
        }

        /// <summary>
        /// 清理状态
        /// </summary>
        internal void ClearStatus()
        {
            if (m_fileImportPartialControl != null)
            {
                m_fileImportPartialControl.ClearStatus();
            }
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 设置默认属性
        /// </summary>
        private void SetDefaultSetting()
        {
            // UserPaint with AllPaintingInWmPaint skips the separate background erase,
            // OptimizedDoubleBuffer paints off-screen, and ResizeRedraw repaints the whole control
            // on every resize. Together these reduce flicker.
            this.SetStyle(
                ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer, true);
            // UpdateStyles applies the new style bits to the already created control.
            this.UpdateStyles();
            this.DoubleBuffered = true;
        }
        #endregion

        #region FileImportControl_ImportComplete 文件导入完成
        /// <summary>
        ///  文件导入完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FileImportControl_ImportComplete(object sender, EventArgs e)
        {
            IsImporting = false;
        }
        #endregion

        #region FileImportControl_Importing 文件导入中
        /// <summary>
        /// 文件导入中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FileImportControl_Importing(object sender, EventArgs e)
        {
            IsImporting = true;
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;
        private ExtPanel m_extpnlNav;
        private ExtPanel m_extpnlMain;
        private ExtPanel m_extpnlCount;
        private ExtLabel m_labResumeCount;
        private ExtLabel m_labSumCount;
        private ExtLabel m_labImportTip;
        private MenuItemControl m_itemChangeTemplate;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The container owns the three labels, which were created with it. The panels and the
            // menu item are children and are disposed through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.m_extpnlNav = new ExtPanel();
            this.m_extpnlCount = new ExtPanel();
            this.m_labResumeCount = new ExtLabel(this.components);
            this.m_labSumCount = new ExtLabel(this.components);
            this.m_labImportTip = new ExtLabel(this.components);
            this.m_extpnlMain = new ExtPanel();
            this.m_itemChangeTemplate = new MenuItemControl();
            this.m_extpnlNav.SuspendLayout();
            this.m_extpnlCount.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_extpnlNav
            // 
            this.m_extpnlNav.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.m_extpnlNav.BackColor = Color.Transparent;
            this.m_extpnlNav.BackgroundColor1 = Color.Empty;
            this.m_extpnlNav.BackgroundColor2 = Color.Empty;
            this.m_extpnlNav.BackgroundColor3 = Color.Empty;
            this.m_extpnlNav.BorderColor = Color.FromArgb(204, 204, 204);
            this.m_extpnlNav.BorderStyle = ControlBorderStyle.None;
            this.m_extpnlNav.Controls.Add(this.m_itemChangeTemplate);
            this.m_extpnlNav.Controls.Add(this.m_extpnlCount);
            this.m_extpnlNav.FixedWidth = 0;
            this.m_extpnlNav.InnerBorderColor = Color.Empty;
            this.m_extpnlNav.IsHasFixedWidth = false;
            this.m_extpnlNav.IsPaintByControl = false;
            this.m_extpnlNav.IsVertical = true;
            this.m_extpnlNav.Location = new Point(589, 0);
            this.m_extpnlNav.Name = "m_extpnlNav";
            this.m_extpnlNav.Radius = 0;
            this.m_extpnlNav.RoundStyle = ControlRoundStyle.None;
            this.m_extpnlNav.Size = new Size(0, 540);
            this.m_extpnlNav.TabIndex = 0;
            this.m_extpnlNav.Paint += new PaintEventHandler(this.m_extpnlNav_Paint);
            // 
            // m_extpnlCount
            // 
            this.m_extpnlCount.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.m_extpnlCount.BackColor = Color.Transparent;
            this.m_extpnlCount.BackgroundColor1 = Color.Empty;
            this.m_extpnlCount.BackgroundColor2 = Color.Empty;
            this.m_extpnlCount.BackgroundColor3 = Color.Empty;
            this.m_extpnlCount.BorderColor = Color.Empty;
            this.m_extpnlCount.BorderStyle = ControlBorderStyle.None;
            this.m_extpnlCount.Controls.Add(this.m_labResumeCount);
            this.m_extpnlCount.Controls.Add(this.m_labSumCount);
            this.m_extpnlCount.Controls.Add(this.m_labImportTip);
            this.m_extpnlCount.FixedWidth = 0;
            this.m_extpnlCount.Font = new Font("FontFamilyName", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.m_extpnlCount.InnerBorderColor = Color.Empty;
            this.m_extpnlCount.IsHasFixedWidth = false;
            this.m_extpnlCount.IsPaintByControl = false;
            this.m_extpnlCount.IsVertical = true;
            this.m_extpnlCount.Location = new Point(1, 0);
            this.m_extpnlCount.Name = "m_extpnlCount";
            this.m_extpnlCount.Radius = 0;
            this.m_extpnlCount.RoundStyle = ControlRoundStyle.None;
            this.m_extpnlCount.Size = new Size(0, 42);
            this.m_extpnlCount.TabIndex = 5;
            // 
            // m_labResumeCount
            // 
            this.m_labResumeCount.BackColor = Color.Transparent;
            this.m_labResumeCount.FixedSize = false;
            this.m_labResumeCount.Font = new Font("FontFamilyName", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.m_labResumeCount.ForeColor = Color.FromArgb(116, 116, 116);
            this.m_labResumeCount.IsPaintingByControl = false;
            this.m_labResumeCount.LineDistance = 5;
            this.m_labResumeCount.Location = new Point(177, 16);
            this.m_labResumeCount.Name = "m_labResumeCount";
            this.m_labResumeCount.Size = new Size(17, 15);
            this.m_labResumeCount.TabIndex = 2;
            this.m_labResumeCount.Text = "ResumeCountText";
            // 
            // m_labSumCount
            // 
            this.m_labSumCount.AutoSize = true;
            this.m_labSumCount.BackColor = Color.Transparent;
            this.m_labSumCount.FixedSize = false;
            this.m_labSumCount.Font = new Font("FontFamilyName", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.m_labSumCount.ForeColor = Color.Red;
            this.m_labSumCount.IsPaintingByControl = true;
            this.m_labSumCount.LineDistance = 5;
            this.m_labSumCount.Location = new Point(137, 16);
            this.m_labSumCount.Name = "m_labSumCount";
            this.m_labSumCount.Size = new Size(40, 12);
            this.m_labSumCount.TabIndex = 1;
            this.m_labSumCount.Text = "SumCountText";
            // 
            // m_labImportTip
            // 
            this.m_labImportTip.BackColor = Color.Transparent;
            this.m_labImportTip.FixedSize = false;
            this.m_labImportTip.Font = new Font("FontFamilyName", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.m_labImportTip.ForeColor = Color.FromArgb(116, 116, 116);
            this.m_labImportTip.IsPaintingByControl = false;
            this.m_labImportTip.LineDistance = 5;
            this.m_labImportTip.Location = new Point(3, 16);
            this.m_labImportTip.Name = "m_labImportTip";
            this.m_labImportTip.Size = new Size(140, 15);
            this.m_labImportTip.TabIndex = 0;
            this.m_labImportTip.Text = "ImportTipText";
            // 
            // m_extpnlMain
            // 
            this.m_extpnlMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.m_extpnlMain.BackColor = Color.Transparent;
            this.m_extpnlMain.BackgroundColor1 = Color.Empty;
            this.m_extpnlMain.BackgroundColor2 = Color.Empty;
            this.m_extpnlMain.BackgroundColor3 = Color.Empty;
            this.m_extpnlMain.BorderColor = Color.Empty;
            this.m_extpnlMain.BorderStyle = ControlBorderStyle.None;
            this.m_extpnlMain.FixedWidth = 0;
            this.m_extpnlMain.InnerBorderColor = Color.Empty;
            this.m_extpnlMain.IsHasFixedWidth = false;
            this.m_extpnlMain.IsPaintByControl = false;
            this.m_extpnlMain.IsVertical = true;
            this.m_extpnlMain.Location = new Point(0, 0);
            this.m_extpnlMain.Name = "m_extpnlMain";
            this.m_extpnlMain.Radius = 0;
            this.m_extpnlMain.RoundStyle = ControlRoundStyle.None;
            this.m_extpnlMain.Size = new Size(791, 540);
            this.m_extpnlMain.TabIndex = 1;
            // 
            // m_itemChangeTemplate
            // 
            this.m_itemChangeTemplate.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.m_itemChangeTemplate.BackColor = Color.Transparent;
            this.m_itemChangeTemplate.BackgroundImageLayout = ImageLayout.None;
            this.m_itemChangeTemplate.BorderColor = Color.FromArgb(215, 226, 244);
            this.m_itemChangeTemplate.BorderDirction = BorderDirection.None;
            this.m_itemChangeTemplate.BorderWidth = 1;
            this.m_itemChangeTemplate.Count = 0;
            this.m_itemChangeTemplate.Cursor = Cursors.Hand;
            this.m_itemChangeTemplate.DefaultBackImage = null;
            this.m_itemChangeTemplate.DefaultFont = new Font("FontFamilyName", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.m_itemChangeTemplate.DefaultImage = null;
            this.m_itemChangeTemplate.Distance = 10;
            this.m_itemChangeTemplate.FocusFont = new Font("FontFamilyName", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.m_itemChangeTemplate.FocusImage = null;
            this.m_itemChangeTemplate.Font = new Font("FontFamilyName", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.m_itemChangeTemplate.ForeColor = Color.White;
            this.m_itemChangeTemplate.FoucsBackImage = null;
            this.m_itemChangeTemplate.IconLocation = new Point(55, 13);
            this.m_itemChangeTemplate.IconSize = new Size(16, 16);
            this.m_itemChangeTemplate.IsShowIcon = false;
            this.m_itemChangeTemplate.IsShowNumber = false;
            this.m_itemChangeTemplate.Location = new Point(1, 42);
            this.m_itemChangeTemplate.Name = "m_itemChangeTemplate";
            this.m_itemChangeTemplate.NumberColor = Color.Transparent;
            this.m_itemChangeTemplate.Size = new Size(0, 38);
            this.m_itemChangeTemplate.Space = 2;
            this.m_itemChangeTemplate.Space2 = -1;
            this.m_itemChangeTemplate.Status = MenuStatus.Default;
            this.m_itemChangeTemplate.TabIndex = 6;
            this.m_itemChangeTemplate.Title = "ChangeTemplateTitle";
            this.m_itemChangeTemplate.TitleColor = Color.Transparent;
            // 
            // FileImportControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.m_extpnlMain);
            this.Controls.Add(this.m_extpnlNav);
            this.Name = "FileImportControl";
            this.Size = new Size(791, 540);
            this.m_extpnlNav.ResumeLayout(false);
            this.m_extpnlCount.ResumeLayout(false);
            this.m_extpnlCount.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
