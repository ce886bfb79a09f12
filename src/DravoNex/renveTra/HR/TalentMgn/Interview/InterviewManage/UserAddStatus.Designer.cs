namespace DravoNex.renveTra.HR.TalentMgn.Interview.InterviewManage
{
    using DravoNex.renveTra.Controls;
    using DravoNex.renveTra.Controls.ExtCheckBox;
    using DravoNex.renveTra.Controls.ExtCombobox;
    using DravoNex.renveTra.Controls.ExtContextMenuStrip;
    using DravoNex.renveTra.Controls.ExtTextBox;
    using DravoNex.renveTra.HR.API;
    using DravoNex.renveTra.Resources;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DravoNex.renveTra.Entities.Interactive;
    using DravoNex.renveTra.HR.Controls;

    /// <summary>
    /// class UserAddStatus
    /// </summary>
    public partial class UserAddStatus : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private ExtLabel label1;
        private ExtPanel extPanel1;
        private ExtButtonEx queryBtn;
        private ExtButtonEx sendEmailInviteBtn;
        private ExtButtonEx outportBtn;
        private ExtButtonEx removeBtn;
        private ExtButtonEx visitBtn;
        private ExtButtonEx viewBtn;
        private ExtButtonEx noticeBtn;
        private PagerControl extPagerControl;
        private ExtDataGridView dgUser;
        private ExtButtonEx reBackBtn;
        private ExtContextMenuStrip gridMenuStrip;
        private ToolStripMenuItem StopStatussToolStripMenuItem;
        private ToolStripMenuItem RemarkStatussToolStripMenuItem;
        private ExtCombobox comStatus;
        private ExtCheckBox checkBox;
        private ExtTextBox txtNameBox;
        private Border bottomPanel;
        private Border topPanel;
        private RefreshControl refreshControl1;
        private PictureBox img_more;
        private PictureBox addmore;
        private ExtPanel panel_Top;
        private ExtPanel panel_Gid;
        private ExtPictureBox pictureBox1_Status;
        private ToolStripMenuItem PdfStatussToolStripMenuItem;
        private ToolStripMenuItem MemoStatussToolStripMenuItem;
        private ExtDataGridViewCheckBoxColumn choose;
        private DataGridViewTextBoxColumn number;
        private DataGridViewTextBoxColumn UserName;
        private DataGridViewTextBoxColumn Recruitment;
        private DataGridViewTextBoxColumn Seniority;
        private DataGridViewTextBoxColumn Education;
        private DataGridViewTextBoxColumn Major;
        private DataGridViewTextBoxColumn Tel;
        private DataGridViewTextBoxColumn Gmail;
        private DataGridViewTextBoxColumn InterviewTime;
        private DataGridViewImageColumn Edit;
        private DataGridViewImageColumn Users;
        private ExtContextMenuStrip EditMenuStrip1;
        private ExtContextMenuStrip MoreStatusMenuStrip1;
        private CandidatesControl parent;

        /// <summary>
        /// protected override void Dispose (bool disposing)
        /// </summary>
        /// <param name="disposing">disposing</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserAddStatus));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtNameBox = new DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox();
            this.comStatus = new DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox();
            this.queryBtn = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.label1 = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.extPanel1 = new DravoNex.renveTra.Controls.ExtPanel();
            this.panel_Gid = new DravoNex.renveTra.Controls.ExtPanel();
            this.pictureBox1_Status = new DravoNex.renveTra.Controls.ExtPictureBox();
            this.img_more = new System.Windows.Forms.PictureBox();
            this.addmore = new System.Windows.Forms.PictureBox();
            this.bottomPanel = new DravoNex.renveTra.Controls.Border();
            this.checkBox = new DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox();
            this.extPagerControl = new DravoNex.renveTra.Controls.PagerControl();
            this.dgUser = new DravoNex.renveTra.Controls.ExtDataGridView();
            this.reBackBtn = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.removeBtn = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.visitBtn = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.viewBtn = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.noticeBtn = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.sendEmailInviteBtn = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.outportBtn = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.gridMenuStrip = new DravoNex.renveTra.Controls.ExtContextMenuStrip.ExtContextMenuStrip(this.components);
            this.StopStatussToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RemarkStatussToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PdfStatussToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MemoStatussToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.topPanel = new DravoNex.renveTra.Controls.Border();
            this.panel_Top = new DravoNex.renveTra.Controls.ExtPanel();
            this.refreshControl1 = new DravoNex.renveTra.HR.Controls.RefreshControl();
            this.choose = new DravoNex.renveTra.Controls.ExtDataGridViewCheckBoxColumn();
            this.number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Recruitment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Seniority = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Education = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Major = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InterviewTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Edit = new System.Windows.Forms.DataGridViewImageColumn();
            this.Users = new System.Windows.Forms.DataGridViewImageColumn();
            this.extPanel1.SuspendLayout();
            this.panel_Gid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1_Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.img_more)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addmore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgUser)).BeginInit();
            this.gridMenuStrip.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtNameBox
            // 
            this.txtNameBox.DisabledImage = null;
            this.txtNameBox.DisabledPlaceHolderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.txtNameBox.HoverImage = null;
            this.txtNameBox.Image = null;
            this.txtNameBox.Location = new System.Drawing.Point(9, 9);
            this.txtNameBox.MouseDownImage = null;
            this.txtNameBox.Name = "txtNameBox";
            this.txtNameBox.PlaceHolder = "输入被邀请人姓名";
            this.txtNameBox.Size = new System.Drawing.Size(242, 24);
            this.txtNameBox.TabIndex = 282;
            this.txtNameBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNameBox_KeyPress);
            // 
            // comStatus
            // 
            this.comStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comStatus.FormattingEnabled = true;
            this.comStatus.ItemHeight = 18;
            this.comStatus.Location = new System.Drawing.Point(298, 9);
            this.comStatus.Name = "comStatus";
            this.comStatus.Size = new System.Drawing.Size(121, 24);
            this.comStatus.TabIndex = 276;
            // 
            // queryBtn
            // 
            this.queryBtn.BackColor = System.Drawing.Color.Transparent;
            this.queryBtn.Cursor = System.Windows.Forms.Cursors.Default;
            this.queryBtn.CustomButtomImageContainer = null;
            this.queryBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.queryBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.queryBtn.HoverBackgroundImage = null;
            this.queryBtn.ImageHeight = 0;
            this.queryBtn.ImageOffSet = 10;
            this.queryBtn.IsListBoxItemAutoSize = true;
            this.queryBtn.IsPaintTextWhenAway = false;
            this.queryBtn.Location = new System.Drawing.Point(425, 8);
            this.queryBtn.Name = "queryBtn";
            this.queryBtn.NormalBackgroundImage = null;
            this.queryBtn.NotAvailableBackgroundImage = null;
            this.queryBtn.PressBackgroundImage = null;
            this.queryBtn.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.RoundColor;
            this.queryBtn.SelectItem = null;
            this.queryBtn.Size = new System.Drawing.Size(73, 26);
            this.queryBtn.TabIndex = 275;
            this.queryBtn.Text = "查询";
            this.queryBtn.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.queryBtn.UseVisualStyleBackColor = false;
            this.queryBtn.Click += new System.EventHandler(this.query2BtnClick);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.FixedSize = false;
            this.label1.IsPaintingByControl = false;
            this.label1.LineDistance = 5;
            this.label1.Location = new System.Drawing.Point(258, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 16);
            this.label1.TabIndex = 5;
            this.label1.Text = "状态：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.extPanel1.Controls.Add(this.panel_Gid);
            this.extPanel1.Controls.Add(this.img_more);
            this.extPanel1.Controls.Add(this.addmore);
            this.extPanel1.Controls.Add(this.bottomPanel);
            this.extPanel1.Controls.Add(this.checkBox);
            this.extPanel1.Controls.Add(this.extPagerControl);
            this.extPanel1.Controls.Add(this.dgUser);
            this.extPanel1.Controls.Add(this.reBackBtn);
            this.extPanel1.Controls.Add(this.removeBtn);
            this.extPanel1.Controls.Add(this.visitBtn);
            this.extPanel1.Controls.Add(this.viewBtn);
            this.extPanel1.Controls.Add(this.noticeBtn);
            this.extPanel1.Controls.Add(this.sendEmailInviteBtn);
            this.extPanel1.Controls.Add(this.outportBtn);
            this.extPanel1.FixedWidth = 0;
            this.extPanel1.InnerBorderColor = System.Drawing.Color.Empty;
            this.extPanel1.IsHasFixedWidth = false;
            this.extPanel1.IsPaintByControl = false;
            this.extPanel1.IsVertical = true;
            this.extPanel1.Location = new System.Drawing.Point(0, 40);
            this.extPanel1.Name = "extPanel1";
            this.extPanel1.Radius = 0;
            this.extPanel1.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.extPanel1.Size = new System.Drawing.Size(800, 362);
            this.extPanel1.TabIndex = 48;
            // 
            // panel_Gid
            // 
            this.panel_Gid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Gid.BackColor = System.Drawing.Color.White;
            this.panel_Gid.BackgroundColor1 = System.Drawing.Color.Empty;
            this.panel_Gid.BackgroundColor2 = System.Drawing.Color.Empty;
            this.panel_Gid.BackgroundColor3 = System.Drawing.Color.Empty;
            this.panel_Gid.BorderColor = System.Drawing.Color.Empty;
            this.panel_Gid.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.panel_Gid.Controls.Add(this.pictureBox1_Status);
            this.panel_Gid.FixedWidth = 0;
            this.panel_Gid.InnerBorderColor = System.Drawing.Color.Empty;
            this.panel_Gid.IsHasFixedWidth = false;
            this.panel_Gid.IsPaintByControl = false;
            this.panel_Gid.IsVertical = true;
            this.panel_Gid.Location = new System.Drawing.Point(12, 78);
            this.panel_Gid.Name = "panel_Gid";
            this.panel_Gid.Radius = 0;
            this.panel_Gid.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.panel_Gid.Size = new System.Drawing.Size(776, 207);
            this.panel_Gid.TabIndex = 328;
            // 
            // pictureBox1_Status
            // 
            this.pictureBox1_Status.HoveImage = null;
            this.pictureBox1_Status.IsChangedImageByUser = false;
            this.pictureBox1_Status.Location = new System.Drawing.Point(3, 24);
            this.pictureBox1_Status.Name = "pictureBox1_Status";
            this.pictureBox1_Status.NormolImage = null;
            this.pictureBox1_Status.NotEnabledImage = null;
            this.pictureBox1_Status.PressedImage = null;
            this.pictureBox1_Status.Size = new System.Drawing.Size(776, 305);
            this.pictureBox1_Status.TabIndex = 0;
            this.pictureBox1_Status.TabStop = false;
            // 
            // img_more
            // 
            this.img_more.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.img_more.Image = ((System.Drawing.Image)(resources.GetObject("img_more.Image")));
            this.img_more.Location = new System.Drawing.Point(458, 9);
            this.img_more.Name = "img_more";
            this.img_more.Size = new System.Drawing.Size(26, 26);
            this.img_more.TabIndex = 295;
            this.img_more.TabStop = false;
            this.img_more.MouseHover += new System.EventHandler(this.img_more_MouseHover);
            // 
            // addmore
            // 
            this.addmore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addmore.Image = ((System.Drawing.Image)(resources.GetObject("addmore.Image")));
            this.addmore.Location = new System.Drawing.Point(485, 3);
            this.addmore.Name = "addmore";
            this.addmore.Size = new System.Drawing.Size(14, 40);
            this.addmore.TabIndex = 294;
            this.addmore.TabStop = false;
            // 
            // bottomPanel
            // 
            this.bottomPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.None;
            this.bottomPanel.Location = new System.Drawing.Point(0, 319);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.bottomPanel.Size = new System.Drawing.Size(800, 2);
            this.bottomPanel.TabIndex = 286;
            this.bottomPanel.Text = "border2";
            // 
            // checkBox
            // 
            this.checkBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.checkBox.DefaultBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(195)))), ((int)(((byte)(218)))));
            this.checkBox.Location = new System.Drawing.Point(48, 53);
            this.checkBox.MouseEnterBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(205)))), ((int)(((byte)(254)))));
            this.checkBox.Name = "checkBox";
            this.checkBox.Size = new System.Drawing.Size(15, 15);
            this.checkBox.TabIndex = 54;
            this.checkBox.UseVisualStyleBackColor = false;
            this.checkBox.Click += new System.EventHandler(this.AllSelectedAction);
            // 
            // extPagerControl
            // 
            this.extPagerControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.extPagerControl.BackColor = System.Drawing.Color.Transparent;
            this.extPagerControl.Location = new System.Drawing.Point(0, 320);
            this.extPagerControl.Name = "extPagerControl";
            this.extPagerControl.PageSizes = new int[] {
        15,
        30,
        50};
            this.extPagerControl.Size = new System.Drawing.Size(800, 42);
            this.extPagerControl.TabIndex = 49;
            this.extPagerControl.Paging += new System.EventHandler<DravoNex.renveTra.Controls.PagingEventArgs>(this.extPagerControl_Paging);
            // 
            // dgUser
            // 
            this.dgUser.AllowUserToAddRows = false;
            this.dgUser.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dgUser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgUser.AlternatingTopDetachDefaultCellStyle = dataGridViewCellStyle14;
            this.dgUser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgUser.BackgroundColor = System.Drawing.Color.White;
            this.dgUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgUser.ColumnHeadersHeight = 31;
            this.dgUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.choose,
            this.number,
            this.UserName,
            this.Recruitment,
            this.Seniority,
            this.Education,
            this.Major,
            this.Tel,
            this.Gmail,
            this.InterviewTime,
            this.Edit,
            this.Users});
            this.dgUser.DataGridViewType = DravoNex.renveTra.Controls.ExtDataGridViewType.TableView;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgUser.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgUser.EnableHeadersVisualStyles = false;
            this.dgUser.GridColor = System.Drawing.Color.Gainsboro;
            this.dgUser.IsAllowedPaintContentByUser = false;
            this.dgUser.IsIgnoreDataError = true;
            this.dgUser.IsRowHeaderCellDetachBackground = false;
            this.dgUser.IsRowIndexVisible = true;
            this.dgUser.Location = new System.Drawing.Point(-1, 44);
            this.dgUser.MulitRowViewRowHeight = 28;
            this.dgUser.MultiSelect = false;
            this.dgUser.Name = "dgUser";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgUser.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgUser.RowHeadersWidth = 35;
            this.dgUser.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.dgUser.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgUser.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgUser.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dgUser.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            this.dgUser.RowTemplate.Height = 28;
            this.dgUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgUser.SimpleViewRowHeight = 28;
            this.dgUser.Size = new System.Drawing.Size(802, 276);
            this.dgUser.TabIndex = 53;
            this.dgUser.TopDetachBackColor = System.Drawing.Color.White;
            this.dgUser.TopDetachDefaultCellStyle = dataGridViewCellStyle15;
            this.dgUser.TopOddDetachBackColor = System.Drawing.Color.White;
            this.dgUser.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgUser_CellContentClick);
            this.dgUser.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgUser_CellFormatting);
            this.dgUser.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgUser_CellMouseClick);
            this.dgUser.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgUser_CellMouseDoubleClick);
            this.dgUser.Paint += new System.Windows.Forms.PaintEventHandler(this.dgUser_Paint);
            this.dgUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgUser_KeyDown);
            this.dgUser.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgUser_KeyPress);
            this.dgUser.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgUser_MouseDown);
            // 
            // reBackBtn
            // 
            this.reBackBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.reBackBtn.Cursor = System.Windows.Forms.Cursors.Default;
            this.reBackBtn.CustomButtomImageContainer = null;
            this.reBackBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.reBackBtn.HoverBackgroundImage = null;
            this.reBackBtn.ImageHeight = 0;
            this.reBackBtn.ImageOffSet = 10;
            this.reBackBtn.IsListBoxItemAutoSize = true;
            this.reBackBtn.IsPaintTextWhenAway = false;
            this.reBackBtn.Location = new System.Drawing.Point(292, 9);
            this.reBackBtn.Name = "reBackBtn";
            this.reBackBtn.NormalBackgroundImage = null;
            this.reBackBtn.NotAvailableBackgroundImage = null;
            this.reBackBtn.PressBackgroundImage = null;
            this.reBackBtn.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.SquareColor;
            this.reBackBtn.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.reBackBtn.SelectItem = null;
            this.reBackBtn.Size = new System.Drawing.Size(64, 26);
            this.reBackBtn.TabIndex = 46;
            this.reBackBtn.Text = "打回";
            this.reBackBtn.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.reBackBtn.UseVisualStyleBackColor = true;
            this.reBackBtn.Click += new System.EventHandler(this.canBackBtnClick);
            // 
            // removeBtn
            // 
            this.removeBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.removeBtn.Cursor = System.Windows.Forms.Cursors.Default;
            this.removeBtn.CustomButtomImageContainer = null;
            this.removeBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.removeBtn.HoverBackgroundImage = null;
            this.removeBtn.ImageHeight = 0;
            this.removeBtn.ImageOffSet = 10;
            this.removeBtn.IsListBoxItemAutoSize = true;
            this.removeBtn.IsPaintTextWhenAway = false;
            this.removeBtn.Location = new System.Drawing.Point(575, 9);
            this.removeBtn.Name = "removeBtn";
            this.removeBtn.NormalBackgroundImage = null;
            this.removeBtn.NotAvailableBackgroundImage = null;
            this.removeBtn.PressBackgroundImage = null;
            this.removeBtn.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.EclipticColor;
            this.removeBtn.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.removeBtn.SelectItem = null;
            this.removeBtn.Size = new System.Drawing.Size(64, 26);
            this.removeBtn.TabIndex = 40;
            this.removeBtn.Text = "移除";
            this.removeBtn.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.removeBtn.UseVisualStyleBackColor = true;
            // 
            // visitBtn
            // 
            this.visitBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.visitBtn.Cursor = System.Windows.Forms.Cursors.Default;
            this.visitBtn.CustomButtomImageContainer = null;
            this.visitBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.visitBtn.HoverBackgroundImage = null;
            this.visitBtn.ImageHeight = 0;
            this.visitBtn.ImageOffSet = 10;
            this.visitBtn.IsListBoxItemAutoSize = true;
            this.visitBtn.IsPaintTextWhenAway = false;
            this.visitBtn.Location = new System.Drawing.Point(362, 9);
            this.visitBtn.Name = "visitBtn";
            this.visitBtn.NormalBackgroundImage = null;
            this.visitBtn.NotAvailableBackgroundImage = null;
            this.visitBtn.PressBackgroundImage = null;
            this.visitBtn.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.SquareColor;
            this.visitBtn.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.visitBtn.SelectItem = null;
            this.visitBtn.Size = new System.Drawing.Size(95, 26);
            this.visitBtn.TabIndex = 46;
            this.visitBtn.Text = "发送面试通知";
            this.visitBtn.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.visitBtn.UseVisualStyleBackColor = true;
            this.visitBtn.Click += new System.EventHandler(this.OnOpenComm);
            // 
            // viewBtn
            // 
            this.viewBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.viewBtn.Cursor = System.Windows.Forms.Cursors.Default;
            this.viewBtn.CustomButtomImageContainer = null;
            this.viewBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.viewBtn.HoverBackgroundImage = null;
            this.viewBtn.ImageHeight = 0;
            this.viewBtn.ImageOffSet = 10;
            this.viewBtn.IsListBoxItemAutoSize = true;
            this.viewBtn.IsPaintTextWhenAway = false;
            this.viewBtn.Location = new System.Drawing.Point(222, 9);
            this.viewBtn.Name = "viewBtn";
            this.viewBtn.NormalBackgroundImage = null;
            this.viewBtn.NotAvailableBackgroundImage = null;
            this.viewBtn.PressBackgroundImage = null;
            this.viewBtn.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.SquareColor;
            this.viewBtn.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.viewBtn.SelectItem = null;
            this.viewBtn.Size = new System.Drawing.Size(64, 26);
            this.viewBtn.TabIndex = 46;
            this.viewBtn.Text = "查看";
            this.viewBtn.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.viewBtn.UseVisualStyleBackColor = true;
            this.viewBtn.Click += new System.EventHandler(this.OnShowUserInfo);
            // 
            // noticeBtn
            // 
            this.noticeBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.noticeBtn.Cursor = System.Windows.Forms.Cursors.Default;
            this.noticeBtn.CustomButtomImageContainer = null;
            this.noticeBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.noticeBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.noticeBtn.HoverBackgroundImage = null;
            this.noticeBtn.ImageHeight = 0;
            this.noticeBtn.ImageOffSet = 10;
            this.noticeBtn.IsListBoxItemAutoSize = true;
            this.noticeBtn.IsPaintTextWhenAway = false;
            this.noticeBtn.Location = new System.Drawing.Point(715, 9);
            this.noticeBtn.Name = "noticeBtn";
            this.noticeBtn.NormalBackgroundImage = null;
            this.noticeBtn.NotAvailableBackgroundImage = null;
            this.noticeBtn.PressBackgroundImage = null;
            this.noticeBtn.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.SquareColor;
            this.noticeBtn.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.noticeBtn.SelectItem = null;
            this.noticeBtn.Size = new System.Drawing.Size(74, 26);
            this.noticeBtn.TabIndex = 44;
            this.noticeBtn.Text = "批量打印";
            this.noticeBtn.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.noticeBtn.UseVisualStyleBackColor = true;
            this.noticeBtn.Click += new System.EventHandler(this.noticeBtn_Click);
            // 
            // sendEmailInviteBtn
            // 
            this.sendEmailInviteBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sendEmailInviteBtn.Cursor = System.Windows.Forms.Cursors.Default;
            this.sendEmailInviteBtn.CustomButtomImageContainer = null;
            this.sendEmailInviteBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.sendEmailInviteBtn.HoverBackgroundImage = null;
            this.sendEmailInviteBtn.ImageHeight = 0;
            this.sendEmailInviteBtn.ImageOffSet = 10;
            this.sendEmailInviteBtn.IsListBoxItemAutoSize = true;
            this.sendEmailInviteBtn.IsPaintTextWhenAway = false;
            this.sendEmailInviteBtn.Location = new System.Drawing.Point(505, 9);
            this.sendEmailInviteBtn.Name = "sendEmailInviteBtn";
            this.sendEmailInviteBtn.NormalBackgroundImage = null;
            this.sendEmailInviteBtn.NotAvailableBackgroundImage = null;
            this.sendEmailInviteBtn.PressBackgroundImage = null;
            this.sendEmailInviteBtn.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.SquareColor;
            this.sendEmailInviteBtn.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.sendEmailInviteBtn.SelectItem = null;
            this.sendEmailInviteBtn.Size = new System.Drawing.Size(64, 26);
            this.sendEmailInviteBtn.TabIndex = 39;
            this.sendEmailInviteBtn.Text = "批量到场";
            this.sendEmailInviteBtn.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.sendEmailInviteBtn.UseVisualStyleBackColor = true;
            this.sendEmailInviteBtn.Click += new System.EventHandler(this.OnSendMail);
            // 
            // outportBtn
            // 
            this.outportBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.outportBtn.Cursor = System.Windows.Forms.Cursors.Default;
            this.outportBtn.CustomButtomImageContainer = null;
            this.outportBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.outportBtn.HoverBackgroundImage = null;
            this.outportBtn.ImageHeight = 0;
            this.outportBtn.ImageOffSet = 10;
            this.outportBtn.IsListBoxItemAutoSize = true;
            this.outportBtn.IsPaintTextWhenAway = false;
            this.outportBtn.Location = new System.Drawing.Point(645, 9);
            this.outportBtn.Name = "outportBtn";
            this.outportBtn.NormalBackgroundImage = null;
            this.outportBtn.NotAvailableBackgroundImage = null;
            this.outportBtn.PressBackgroundImage = null;
            this.outportBtn.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.SquareColor;
            this.outportBtn.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.outportBtn.SelectItem = null;
            this.outportBtn.Size = new System.Drawing.Size(64, 26);
            this.outportBtn.TabIndex = 38;
            this.outportBtn.Text = "导出";
            this.outportBtn.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.outportBtn.UseVisualStyleBackColor = true;
            this.outportBtn.Click += new System.EventHandler(this.outportBtn_Click);
            // 
            // gridMenuStrip
            // 
            this.gridMenuStrip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridMenuStrip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(102)))), ((int)(((byte)(148)))));
            this.gridMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StopStatussToolStripMenuItem,
            this.RemarkStatussToolStripMenuItem,
            this.PdfStatussToolStripMenuItem,
            this.MemoStatussToolStripMenuItem});
            this.gridMenuStrip.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.gridMenuStrip.Name = "EditMenuStrip";
            this.gridMenuStrip.ShowImageMargin = false;
            this.gridMenuStrip.Size = new System.Drawing.Size(70, 92);
            // 
            // StopStatussToolStripMenuItem
            // 
            this.StopStatussToolStripMenuItem.BackColor = System.Drawing.Color.Transparent;
            this.StopStatussToolStripMenuItem.Name = "StopStatussToolStripMenuItem";
            this.StopStatussToolStripMenuItem.Size = new System.Drawing.Size(69, 22);
            this.StopStatussToolStripMenuItem.Text = "终止";
            this.StopStatussToolStripMenuItem.Click += new System.EventHandler(this.终止ToolStripMenuItem_Click);
            // 
            // RemarkStatussToolStripMenuItem
            // 
            this.RemarkStatussToolStripMenuItem.Name = "RemarkStatussToolStripMenuItem";
            this.RemarkStatussToolStripMenuItem.Size = new System.Drawing.Size(69, 22);
            this.RemarkStatussToolStripMenuItem.Text = "备注";
            this.RemarkStatussToolStripMenuItem.Click += new System.EventHandler(this.RemarkStatussToolStripMenuItem_Click);
            // 
            // PdfStatussToolStripMenuItem
            // 
            this.PdfStatussToolStripMenuItem.Name = "PdfStatussToolStripMenuItem";
            this.PdfStatussToolStripMenuItem.Size = new System.Drawing.Size(69, 22);
            this.PdfStatussToolStripMenuItem.Text = "打印";
            this.PdfStatussToolStripMenuItem.Click += new System.EventHandler(this.奇怪ToolStripMenuItem_Click);
            // 
            // MemoStatussToolStripMenuItem
            // 
            this.MemoStatussToolStripMenuItem.BackColor = System.Drawing.Color.Transparent;
            this.MemoStatussToolStripMenuItem.Name = "MemoStatussToolStripMenuItem";
            this.MemoStatussToolStripMenuItem.Size = new System.Drawing.Size(69, 22);
            this.MemoStatussToolStripMenuItem.Text = "备忘";
            this.MemoStatussToolStripMenuItem.Click += new System.EventHandler(this.备忘ToolStripMenuItem_Click);
            // 
            // topPanel
            // 
            this.topPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.topPanel.Dock = System.Windows.Forms.DockStyle.None;
            this.topPanel.Location = new System.Drawing.Point(0, 40);
            this.topPanel.Name = "topPanel";
            this.topPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.topPanel.Size = new System.Drawing.Size(800, 2);
            this.topPanel.TabIndex = 284;
            this.topPanel.Text = "border1";
            // 
            // panel_Top
            // 
            this.panel_Top.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Top.BackColor = System.Drawing.Color.Transparent;
            this.panel_Top.BackgroundColor1 = System.Drawing.Color.White;
            this.panel_Top.BackgroundColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel_Top.BackgroundColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel_Top.BorderColor = System.Drawing.Color.Empty;
            this.panel_Top.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.panel_Top.Controls.Add(this.refreshControl1);
            this.panel_Top.Controls.Add(this.txtNameBox);
            this.panel_Top.Controls.Add(this.comStatus);
            this.panel_Top.Controls.Add(this.label1);
            this.panel_Top.Controls.Add(this.queryBtn);
            this.panel_Top.FixedWidth = 0;
            this.panel_Top.InnerBorderColor = System.Drawing.Color.Empty;
            this.panel_Top.IsHasFixedWidth = false;
            this.panel_Top.IsPaintByControl = false;
            this.panel_Top.IsVertical = true;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Radius = 0;
            this.panel_Top.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.panel_Top.Size = new System.Drawing.Size(800, 40);
            this.panel_Top.TabIndex = 292;
            // 
            // refreshControl1
            // 
            this.refreshControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.refreshControl1.BackColor = System.Drawing.Color.Transparent;
            this.refreshControl1.Location = new System.Drawing.Point(708, 11);
            this.refreshControl1.Name = "refreshControl1";
            this.refreshControl1.Size = new System.Drawing.Size(78, 18);
            this.refreshControl1.TabIndex = 291;
            this.refreshControl1.WorkerThread = null;
            this.refreshControl1.Click += new System.EventHandler(this.refreshControl1_Click);
            // 
            // choose
            // 
            this.choose.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle6.NullValue = false;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.choose.DefaultCellStyle = dataGridViewCellStyle6;
            this.choose.FillWeight = 40F;
            this.choose.Frozen = true;
            this.choose.HeaderText = "";
            this.choose.MinimumWidth = 40;
            this.choose.Name = "choose";
            this.choose.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.choose.Width = 40;
            // 
            // number
            // 
            this.number.HeaderText = "序号";
            this.number.Name = "number";
            this.number.ReadOnly = true;
            this.number.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.number.Width = 50;
            // 
            // UserName
            // 
            this.UserName.DataPropertyName = "Name";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.UserName.DefaultCellStyle = dataGridViewCellStyle7;
            this.UserName.FillWeight = 80F;
            this.UserName.HeaderText = "姓名";
            this.UserName.Name = "UserName";
            this.UserName.ReadOnly = true;
            this.UserName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UserName.Width = 80;
            // 
            // Recruitment
            // 
            this.Recruitment.DataPropertyName = "InterviewJobPosition.Name";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Recruitment.DefaultCellStyle = dataGridViewCellStyle8;
            this.Recruitment.FillWeight = 200F;
            this.Recruitment.HeaderText = "应聘职位";
            this.Recruitment.Name = "Recruitment";
            this.Recruitment.ReadOnly = true;
            this.Recruitment.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Recruitment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Recruitment.Width = 80;
            // 
            // Seniority
            // 
            this.Seniority.DataPropertyName = "Age";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Seniority.DefaultCellStyle = dataGridViewCellStyle9;
            this.Seniority.FillWeight = 80F;
            this.Seniority.HeaderText = "年龄";
            this.Seniority.Name = "Seniority";
            this.Seniority.ReadOnly = true;
            this.Seniority.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Seniority.Width = 50;
            // 
            // Education
            // 
            this.Education.DataPropertyName = "Education";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Education.DefaultCellStyle = dataGridViewCellStyle10;
            this.Education.FillWeight = 80F;
            this.Education.HeaderText = "学历";
            this.Education.Name = "Education";
            this.Education.ReadOnly = true;
            this.Education.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Education.Width = 50;
            // 
            // Major
            // 
            this.Major.DataPropertyName = "YrsofExperience";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Major.DefaultCellStyle = dataGridViewCellStyle11;
            this.Major.FillWeight = 200F;
            this.Major.HeaderText = "工龄";
            this.Major.Name = "Major";
            this.Major.ReadOnly = true;
            this.Major.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Major.Width = 80;
            // 
            // Tel
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Tel.DefaultCellStyle = dataGridViewCellStyle12;
            this.Tel.FillWeight = 200F;
            this.Tel.HeaderText = "手机";
            this.Tel.Name = "Tel";
            this.Tel.ReadOnly = true;
            this.Tel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Tel.Width = 80;
            // 
            // Gmail
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Gmail.DefaultCellStyle = dataGridViewCellStyle13;
            this.Gmail.FillWeight = 200F;
            this.Gmail.HeaderText = "邮箱";
            this.Gmail.Name = "Gmail";
            this.Gmail.ReadOnly = true;
            this.Gmail.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Gmail.Width = 80;
            // 
            // InterviewTime
            // 
            this.InterviewTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.InterviewTime.HeaderText = "面试时间";
            this.InterviewTime.Name = "InterviewTime";
            this.InterviewTime.ReadOnly = true;
            // 
            // Edit
            // 
            this.Edit.HeaderText = "提醒";
            this.Edit.MinimumWidth = 50;
            this.Edit.Name = "Edit";
            this.Edit.ReadOnly = true;
            this.Edit.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Edit.Width = 50;
            // 
            // Users
            // 
            this.Users.HeaderText = "备注";
            this.Users.MinimumWidth = 50;
            this.Users.Name = "Users";
            this.Users.ReadOnly = true;
            this.Users.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Users.Width = 50;
            // 
            // UserAddStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel_Top);
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.extPanel1);
            this.Name = "UserAddStatus";
            this.Size = new System.Drawing.Size(800, 400);
            this.VisibleChanged += new System.EventHandler(this.UserAdd_VisibleChanged);
            this.extPanel1.ResumeLayout(false);
            this.panel_Gid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1_Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.img_more)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addmore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgUser)).EndInit();
            this.gridMenuStrip.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Gets or sets the edit menu strip.
        /// </summary>
        /// <value>The edit menu strip.</value>
        protected DravoNex.renveTra.Controls.ExtContextMenuStrip.ExtContextMenuStrip EditMenuStrip
        {
            get { return this.EditMenuStrip1; }
            set { this.EditMenuStrip1 = value; }
        }
        /// <summary>
        /// Gets or sets the more status menu strip.
        /// </summary>
        /// <value>The more status menu strip.</value>
        public ExtContextMenuStrip MoreStatusMenuStrip
        {
            get { return MoreStatusMenuStrip1; }
            set { MoreStatusMenuStrip1 = value; }
        }

        /// <summary>
        /// Builds the menu behind the more-actions button.
        /// </summary>
        private void InitializeAddCandidateControl()
        {
            EditMenuStrip = new ExtContextMenuStrip();
            ToolStripMenuItem toolMenuItem = new TagToolStripMenuItem("标记终止");
            toolMenuItem.Click += (s, evt) => { this.ChangePositionSelected(null, null); };
            (EditMenuStrip.Items as ToolStripItemCollection).Add(toolMenuItem);
            ToolStripMenuItem toolMenuItem2 = new TagToolStripMenuItem("打印PDF");
            toolMenuItem2.Click += (s, evt) => { this.CommentSelected(null, null); };
            (EditMenuStrip.Items as ToolStripItemCollection).Add(toolMenuItem2);
            ToolStripMenuItem toolMenuItem3 = new TagToolStripMenuItem("邀请备注");
            toolMenuItem3.Click += (s, evt) => { this.RemindSelected(null, null); };
            (EditMenuStrip.Items as ToolStripItemCollection).Add(toolMenuItem3);
            ToolStripMenuItem toolMenuItem4 = new TagToolStripMenuItem("备忘");
            toolMenuItem4.Click += (s, evt) => { this.RemarkSelected(null, null); };
            (EditMenuStrip.Items as ToolStripItemCollection).Add(toolMenuItem4);
            removeBtn.Click += (s, evt) => { EditMenuStrip.Show(removeBtn.Parent.PointToScreen(new Point(removeBtn.Location.X, removeBtn.Location.Y + removeBtn.Height - 2))); };
        }

        /// <summary>
        /// Builds the menu for moving candidates to another recruit status.
        /// </summary>
        protected void InviteMoreMenuStrip()
        {
            MoreStatusMenuStrip = new ExtContextMenuStrip();
            MoreStatusMenuStrip.Items.Clear();
            if (recruitStatusRepository == null)
            {
                recruitStatusRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<DravoNex.renveTra.IDataAccess.IRecruitStatusRepository>();
            }
            List<DravoNex.renveTra.Entities.RecruitStatus> list = recruitStatusRepository.QueryRecruitStatus();
            int num = 0;
            MoreStatusMenuStrip.ItemClicked += MoreStatusMenuStrip_ItemClicked;
            foreach (DravoNex.renveTra.Entities.RecruitStatus recruitstatus in list)
            {
                if (recruitstatus.IsFixed == false && currentRecruitStatus != null && recruitstatus.StatusId != currentRecruitStatus.StatusId)
                {
                    ToolStripMenuItem item = new TagToolStripMenuItem(recruitstatus.StatusName);
                    item.Tag = recruitstatus;
                    MoreStatusMenuStrip.Items.Add(item);
                    num++;
                }
            }
            img_more.Click -= new System.EventHandler(this.img_more_Click);
            img_more.Click += new System.EventHandler(this.img_more_Click);
            if (num == 0)
            {
                img_more.Visible = false;
                // The buttons follow each other leftwards with the designer's gaps, from 22 px left of
                // 批量到场 (a hidden icon is not moved by its anchor under Mono), else from the icon.
                visitBtn.Location = new Point(sendEmailInviteBtn.Left - 22 - visitBtn.Width, visitBtn.Location.Y);
                reBackBtn.Location = new Point(visitBtn.Left - 6 - reBackBtn.Width, reBackBtn.Location.Y);
                viewBtn.Location = new Point(reBackBtn.Left - 6 - viewBtn.Width, viewBtn.Location.Y);
            }
            else
            {
                img_more.Visible = true;
                visitBtn.Location = new Point(img_more.Left - 1 - visitBtn.Width, 9);
                reBackBtn.Location = new Point(visitBtn.Left - 6 - reBackBtn.Width, 9);
                viewBtn.Location = new Point(reBackBtn.Left - 6 - viewBtn.Width, 9);
            }
        }
        private void img_more_Click(object sender, EventArgs e)
        {
            MoreStatusMenuStrip.Show(img_more.Parent.PointToScreen(new Point(img_more.Location.X, img_more.Location.Y + img_more.Height - 2)));
        }
        private void MoreStatusMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ExtContextMenuStrip menu = sender as ExtContextMenuStrip;
            foreach (ToolStripMenuItem item in menu.Items)
            {
                if (item.Selected)
                {
                    DravoNex.renveTra.Entities.RecruitStatus obj = item.Tag as DravoNex.renveTra.Entities.RecruitStatus;
                    if (obj != null)
                    {
                        if (Status != null)
                        {
                            List<DravoNex.renveTra.Entities.Candidate> selectItem = GetSelectItem();
                            if (selectItem.Count == 0)
                            {
                                InterviewBasics.MoveStatusNotSelect(obj.StatusName);
                                return;
                            }
                            if (CandidateInfoTabPageHelper.CheckCandidateIdIsEdit(ParentControl.tabControlEx, selectItem))
                            {
                                InterviewBasics.CandidateOptitioning();
                                return;
                            }
                            Status(selectItem, obj);
                            OnReferNumber(null);
                            query2BtnClick(null, null);
                        }
                    }

                }
            }
        }
        /// <summary>
        /// Gets or sets the current recruit status.
        /// </summary>
        /// <value>The current recruit status.</value>
        public DravoNex.renveTra.Entities.RecruitStatus CurrentRecruitStatus
        {
            get { return currentRecruitStatus; }
            set { currentRecruitStatus = value; query2BtnClick(null, null); }
        }

        /// <summary>
        /// Occurs when [refer number].
        /// </summary>
        public event EventHandler<EventArgs> ReferNumber;

        /// <summary>
        /// Called when [refer number].
        /// </summary>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnReferNumber(EventArgs e)
        {
            if (ReferNumber != null)
            {
                ReferNumber(this, e);
            }
        }

        /// <summary>
        /// Gets or sets the parentcontrol.
        /// </summary>
        /// <value>The parentcontrol.</value>
        public CandidatesControl ParentControl
        {
            get { return parent; }
            set { parent = value; }
        }
    }
}
