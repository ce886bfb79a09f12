using System;
using System.Threading;
using DravoNex.renveTra.UpgradeUtil;
using UpgradeBackup;

namespace ClientService.BackUpService
{
    /// <summary>
    /// 数据备份窗体：打开后在后台线程备份程序数据(BackupManager)，界面轮询处理进度
    /// </summary>
    public class DataBackupForm : BackupProgressForm
    {
        /// <summary>
        /// 备份的步骤数(BackupManager.CreateBackup 的 CurrentSetp 最大值)
        /// </summary>
        private const int StepCount = 4;

        private readonly bool terminateWhenFinish;

        /// <param name="terminateWhenFinish">备份完成后关闭窗体(程序随之退出)</param>
        public DataBackupForm(bool terminateWhenFinish)
            : base(StepCount)
        {
            this.terminateWhenFinish = terminateWhenFinish;
            handleInfo = new HandleInfo();
            InitializeComponent();
        }

        private void DataBackupForm_Shown(object sender, EventArgs e)
        {
            StartWorker(new ThreadStart(() => BackupManager.BackupData(handleInfo)));
        }

        protected override bool IsWorkFinished()
        {
            // 备份线程结束才算完成：BackupData 在 CreateBackup 之后还要写备份文件
            return handleInfo.IsFinsh && !worker.IsAlive;
        }

        protected override void OnWorkFinished()
        {
            if (terminateWhenFinish)
            {
                this.Close();
                return;
            }
            btnClose.Enabled = true;
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ContentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.Controls.Add(this.btnClose);
            this.ContentPanel.Controls.Add(this.progressBar);
            this.ContentPanel.Controls.Add(this.lblStatus);
            this.ContentPanel.Controls.Add(this.lblTitle);
            this.ContentPanel.Size = new System.Drawing.Size(430, 172);
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(30, 24);
            this.lblTitle.Size = new System.Drawing.Size(370, 20);
            this.lblTitle.Text = "正在备份数据，请稍候...";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(30, 86);
            this.lblStatus.Size = new System.Drawing.Size(370, 36);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(30, 54);
            this.progressBar.Size = new System.Drawing.Size(370, 20);
            // 
            // btnClose
            // 
            this.btnClose.Enabled = false;
            this.btnClose.Location = new System.Drawing.Point(325, 132);
            // 
            // DataBackupForm
            // 
            this.ClientSize = new System.Drawing.Size(434, 205);
            this.Name = "DataBackupForm";
            this.Text = "数据备份";
            this.Shown += new System.EventHandler(this.DataBackupForm_Shown);
            this.ContentPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
