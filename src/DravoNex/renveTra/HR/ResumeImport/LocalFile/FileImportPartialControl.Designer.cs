using System.Windows.Forms;
using DravoNex.renveTra.Controls;

namespace DravoNex.renveTra.HR.ResumeImport.LocalFile
{
    partial class FileImportPartialControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.pnlFileImport = new DravoNex.renveTra.Controls.ExtPanel();
            this.schedutil = new DravoNex.renveTra.Controls.ExtPanel();
            this.schedutilLine = new DravoNex.renveTra.Controls.ExtPanel();
            this.txtWarning = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.ucImportResume = new DravoNex.renveTra.Controls.ExtPanel();
            this.icResultNull = new DravoNex.renveTra.HR.Controls.FileImportResultControl();
            this.icResultName = new DravoNex.renveTra.HR.Controls.FileImportResultControl();
            this.icResultReapeat = new DravoNex.renveTra.HR.Controls.FileImportResultControl();
            this.icResultSuccess = new DravoNex.renveTra.HR.Controls.FileImportResultControl();
            this.pnlResultTitle = new DravoNex.renveTra.Controls.ExtPanel();
            this.ltlResultT = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.panelImporting = new DravoNex.renveTra.Controls.ExtPanel();
            this.btnUploadSave = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.btnViewSimilar = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.btnCancel = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.txt_LabelMessage = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.txt_LabelSummary = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.progImportResume = new DravoNex.renveTra.Controls.ExtProgressBar();
            this.pnlImportHelp = new DravoNex.renveTra.Controls.ExtPanel();
            this.ltlSaveFolder = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.ltlSaveTips = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.btnImportFolder = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.btnImportFile = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.lableImport = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.ucQueryFileLog = new DravoNex.renveTra.Controls.ExtPanel();
            this.pagerControl1 = new DravoNex.renveTra.Controls.PagerControl();
            this.borderBottom = new DravoNex.renveTra.Controls.Border();
            this.panel1 = new DravoNex.renveTra.Controls.ExtPanel();
            this.dgvQueryFileLog = new DravoNex.renveTra.Controls.ExtDataGridView();
            this.colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colImportTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSuccessCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lableDescriptionTitle = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlFileImport.SuspendLayout();
            this.schedutil.SuspendLayout();
            this.ucImportResume.SuspendLayout();
            this.pnlResultTitle.SuspendLayout();
            this.panelImporting.SuspendLayout();
            this.pnlImportHelp.SuspendLayout();
            this.ucQueryFileLog.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvQueryFileLog)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFileImport
            // 
            this.pnlFileImport.BackColor = System.Drawing.Color.Transparent;
            this.pnlFileImport.BackgroundColor1 = System.Drawing.Color.Empty;
            this.pnlFileImport.BackgroundColor2 = System.Drawing.Color.Empty;
            this.pnlFileImport.BackgroundColor3 = System.Drawing.Color.Empty;
            this.pnlFileImport.BorderColor = System.Drawing.Color.Empty;
            this.pnlFileImport.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnlFileImport.Controls.Add(this.schedutil);
            this.pnlFileImport.Controls.Add(this.ucImportResume);
            this.pnlFileImport.Controls.Add(this.panelImporting);
            this.pnlFileImport.Controls.Add(this.pnlImportHelp);
            this.pnlFileImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFileImport.FixedWidth = 0;
            this.pnlFileImport.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnlFileImport.IsHasFixedWidth = false;
            this.pnlFileImport.IsPaintByControl = false;
            this.pnlFileImport.IsVertical = true;
            this.pnlFileImport.Location = new System.Drawing.Point(0, 0);
            this.pnlFileImport.Name = "pnlFileImport";
            this.pnlFileImport.Radius = 0;
            this.pnlFileImport.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlFileImport.Size = new System.Drawing.Size(804, 649);
            this.pnlFileImport.TabIndex = 10;
            // 
            // schedutil
            // 
            this.schedutil.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.schedutil.BackgroundColor1 = System.Drawing.Color.Empty;
            this.schedutil.BackgroundColor2 = System.Drawing.Color.Empty;
            this.schedutil.BackgroundColor3 = System.Drawing.Color.Empty;
            this.schedutil.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(149)))));
            this.schedutil.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.Bottom;
            this.schedutil.Controls.Add(this.schedutilLine);
            this.schedutil.Controls.Add(this.txtWarning);
            this.schedutil.Dock = System.Windows.Forms.DockStyle.Top;
            this.schedutil.FixedWidth = 0;
            this.schedutil.InnerBorderColor = System.Drawing.Color.Empty;
            this.schedutil.IsHasFixedWidth = false;
            this.schedutil.IsPaintByControl = false;
            this.schedutil.IsVertical = true;
            this.schedutil.Location = new System.Drawing.Point(0, 74);
            this.schedutil.Name = "schedutil";
            this.schedutil.Radius = 0;
            this.schedutil.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.schedutil.Size = new System.Drawing.Size(804, 30);
            this.schedutil.TabIndex = 10;
            this.schedutil.Visible = false;
            // 
            // schedutilLine
            // 
            this.schedutilLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(149)))));
            this.schedutilLine.BackgroundColor1 = System.Drawing.Color.Empty;
            this.schedutilLine.BackgroundColor2 = System.Drawing.Color.Empty;
            this.schedutilLine.BackgroundColor3 = System.Drawing.Color.Empty;
            this.schedutilLine.BorderColor = System.Drawing.Color.Empty;
            this.schedutilLine.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.schedutilLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.schedutilLine.FixedWidth = 0;
            this.schedutilLine.InnerBorderColor = System.Drawing.Color.Empty;
            this.schedutilLine.IsHasFixedWidth = false;
            this.schedutilLine.IsPaintByControl = false;
            this.schedutilLine.IsVertical = true;
            this.schedutilLine.Location = new System.Drawing.Point(0, 29);
            this.schedutilLine.Name = "schedutil-line";
            this.schedutilLine.Radius = 0;
            this.schedutilLine.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.schedutilLine.Size = new System.Drawing.Size(804, 1);
            this.schedutilLine.TabIndex = 1;
            // 
            // txtWarning
            // 
            this.txtWarning.FixedSize = true;
            this.txtWarning.IsPaintingByControl = false;
            this.txtWarning.LineDistance = 5;
            this.txtWarning.Location = new System.Drawing.Point(3, 8);
            this.txtWarning.Name = "txtWarning";
            this.txtWarning.Size = new System.Drawing.Size(798, 18);
            this.txtWarning.TabIndex = 0;
            // 
            // ucImportResume
            // 
            this.ucImportResume.BackColor = System.Drawing.Color.Transparent;
            this.ucImportResume.BackgroundColor1 = System.Drawing.Color.Empty;
            this.ucImportResume.BackgroundColor2 = System.Drawing.Color.Empty;
            this.ucImportResume.BackgroundColor3 = System.Drawing.Color.Empty;
            this.ucImportResume.BorderColor = System.Drawing.Color.Empty;
            this.ucImportResume.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.ucImportResume.Controls.Add(this.icResultNull);
            this.ucImportResume.Controls.Add(this.icResultName);
            this.ucImportResume.Controls.Add(this.icResultReapeat);
            this.ucImportResume.Controls.Add(this.icResultSuccess);
            this.ucImportResume.Controls.Add(this.pnlResultTitle);
            this.ucImportResume.FixedWidth = 0;
            this.ucImportResume.InnerBorderColor = System.Drawing.Color.Empty;
            this.ucImportResume.IsHasFixedWidth = false;
            this.ucImportResume.IsPaintByControl = false;
            this.ucImportResume.IsVertical = true;
            this.ucImportResume.Location = new System.Drawing.Point(0, 282);
            this.ucImportResume.Name = "ucImportResume";
            this.ucImportResume.Radius = 0;
            this.ucImportResume.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.ucImportResume.Size = new System.Drawing.Size(804, 307);
            this.ucImportResume.TabIndex = 9;
            // 
            // icResultNull
            // 
            this.icResultNull.Action = null;
            this.icResultNull.ActionText = "";
            this.icResultNull.BackColor = System.Drawing.Color.White;
            this.icResultNull.ColorDescription = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(145)))), ((int)(((byte)(144)))));
            this.icResultNull.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Transparent,
        System.Drawing.Color.White};
            this.icResultNull.Count = 0;
            this.icResultNull.Description = "";
            this.icResultNull.Dock = System.Windows.Forms.DockStyle.Top;
            this.icResultNull.FontDescription = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.icResultNull.IsOdd = false;
            this.icResultNull.Location = new System.Drawing.Point(0, 224);
            this.icResultNull.MinimumSize = new System.Drawing.Size(531, 56);
            this.icResultNull.Name = "fiNull";
            this.icResultNull.Size = new System.Drawing.Size(804, 80);
            this.icResultNull.TabIndex = 4;
            this.icResultNull.TitleText = "空简历 ";
            // 
            // icResultName
            // 
            this.icResultName.Action = null;
            this.icResultName.ActionText = "";
            this.icResultName.BackColor = System.Drawing.Color.Transparent;
            this.icResultName.ColorDescription = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(145)))), ((int)(((byte)(144)))));
            this.icResultName.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Transparent,
        System.Drawing.Color.White};
            this.icResultName.Count = 0;
            this.icResultName.Description = "";
            this.icResultName.Dock = System.Windows.Forms.DockStyle.Top;
            this.icResultName.FontDescription = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.icResultName.IsOdd = true;
            this.icResultName.Location = new System.Drawing.Point(0, 168);
            this.icResultName.MinimumSize = new System.Drawing.Size(531, 56);
            this.icResultName.Name = "ficName";
            this.icResultName.Size = new System.Drawing.Size(804, 56);
            this.icResultName.TabIndex = 3;
            this.icResultName.TitleText = "无联系方式";
            // 
            // icResultReapeat
            // 
            this.icResultReapeat.Action = null;
            this.icResultReapeat.ActionText = "";
            this.icResultReapeat.BackColor = System.Drawing.Color.White;
            this.icResultReapeat.ColorDescription = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(145)))), ((int)(((byte)(144)))));
            this.icResultReapeat.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Transparent,
        System.Drawing.Color.White};
            this.icResultReapeat.Count = 0;
            this.icResultReapeat.Description = "";
            this.icResultReapeat.Dock = System.Windows.Forms.DockStyle.Top;
            this.icResultReapeat.FontDescription = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.icResultReapeat.IsOdd = false;
            this.icResultReapeat.Location = new System.Drawing.Point(0, 112);
            this.icResultReapeat.MinimumSize = new System.Drawing.Size(531, 56);
            this.icResultReapeat.Name = "ficRepeat";
            this.icResultReapeat.Size = new System.Drawing.Size(804, 56);
            this.icResultReapeat.TabIndex = 2;
            this.icResultReapeat.TitleText = "重复简历";
            // 
            // icResultSuccess
            // 
            this.icResultSuccess.Action = null;
            this.icResultSuccess.ActionText = "";
            this.icResultSuccess.BackColor = System.Drawing.Color.Transparent;
            this.icResultSuccess.ColorDescription = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(145)))), ((int)(((byte)(144)))));
            this.icResultSuccess.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Transparent,
        System.Drawing.Color.White};
            this.icResultSuccess.Count = 0;
            this.icResultSuccess.Description = "";
            this.icResultSuccess.Dock = System.Windows.Forms.DockStyle.Top;
            this.icResultSuccess.FontDescription = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.icResultSuccess.IsOdd = true;
            this.icResultSuccess.Location = new System.Drawing.Point(0, 56);
            this.icResultSuccess.MinimumSize = new System.Drawing.Size(531, 56);
            this.icResultSuccess.Name = "ficSuccess";
            this.icResultSuccess.Size = new System.Drawing.Size(804, 56);
            this.icResultSuccess.TabIndex = 1;
            this.icResultSuccess.TitleText = "导入成功";
            // 
            // pnlResultTitle
            // 
            this.pnlResultTitle.BackColor = System.Drawing.Color.Transparent;
            this.pnlResultTitle.BackgroundColor1 = System.Drawing.Color.Empty;
            this.pnlResultTitle.BackgroundColor2 = System.Drawing.Color.Empty;
            this.pnlResultTitle.BackgroundColor3 = System.Drawing.Color.Empty;
            this.pnlResultTitle.BorderColor = System.Drawing.Color.Empty;
            this.pnlResultTitle.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnlResultTitle.Controls.Add(this.ltlResultT);
            this.pnlResultTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlResultTitle.FixedWidth = 0;
            this.pnlResultTitle.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnlResultTitle.IsHasFixedWidth = false;
            this.pnlResultTitle.IsPaintByControl = false;
            this.pnlResultTitle.IsVertical = true;
            this.pnlResultTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlResultTitle.Name = "Iiapxvxua3";
            this.pnlResultTitle.Radius = 0;
            this.pnlResultTitle.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlResultTitle.Size = new System.Drawing.Size(804, 56);
            this.pnlResultTitle.TabIndex = 0;
            // 
            // ltlResultT
            // 
            this.ltlResultT.FixedSize = false;
            this.ltlResultT.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ltlResultT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ltlResultT.IsPaintingByControl = false;
            this.ltlResultT.LineDistance = 5;
            this.ltlResultT.Location = new System.Drawing.Point(49, 22);
            this.ltlResultT.Name = "ltlResultT";
            this.ltlResultT.Size = new System.Drawing.Size(70, 15);
            this.ltlResultT.TabIndex = 0;
            this.ltlResultT.Text = "导入结果";
            // 
            // panelImporting
            // 
            this.panelImporting.BackColor = System.Drawing.Color.Transparent;
            this.panelImporting.BackgroundColor1 = System.Drawing.Color.Empty;
            this.panelImporting.BackgroundColor2 = System.Drawing.Color.Empty;
            this.panelImporting.BackgroundColor3 = System.Drawing.Color.Empty;
            this.panelImporting.BorderColor = System.Drawing.Color.Empty;
            this.panelImporting.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.panelImporting.Controls.Add(this.btnUploadSave);
            this.panelImporting.Controls.Add(this.btnViewSimilar);
            this.panelImporting.Controls.Add(this.btnCancel);
            this.panelImporting.Controls.Add(this.txt_LabelMessage);
            this.panelImporting.Controls.Add(this.txt_LabelSummary);
            this.panelImporting.Controls.Add(this.progImportResume);
            this.panelImporting.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelImporting.FixedWidth = 0;
            this.panelImporting.InnerBorderColor = System.Drawing.Color.Empty;
            this.panelImporting.IsHasFixedWidth = false;
            this.panelImporting.IsPaintByControl = false;
            this.panelImporting.IsVertical = true;
            this.panelImporting.Location = new System.Drawing.Point(0, 0);
            this.panelImporting.Name = "panelImporting";
            this.panelImporting.Radius = 0;
            this.panelImporting.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.panelImporting.Size = new System.Drawing.Size(804, 74);
            this.panelImporting.TabIndex = 8;
            // 
            // btnUploadSave
            // 
            this.btnUploadSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUploadSave.CustomButtomImageContainer = null;
            this.btnUploadSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.btnUploadSave.HoverBackgroundImage = null;
            this.btnUploadSave.ImageHeight = 0;
            this.btnUploadSave.ImageOffSet = 10;
            this.btnUploadSave.IsListBoxItemAutoSize = true;
            this.btnUploadSave.IsPaintTextWhenAway = false;
            this.btnUploadSave.Location = new System.Drawing.Point(691, 32);
            this.btnUploadSave.Name = "vuEEnok802";
            this.btnUploadSave.NormalBackgroundImage = null;
            this.btnUploadSave.NotAvailableBackgroundImage = null;
            this.btnUploadSave.PressBackgroundImage = null;
            this.btnUploadSave.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Default;
            this.btnUploadSave.SelectItem = null;
            this.btnUploadSave.Size = new System.Drawing.Size(82, 26);
            this.btnUploadSave.TabIndex = 23;
            this.btnUploadSave.Text = "保存路径";
            this.btnUploadSave.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.btnUploadSave.UseVisualStyleBackColor = true;
            this.btnUploadSave.Click += new System.EventHandler(this.btnImportFolder_Click);
            // 
            // btnViewSimilar
            // 
            this.btnViewSimilar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnViewSimilar.CustomButtomImageContainer = null;
            this.btnViewSimilar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.btnViewSimilar.HoverBackgroundImage = null;
            this.btnViewSimilar.ImageHeight = 0;
            this.btnViewSimilar.ImageOffSet = 10;
            this.btnViewSimilar.IsListBoxItemAutoSize = true;
            this.btnViewSimilar.IsPaintTextWhenAway = false;
            this.btnViewSimilar.Location = new System.Drawing.Point(603, 32);
            this.btnViewSimilar.Name = "vuEEnok802";
            this.btnViewSimilar.NormalBackgroundImage = null;
            this.btnViewSimilar.NotAvailableBackgroundImage = null;
            this.btnViewSimilar.PressBackgroundImage = null;
            this.btnViewSimilar.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Default;
            this.btnViewSimilar.SelectItem = null;
            this.btnViewSimilar.Size = new System.Drawing.Size(82, 26);
            this.btnViewSimilar.TabIndex = 22;
            this.btnViewSimilar.Text = "导入文件";
            this.btnViewSimilar.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.btnViewSimilar.UseVisualStyleBackColor = true;
            this.btnViewSimilar.Click += new System.EventHandler(this.btnImportFile_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.CustomButtomImageContainer = null;
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.btnCancel.HoverBackgroundImage = null;
            this.btnCancel.ImageHeight = 0;
            this.btnCancel.ImageOffSet = 10;
            this.btnCancel.IsListBoxItemAutoSize = true;
            this.btnCancel.IsPaintTextWhenAway = false;
            this.btnCancel.Location = new System.Drawing.Point(691, 32);
            this.btnCancel.Name = "vuVv82D2VB";
            this.btnCancel.NormalBackgroundImage = null;
            this.btnCancel.NotAvailableBackgroundImage = null;
            this.btnCancel.PressBackgroundImage = null;
            this.btnCancel.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Default;
            this.btnCancel.SelectItem = null;
            this.btnCancel.Size = new System.Drawing.Size(82, 26);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "取消导入";
            this.btnCancel.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txt_LabelMessage
            // 
            this.txt_LabelMessage.FixedSize = true;
            this.txt_LabelMessage.IsPaintingByControl = false;
            this.txt_LabelMessage.LineDistance = 5;
            this.txt_LabelMessage.Location = new System.Drawing.Point(45, 17);
            this.txt_LabelMessage.Name = "txt_LabelMessage";
            this.txt_LabelMessage.Size = new System.Drawing.Size(533, 15);
            this.txt_LabelMessage.TabIndex = 20;
            this.txt_LabelMessage.Text = "正在导入文件，请稍候...已导入20个文件共导入1/200个简历";
            // 
            // txt_LabelSummary
            // 
            this.txt_LabelSummary.BackColor = System.Drawing.Color.Transparent;
            this.txt_LabelSummary.FixedSize = true;
            this.txt_LabelSummary.IsPaintingByControl = false;
            this.txt_LabelSummary.LineDistance = 5;
            this.txt_LabelSummary.Location = new System.Drawing.Point(49, 39);
            this.txt_LabelSummary.Name = "txt_LabelSummary";
            this.txt_LabelSummary.Size = new System.Drawing.Size(520, 14);
            this.txt_LabelSummary.TabIndex = 12;
            this.txt_LabelSummary.Text = "";
            // 
            // progImportResume
            // 
            this.progImportResume.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(185)))), ((int)(((byte)(229)))));
            this.progImportResume.IsShowMessage = false;
            this.progImportResume.IsTextVisible = false;
            this.progImportResume.Location = new System.Drawing.Point(45, 34);
            this.progImportResume.Message = null;
            this.progImportResume.Name = "progImportResume";
            this.progImportResume.Size = new System.Drawing.Size(533, 23);
            this.progImportResume.Speed = 8F;
            this.progImportResume.TabIndex = 24;
            this.progImportResume.TextColor = System.Drawing.Color.Black;
            this.progImportResume.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // pnlImportHelp
            // 
            this.pnlImportHelp.BackColor = System.Drawing.Color.Transparent;
            this.pnlImportHelp.BackgroundColor1 = System.Drawing.Color.Empty;
            this.pnlImportHelp.BackgroundColor2 = System.Drawing.Color.Empty;
            this.pnlImportHelp.BackgroundColor3 = System.Drawing.Color.Empty;
            this.pnlImportHelp.BorderColor = System.Drawing.Color.Empty;
            this.pnlImportHelp.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnlImportHelp.Controls.Add(this.ltlSaveFolder);
            this.pnlImportHelp.Controls.Add(this.ltlSaveTips);
            this.pnlImportHelp.Controls.Add(this.btnImportFolder);
            this.pnlImportHelp.Controls.Add(this.btnImportFile);
            this.pnlImportHelp.Controls.Add(this.lableImport);
            this.pnlImportHelp.FixedWidth = 0;
            this.pnlImportHelp.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnlImportHelp.IsHasFixedWidth = false;
            this.pnlImportHelp.IsPaintByControl = false;
            this.pnlImportHelp.IsVertical = true;
            this.pnlImportHelp.Location = new System.Drawing.Point(204, 80);
            this.pnlImportHelp.Name = "pnlImportHelp";
            this.pnlImportHelp.Radius = 0;
            this.pnlImportHelp.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlImportHelp.Size = new System.Drawing.Size(495, 189);
            this.pnlImportHelp.TabIndex = 7;
            // 
            // ltlSaveFolder
            // 
            this.ltlSaveFolder.FixedSize = false;
            this.ltlSaveFolder.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ltlSaveFolder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(145)))), ((int)(((byte)(145)))), ((int)(((byte)(145)))));
            this.ltlSaveFolder.IsPaintingByControl = false;
            this.ltlSaveFolder.LineDistance = 5;
            this.ltlSaveFolder.Location = new System.Drawing.Point(311, 112);
            this.ltlSaveFolder.Name = "ltlSaveFolder";
            this.ltlSaveFolder.Size = new System.Drawing.Size(83, 15);
            this.ltlSaveFolder.TabIndex = 27;
            this.ltlSaveFolder.Text = "带入的文件：";
            // 
            // ltlSaveTips
            // 
            this.ltlSaveTips.FixedSize = false;
            this.ltlSaveTips.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(145)))), ((int)(((byte)(145)))), ((int)(((byte)(145)))));
            this.ltlSaveTips.IsPaintingByControl = false;
            this.ltlSaveTips.LineDistance = 5;
            this.ltlSaveTips.Location = new System.Drawing.Point(99, 112);
            this.ltlSaveTips.Name = "ltlSaveTips";
            this.ltlSaveTips.Size = new System.Drawing.Size(216, 15);
            this.ltlSaveTips.TabIndex = 26;
            this.ltlSaveTips.Text = "5.3/5.35增量导入，WPS增量导入系统暂不支持";
            // 
            // btnImportFolder
            // 
            this.btnImportFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportFolder.CustomButtomImageContainer = null;
            this.btnImportFolder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.btnImportFolder.HoverBackgroundImage = null;
            this.btnImportFolder.ImageHeight = 0;
            this.btnImportFolder.ImageOffSet = 10;
            this.btnImportFolder.IsListBoxItemAutoSize = true;
            this.btnImportFolder.IsPaintTextWhenAway = false;
            this.btnImportFolder.Location = new System.Drawing.Point(253, 34);
            this.btnImportFolder.Name = "btnImportFolder";
            this.btnImportFolder.NormalBackgroundImage = null;
            this.btnImportFolder.NotAvailableBackgroundImage = null;
            this.btnImportFolder.PressBackgroundImage = null;
            this.btnImportFolder.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Default;
            this.btnImportFolder.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnImportFolder.SelectItem = null;
            this.btnImportFolder.Size = new System.Drawing.Size(82, 26);
            this.btnImportFolder.TabIndex = 25;
            this.btnImportFolder.Text = "增量导入";
            this.btnImportFolder.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.btnImportFolder.UseVisualStyleBackColor = true;
            this.btnImportFolder.Click += new System.EventHandler(this.btnImportFolder_Click);
            // 
            // btnImportFile
            // 
            this.btnImportFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportFile.CustomButtomImageContainer = null;
            this.btnImportFile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.btnImportFile.HoverBackgroundImage = null;
            this.btnImportFile.ImageHeight = 0;
            this.btnImportFile.ImageOffSet = 10;
            this.btnImportFile.IsListBoxItemAutoSize = true;
            this.btnImportFile.IsPaintTextWhenAway = false;
            this.btnImportFile.Location = new System.Drawing.Point(146, 34);
            this.btnImportFile.Name = "btnImportFile";
            this.btnImportFile.NormalBackgroundImage = null;
            this.btnImportFile.NotAvailableBackgroundImage = null;
            this.btnImportFile.PressBackgroundImage = null;
            this.btnImportFile.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Default;
            this.btnImportFile.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnImportFile.SelectItem = null;
            this.btnImportFile.Size = new System.Drawing.Size(82, 26);
            this.btnImportFile.TabIndex = 24;
            this.btnImportFile.Text = "导入文件";
            this.btnImportFile.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.btnImportFile.UseVisualStyleBackColor = true;
            this.btnImportFile.Click += new System.EventHandler(this.btnImportFile_Click);
            // 
            // lableImport
            // 
            this.lableImport.BackColor = System.Drawing.Color.Transparent;
            this.lableImport.FixedSize = false;
            this.lableImport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(145)))), ((int)(((byte)(145)))), ((int)(((byte)(145)))));
            this.lableImport.IsPaintingByControl = false;
            this.lableImport.LineDistance = 5;
            this.lableImport.Location = new System.Drawing.Point(46, 87);
            this.lableImport.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lableImport.Name = "lableImport";
            this.lableImport.Size = new System.Drawing.Size(409, 16);
            this.lableImport.TabIndex = 11;
            this.lableImport.Text = "点击“导入文件”按钮导入人才简历，支持文件类型格式：";
            // 
            // ucQueryFileLog
            // 
            this.ucQueryFileLog.BackColor = System.Drawing.Color.Transparent;
            this.ucQueryFileLog.BackgroundColor1 = System.Drawing.Color.Empty;
            this.ucQueryFileLog.BackgroundColor2 = System.Drawing.Color.Empty;
            this.ucQueryFileLog.BackgroundColor3 = System.Drawing.Color.Empty;
            this.ucQueryFileLog.BorderColor = System.Drawing.Color.Empty;
            this.ucQueryFileLog.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.ucQueryFileLog.Controls.Add(this.pagerControl1);
            this.ucQueryFileLog.Controls.Add(this.borderBottom);
            this.ucQueryFileLog.Controls.Add(this.panel1);
            this.ucQueryFileLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucQueryFileLog.FixedWidth = 0;
            this.ucQueryFileLog.InnerBorderColor = System.Drawing.Color.Empty;
            this.ucQueryFileLog.IsHasFixedWidth = false;
            this.ucQueryFileLog.IsPaintByControl = false;
            this.ucQueryFileLog.IsVertical = true;
            this.ucQueryFileLog.Location = new System.Drawing.Point(0, 0);
            this.ucQueryFileLog.Name = "ucQueryFileLog";
            this.ucQueryFileLog.Radius = 0;
            this.ucQueryFileLog.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.ucQueryFileLog.Size = new System.Drawing.Size(804, 649);
            this.ucQueryFileLog.TabIndex = 10;
            // 
            // pagerControl1
            // 
            this.pagerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pagerControl1.BackColor = System.Drawing.Color.Transparent;
            this.pagerControl1.Location = new System.Drawing.Point(0, 608);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.pagerControl1.PageSizes = new int[] {
        15,
        30,
        50};
            this.pagerControl1.Size = new System.Drawing.Size(804, 42);
            this.pagerControl1.TabIndex = 0;
            this.pagerControl1.Paging += new System.EventHandler<DravoNex.renveTra.Controls.PagingEventArgs>(this.pagerControl1_Paging);
            // 
            // borderBottom
            // 
            this.borderBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.borderBottom.Dock = System.Windows.Forms.DockStyle.None;
            this.borderBottom.Location = new System.Drawing.Point(0, 607);
            this.borderBottom.Name = "link-bottom";
            this.borderBottom.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.borderBottom.Size = new System.Drawing.Size(804, 2);
            this.borderBottom.TabIndex = 104;
            this.borderBottom.Text = "border1";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundColor1 = System.Drawing.Color.Empty;
            this.panel1.BackgroundColor2 = System.Drawing.Color.Empty;
            this.panel1.BackgroundColor3 = System.Drawing.Color.Empty;
            this.panel1.BorderColor = System.Drawing.Color.Empty;
            this.panel1.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.panel1.Controls.Add(this.dgvQueryFileLog);
            this.panel1.Controls.Add(this.lableDescriptionTitle);
            this.panel1.FixedWidth = 0;
            this.panel1.InnerBorderColor = System.Drawing.Color.Empty;
            this.panel1.IsHasFixedWidth = false;
            this.panel1.IsPaintByControl = false;
            this.panel1.IsVertical = true;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Radius = 0;
            this.panel1.Size = new System.Drawing.Size(804, 606);
            this.panel1.TabIndex = 6;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // dgvQueryFileLog
            // 
            this.dgvQueryFileLog.AllowUserToAddRows = false;
            this.dgvQueryFileLog.AllowUserToDeleteRows = false;
            this.dgvQueryFileLog.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            this.dgvQueryFileLog.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvQueryFileLog.AlternatingTopDetachDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvQueryFileLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvQueryFileLog.BackgroundColor = System.Drawing.Color.White;
            this.dgvQueryFileLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvQueryFileLog.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvQueryFileLog.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(232)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(71)))), ((int)(((byte)(163)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvQueryFileLog.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvQueryFileLog.ColumnHeadersHeight = 31;
            this.dgvQueryFileLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvQueryFileLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIndex,
            this.colImportTime,
            this.colSuccessCount,
            this.colDescription});
            this.dgvQueryFileLog.DataGridViewType = DravoNex.renveTra.Controls.ExtDataGridViewType.Default;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvQueryFileLog.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvQueryFileLog.EnableHeadersVisualStyles = false;
            this.dgvQueryFileLog.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvQueryFileLog.IsAllowedPaintContentByUser = false;
            this.dgvQueryFileLog.IsIgnoreDataError = true;
            this.dgvQueryFileLog.IsRowHeaderCellDetachBackground = false;
            this.dgvQueryFileLog.IsRowIndexVisible = false;
            this.dgvQueryFileLog.Location = new System.Drawing.Point(0, 0);
            this.dgvQueryFileLog.Name = "dgvQueryFileLog";
            this.dgvQueryFileLog.ReadOnly = true;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvQueryFileLog.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvQueryFileLog.RowHeadersVisible = false;
            this.dgvQueryFileLog.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(101)))), ((int)(((byte)(101)))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.dgvQueryFileLog.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvQueryFileLog.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvQueryFileLog.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dgvQueryFileLog.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            this.dgvQueryFileLog.RowTemplate.Height = 28;
            this.dgvQueryFileLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvQueryFileLog.SimpleViewRowHeight = 28;
            this.dgvQueryFileLog.Size = new System.Drawing.Size(804, 606);
            this.dgvQueryFileLog.TabIndex = 103;
            this.dgvQueryFileLog.TopDetachBackColor = System.Drawing.Color.White;
            this.dgvQueryFileLog.TopDetachDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvQueryFileLog.TopOddDetachBackColor = System.Drawing.Color.White;
            this.dgvQueryFileLog.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvQueryFileLog_CellFormatting);
            this.dgvQueryFileLog.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvQueryFileLog_KeyDown);
            // 
            // colIndex
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colIndex.DefaultCellStyle = dataGridViewCellStyle8;
            this.colIndex.Frozen = true;
            this.colIndex.HeaderText = "序号";
            this.colIndex.MinimumWidth = 10;
            this.colIndex.Name = "Column1";
            this.colIndex.ReadOnly = true;
            this.colIndex.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIndex.Width = 80;
            // 
            // colImportTime
            // 
            this.colImportTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colImportTime.DataPropertyName = "ImportTime";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colImportTime.DefaultCellStyle = dataGridViewCellStyle9;
            this.colImportTime.FillWeight = 50F;
            this.colImportTime.HeaderText = "导入时间";
            this.colImportTime.MinimumWidth = 50;
            this.colImportTime.Name = "Column2";
            this.colImportTime.ReadOnly = true;
            this.colImportTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colImportTime.Width = 120;
            // 
            // colSuccessCount
            // 
            this.colSuccessCount.DataPropertyName = "SuccessCount";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colSuccessCount.DefaultCellStyle = dataGridViewCellStyle10;
            this.colSuccessCount.HeaderText = "导入成功";
            this.colSuccessCount.MinimumWidth = 10;
            this.colSuccessCount.Name = "Column3";
            this.colSuccessCount.ReadOnly = true;
            this.colSuccessCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSuccessCount.Width = 120;
            // 
            // colDescription
            // 
            this.colDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDescription.DataPropertyName = "CModuleTypenterName";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colDescription.DefaultCellStyle = dataGridViewCellStyle11;
            this.colDescription.HeaderText = "说明";
            this.colDescription.MinimumWidth = 10;
            this.colDescription.Name = "Column4";
            this.colDescription.ReadOnly = true;
            this.colDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lableDescriptionTitle
            // 
            this.lableDescriptionTitle.AutoSize = true;
            this.lableDescriptionTitle.FixedSize = false;
            this.lableDescriptionTitle.IsPaintingByControl = false;
            this.lableDescriptionTitle.LineDistance = 5;
            this.lableDescriptionTitle.Location = new System.Drawing.Point(361, 32);
            this.lableDescriptionTitle.Name = "lableDescriptionTitle";
            this.lableDescriptionTitle.Size = new System.Drawing.Size(149, 12);
            this.lableDescriptionTitle.TabIndex = 0;
            this.lableDescriptionTitle.Text = "只显示最近20次..............";
            // 
            // column1
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.column1.DefaultCellStyle = dataGridViewCellStyle12;
            this.column1.Frozen = true;
            this.column1.HeaderText = "序号";
            this.column1.MinimumWidth = 10;
            this.column1.Name = "Column1";
            this.column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.column1.Width = 80;
            // 
            // column2
            // 
            this.column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.column2.DataPropertyName = "ImportTime";
            this.column2.FillWeight = 50F;
            this.column2.HeaderText = "导入时间";
            this.column2.MinimumWidth = 50;
            this.column2.Name = "Column2";
            this.column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.column2.Width = 120;
            // 
            // column3
            // 
            this.column3.DataPropertyName = "SuccessCount";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.column3.DefaultCellStyle = dataGridViewCellStyle13;
            this.column3.HeaderText = "导入成功";
            this.column3.MinimumWidth = 10;
            this.column3.Name = "Column3";
            this.column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.column3.Width = 120;
            // 
            // column4
            // 
            this.column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.column4.DataPropertyName = "CModuleTypenterName";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.column4.DefaultCellStyle = dataGridViewCellStyle14;
            this.column4.HeaderText = "说明";
            this.column4.MinimumWidth = 10;
            this.column4.Name = "Column4";
            this.column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FileImportPartialControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlFileImport);
            this.Controls.Add(this.ucQueryFileLog);
            this.Name = "FileImportPartialControl";
            this.Size = new System.Drawing.Size(804, 649);
            this.Load += new System.EventHandler(this.FileImportPartialControl_Load);
            this.SizeChanged += new System.EventHandler(this.FileImportPartialControl_SizeChanged);
            this.pnlFileImport.ResumeLayout(false);
            this.schedutil.ResumeLayout(false);
            this.ucImportResume.ResumeLayout(false);
            this.pnlResultTitle.ResumeLayout(false);
            this.panelImporting.ResumeLayout(false);
            this.pnlImportHelp.ResumeLayout(false);
            this.ucQueryFileLog.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvQueryFileLog)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ExtPanel pnlFileImport;
        private ExtPanel pnlResultTitle;
        private ExtLabel ltlResultT;
        private DravoNex.renveTra.HR.Controls.FileImportResultControl icResultSuccess;
        private ExtPanel panelImporting;
        private ExtLabel txt_LabelMessage;
        private ExtPanel pnlImportHelp;
        private ExtLabel lableImport;
        private ExtButtonEx btnUploadSave;
        private ExtButtonEx btnViewSimilar;
        private ExtButtonEx btnCancel;
        private ExtLabel ltlSaveFolder;
        private ExtLabel ltlSaveTips;
        private ExtButtonEx btnImportFolder;
        private ExtButtonEx btnImportFile;
        private ExtPanel ucImportResume;
        private ExtPanel ucQueryFileLog;
        private ExtPanel panel1;
        private ExtDataGridView dgvQueryFileLog;
        private ExtLabel lableDescriptionTitle;
        private DataGridViewTextBoxColumn column1;
        private DataGridViewTextBoxColumn column2;
        private DataGridViewTextBoxColumn column3;
        private DataGridViewTextBoxColumn column4;
        private ExtProgressBar progImportResume;
        private DravoNex.renveTra.Controls.PagerControl pagerControl1;
        private DataGridViewTextBoxColumn colIndex;
        private DataGridViewTextBoxColumn colImportTime;
        private DataGridViewTextBoxColumn colSuccessCount;
        private DataGridViewTextBoxColumn colDescription;
        private DravoNex.renveTra.HR.Controls.FileImportResultControl icResultReapeat;
        private DravoNex.renveTra.HR.Controls.FileImportResultControl icResultName;
        private DravoNex.renveTra.HR.Controls.FileImportResultControl icResultNull;
        private ExtLabel txt_LabelSummary;
        private DravoNex.renveTra.Controls.Border borderBottom;
        private ExtPanel schedutil;
        private ExtLabel txtWarning;
        private ExtPanel schedutilLine;
    }
}
