using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    partial class EliminateControl
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EliminateControl));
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
            this.txtSearchKey = new DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox();
            this.cbxStatus = new DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox();
            this.btnSearch = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.pnlContent = new DravoNex.renveTra.Controls.ExtPanel();
            this.btnEdit = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.pnlGuide = new DravoNex.renveTra.Controls.ExtPanel();
            this.pictureBox2 = new DravoNex.renveTra.Controls.ExtPictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnMoreOperatints = new System.Windows.Forms.PictureBox();
            this.border2 = new DravoNex.renveTra.Controls.Border();
            this.chkHead = new DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox();
            this.candidatesGridView = new DravoNex.renveTra.Controls.ExtDataGridView();
            this.pageControl = new DravoNex.renveTra.Controls.PagerControl();
            this.btnEliminateSet = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.btnDel = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.btnView = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.btnOut = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.border1 = new DravoNex.renveTra.Controls.Border();
            this.lblStatus = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.pnlSearch = new DravoNex.renveTra.Controls.ExtPanel();
            this.refreshControl1 = new DravoNex.renveTra.HR.Controls.RefreshControl();
            this.cmsOperation = new DravoNex.renveTra.Controls.ExtContextMenuStrip.ExtContextMenuStrip(this.components);
            this.changeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.commentMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.remindMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.remarkMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.colSelect = new DravoNex.renveTra.Controls.ExtDataGridViewCheckBoxColumn();
            this.colBoleCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJobPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colYears = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEliminateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsRemind = new System.Windows.Forms.DataGridViewImageColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnlContent.SuspendLayout();
            this.pnlGuide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMoreOperatints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.candidatesGridView)).BeginInit();
            this.pnlSearch.SuspendLayout();
            this.cmsOperation.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtSearchKey
            // 
            this.txtSearchKey.DisabledImage = null;
            this.txtSearchKey.DisabledPlaceHolderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtSearchKey.HoverImage = null;
            this.txtSearchKey.Image = null;
            this.txtSearchKey.Location = new System.Drawing.Point(9, 9);
            this.txtSearchKey.MouseDownImage = null;
            this.txtSearchKey.Name = "txtSearchKey";
            this.txtSearchKey.PlaceHolder = LanguageMessage.GetMessage("EliminateControl.SearchPlaceHolder");
            this.txtSearchKey.Size = new System.Drawing.Size(242, 24);
            this.txtSearchKey.TabIndex = 282;
            this.txtSearchKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchKey_KeyPress);
            // 
            // cbxStatus
            // 
            this.cbxStatus.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cbxStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxStatus.FormattingEnabled = true;
            this.cbxStatus.ItemHeight = 18;
            this.cbxStatus.Location = new System.Drawing.Point(298, 9);
            this.cbxStatus.Name = "cbxStatus";
            this.cbxStatus.Size = new System.Drawing.Size(121, 24);
            this.cbxStatus.TabIndex = 277;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.CustomButtomImageContainer = null;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnSearch.HoverBackgroundImage = null;
            this.btnSearch.ImageHeight = 0;
            this.btnSearch.ImageOffSet = 10;
            this.btnSearch.IsListBoxItemAutoSize = true;
            this.btnSearch.IsPaintTextWhenAway = false;
            this.btnSearch.Location = new System.Drawing.Point(425, 8);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.NormalBackgroundImage = null;
            this.btnSearch.NotAvailableBackgroundImage = null;
            this.btnSearch.PressBackgroundImage = null;
            this.btnSearch.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Flat;
            this.btnSearch.SelectItem = null;
            this.btnSearch.Size = new System.Drawing.Size(73, 26);
            this.btnSearch.TabIndex = 275;
            this.btnSearch.Text = LanguageMessage.GetMessage("EliminateControl.btnSearch");
            this.btnSearch.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // pnlContent
            // 
            this.pnlContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContent.BackColor = System.Drawing.Color.White;
            this.pnlContent.BackgroundColor1 = System.Drawing.Color.Empty;
            this.pnlContent.BackgroundColor2 = System.Drawing.Color.Empty;
            this.pnlContent.BackgroundColor3 = System.Drawing.Color.Empty;
            this.pnlContent.BorderColor = System.Drawing.Color.Empty;
            this.pnlContent.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnlContent.Controls.Add(this.btnEdit);
            this.pnlContent.Controls.Add(this.pnlGuide);
            this.pnlContent.Controls.Add(this.pictureBox1);
            this.pnlContent.Controls.Add(this.btnMoreOperatints);
            this.pnlContent.Controls.Add(this.border2);
            this.pnlContent.Controls.Add(this.chkHead);
            this.pnlContent.Controls.Add(this.candidatesGridView);
            this.pnlContent.Controls.Add(this.pageControl);
            this.pnlContent.Controls.Add(this.btnEliminateSet);
            this.pnlContent.Controls.Add(this.btnDel);
            this.pnlContent.Controls.Add(this.btnView);
            this.pnlContent.Controls.Add(this.btnOut);
            this.pnlContent.FixedWidth = 0;
            this.pnlContent.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnlContent.IsHasFixedWidth = false;
            this.pnlContent.IsPaintByControl = false;
            this.pnlContent.IsVertical = true;
            this.pnlContent.Location = new System.Drawing.Point(0, 40);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Radius = 0;
            this.pnlContent.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlContent.Size = new System.Drawing.Size(800, 362);
            this.pnlContent.TabIndex = 48;
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnEdit.CustomButtomImageContainer = null;
            this.btnEdit.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnEdit.HoverBackgroundImage = null;
            this.btnEdit.ImageHeight = 0;
            this.btnEdit.ImageOffSet = 10;
            this.btnEdit.IsListBoxItemAutoSize = true;
            this.btnEdit.IsPaintTextWhenAway = false;
            this.btnEdit.Location = new System.Drawing.Point(575, 9);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.NormalBackgroundImage = null;
            this.btnEdit.NotAvailableBackgroundImage = null;
            this.btnEdit.PressBackgroundImage = null;
            this.btnEdit.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.DropDown;
            this.btnEdit.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnEdit.SelectItem = null;
            this.btnEdit.Size = new System.Drawing.Size(64, 26);
            this.btnEdit.TabIndex = 292;
            this.btnEdit.Text = LanguageMessage.GetMessage("EliminateControl.btnEdit");
            this.btnEdit.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnEdit.UseVisualStyleBackColor = true;
            // 
            // pnlGuide
            // 
            this.pnlGuide.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlGuide.BackColor = System.Drawing.Color.White;
            this.pnlGuide.BackgroundColor1 = System.Drawing.Color.Empty;
            this.pnlGuide.BackgroundColor2 = System.Drawing.Color.Empty;
            this.pnlGuide.BackgroundColor3 = System.Drawing.Color.Empty;
            this.pnlGuide.BorderColor = System.Drawing.Color.Empty;
            this.pnlGuide.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnlGuide.Controls.Add(this.pictureBox2);
            this.pnlGuide.FixedWidth = 0;
            this.pnlGuide.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnlGuide.IsHasFixedWidth = false;
            this.pnlGuide.IsPaintByControl = false;
            this.pnlGuide.IsVertical = true;
            this.pnlGuide.Location = new System.Drawing.Point(12, 78);
            this.pnlGuide.Name = "pnlGuide";
            this.pnlGuide.Radius = 0;
            this.pnlGuide.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlGuide.Size = new System.Drawing.Size(776, 207);
            this.pnlGuide.TabIndex = 328;
            // 
            // pictureBox2
            // 
            this.pictureBox2.HoveImage = null;
            this.pictureBox2.IsChangedImageByUser = false;
            this.pictureBox2.Location = new System.Drawing.Point(3, 24);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.NormolImage = null;
            this.pictureBox2.NotEnabledImage = null;
            this.pictureBox2.PressedImage = null;
            this.pictureBox2.Size = new System.Drawing.Size(698, 440);
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(485, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(14, 40);
            this.pictureBox1.TabIndex = 290;
            this.pictureBox1.TabStop = false;
            // 
            // btnMoreOperatints
            // 
            this.btnMoreOperatints.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMoreOperatints.Image = ((System.Drawing.Image)(resources.GetObject("btnMoreOperatints.Image")));
            this.btnMoreOperatints.Location = new System.Drawing.Point(453, 9);
            this.btnMoreOperatints.Name = "btnMoreOperatints";
            this.btnMoreOperatints.Size = new System.Drawing.Size(26, 26);
            this.btnMoreOperatints.TabIndex = 289;
            this.btnMoreOperatints.TabStop = false;
            this.btnMoreOperatints.MouseHover += new System.EventHandler(this.btnMoreOperatints_MouseHover);
            // 
            // border2
            // 
            this.border2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.border2.Dock = System.Windows.Forms.DockStyle.None;
            this.border2.Location = new System.Drawing.Point(0, 319);
            this.border2.Name = "border2";
            this.border2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.border2.Size = new System.Drawing.Size(800, 2);
            this.border2.TabIndex = 285;
            this.border2.Text = "border2";
            // 
            // chkHead
            // 
            this.chkHead.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.chkHead.DefaultBorderColor = System.Drawing.Color.FromArgb(159, 195, 218);
            this.chkHead.Location = new System.Drawing.Point(48, 53);
            this.chkHead.MouseEnterBorderColor = System.Drawing.Color.FromArgb(8, 205, 254);
            this.chkHead.Name = "chkHead";
            this.chkHead.Size = new System.Drawing.Size(15, 15);
            this.chkHead.TabIndex = 56;
            this.chkHead.UseVisualStyleBackColor = false;
            this.chkHead.Click += new System.EventHandler(this.chkHead_Click);
            // 
            // candidatesGridView
            // 
            this.candidatesGridView.AllowUserToAddRows = false;
            this.candidatesGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.candidatesGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.candidatesGridView.AlternatingTopDetachDefaultCellStyle = dataGridViewCellStyle2;
            this.candidatesGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.candidatesGridView.BackgroundColor = System.Drawing.Color.White;
            this.candidatesGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.candidatesGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.candidatesGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.candidatesGridView.ColumnHeadersHeight = 31;
            this.candidatesGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.candidatesGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSelect,
            this.colBoleCode,
            this.colName,
            this.colJobPosition,
            this.colAge,
            this.colEducation,
            this.colYears,
            this.colTel,
            this.colEmail,
            this.colEliminateTime,
            this.colIsRemind,
            this.colRemark});
            this.candidatesGridView.DataGridViewType = DravoNex.renveTra.Controls.ExtDataGridViewType.Simple;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.candidatesGridView.DefaultCellStyle = dataGridViewCellStyle4;
            this.candidatesGridView.EnableHeadersVisualStyles = false;
            this.candidatesGridView.GridColor = System.Drawing.Color.Gainsboro;
            this.candidatesGridView.IsAllowedPaintContentByUser = false;
            this.candidatesGridView.IsIgnoreDataError = true;
            this.candidatesGridView.IsRowHeaderCellDetachBackground = false;
            this.candidatesGridView.IsRowIndexVisible = true;
            this.candidatesGridView.Location = new System.Drawing.Point(-1, 44);
            this.candidatesGridView.MulitRowViewRowHeight = 28;
            this.candidatesGridView.MultiSelect = false;
            this.candidatesGridView.Name = "candidatesGridView";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.candidatesGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.candidatesGridView.RowHeadersWidth = 35;
            this.candidatesGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.candidatesGridView.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.candidatesGridView.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.candidatesGridView.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.candidatesGridView.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            this.candidatesGridView.RowTemplate.Height = 28;
            this.candidatesGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.candidatesGridView.SimpleViewRowHeight = 28;
            this.candidatesGridView.Size = new System.Drawing.Size(802, 276);
            this.candidatesGridView.TabIndex = 55;
            this.candidatesGridView.TopDetachBackColor = System.Drawing.Color.White;
            this.candidatesGridView.TopDetachDefaultCellStyle = dataGridViewCellStyle7;
            this.candidatesGridView.TopOddDetachBackColor = System.Drawing.Color.White;
            this.candidatesGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.candidatesGridView_CellClick);
            this.candidatesGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.candidatesGridView_CellFormatting);
            this.candidatesGridView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.candidatesGridView_CellMouseClick);
            this.candidatesGridView.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.candidatesGridView_CellMouseDoubleClick);
            this.candidatesGridView.Paint += new System.Windows.Forms.PaintEventHandler(this.candidatesGridView_Paint);
            this.candidatesGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.candidatesGridView_KeyDown);
            this.candidatesGridView.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.candidatesGridView_KeyPress);
            this.candidatesGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.candidatesGridView_MouseDown);
            // 
            // pageControl
            // 
            this.pageControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pageControl.BackColor = System.Drawing.Color.White;
            this.pageControl.Location = new System.Drawing.Point(0, 320);
            this.pageControl.Name = "pageControl";
            this.pageControl.PageSizes = new int[] {
        15,
        30,
        50};
            this.pageControl.Size = new System.Drawing.Size(800, 42);
            this.pageControl.TabIndex = 49;
            this.pageControl.Paging += new System.EventHandler<DravoNex.renveTra.Controls.PagingEventArgs>(this.pageControl_Paging);
            // 
            // btnEliminateSet
            // 
            this.btnEliminateSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEliminateSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEliminateSet.CustomButtomImageContainer = null;
            this.btnEliminateSet.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnEliminateSet.HoverBackgroundImage = null;
            this.btnEliminateSet.ImageHeight = 0;
            this.btnEliminateSet.ImageOffSet = 10;
            this.btnEliminateSet.IsListBoxItemAutoSize = true;
            this.btnEliminateSet.IsPaintTextWhenAway = false;
            this.btnEliminateSet.Location = new System.Drawing.Point(352, 9);
            this.btnEliminateSet.Name = "btnEliminateSet";
            this.btnEliminateSet.NormalBackgroundImage = null;
            this.btnEliminateSet.NotAvailableBackgroundImage = null;
            this.btnEliminateSet.PressBackgroundImage = null;
            this.btnEliminateSet.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Normal;
            this.btnEliminateSet.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnEliminateSet.SelectItem = null;
            this.btnEliminateSet.Size = new System.Drawing.Size(95, 26);
            this.btnEliminateSet.TabIndex = 46;
            this.btnEliminateSet.Text = LanguageMessage.GetMessage("EliminateControl.btnEliminateSet");
            this.btnEliminateSet.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnEliminateSet.UseVisualStyleBackColor = true;
            this.btnEliminateSet.Click += new System.EventHandler(this.btnEliminateSet_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.CustomButtomImageContainer = null;
            this.btnDel.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnDel.HoverBackgroundImage = null;
            this.btnDel.ImageHeight = 0;
            this.btnDel.ImageOffSet = 10;
            this.btnDel.IsListBoxItemAutoSize = true;
            this.btnDel.IsPaintTextWhenAway = false;
            this.btnDel.Location = new System.Drawing.Point(645, 9);
            this.btnDel.Name = "btnDel";
            this.btnDel.NormalBackgroundImage = null;
            this.btnDel.NotAvailableBackgroundImage = null;
            this.btnDel.PressBackgroundImage = null;
            this.btnDel.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Normal;
            this.btnDel.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnDel.SelectItem = null;
            this.btnDel.Size = new System.Drawing.Size(64, 26);
            this.btnDel.TabIndex = 38;
            this.btnDel.Text = LanguageMessage.GetMessage("EliminateControl.btnDel");
            this.btnDel.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnView
            // 
            this.btnView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnView.CustomButtomImageContainer = null;
            this.btnView.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnView.HoverBackgroundImage = null;
            this.btnView.ImageHeight = 0;
            this.btnView.ImageOffSet = 10;
            this.btnView.IsListBoxItemAutoSize = true;
            this.btnView.IsPaintTextWhenAway = false;
            this.btnView.Location = new System.Drawing.Point(505, 9);
            this.btnView.Name = "btnView";
            this.btnView.NormalBackgroundImage = null;
            this.btnView.NotAvailableBackgroundImage = null;
            this.btnView.PressBackgroundImage = null;
            this.btnView.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Normal;
            this.btnView.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnView.SelectItem = null;
            this.btnView.Size = new System.Drawing.Size(64, 26);
            this.btnView.TabIndex = 39;
            this.btnView.Text = LanguageMessage.GetMessage("EliminateControl.btnView");
            this.btnView.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnOut
            // 
            this.btnOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOut.CustomButtomImageContainer = null;
            this.btnOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOut.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnOut.HoverBackgroundImage = null;
            this.btnOut.ImageHeight = 0;
            this.btnOut.ImageOffSet = 10;
            this.btnOut.IsListBoxItemAutoSize = true;
            this.btnOut.IsPaintTextWhenAway = false;
            this.btnOut.Location = new System.Drawing.Point(715, 9);
            this.btnOut.Name = "btnOut";
            this.btnOut.NormalBackgroundImage = null;
            this.btnOut.NotAvailableBackgroundImage = null;
            this.btnOut.PressBackgroundImage = null;
            this.btnOut.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Normal;
            this.btnOut.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnOut.SelectItem = null;
            this.btnOut.Size = new System.Drawing.Size(74, 26);
            this.btnOut.TabIndex = 44;
            this.btnOut.Text = LanguageMessage.GetMessage("EliminateControl.btnOut");
            this.btnOut.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnOut.UseVisualStyleBackColor = true;
            this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
            // 
            // border1
            // 
            this.border1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.border1.Dock = System.Windows.Forms.DockStyle.None;
            this.border1.Location = new System.Drawing.Point(0, 40);
            this.border1.Name = "border1";
            this.border1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.border1.Size = new System.Drawing.Size(800, 2);
            this.border1.TabIndex = 283;
            this.border1.Text = "border1";
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.FixedSize = false;
            this.lblStatus.IsPaintingByControl = false;
            this.lblStatus.LineDistance = 5;
            this.lblStatus.Location = new System.Drawing.Point(256, 14);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(42, 16);
            this.lblStatus.TabIndex = 290;
            this.lblStatus.Text = LanguageMessage.GetMessage("EliminateControl.lblStatus");
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlSearch
            // 
            this.pnlSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSearch.BackColor = System.Drawing.Color.Transparent;
            this.pnlSearch.BackgroundColor1 = System.Drawing.Color.White;
            this.pnlSearch.BackgroundColor2 = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnlSearch.BackgroundColor3 = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnlSearch.BorderColor = System.Drawing.Color.Empty;
            this.pnlSearch.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnlSearch.Controls.Add(this.lblStatus);
            this.pnlSearch.Controls.Add(this.refreshControl1);
            this.pnlSearch.Controls.Add(this.txtSearchKey);
            this.pnlSearch.Controls.Add(this.cbxStatus);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.FixedWidth = 0;
            this.pnlSearch.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnlSearch.IsHasFixedWidth = false;
            this.pnlSearch.IsPaintByControl = false;
            this.pnlSearch.IsVertical = true;
            this.pnlSearch.Location = new System.Drawing.Point(0, 0);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Radius = 0;
            this.pnlSearch.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlSearch.Size = new System.Drawing.Size(801, 40);
            this.pnlSearch.TabIndex = 291;
            // 
            // refreshControl1
            // 
            this.refreshControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.refreshControl1.BackColor = System.Drawing.Color.Transparent;
            this.refreshControl1.Location = new System.Drawing.Point(708, 11);
            this.refreshControl1.Name = "refreshControl1";
            this.refreshControl1.Size = new System.Drawing.Size(78, 18);
            this.refreshControl1.TabIndex = 289;
            this.refreshControl1.WorkerThread = null;
            this.refreshControl1.Click += new System.EventHandler(this.refreshControl1_Click);
            // 
            // cmsOperation
            // 
            this.cmsOperation.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cmsOperation.ForeColor = System.Drawing.Color.FromArgb(38, 102, 148);
            this.cmsOperation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeMenu,
            this.commentMenu,
            this.remindMenu,
            this.remarkMenu});
            this.cmsOperation.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.cmsOperation.Name = "cmsOperation";
            this.cmsOperation.ShowImageMargin = false;
            this.cmsOperation.Size = new System.Drawing.Size(70, 92);
            // 
            // changeMenu
            // 
            this.changeMenu.BackColor = System.Drawing.Color.Transparent;
            this.changeMenu.Name = "changeMenu";
            this.changeMenu.Size = new System.Drawing.Size(69, 22);
            this.changeMenu.Text = LanguageMessage.GetMessage("EliminateControl.change");
            this.changeMenu.Click += new System.EventHandler(this.changeMenu_Click);
            // 
            // commentMenu
            // 
            this.commentMenu.Name = "commentMenu";
            this.commentMenu.Size = new System.Drawing.Size(69, 22);
            this.commentMenu.Text = LanguageMessage.GetMessage("EliminateControl.view");
            this.commentMenu.Click += new System.EventHandler(this.commentMenu_Click);
            // 
            // remindMenu
            // 
            this.remindMenu.Name = "remindMenu";
            this.remindMenu.Size = new System.Drawing.Size(69, 22);
            this.remindMenu.Text = LanguageMessage.GetMessage("EliminateControl.Reminder");
            this.remindMenu.Click += new System.EventHandler(this.remindMenu_Click);
            // 
            // remarkMenu
            // 
            this.remarkMenu.BackColor = System.Drawing.Color.Transparent;
            this.remarkMenu.Name = "remarkMenu";
            this.remarkMenu.Size = new System.Drawing.Size(69, 22);
            this.remarkMenu.Text = LanguageMessage.GetMessage("EliminateControl.comment");
            this.remarkMenu.Click += new System.EventHandler(this.remarkMenu_Click);
            // 
            // colSelect
            // 
            this.colSelect.FillWeight = 60.80765F;
            this.colSelect.Frozen = true;
            this.colSelect.HeaderText = "";
            this.colSelect.MinimumWidth = 40;
            this.colSelect.Name = "colSelect";
            this.colSelect.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSelect.Width = 40;
            // 
            // colBoleCode
            // 
            this.colBoleCode.FillWeight = 1F;
            this.colBoleCode.HeaderText = LanguageMessage.GetMessage("EliminateControl.colBoleCode");
            this.colBoleCode.Name = "colBoleCode";
            this.colBoleCode.ReadOnly = true;
            this.colBoleCode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colBoleCode.Width = 50;
            // 
            // colName
            // 
            this.colName.DataPropertyName = "Name";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colName.DefaultCellStyle = dataGridViewCellStyle8;
            this.colName.FillWeight = 1F;
            this.colName.HeaderText = LanguageMessage.GetMessage("EliminateControl.colName");
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.Width = 80;
            // 
            // colJobPosition
            // 
            this.colJobPosition.DataPropertyName = "InterviewJobPosition";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colJobPosition.DefaultCellStyle = dataGridViewCellStyle9;
            this.colJobPosition.FillWeight = 1F;
            this.colJobPosition.HeaderText = LanguageMessage.GetMessage("EliminateControl.colJobPosition");
            this.colJobPosition.Name = "colJobPosition";
            this.colJobPosition.ReadOnly = true;
            this.colJobPosition.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colJobPosition.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colJobPosition.Width = 80;
            // 
            // colAge
            // 
            this.colAge.DataPropertyName = "Age";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colAge.DefaultCellStyle = dataGridViewCellStyle10;
            this.colAge.FillWeight = 1F;
            this.colAge.HeaderText = LanguageMessage.GetMessage("EliminateControl.colAge");
            this.colAge.Name = "colAge";
            this.colAge.ReadOnly = true;
            this.colAge.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAge.Width = 50;
            // 
            // colEducation
            // 
            this.colEducation.DataPropertyName = "Education";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colEducation.DefaultCellStyle = dataGridViewCellStyle11;
            this.colEducation.FillWeight = 1F;
            this.colEducation.HeaderText = LanguageMessage.GetMessage("EliminateControl.colEducation");
            this.colEducation.Name = "colEducation";
            this.colEducation.ReadOnly = true;
            this.colEducation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEducation.Width = 50;
            // 
            // colYears
            // 
            this.colYears.DataPropertyName = "YrsofExperience";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colYears.DefaultCellStyle = dataGridViewCellStyle12;
            this.colYears.FillWeight = 1F;
            this.colYears.HeaderText = LanguageMessage.GetMessage("EliminateControl.colYears");
            this.colYears.Name = "colYears";
            this.colYears.ReadOnly = true;
            this.colYears.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colYears.Width = 80;
            // 
            // colTel
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colTel.DefaultCellStyle = dataGridViewCellStyle13;
            this.colTel.FillWeight = 1F;
            this.colTel.HeaderText = LanguageMessage.GetMessage("EliminateControl.colTel");
            this.colTel.Name = "colTel";
            this.colTel.ReadOnly = true;
            this.colTel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTel.Width = 80;
            // 
            // colEmail
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colEmail.DefaultCellStyle = dataGridViewCellStyle14;
            this.colEmail.FillWeight = 1F;
            this.colEmail.HeaderText = LanguageMessage.GetMessage("EliminateControl.colEmail");
            this.colEmail.Name = "colEmail";
            this.colEmail.ReadOnly = true;
            this.colEmail.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEmail.Width = 80;
            // 
            // colEliminateTime
            // 
            this.colEliminateTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEliminateTime.FillWeight = 1F;
            this.colEliminateTime.HeaderText = LanguageMessage.GetMessage("EliminateControl.colEliminateTime");
            this.colEliminateTime.Name = "colEliminateTime";
            this.colEliminateTime.ReadOnly = true;
            // 
            // colIsRemind
            // 
            this.colIsRemind.HeaderText = LanguageMessage.GetMessage("EliminateControl.colIsRemind");
            this.colIsRemind.MinimumWidth = 50;
            this.colIsRemind.Name = "colIsRemind";
            this.colIsRemind.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIsRemind.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colIsRemind.Width = 50;
            // 
            // colRemark
            // 
            this.colRemark.HeaderText = LanguageMessage.GetMessage("EliminateControl.colRemark");
            this.colRemark.MinimumWidth = 50;
            this.colRemark.Name = "colRemark";
            this.colRemark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colRemark.Width = 50;
            // 
            // EliminateControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.border1);
            this.Controls.Add(this.pnlContent);
            this.Name = "EliminateControl";
            this.Size = new System.Drawing.Size(800, 400);
            this.VisibleChanged += new System.EventHandler(this.EliminateControl_VisibleChanged);
            this.pnlContent.ResumeLayout(false);
            this.pnlGuide.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMoreOperatints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.candidatesGridView)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            this.cmsOperation.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DravoNex.renveTra.Controls.ExtPanel pnlContent;
        private DravoNex.renveTra.Controls.ExtButtonEx btnDel;
        private DravoNex.renveTra.Controls.ExtButtonEx btnView;
        private DravoNex.renveTra.Controls.ExtButtonEx btnOut;
        private DravoNex.renveTra.Controls.ExtButtonEx btnEliminateSet;
        private DravoNex.renveTra.Controls.PagerControl pageControl;
        private DravoNex.renveTra.Controls.ExtButtonEx btnSearch;
        private DravoNex.renveTra.Controls.ExtDataGridView candidatesGridView;
        private DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox cbxStatus;
        private DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox chkHead;
        private DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox txtSearchKey;
        private DravoNex.renveTra.Controls.Border border1;
        private DravoNex.renveTra.Controls.Border border2;
        private DravoNex.renveTra.HR.Controls.RefreshControl refreshControl1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox btnMoreOperatints;
        private DravoNex.renveTra.Controls.ExtLabel lblStatus;
        private DravoNex.renveTra.Controls.ExtPanel pnlSearch;
        private DravoNex.renveTra.Controls.ExtPanel pnlGuide;
        private DravoNex.renveTra.Controls.ExtPictureBox pictureBox2;
        private DravoNex.renveTra.Controls.ExtButtonEx btnEdit;
        private DravoNex.renveTra.Controls.ExtContextMenuStrip.ExtContextMenuStrip cmsOperation;
        private System.Windows.Forms.ToolStripMenuItem changeMenu;
        private System.Windows.Forms.ToolStripMenuItem commentMenu;
        private System.Windows.Forms.ToolStripMenuItem remindMenu;
        private System.Windows.Forms.ToolStripMenuItem remarkMenu;
        private DravoNex.renveTra.Controls.ExtDataGridViewCheckBoxColumn colSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBoleCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJobPosition;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAge;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colYears;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEliminateTime;
        private System.Windows.Forms.DataGridViewImageColumn colIsRemind;
        private System.Windows.Forms.DataGridViewImageColumn colRemark;
    }
}
