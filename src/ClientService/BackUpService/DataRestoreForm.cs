using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.UpgradeUtil;
using UpgradeBackup;

namespace ClientService.BackUpService
{
    /// <summary>
    /// 数据还原窗体：列出备份，选中后在后台线程还原(BackupManager)，界面轮询处理进度
    /// </summary>
    public class DataRestoreForm : BackupProgressForm
    {
        /// <summary>
        /// 还原的步骤数(BackupManager.RestoreFromBackup 的 CurrentSetp 最大值)
        /// </summary>
        private const int StepCount = 7;

        public DataRestoreForm()
            : base(StepCount)
        {
            InitializeComponent();
            LoadBackups();
        }

        /// <summary>
        /// 列出备份(BackUpInfo 中记下的备份)
        /// </summary>
        private void LoadBackups()
        {
            lvBackups.Items.Clear();
            BackUpInfo backUpInfo = BackUpInfo.GetBackupInfo();
            if (backUpInfo != null)
            {
                ListViewItem item = new ListViewItem(backUpInfo.BackUpDateTime.ToString("yyyy-MM-dd HH:mm:ss"));
                item.SubItems.Add(backUpInfo.BackUpVersion);
                item.SubItems.Add(backUpInfo.BackUpFilePath);
                item.Tag = backUpInfo;
                lvBackups.Items.Add(item);
                item.Selected = true;
            }
            else
            {
                lblStatus.Text = "没有可还原的备份";
            }
            btnRestore.Enabled = lvBackups.SelectedItems.Count > 0;
        }

        private void lvBackups_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnRestore.Enabled = lvBackups.SelectedItems.Count > 0 && (worker == null || !worker.IsAlive);
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            if (lvBackups.SelectedItems.Count == 0)
            {
                return;
            }
            BackUpInfo backUpInfo = (BackUpInfo)lvBackups.SelectedItems[0].Tag;
            handleInfo = new HandleInfo();
            btnRestore.Enabled = false;
            btnClose.Enabled = false;
            progressBar.Value = 0;
            StartWorker(new ThreadStart(() => BackupManager.RestoreFromBackup(handleInfo, backUpInfo)));
        }

        protected override string GetErrorStatus()
        {
            return handleInfo.ExceptionInfo.Message != handleInfo.StatusInfo ? base.GetErrorStatus() : handleInfo.StatusInfo;
        }

        protected override void OnWorkFinished()
        {
            // 还原失败时备份信息可能已被删除，重新列出
            string status = lblStatus.Text;
            LoadBackups();
            lblStatus.Text = status;
            btnClose.Enabled = true;
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lvBackups = new System.Windows.Forms.ListView();
            this.colTime = new System.Windows.Forms.ColumnHeader();
            this.colVersion = new System.Windows.Forms.ColumnHeader();
            this.colPath = new System.Windows.Forms.ColumnHeader();
            this.btnRestore = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.ContentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.Controls.Add(this.btnClose);
            this.ContentPanel.Controls.Add(this.btnRestore);
            this.ContentPanel.Controls.Add(this.lblStatus);
            this.ContentPanel.Controls.Add(this.progressBar);
            this.ContentPanel.Controls.Add(this.lvBackups);
            this.ContentPanel.Controls.Add(this.lblTitle);
            this.ContentPanel.Size = new System.Drawing.Size(496, 292);
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(20, 16);
            this.lblTitle.Size = new System.Drawing.Size(456, 20);
            this.lblTitle.Text = "请选择要还原的备份：";
            // 
            // lvBackups
            // 
            this.lvBackups.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.colTime, this.colVersion, this.colPath });
            this.lvBackups.FullRowSelect = true;
            this.lvBackups.HideSelection = false;
            this.lvBackups.Location = new System.Drawing.Point(20, 40);
            this.lvBackups.MultiSelect = false;
            this.lvBackups.Name = "lvBackups";
            this.lvBackups.Size = new System.Drawing.Size(456, 120);
            this.lvBackups.View = System.Windows.Forms.View.Details;
            this.lvBackups.SelectedIndexChanged += new System.EventHandler(this.lvBackups_SelectedIndexChanged);
            // 
            // colTime
            // 
            this.colTime.Text = "备份时间";
            this.colTime.Width = 140;
            // 
            // colVersion
            // 
            this.colVersion.Text = "版本";
            this.colVersion.Width = 80;
            // 
            // colPath
            // 
            this.colPath.Text = "备份位置";
            this.colPath.Width = 230;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(20, 172);
            this.progressBar.Size = new System.Drawing.Size(456, 20);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(20, 202);
            this.lblStatus.Size = new System.Drawing.Size(456, 40);
            // 
            // btnRestore
            // 
            this.btnRestore.Enabled = false;
            this.btnRestore.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnRestore.Location = new System.Drawing.Point(316, 252);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(75, 26);
            this.btnRestore.Text = "还原";
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(401, 252);
            // 
            // DataRestoreForm
            // 
            this.ClientSize = new System.Drawing.Size(500, 325);
            this.Name = "DataRestoreForm";
            this.Text = "数据还原";
            this.ContentPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ListView lvBackups;
        private ColumnHeader colTime;
        private ColumnHeader colVersion;
        private ColumnHeader colPath;
        private ExtButtonEx btnRestore;
    }
}
