/*
 * Shows the current user's resume mails in a paged grid, split into three views: unprocessed,
 * imported to the talent pool, and recycled. The Load event stores a reload action that runs
 * LoadMail, which runs the keyword query into _allMails and toggles the hint image, and then
 * LoadPageData. LoadPageData splits _allMails into the three status lists, binds one page of the
 * list chosen by _mailStatus, and refreshes the context menu and the left-menu counts. Menu
 * clicks, pager events, deletes and status changes from the detail form all update that shared
 * state and then page it again. Menu must be assigned before the control's Load event fires,
 * because the first reload already reads Menu.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Text.RegularExpressions;
using System.Drawing;
using System.IO;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.AdoDataAccess.Factory;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.Render;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.Enums;


#endregion

namespace DravoNex.renveTra.HR.ResumeImport.EMail
{
    /// <summary>
    /// 以嵌入页面方式展示时使用的邮件导入控件
    /// </summary>
    public class EmailImportPartialControl : UserControl
    {

        /// <summary>
        ///子菜单项未处理
        /// </summary>
        private const string THIRDMENU_UNDO = "未处理";

        /// <summary>
        /// 子菜单项已导入人才库
        /// </summary>
        private const string THIRDMENU_IMPORTED = "已导入人才库";

        /// <summary>
        /// 子菜单项回收站
        /// </summary>
        private const string THIRDMENU_RECYCLE = "回收站";

        /// <summary>
        /// 邮件及附件已导入人才库的状态值
        /// </summary>
        private const int RESUMETOPOOL_STATUS = 3;

        /// <summary>
        /// Backing field for Menu, written only by the setter's first assignment.
        /// </summary>
        MenuControl _menu;

        /// <summary>
        /// 当前左侧菜单，用于调节菜单
        /// </summary>
        public MenuControl Menu
        {
            get { return _menu; }
            set
            {
                // The setter only takes effect once, so the click handler is never attached twice.
                // Later values are ignored, and setting null first would throw on the event
                // subscription.
                if (_menu == null)
                {
                    _menu = value;
                    _menu.MenuItemClick += new MenuItemClickEventHandler(_menu_MenuItemClick);
                }
            }
        }

        /// <summary>
        /// Matches the clicked title exactly against the three menu constants, so the menu titles
        /// must be spelled the same as those constants.
        /// </summary>
        void _menu_MenuItemClick(object sender, MenuItemClickEventArgs e)
        {
            if (e.MenuData.Title == THIRDMENU_UNDO)
            {
                _mailStatus = EmailStatusEnum.Undo;
            }
            else if (e.MenuData.Title == THIRDMENU_IMPORTED)
            {
                _mailStatus = EmailStatusEnum.Imported;
            }
            else if (e.MenuData.Title == THIRDMENU_RECYCLE)
            {
                _mailStatus = EmailStatusEnum.Recycle;
            }

            // The current pager index is reused after switching status, and PagingData resets it
            // to 0 if the new list is shorter. A title that matches none of the three constants
            // keeps the previous status.
            LoadPageData(this.EmailPager.PageIndex);
        }

        /// <summary>
        /// View selected in the left menu, left at the enum's default until a menu click assigns
        /// it; PagingData shows the unprocessed list for any value other than the three named ones.
        /// </summary>
        EmailStatusEnum _mailStatus;
        /// <summary>
        /// Result of the last keyword search; the three lists below are rebuilt from it with
        /// Where/ToList, so they hold the same ResumeMail instances, and a flag set on one instance
        /// shows in every list.
        /// </summary>
        IList<ResumeMail> _allMails = new List<ResumeMail>();
        IList<ResumeMail> _undoMails = new List<ResumeMail>();
        IList<ResumeMail> _importedMails = new List<ResumeMail>();
        IList<ResumeMail> _recycleMails = new List<ResumeMail>();
        /// <summary>
        /// Repository resolved from the container when the control is constructed, and used for
        /// searching, permanent delete and logical delete.
        /// </summary>
        private IResumeMailRepository iResumeMailRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IResumeMailRepository>();
        /// <summary>
        /// Assigned in the Load handler; the search and receive buttons call it, so they rely on
        /// Load having run.
        /// </summary>
        private Action _reLoadDataAction;
        private System.ComponentModel.IContainer components;
        private ExtButtonEx btnSearch;
        private ExtButtonEx btnDelete;
        private ExtButtonEx btnLoad;
        private DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox chkAll;
        private DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox txtKeywords;
        private DravoNex.renveTra.Controls.ExtContextMenuStrip.ExtContextMenuStrip cxtResumeMail;
        /// <summary>
        /// Despite its name, the context-menu item held here opens the detail of the selected row.
        /// </summary>
        private ToolStripMenuItem 未处理;
        /// <summary>
        /// Despite its name, the context-menu item held here deletes only the selected row, through
        /// DeleteMailHandle(true).
        /// </summary>
        private ToolStripMenuItem 已导入人才库;
        private Border border3;
        /// <summary>
        /// Pager whose PageIndex and PageSize drive LoadPageData and whose Paging event pages the
        /// current status list again.
        /// </summary>
        private PagerControl EmailPager;
        private ExtDataGridView dgdSearchResultE;
        private Border border2;
        private ExtPanel SearchListPanel_E;
        private ExtLinkLabel extLinkLabelSetMail;
        private ExtPictureBox extPictureBox1;
        private ExtPanel extPanel1;
        private ExtPanel NoDataPanel;
        private ExtPictureBox NoDatapnl;
        /// <summary>
        /// Check-box column whose cell values GetSelectedMails reads to find the rows to delete.
        /// </summary>
        private ExtDataGridViewCheckBoxColumn OptE;
        /// <summary>
        /// The Status, Receiver, ReceiveTime and MailText columns bind to the ResumeMail properties
        /// Status, From, ReceiveTime and Subject through DataPropertyName.
        /// </summary>
        private DataGridViewImageColumn Status;
        private DataGridViewTextBoxColumn Receiver;
        private DataGridViewTextBoxColumn ReceiveTime;
        private DataGridViewTextBoxColumn MailText;

        /// <summary>
        /// 构造
        /// </summary>
        public EmailImportPartialControl()
        {
            //非下面三句代码不能把dgdSearchResult的背景显示为白色
            //Font已经调试过，不能随意改动
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
            this.DoubleBuffered = true;

            // Builds the designer controls, so every later line in the constructor can use the
            // fields it creates.
            InitializeComponent();
            ExtDataGridViewHelper.AddDataGridViewExtend(this.dgdSearchResultE, OptE, true);            
            // CellFormatting replaces the numeric Status value with an icon each time a cell is
            // painted.
            this.dgdSearchResultE.CellFormatting += dgdSearchResultE_CellFormatting;
            
            //起始提示图肯定是是通过计划设置过的图
            this.NoDatapnl.Image = DravoNex.renveTra.Resources.Guide.邮件导入_首次导入_没有设置邮箱810x329;
            // The hint image is centred again whenever the panel holding it resizes, as well as
            // when the whole control resizes.
            this.extPanel1.SizeChanged += noDatapnl_SizeChanged;

            //对控件大小变化决定NoDateBack图的显示位置
            this.SizeChanged += OnSizeChanged;
        }

        /// <summary>
        /// 对控件大小的变化作出合适的处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnSizeChanged(object sender, EventArgs e)
        {
            // This centers the hint image inside extPanel1. When the panel is smaller than the
            // image, the offset falls back to fixed margins of 5 and 22.
            int x = (extPanel1.Width - this.NoDatapnl.Width) / 2;
            // Example with the designer sizes: a panel of 838x415 and an image of 810x372 give x =
            // 28/2 = 14 and y = 43/2 = 21.
            int y = (extPanel1.Height - this.NoDatapnl.Height) / 2;

            // Example: a panel only 800 wide gives (800-810)/2 = -5, so x becomes 5 and the
            // image's left edge stays visible.
            x = x < 0 ? 5 : x;
            y = y < 0 ? 22 : y;

            this.NoDatapnl.Location = new Point(x, y);
        }

        /// <summary>
        /// 控制显示和隐藏提示图
        /// </summary>
        /// <param name="isShow"></param>
        private void ShowNoDataUI(bool isShow)
        {
            // ShowNoDataUI may be called off the UI thread, so it re-invokes itself on the panel's
            // thread. Disabling the grid while the hint is shown keeps input away from the hidden
            // grid.
            if (this.extPanel1.InvokeRequired)
            {
                // Invoke runs the call on the UI thread and waits for it, so the visibility change
                // is done before the caller continues.
                this.extPanel1.Invoke(new Action<bool>(ShowNoDataUI), isShow);
                return;
            }

            if (isShow == true)
            {
                this.extPanel1.Visible = true;
                this.dgdSearchResultE.Enabled = false;
            }
            else
            {
                this.extPanel1.Visible = false;
                this.dgdSearchResultE.Enabled = true;
            }
        }

        /// <summary>
        /// components owns the context menu, which was created with it, so the menu is disposed
        /// with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. The handler names differ from the actions: btnLoad
        /// deletes, btnDelete searches, and btnSearch receives mail.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.extLinkLabelSetMail = new DravoNex.renveTra.Controls.ExtLinkLabel();
            this.extPictureBox1 = new DravoNex.renveTra.Controls.ExtPictureBox();
            this.SearchListPanel_E = new DravoNex.renveTra.Controls.ExtPanel();
            this.extPanel1 = new DravoNex.renveTra.Controls.ExtPanel();
            this.NoDatapnl = new DravoNex.renveTra.Controls.ExtPictureBox();
            this.chkAll = new DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox();
            this.btnLoad = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.btnSearch = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.dgdSearchResultE = new DravoNex.renveTra.Controls.ExtDataGridView();
            this.EmailPager = new DravoNex.renveTra.Controls.PagerControl();
            this.border3 = new DravoNex.renveTra.Controls.Border();
            this.border2 = new DravoNex.renveTra.Controls.Border();
            this.txtKeywords = new DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox();
            this.btnDelete = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.cxtResumeMail = new DravoNex.renveTra.Controls.ExtContextMenuStrip.ExtContextMenuStrip(this.components);
            this.未处理 = new System.Windows.Forms.ToolStripMenuItem();
            this.已导入人才库 = new System.Windows.Forms.ToolStripMenuItem();
            this.NoDataPanel = new DravoNex.renveTra.Controls.ExtPanel();
            this.OptE = new DravoNex.renveTra.Controls.ExtDataGridViewCheckBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewImageColumn();
            this.Receiver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReceiveTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MailText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.extPictureBox1)).BeginInit();
            this.SearchListPanel_E.SuspendLayout();
            this.extPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NoDatapnl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdSearchResultE)).BeginInit();
            this.cxtResumeMail.SuspendLayout();
            this.NoDataPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // extLinkLabelSetMail
            // 
            this.extLinkLabelSetMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.extLinkLabelSetMail.AutoSize = true;
            this.extLinkLabelSetMail.BorderColor = System.Drawing.Color.Black;
            this.extLinkLabelSetMail.BorderWidth = ((short)(0));
            this.extLinkLabelSetMail.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.extLinkLabelSetMail.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(110)))), ((int)(((byte)(166)))));
            this.extLinkLabelSetMail.Location = new System.Drawing.Point(782, 13);
            this.extLinkLabelSetMail.Name = "extLinkLabelSetMail";
            this.extLinkLabelSetMail.Size = new System.Drawing.Size(53, 12);
            this.extLinkLabelSetMail.TabIndex = 288;
            this.extLinkLabelSetMail.TabStop = true;
            this.extLinkLabelSetMail.Text = "邮箱设置";
            this.extLinkLabelSetMail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.extLinkLabelSetMail_LinkClicked);
            // 
            // extPictureBox1
            // 
            this.extPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.extPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.extPictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.extPictureBox1.HoveImage = null;
            this.extPictureBox1.IsChangedImageByUser = false;
            this.extPictureBox1.Location = new System.Drawing.Point(756, 12);
            this.extPictureBox1.Name = "extPictureBox1";
            this.extPictureBox1.NormolImage = null;
            this.extPictureBox1.NotEnabledImage = null;
            this.extPictureBox1.PressedImage = null;
            this.extPictureBox1.Size = new System.Drawing.Size(21, 16);
            this.extPictureBox1.TabIndex = 289;
            this.extPictureBox1.TabStop = false;
            this.extPictureBox1.Click += new System.EventHandler(this.extPictureBox1_Click);
            // 
            // SearchListPanel_E
            // 
            this.SearchListPanel_E.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchListPanel_E.BackColor = System.Drawing.Color.Transparent;
            this.SearchListPanel_E.BackgroundColor1 = System.Drawing.Color.Empty;
            this.SearchListPanel_E.BackgroundColor2 = System.Drawing.Color.Empty;
            this.SearchListPanel_E.BackgroundColor3 = System.Drawing.Color.Empty;
            this.SearchListPanel_E.BorderColor = System.Drawing.Color.Empty;
            this.SearchListPanel_E.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.SearchListPanel_E.Controls.Add(this.extPanel1);
            this.SearchListPanel_E.Controls.Add(this.chkAll);
            this.SearchListPanel_E.Controls.Add(this.btnLoad);
            this.SearchListPanel_E.Controls.Add(this.btnSearch);
            this.SearchListPanel_E.Controls.Add(this.dgdSearchResultE);
            this.SearchListPanel_E.Controls.Add(this.EmailPager);
            this.SearchListPanel_E.Controls.Add(this.border3);
            this.SearchListPanel_E.FixedWidth = 0;
            this.SearchListPanel_E.InnerBorderColor = System.Drawing.Color.Empty;
            this.SearchListPanel_E.IsHasFixedWidth = false;
            this.SearchListPanel_E.IsPaintByControl = false;
            this.SearchListPanel_E.IsVertical = true;
            this.SearchListPanel_E.Location = new System.Drawing.Point(0, 41);
            this.SearchListPanel_E.Name = "SearchListPanel_E";
            this.SearchListPanel_E.Radius = ((short)(0));
            this.SearchListPanel_E.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.SearchListPanel_E.Size = new System.Drawing.Size(844, 541);
            this.SearchListPanel_E.TabIndex = 287;
            // 
            // extPanel1
            // 
            this.extPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.extPanel1.BackColor = System.Drawing.Color.Transparent;
            this.extPanel1.BackgroundColor1 = System.Drawing.Color.Empty;
            this.extPanel1.BackgroundColor2 = System.Drawing.Color.Empty;
            this.extPanel1.BackgroundColor3 = System.Drawing.Color.Empty;
            this.extPanel1.BorderColor = System.Drawing.Color.Empty;
            this.extPanel1.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.extPanel1.Controls.Add(this.NoDatapnl);
            this.extPanel1.FixedWidth = 0;
            this.extPanel1.InnerBorderColor = System.Drawing.Color.Empty;
            this.extPanel1.IsHasFixedWidth = false;
            this.extPanel1.IsPaintByControl = false;
            this.extPanel1.IsVertical = true;
            this.extPanel1.Location = new System.Drawing.Point(3, 78);
            this.extPanel1.Name = "extPanel1";
            this.extPanel1.Radius = ((short)(0));
            this.extPanel1.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.extPanel1.Size = new System.Drawing.Size(838, 415);
            this.extPanel1.TabIndex = 325;
            // 
            // NoDatapnl
            // 
            this.NoDatapnl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.NoDatapnl.HoveImage = null;
            this.NoDatapnl.IsChangedImageByUser = false;
            this.NoDatapnl.Location = new System.Drawing.Point(14, 22);
            this.NoDatapnl.Name = "NoDatapnl";
            this.NoDatapnl.NormolImage = null;
            this.NoDatapnl.NotEnabledImage = null;
            this.NoDatapnl.PressedImage = null;
            this.NoDatapnl.Size = new System.Drawing.Size(810, 372);
            this.NoDatapnl.TabIndex = 0;
            this.NoDatapnl.TabStop = false;
            // 
            // chkAll
            // 
            this.chkAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.chkAll.DefaultBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(195)))), ((int)(((byte)(218)))));
            this.chkAll.Location = new System.Drawing.Point(47, 52);
            this.chkAll.MouseEnterBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(205)))), ((int)(((byte)(254)))));
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(15, 15);
            this.chkAll.TabIndex = 1;
            this.chkAll.UseVisualStyleBackColor = false;
            this.chkAll.Click += new System.EventHandler(this.chkAll_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            this.btnLoad.CustomButtomImageContainer = null;
            this.btnLoad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.btnLoad.HoverBackgroundImage = null;
            this.btnLoad.ImageHeight = 0;
            this.btnLoad.ImageOffSet = 10;
            this.btnLoad.IsListBoxItemAutoSize = true;
            this.btnLoad.IsPaintTextWhenAway = false;
            this.btnLoad.Location = new System.Drawing.Point(689, 9);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.NormalBackgroundImage = null;
            this.btnLoad.NotAvailableBackgroundImage = null;
            this.btnLoad.PressBackgroundImage = null;
            this.btnLoad.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Default;
            this.btnLoad.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnLoad.SelectItem = null;
            this.btnLoad.Size = new System.Drawing.Size(64, 26);
            this.btnLoad.TabIndex = 1;
            this.btnLoad.Text = "同步邮箱";
            this.btnLoad.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.CustomButtomImageContainer = null;
            this.btnSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.btnSearch.HoverBackgroundImage = null;
            this.btnSearch.ImageHeight = 0;
            this.btnSearch.ImageOffSet = 10;
            this.btnSearch.IsListBoxItemAutoSize = true;
            this.btnSearch.IsPaintTextWhenAway = false;
            this.btnSearch.Location = new System.Drawing.Point(760, 9);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.NormalBackgroundImage = null;
            this.btnSearch.NotAvailableBackgroundImage = null;
            this.btnSearch.PressBackgroundImage = null;
            this.btnSearch.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Default;
            this.btnSearch.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnSearch.SelectItem = null;
            this.btnSearch.Size = new System.Drawing.Size(72, 26);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "收取邮件";
            this.btnSearch.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dgdSearchResultE
            // 
            this.dgdSearchResultE.AllowUserToAddRows = false;
            this.dgdSearchResultE.AllowUserToDeleteRows = false;
            this.dgdSearchResultE.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            this.dgdSearchResultE.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgdSearchResultE.AlternatingTopDetachDefaultCellStyle = dataGridViewCellStyle1;
            this.dgdSearchResultE.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdSearchResultE.BackgroundColor = System.Drawing.Color.White;
            this.dgdSearchResultE.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgdSearchResultE.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgdSearchResultE.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(232)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(71)))), ((int)(((byte)(163)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgdSearchResultE.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgdSearchResultE.ColumnHeadersHeight = 31;
            this.dgdSearchResultE.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgdSearchResultE.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OptE,
            this.Status,
            this.Receiver,
            this.ReceiveTime,
            this.MailText});
            this.dgdSearchResultE.DataGridViewType = ExtDataGridViewType.Normal;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgdSearchResultE.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgdSearchResultE.EnableHeadersVisualStyles = false;
            this.dgdSearchResultE.GridColor = System.Drawing.Color.Gainsboro;
            this.dgdSearchResultE.IsAllowedPaintContentByUser = false;
            this.dgdSearchResultE.IsIgnoreDataError = true;
            this.dgdSearchResultE.IsRowHeaderCellDetachBackground = false;
            this.dgdSearchResultE.IsRowIndexVisible = true;
            this.dgdSearchResultE.Location = new System.Drawing.Point(-1, 44);
            this.dgdSearchResultE.MultiSelect = false;
            this.dgdSearchResultE.Name = "dgdSearchResultE";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgdSearchResultE.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgdSearchResultE.RowHeadersWidth = 35;
            this.dgdSearchResultE.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(101)))), ((int)(((byte)(101)))));
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(239)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.dgdSearchResultE.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgdSearchResultE.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgdSearchResultE.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dgdSearchResultE.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            this.dgdSearchResultE.RowTemplate.Height = 28;
            this.dgdSearchResultE.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgdSearchResultE.SimpleViewRowHeight = 28;
            this.dgdSearchResultE.Size = new System.Drawing.Size(846, 454);
            this.dgdSearchResultE.TabIndex = 0;
            this.dgdSearchResultE.TopDetachBackColor = System.Drawing.Color.White;
            this.dgdSearchResultE.TopDetachDefaultCellStyle = dataGridViewCellStyle8;
            this.dgdSearchResultE.TopOddDetachBackColor = System.Drawing.Color.White;
            this.dgdSearchResultE.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgdSearchResultE_CellDoubleClick);
            this.dgdSearchResultE.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgdSearchResultE_CellMouseClick);
            this.dgdSearchResultE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgdSearchResultE_KeyDown);
            // 
            // EmailPager
            // 
            this.EmailPager.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EmailPager.BackColor = System.Drawing.Color.Transparent;
            this.EmailPager.Location = new System.Drawing.Point(0, 494);
            this.EmailPager.Name = "EmailPager";
            this.EmailPager.PageSizes = new int[] {
        15,
        30,
        50};
            this.EmailPager.Size = new System.Drawing.Size(844, 42);
            this.EmailPager.TabIndex = 2;
            this.EmailPager.Paging += new System.EventHandler<DravoNex.renveTra.Controls.PagingEventArgs>(this.EmailPager_Paging);
            // 
            // border3
            // 
            this.border3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.border3.Dock = System.Windows.Forms.DockStyle.None;
            this.border3.Location = new System.Drawing.Point(0, 500);
            this.border3.Name = "border3";
            this.border3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.border3.Size = new System.Drawing.Size(844, 2);
            this.border3.TabIndex = 285;
            this.border3.Text = "border3";
            // 
            // border2
            // 
            this.border2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.border2.Dock = System.Windows.Forms.DockStyle.None;
            this.border2.Location = new System.Drawing.Point(-1, 40);
            this.border2.Name = "border2";
            this.border2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.border2.Size = new System.Drawing.Size(844, 2);
            this.border2.TabIndex = 283;
            this.border2.Text = "border2";
            // 
            // txtKeywords
            // 
            this.txtKeywords.DisabledImage = null;
            this.txtKeywords.DisabledPlaceHolderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.txtKeywords.HoverImage = null;
            this.txtKeywords.Image = null;
            this.txtKeywords.ImageAlignment = DravoNex.renveTra.Controls.ImageAlignment.Right;
            this.txtKeywords.Location = new System.Drawing.Point(9, 7);
            this.txtKeywords.MouseDownImage = null;
            this.txtKeywords.Name = "txtKeywords";
            this.txtKeywords.PlaceHolder = "请输入关键字";
            this.txtKeywords.Size = new System.Drawing.Size(242, 26);
            this.txtKeywords.TabIndex = 281;
            this.txtKeywords.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKeywords_KeyPress);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.CustomButtomImageContainer = null;
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.btnDelete.HoverBackgroundImage = null;
            this.btnDelete.ImageHeight = 0;
            this.btnDelete.ImageOffSet = 10;
            this.btnDelete.IsListBoxItemAutoSize = true;
            this.btnDelete.IsPaintTextWhenAway = false;
            this.btnDelete.Location = new System.Drawing.Point(259, 7);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.NormalBackgroundImage = null;
            this.btnDelete.NotAvailableBackgroundImage = null;
            this.btnDelete.PressBackgroundImage = null;
            this.btnDelete.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Border;
            this.btnDelete.SelectItem = null;
            this.btnDelete.Size = new System.Drawing.Size(73, 26);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "搜索";
            this.btnDelete.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // cxtResumeMail
            // 
            this.cxtResumeMail.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cxtResumeMail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(102)))), ((int)(((byte)(148)))));
            this.cxtResumeMail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.未处理,
            this.已导入人才库});
            this.cxtResumeMail.Name = "cxtResumeMail";
            this.cxtResumeMail.ShowImageMargin = false;
            this.cxtResumeMail.Size = new System.Drawing.Size(70, 48);
            this.cxtResumeMail.Text = "搜索";
            // 
            // 未处理
            // 
            this.未处理.BackColor = System.Drawing.Color.Transparent;
            this.未处理.Name = "未处理";
            this.未处理.Size = new System.Drawing.Size(69, 22);
            this.未处理.Text = "未处理";
            this.未处理.Click += new System.EventHandler(this.未处理ToolStripMenuItem_Click);
            // 
            // 已导入人才库
            // 
            this.已导入人才库.BackColor = System.Drawing.Color.Transparent;
            this.已导入人才库.Name = "已导入人才库";
            this.已导入人才库.Size = new System.Drawing.Size(69, 22);
            this.已导入人才库.Text = "已导入";
            this.已导入人才库.Click += new System.EventHandler(this.已导入人才库ToolStripMenuItem_Click);
            // 
            // NoDataPanel
            // 
            this.NoDataPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NoDataPanel.BackColor = System.Drawing.Color.Transparent;
            this.NoDataPanel.BackgroundColor1 = System.Drawing.Color.White;
            this.NoDataPanel.BackgroundColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.NoDataPanel.BackgroundColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.NoDataPanel.BorderColor = System.Drawing.Color.Empty;
            this.NoDataPanel.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.NoDataPanel.Controls.Add(this.extLinkLabelSetMail);
            this.NoDataPanel.Controls.Add(this.extPictureBox1);
            this.NoDataPanel.Controls.Add(this.txtKeywords);
            this.NoDataPanel.Controls.Add(this.btnDelete);
            this.NoDataPanel.FixedWidth = 0;
            this.NoDataPanel.InnerBorderColor = System.Drawing.Color.Empty;
            this.NoDataPanel.IsHasFixedWidth = false;
            this.NoDataPanel.IsPaintByControl = false;
            this.NoDataPanel.IsVertical = true;
            this.NoDataPanel.Location = new System.Drawing.Point(0, 0);
            this.NoDataPanel.Name = "NoDataPanel";
            this.NoDataPanel.Radius = ((short)(0));
            this.NoDataPanel.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.NoDataPanel.Size = new System.Drawing.Size(845, 40);
            this.NoDataPanel.TabIndex = 290;
            // 
            // OptE
            // 
            this.OptE.FillWeight = 10F;
            this.OptE.Frozen = true;
            this.OptE.HeaderText = "";
            this.OptE.MinimumWidth = 40;
            this.OptE.Name = "OptE";
            this.OptE.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.OptE.Width = 40;
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            this.Status.FillWeight = 10F;
            this.Status.Frozen = true;
            this.Status.HeaderText = "";
            this.Status.MinimumWidth = 65;
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Status.Width = 65;
            // 
            // Receiver
            // 
            this.Receiver.DataPropertyName = "From";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Receiver.DefaultCellStyle = dataGridViewCellStyle9;
            this.Receiver.HeaderText = "来自";
            this.Receiver.Name = "Receiver";
            this.Receiver.ReadOnly = true;
            this.Receiver.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Receiver.Width = 346;
            // 
            // ReceiveTime
            // 
            this.ReceiveTime.DataPropertyName = "ReceiveTime";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ReceiveTime.DefaultCellStyle = dataGridViewCellStyle10;
            this.ReceiveTime.HeaderText = "接收时间";
            this.ReceiveTime.Name = "ReceiveTime";
            this.ReceiveTime.ReadOnly = true;
            this.ReceiveTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ReceiveTime.Width = 180;
            // 
            // MailText
            // 
            this.MailText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.MailText.DataPropertyName = "Subject";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.MailText.DefaultCellStyle = dataGridViewCellStyle11;
            this.MailText.HeaderText = "主题";
            this.MailText.Name = "MailText";
            this.MailText.ReadOnly = true;
            this.MailText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // EmailImportPartialControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.NoDataPanel);
            this.Controls.Add(this.SearchListPanel_E);
            this.Controls.Add(this.border2);
            this.Name = "EmailImportPartialControl";
            this.Size = new System.Drawing.Size(844, 579);
            this.Load += new System.EventHandler(this.EmailImportPartialControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.extPictureBox1)).EndInit();
            this.SearchListPanel_E.ResumeLayout(false);
            this.extPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NoDatapnl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdSearchResultE)).EndInit();
            this.cxtResumeMail.ResumeLayout(false);
            this.NoDataPanel.ResumeLayout(false);
            this.NoDataPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #region 对Menu菜单项相应事件的处理:显示各种信息，其中包含新创建的以及新加载的邮件信息


        /// <summary>
        /// 删除选中的邮件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            // Despite its name, btnLoad deletes the checked rows, soft or permanent depending on
            // the current status.
            DeleteMailHandle(false);
        }

        /// <summary>
        /// 隐藏或显示几种特定状态邮件
        /// </summary>
        /// <param name="pageIndex"></param>
        private void LoadPageData(int pageIndex = 0)
        {
            // The three status lists are always rebuilt from _allMails. A mail counts as imported
            // if the mail itself or any attachment has status 3; otherwise, if not deleted, it is
            // unprocessed. Deleted mails are recycled whatever their status. Every mail falls into
            // exactly one list.
            if (_allMails == null) return;

            //得到未处理邮件
            _undoMails = _allMails.Where
                 (e => e.IsDelete == false
                  && e.Status != RESUMETOPOOL_STATUS
                  && e.MailAttachs.Any(x => x.AttachStatus == RESUMETOPOOL_STATUS) == false
                    ).ToList();

            //得到已导入邮件
            _importedMails = _allMails.Where
                 (e => e.IsDelete == false
                     && (e.Status == RESUMETOPOOL_STATUS || e.MailAttachs.Any(x => x.AttachStatus == RESUMETOPOOL_STATUS) == true)
                    ).ToList();

            //得到已删除邮件
            _recycleMails = _allMails.Where
                 (e => e.IsDelete == true).ToList();

            //显示邮件
            this.LoadPager(pageIndex, this.EmailPager.PageSize);

            // The context menu depends on the row count, which the grid only has after LoadPager
            // has bound the new page.
            this.SetEmailNavbar();
            // The counts are taken from the lists just rebuilt in memory, so deletes and status
            // changes show in the menu without a new query.
            this.SetMailMenu();
        }

        /// <summary>
        /// 根据不同状态的邮件,得到相应的列表邮件的个数
        /// </summary>
        /// <param name="status"></param>
        /// <returns></returns>
        private int GetMailCount(EmailStatusEnum status)
        {
            // Any status other than the three named ones counts as 0, for example a value never
            // assigned to a menu.
            switch (status)
            {
                case EmailStatusEnum.Undo:
                    return this._undoMails.Count;              
                case EmailStatusEnum.Imported:
                    return _importedMails.Count;                
                case EmailStatusEnum.Recycle:
                    return _recycleMails.Count;                
                default:                    
                    return 0;                
            }
        }

        /// <summary>
        /// 设置左侧菜单中的邮件总数
        /// </summary>
        /// <param name="count"></param>
        private void SetMenuCount(int count)
        {
            HRSubSysManager.HRAppInstance.ResetEmailUndoStatistic(count, false);
        }       

        /// <summary>
        /// 设定菜单中对应的邮件个数
        /// </summary>
        private void SetMailMenu()
        {
            // Menu must already be set before this runs, or this line throws. Only titles matching
            // the three constants are updated, and the unprocessed count is also pushed to the
            // app-wide statistic.
            foreach (MenuData item in Menu.ContentMenuItems)
            {
                switch (item.Title)
                {
                    case THIRDMENU_UNDO:
                        item.TitleCount = GetMailCount(EmailStatusEnum.Undo);
                        this.SetMenuCount(item.TitleCount);
                        break;
                    case THIRDMENU_IMPORTED:
                        item.TitleCount = GetMailCount(EmailStatusEnum.Imported);
                        break;
                    case THIRDMENU_RECYCLE:
                        item.TitleCount = GetMailCount(EmailStatusEnum.Recycle);
                        break;
                }
            }

            // Redraws the menu so that the counts written above become visible.
            Menu.Refresh();
        }
        #endregion

        #region 对初始化文件的处理事件

        /// <summary>
        /// 设置邮箱Navbar
        /// </summary>
        private void SetEmailNavbar()
        {
            // The context menu is attached only when the current page has rows, so its two items
            // are not offered on an empty grid.
            if (this.dgdSearchResultE.Rows.Count > 0)
            {
                this.dgdSearchResultE.ContextMenuStrip = this.cxtResumeMail;
            }
            else
            {
                this.dgdSearchResultE.ContextMenuStrip = null;
            }
        }

        /// <summary>
        /// 按关键词重新加载邮件
        /// </summary>
        private void LoadMail()
        {
            // A text with no whitespace between words gives a one-element list, and an empty box
            // gives one empty string.
            List<string> keywords = GetKeyWords();
            // This replaces _allMails with new objects. The three status lists and the grid still
            // hold the old ones until LoadPageData runs, so callers follow LoadMail with
            // LoadPageData.
            _allMails = this.iResumeMailRepository.SearchByKeyWords(keywords, UserManager.CurrentUser.UserId, false);

            // With no keyword, the placeholder image shows only when the search found nothing.
            // With a keyword, a second unfiltered query decides it, so an empty search result
            // still shows the grid while the mailbox has any mail.
            if (string.IsNullOrEmpty(this.txtKeywords.Text.Trim()))
            {
                // true shows the hint panel and disables the grid, and false hides it and enables
                // the grid.
                ShowNoDataUI(_allMails.Count <= 0);
            }
            else
            {
                var noKeyword = (this.iResumeMailRepository.SearchByKeyWords(null, UserManager.CurrentUser.UserId, false).Count <= 0);

                ShowNoDataUI(noKeyword);
            }
        }
        #endregion

        #region 对邮件状态做出改变的事件


        /// <summary>
        /// 更改邮件和邮件附件的状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChangeMailsStatue(object sender, MailStatusChangeArgs e)
        {
            // Deletions leave index at 0, so after a delete the list returns to its first page.
            int index = 0;
            if (e.Delete == true)
            {
                if (_mailStatus == EmailStatusEnum.Recycle)
                {
                    // In the recycle view a delete from the detail form is permanent, so the whole
                    // list is fetched again instead of flipping a flag in memory.
                    this.LoadMail();
                }
                else
                {
                    // SingleOrDefault returns null when no loaded mail has this MailId, and then
                    // setting IsDelete throws. It also throws if two loaded mails share the
                    // MailId.
                    _allMails.Where(x => x.MailId == e.Mail.MailId).SingleOrDefault().IsDelete = true;
                }
            }
            else
            {
                // The mail that the detail form reports as changed; only its Status is copied onto
                // the loaded instance with the same MailId.
                var mail = e.Mail;
                //基于分页的考虑:需重新加载页面(局部刷新)                
                _allMails.Where(x => x.MailId == e.Mail.MailId).SingleOrDefault().Status = mail.Status;
                // The index is looked up in the list for the current view as it was before the
                // rebuild. A mail that has moved lists or is not found gives -1, and -1 / 15 is 0
                // in integer division, so page 0 is shown. Example: index 37 at 15 per page gives
                // page 2.
                switch (_mailStatus)
                {
                    case EmailStatusEnum.Undo:
                        index = _undoMails.IndexOf(mail);
                        break;
                    case EmailStatusEnum.Imported:
                        index = _importedMails.IndexOf(mail);
                        break;
                    case EmailStatusEnum.Recycle:
                        index = _recycleMails.IndexOf(mail);
                        break;
                }
            }

            //如果要删除的邮件不在第一页上则刷新后还回到本页
            LoadPageData(index / EmailPager.PageSize);
        }
        #endregion


        #region 对搜索关键词的处理


        /// <summary>
        /// 将文本框中的邮件标题的关键词分解为一个可用的String[],作为搜索条件
        /// </summary>
        private List<string> GetKeyWords()
        {
            string txt = string.Empty;

            // Trimming first keeps leading or trailing spaces out of the split. Because \b needs a
            // word character on each side, "c# net" stays one keyword: the space follows '#',
            // which is not a word character.
            txt = this.txtKeywords.Text.Trim();


            List<string> keywords = new List<string>();
            // The text is split on runs of whitespace that sit between word boundaries. Example:
            // "java  net" gives ["java", "net"]. Empty text yields a list holding one empty
            // string, not an empty list.
            keywords = Regex.Split(txt, @"\b[\s]+\b").ToList();

            return keywords;
        }

        /// <summary>
        /// 邮箱页上查询邮件列表:点击搜索按钮进行的查询操作		
        /// 利用关键词进行查询操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Despite its name, this is the search button, and it reloads using the current
            // keywords.
            _reLoadDataAction();
        }
        #endregion



        #region Event For All Function
        /// <summary>
        /// Repeats the centring arithmetic of OnSizeChanged, triggered by extPanel1 resizing inside
        /// its anchored parent.
        /// </summary>
        void noDatapnl_SizeChanged(object sender, EventArgs e)
        {
            int x = (extPanel1.Width - this.NoDatapnl.Width) / 2;
            int y = (extPanel1.Height - this.NoDatapnl.Height) / 2;

            x = x < 0 ? 5 : x;
            y = y < 0 ? 22 : y;

            this.NoDatapnl.Location = new Point(x, y);
        }

        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkAll_Click(object sender, EventArgs e)
        {
            // The grid holds only the current page, so select-all marks only those rows. It writes
            // bool values, which GetSelectedMails then casts.
            foreach (DataGridViewRow row in dgdSearchResultE.Rows)
            {
                row.Cells[OptE.Index].Value = this.chkAll.Checked;
            }
        }

        /// <summary>
        /// 点击向格中的选择按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void optCheckChanged(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Any failure while toggling is logged as a warning, and the click then has no further
            // effect.
            try
            {

                // Header clicks have a row or column index of -1 and are ignored. Clicks on every
                // other column fall through without change.
                if (e.ColumnIndex >= 0
                    && e.RowIndex >= 0
                    && dgdSearchResultE.Columns[e.ColumnIndex].Name == OptE.Name)
                {

                    // The cell value is compared as text, so both bool true and the string "True"
                    // count as checked.
                    bool check = this.dgdSearchResultE.Rows[e.RowIndex].Cells[OptE.Index].Value == null ? false : dgdSearchResultE.Rows[e.RowIndex].Cells[OptE.Index].Value.ToString().ToUpper() == "TRUE";
                    dgdSearchResultE.BeginEdit(true);
                    dgdSearchResultE.Rows[e.RowIndex].Cells[OptE.Index].Value = !check;

                    dgdSearchResultE.EndEdit();

                    //检查全选复选框是否要选择
                    foreach (DataGridViewRow r in this.dgdSearchResultE.Rows)
                    {
                        // A null cell or a value whose text is "FALSE" counts as unchecked.
                        if (r.Cells[OptE.Index].Value == null || r.Cells[OptE.Index].Value.ToString().ToUpper() == "FALSE")
                        {
                            this.chkAll.Checked = false;
                            // Scanning stops at the first unchecked row, because one unchecked row
                            // is enough to clear select-all.
                            return;//性能考虑
                        }
                    }
                    // Reached only when every row on the page is checked.
                    this.chkAll.Checked = true;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with the email-import module and Warning level, and it
                // is not shown to the user.
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.EmailImport, "在邮件列表点击了邮件的选择按钮时", ExceptionLevelEnum.Warning);
            }
        }
        #endregion

        #region 双击列表时候打开邮件
        /// <summary>
        /// 在消息中列表双击打开邮件详细页信息
        /// </summary>
        /// <param name="e"></param>
        void dgdSearchResultE_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on the column header report row -1 and are ignored.
            if (e.RowIndex < 0) return;

            ShowEmailDetail(e.RowIndex);
        }

        /// <summary>
        /// 显示邮件详细
        /// </summary>
        /// <param name="index"></param>
        void ShowEmailDetail(int index)
        {
            //创建消息预览窗体
            EmailDetailImpotForm emailDetail = new EmailDetailImpotForm();

            //向消息预览窗体传入是第几条消息被双击和消息列表信息
            emailDetail.Index = index;
            // The list is a copy of the current page only, so Index is the row's position within
            // that page, and both refer to the same mail instances.
            emailDetail.SelectedMails = (this.dgdSearchResultE.DataSource as List<ResumeMail>).ToList();

            //绑定邮件状态发送变化的消息
            emailDetail.MailStatusChanged += new EventHandler<MailStatusChangeArgs>(ChangeMailsStatue);

            // A new detail form, with its own subscription to ChangeMailsStatue, is created for
            // each open. The dialog is modal to this control.
            emailDetail.ShowDialog(this);
        }
        #endregion


        #region Tab键跳转到搜索按钮事件处理

        void txtKeywords_KeyPress(object sender, KeyPressEventArgs e)
        {


            // Character 13 is the Enter key, and it runs the same reload as the search button.
            if (e.KeyChar == 13)
            {
                // btnDelete_Click does not read its arguments, so passing null is harmless.
                btnDelete_Click(null, null);
            }
        }
        #endregion

        #region Tab键跳转到列表按钮事件
        void dgdSearchResultE_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with several rows or no row selected falls through to the grid's default
            // handling.
            if (e.KeyCode == Keys.Enter)           
            {
                // Only a single selected row opens the detail view, and Enter is consumed only in
                // that case, so it does not also move to the next row.
                if (dgdSearchResultE.SelectedRows.Count == 1)
                {
                    // CurrentRow gives the row's position on the current page, which
                    // ShowEmailDetail uses to index its copy of the page list.
                    int index = this.dgdSearchResultE.CurrentRow.Index;
                    if (index >= 0)
                    {
                        ShowEmailDetail(index);
                    }
                    e.Handled = true;
                }              
               
            }
        }
        #endregion


        #region 对界面数据的加载:涉及到了到处理过的数据列表进行了分页
        /// <summary>
        /// 对数据进行分页:在每一次搜索后都要做：分页操作
        /// </summary>
        /// <param name="pageIndex"></param> 
        /// <param name="pageSize"></param> 
        private void LoadPager(int pageIndex, int pageSize)
        {
            KeyValuePair<int, int> totalCount;
            //第一次设置pageIndex=-1和EmailPager.PageIndex=0的好处是:第一次搜索后立刻得到总条数信息
            IList<ResumeMail> datas = this.PagingData(pageIndex, pageSize, out totalCount, this._mailStatus);
            // totalPage holds the mail count despite its name. Example: 31 mails at 15 per page
            // give 31/15 + 1 = 3 pages, and 30 mails give 2 + 0 = 2.
            int totalPage = totalCount.Value;
            //注意顺序不能乱。第一次totalCount.Value始终为0,所以EmailPager.PageCount必须得放在EmailPager.PageIndex = totalCount.Key;之前
            this.EmailPager.PageCount = totalPage / pageSize + ((totalPage % pageSize == 0) ? 0 : 1);

            // The clamped index from PagingData is written back, so the pager shows the page that
            // is really displayed rather than the one requested.
            this.EmailPager.PageIndex = totalCount.Key;
            // DataSource must stay a List<ResumeMail>, because ShowEmailDetail casts it back with
            // "as List<ResumeMail>".
            this.dgdSearchResultE.DataSource = (List<ResumeMail>)datas;
            // The newly bound page starts with no rows checked, so select-all is cleared to match.
            this.chkAll.Checked = false;
        }

        /// <summary>
        /// 对数据进行分页:在每一次搜索后都要做：分页操作
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalCount"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        private IList<ResumeMail> PagingData(int pageIndex, int pageSize, out KeyValuePair<int, int> totalCount, EmailStatusEnum status)
        {
            //准备一个返回页面用数据源
            IList<ResumeMail> datas = new List<ResumeMail>();
            //得到2个值的数组，key表示当前页。value表示总数据源的个数
            int sourceSum = 0;

            // datas first refers to the status list itself. The final Skip/Take/ToList builds a
            // new list, so the grid never binds the status list directly.
            switch (status)
            {
                case EmailStatusEnum.Undo:
                    {
                        sourceSum = _undoMails.Count;
                        datas = _undoMails;
                        break;
                    }
                case EmailStatusEnum.Imported:
                    {
                        sourceSum = _importedMails.Count;
                        datas = _importedMails;
                        break;
                    }
                case EmailStatusEnum.Recycle:
                    {
                        sourceSum = _recycleMails.Count;
                        datas = _recycleMails;
                        break;
                    }
                default:
                    {
                        // An unrecognised status shows the unprocessed list.
                        sourceSum = _undoMails.Count;
                        datas = _undoMails;
                        break;
                    }
            }


            // PagingData clamps the requested page: -1 becomes 0 when there is data, and any index
            // past the last full page falls back to 0. Example: 31 mails at 15 per page gives
            // 31/15 = 2, so index 3 resets to 0 while index 2 is kept.
            if (sourceSum > 0 && pageIndex == -1)
            {
                // With an empty list, -1 passes both checks unchanged. Skip with a negative count
                // skips nothing, so an empty page is returned and -1 is written back to the pager.
                pageIndex = 0;
            }
            else if (sourceSum / pageSize < pageIndex)//到达页尾
            {
                pageIndex = 0;
            }

            // When the count is an exact multiple of the page size, the page at index count/size
            // is empty, so step back one page. Example: 30 mails at 15 per page with index 2 gives
            // 2*15 == 30, so index 1 (mails 16 to 30) is shown.
            if (pageIndex > 0 && pageIndex * pageSize == sourceSum)
            {
                //当按照15条/页的格式且总页数小于=页码的情况
                pageIndex--;
            }

            // Key is the page index actually used after clamping, and Value is the total number of
            // mails in the chosen status list, not the page count.
            totalCount = new KeyValuePair<int, int>(pageIndex, sourceSum);

            //返回一个动态的数据源
            return datas.Skip(pageIndex * pageSize).Take(pageSize).ToList();
        }
        #endregion
        

        /// <summary>
        /// 点击收取邮件按钮，收取邮件后重新加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            //记录用户点击了收取邮件按钮
            DravoNex.renveTra.AdoDataAccess.Factory.LogFactory.WriteClickLog(DataPointTypeEnum.ReceiveMail, DravoNex.renveTra.AddinAccess.UserManager.CurrentUser.UserId);

            // The return value is not checked here, so the receive dialog always opens.
            SMEmailHelper.IsEmailSettingEnable();
            // The receive dialog is modal, so the reload below runs only after it closes.
            frmReceiveMails receiveMails = new frmReceiveMails();
            receiveMails.ShowDialog(this);

            // _reLoadDataAction is assigned in Load, so this handler relies on Load having run
            // first.
            _reLoadDataAction();
        }

        /// <summary>
        /// 区分不同标签状态邮件显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EmailPager_Paging(object sender, PagingEventArgs e)
        {
            // The page size comes from the event rather than the pager property, so a changed page
            // size is used for this page at once.
            int pageindex = e.PageIndex;
            int pageSize = e.PageSize;

            // With no mails loaded at all, paging does nothing. An empty status list with mails in
            // other lists still pages to an empty grid.
            if (_allMails != null && _allMails.Count > 0)
                LoadPager(pageindex, pageSize);
        }

        /// <summary>
        /// 删除邮件和邮件附件
        /// </summary>
        /// <param name="pickOne"></param>
        private void DeleteMailHandle(bool pickOne)
        {
            // With pickOne false the checked rows are used. null means nothing was checked and the
            // prompt has already been shown.
            IList<ResumeMail> selectedMails = GetSelectedMails(pickOne, "删除邮件", "请至少选择一条邮件");

            if (selectedMails == null)
                return;

            // The recycle view deletes permanently, including the stored files. The other views
            // only mark mails as deleted.
            if (_mailStatus == EmailStatusEnum.Recycle)
            {
                DialogResult confirmResult = MessBoxHelper.MessBoxOKCancel("您要永久删除选中的邮件吗？", string.Empty, MessageBoxButtons.OKCancel, MessBoxIcons.Warning);
                if (confirmResult == DialogResult.Cancel)
                    return;

                try
                {
                    // Select is lazy, so the paths are read from the mail objects when the loop
                    // below runs, which is after the repository delete.
                    var mhtPaths = selectedMails.Select(e => e.MHTPath);
                    // The repository delete runs before any folder is removed, so a failure here
                    // leaves the files in place.
                    iResumeMailRepository.Delete(selectedMails);

                    foreach (string mhtPath in mhtPaths)
                    {
                        try//以免mhtPath为空
                        {
                            // The last segment is dropped as the file name, and its parent folder
                            // under the application base directory is removed recursively. A null
                            // path throws here and is only logged, so one bad mail does not stop
                            // the others.
                            var pathSegments = mhtPath.Split(new string[] { "\\", @"/" }, StringSplitOptions.RemoveEmptyEntries);
                            // A path of one segment, such as "a.mht", has no parent folder to
                            // remove. Example: "Mail\x\a.mht" gives the folder "Mail\x" under the
                            // base directory.
                            if (pathSegments.Length < 2)
                                continue;
                            string direPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, string.Join("\\", pathSegments.Take(pathSegments.Count() - 1)));
                            DirectoryInfo direInfo = new DirectoryInfo(direPath);

                            // The existence check skips folders already removed, for example when
                            // two mails share a folder.
                            if (direInfo.Exists)
                                direInfo.Delete(true);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.EmailImport, "删除邮件附件时选中邮件中存在空邮件存储路径", ExceptionLevelEnum.Warning);
                        }

                    }
                }
                catch (Exception ex)
                {
                    // A failure in the repository delete or in the loop setup is reported and
                    // returns before reloading, so the grid keeps the pre-delete data.
                    MessBoxHelper.MessBoxWarning("永久删除邮件时发生错误:" + ex.Message,"",MessageBoxButtons.OK,MessBoxIcons.Error);
                    LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.EmailImport, "删除邮件附件", ExceptionLevelEnum.Error);
                    return;
                }

                //删除成功则重新加载界面邮件
                LoadMail();
                // The page index is kept, and PagingData moves to page 0 if the smaller recycle
                // list no longer reaches it.
                LoadPageData(this.EmailPager.PageIndex);
            }
            else
            {

                DialogResult confirmResult = MessBoxHelper.MessBoxOKCancel("您确定要删除吗？", string.Empty, MessageBoxButtons.OKCancel, MessBoxIcons.Warning);
                if (confirmResult == DialogResult.Cancel)
                    return;

                // After the logical delete, the flag is set on the loaded instances, so the lists
                // and counts are rebuilt without a new query.
                iResumeMailRepository.LogicDelete(selectedMails);
                // Contains compares object references unless ResumeMail overrides Equals. The grid
                // rows are bound to the same instances held in _allMails.
                foreach (var mail in _allMails)
                {
                    if (selectedMails.Contains(mail))
                    {
                        mail.IsDelete = true;
                    }
                }

                LoadPageData(this.EmailPager.PageIndex);
            }
        }  

        /// <summary>
        /// title and prompt are used only for the message shown when no row is checked.
        /// </summary>
        private IList<ResumeMail> GetSelectedMails(bool pickOne, string title, string prompt)
        {
            if (pickOne)
            {
                IList<ResumeMail> selected = new List<ResumeMail>();
                // pickOne assumes a selected row exists, and SelectedRows[0] throws if none is
                // selected.
                selected.Add(this.dgdSearchResultE.SelectedRows[0].DataBoundItem as ResumeMail);
                return selected;
            }

            // Only rows whose OptE cell holds a true value count. A null cell is skipped, and a
            // cell holding a non-bool value would throw on the cast.
            var selectedRows = this.dgdSearchResultE.Rows.Cast<DataGridViewRow>().Where(e => e.Cells[OptE.Name].Value != null && (bool)e.Cells[OptE.Name].Value == true);
            // selectedRows is lazy, so Count() and the loop below each scan the grid rows.
            if (selectedRows.Count() == 0)
            {
                MessBoxHelper.MessBoxInfo(prompt, title, MessageBoxButtons.OK, MessBoxIcons.Information);
                return null;
            }
            IList<ResumeMail> list = new List<ResumeMail>();

            foreach (var row in selectedRows)
            {
                // DataBoundItem is the ResumeMail instance from the bound page, which is also in
                // _allMails. DeleteMailHandle relies on this when it marks mails.
                list.Add(row.DataBoundItem as ResumeMail);
            }

            return list;
        }

        private void 未处理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The context menu is attached only when rows exist, and the first selected row's
            // index on the page is passed to the detail view.
            ShowEmailDetail(this.dgdSearchResultE.SelectedRows[0].Index);
        }

        private void 已导入人才库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteMailHandle(true);
        }

        private void EmailImportPartialControl_Load(object sender, EventArgs e)
        {
            this.extPictureBox1.Image = DravoNex.renveTra.Resources.ResV3.简历导入_过滤邮件22x18;
            // This must be set before the first binding below, so that only the designer columns
            // appear, each bound through its DataPropertyName.
            this.dgdSearchResultE.AutoGenerateColumns = false;
            // The reload fetches by the current keywords and then pages from page 0 of the current
            // status view.
            _reLoadDataAction = () =>
            {
                LoadMail();
                // A fresh load or search always starts from page 0 of the current status.
                LoadPageData(0);
            };

            //绑定页面资源
            _reLoadDataAction();
        }

        private void dgdSearchResultE_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Every cell click goes through the check handler, which reacts only to the OptE
            // column.
            optCheckChanged(sender, e);
        }
        private void dgdSearchResultE_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the Status column is reformatted. The other columns show their bound values as
            // they are.
            if (e.ColumnIndex == Status.Index)
            {
                // The cast assumes the Status column value is a boxed int. Status 0 shows the
                // unopened icon and every other value shows the opened icon.
                if ((int)e.Value == 0)
                {
                    e.Value = DravoNex.renveTra.Resources.ResV2.邮件未打开16x16;
                }
                else
                {
                    e.Value = DravoNex.renveTra.Resources.ResV2.邮件打开16x16;
                }
            }
        }

        private void extLinkLabelSetMail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The settings dialog is modal, and the mail list is not reloaded after it closes.
            NewReceiveMailSettingForm receiveSet = new NewReceiveMailSettingForm(true);
            receiveSet.ShowDialog(this);
        }

        private void extPictureBox1_Click(object sender, EventArgs e)
        {
            // The filter icon opens the same settings dialog as the link label.
            NewReceiveMailSettingForm receiveSet = new NewReceiveMailSettingForm(true);
            receiveSet.ShowDialog(this);
        }
    }

}
