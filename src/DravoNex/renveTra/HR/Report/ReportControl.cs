/*
 * Builds a recruitment-statistics panel: a tab control with three pages, each holding one report
 * view that is docked to fill the page and has a transparent background. The constructor first
 * lets the designer code build the tab control and pages, then fills the pages, then wraps the tab
 * control in an ExtTabControlGarvilia exposed through a public field, and finally turns on
 * double-buffered user painting.
 */
using DravoNex.renveTra.Controls;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using DravoNex.renveTra.Common;
using DravoNex.renveTra.TabControls;

namespace DravoNex.renveTra.HR.Report
{
    /// <summary>
    /// 简历统计
    /// </summary>
    public partial class ReportControl : UserControl
    {
        /// <summary>
        /// 报表管理
        /// </summary>
        public ExtTabControlGarvilia report_TabControlEx;

        /// <summary>
        /// 初始化一个新的 <see cref="ReportControl"/> 类的实例。
        /// </summary>
        public ReportControl()
        {
            // This must run first, because the three Init methods add views to the tab page fields
            // it creates; calling them earlier would throw a NullReferenceException.
            InitializeComponent();

            // The three views are added to their tab pages before the tab extension is attached,
            // so the pages already hold their content when it is set up.
            this.InitRecruitStatus();
            this.InitRecruitSourceFrom();
            this.InitRecruitSourceChannel();

            // The wrapper is built over the private reportTabControl and is reachable from outside
            // only through report_TabControlEx; its two numeric arguments are used inside its own
            // code.
            report_TabControlEx = new ExtTabControlGarvilia(reportTabControl, 140, 80);
            report_TabControlEx.Add();

            // Double buffering with all painting done in WM_PAINT stops the transparent tab area
            // flickering when the panel is resized.
            SetStyle(ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer, true);
            // UpdateStyles reapplies the style bits to the control that already exists, so the
            // SetStyle flags above take effect now.
            UpdateStyles();
        }

        #region 控件
        /// <summary>
        /// 简历状态
        /// </summary>
        private RecruitStatusControlNew RecruitStatusControl;
        /// <summary>
        /// 简历来源方式
        /// </summary>
        private RecruitSourceFromControl RecruitSourceFromControl;
        /// <summary>
        /// 简历渠道
        /// </summary>
        private RecruitSourceChannelControl RecruitSourceChannelControl;

        #endregion

        #region 初始化控件方法

        /// <summary>
        /// 初始化简历状态
        /// </summary>
        private void InitRecruitStatus()
        {
            // Each ReportControl (the report page in the main window, the report window) has its
            // own views; a new one is built only when none exists yet or the last one was disposed
            // along with its owning tab page.
            if (RecruitStatusControl == null || RecruitStatusControl.IsDisposed)
            {
                RecruitStatusControl = new RecruitStatusControlNew();
                // Only the status view is given a back-reference to this panel, where it opens
                // its report tabs.
                RecruitStatusControl.ParentControl = this;
                RecruitStatusControl.BackColor = Color.Transparent;
                RecruitStatusControl.Dock = DockStyle.Fill;
                // Adding the view to the page's Controls makes the page its parent, and
                // DockStyle.Fill keeps it sized to the page.
                recruitStatusTabPage.Controls.Add(RecruitStatusControl);
            }
        }

        /// <summary>
        /// 初始化简历来源方式控件
        /// </summary>
        private void InitRecruitSourceFrom()
        {
            if (RecruitSourceFromControl == null || RecruitSourceFromControl.IsDisposed)
            {
                // When called from the constructor the field is still null, so this branch always
                // runs there.
                RecruitSourceFromControl = new RecruitSourceFromControl();
                RecruitSourceFromControl.BackColor = Color.Transparent;
                RecruitSourceFromControl.Dock = DockStyle.Fill;
                recruitSourceFromTabPage.Controls.Add(RecruitSourceFromControl);
            }
        }

        /// <summary>
        /// 初始化简历渠道
        /// </summary>
        private void InitRecruitSourceChannel()
        {
            if (RecruitSourceChannelControl == null || RecruitSourceChannelControl.IsDisposed)
            {
                // Like the source view, this view gets no ParentControl; only the status view is
                // handed this panel.
                RecruitSourceChannelControl = new RecruitSourceChannelControl();
                RecruitSourceChannelControl.BackColor = Color.Transparent;
                RecruitSourceChannelControl.Dock = DockStyle.Fill;
                recruitSourceChannelTabPage.Controls.Add(RecruitSourceChannelControl);
            }
        }

        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the views go away with the tab
            // pages that contain them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base Control.Dispose also disposes child controls, so the tab control, its pages and
            // the views inside them are released here.
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private IContainer components;
        private ExtTabControl reportTabControl;
        private TabPage recruitStatusTabPage;
        private TabPage recruitSourceFromTabPage;
        private TabPage recruitSourceChannelTabPage;

        /// <summary>
        /// The pages are added to the tab control in the order status, source, channel, with
        /// TabIndex 0 to 2 and the first page selected. Layout is suspended while properties are
        /// set and resumed with false, so no layout pass is forced at that point.
        /// </summary>
        private void InitializeComponent()
        {
            this.reportTabControl = new ExtTabControl();
            this.recruitStatusTabPage = new TabPage();
            this.recruitSourceFromTabPage = new TabPage();
            this.recruitSourceChannelTabPage = new TabPage();
            ((Control)(this.reportTabControl)).SuspendLayout();
            this.SuspendLayout();
            // 
            // reportTabControl
            // 
            ((Control)(this.reportTabControl)).Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.reportTabControl.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            ((Control)(this.reportTabControl)).BackColor = System.Drawing.Color.Transparent;
            this.reportTabControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(204)))), ((int)(((byte)(220)))));
            this.reportTabControl.CloseBoxSize = new System.Drawing.Size(17, 17);
            ((Control)(this.reportTabControl)).Controls.Add(this.recruitStatusTabPage);
            ((Control)(this.reportTabControl)).Controls.Add(this.recruitSourceFromTabPage);
            ((Control)(this.reportTabControl)).Controls.Add(this.recruitSourceChannelTabPage);
            this.reportTabControl.CurrentMouseTabPage = null;
            this.reportTabControl.CurrentMouseTabPageState = ControlState.Normal;
            this.reportTabControl.FirstTabPageLeft = 10;
            this.reportTabControl.FuncGetCloseBoxRect = null;
            this.reportTabControl.HeaderBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(159)))), ((int)(((byte)(165)))));
            this.reportTabControl.IsHeaderBorderVisible = false;
            this.reportTabControl.IsPagesImageBackground = false;
            this.reportTabControl.IsSpaceByBaseControl = false;
            this.reportTabControl.ItemSize = new System.Drawing.Size(120, 30);
            ((Control)(this.reportTabControl)).Location = new System.Drawing.Point(0, 5);
            ((Control)(this.reportTabControl)).Name = "report_TabControlEx";
            this.reportTabControl.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Office2010Silver;
            this.reportTabControl.RightColseBoxOffset = new System.Drawing.Size(0, 0);
            this.reportTabControl.SelectedExtTab = this.recruitStatusTabPage;
            this.reportTabControl.SelectedIndex = 0;
            ((Control)(this.reportTabControl)).Size = new System.Drawing.Size(1000, 495);
            this.reportTabControl.SizeMode = TabSizeMode.Fixed;
            ((Control)(this.reportTabControl)).TabIndex = 1;
            this.reportTabControl.TabPageSpace = 4;
            this.reportTabControl.TabPageTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.reportTabControl.TabPageTextSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.reportTabControl.UpDownButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            // 
            // recruitStatusTabPage
            // 
            this.recruitStatusTabPage.BackColor = System.Drawing.Color.White;
            this.recruitStatusTabPage.Location = new System.Drawing.Point(4, 34);
            this.recruitStatusTabPage.Margin = new Padding(0);
            this.recruitStatusTabPage.Name = "RecruitStatus";
            this.recruitStatusTabPage.Size = new System.Drawing.Size(992, 457);
            this.recruitStatusTabPage.TabIndex = 0;
            this.recruitStatusTabPage.Text = "{0A42D1BD-7168-427b-A7A9-1F069AF6F378}";
            // 
            // recruitSourceFromTabPage
            // 
            this.recruitSourceFromTabPage.BackColor = System.Drawing.Color.White;
            this.recruitSourceFromTabPage.Location = new System.Drawing.Point(4, 26);
            this.recruitSourceFromTabPage.Margin = new Padding(0);
            this.recruitSourceFromTabPage.Name = "RecruitSourceFrom";
            this.recruitSourceFromTabPage.Size = new System.Drawing.Size(992, 465);
            this.recruitSourceFromTabPage.TabIndex = 1;
            this.recruitSourceFromTabPage.Text = "{FD4F8F2E-C9E0-4fdc-A27E-8B5576DA18A9}";
            // 
            // recruitSourceChannelTabPage
            // 
            this.recruitSourceChannelTabPage.BackColor = System.Drawing.Color.White;
            this.recruitSourceChannelTabPage.Location = new System.Drawing.Point(4, 26);
            this.recruitSourceChannelTabPage.Margin = new Padding(0);
            this.recruitSourceChannelTabPage.Name = "RecruitSourceChannel";
            this.recruitSourceChannelTabPage.Size = new System.Drawing.Size(992, 465);
            this.recruitSourceChannelTabPage.TabIndex = 2;
            this.recruitSourceChannelTabPage.Text = "{E1796563-97F3-4c4b-B058-C243DD6660F1}";
            // 
            // ReportControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.reportTabControl);
            this.Name = "ReportControl";
            this.Size = new System.Drawing.Size(1000, 495);
            ((Control)(this.reportTabControl)).ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
