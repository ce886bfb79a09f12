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
    /// 数据备份窗体：打开后在后台线程备份程序数据(BackupManager)，界面轮询处理进度
    /// </summary>
    public class DataBackupForm : ExtForm
    {
        /// <summary>
        /// 备份的步骤数(BackupManager.CreateBackup 的 CurrentSetp 最大值)
        /// </summary>
        private const int StepCount = 4;

        private readonly bool terminateWhenFinish;
        private readonly HandleInfo handleInfo = new HandleInfo();
        private Thread backupThread;

        /// <param name="terminateWhenFinish">备份完成后关闭窗体(程序随之退出)</param>
        public DataBackupForm(bool terminateWhenFinish)
        {
            this.terminateWhenFinish = terminateWhenFinish;
            InitializeComponent();
        }

        private void DataBackupForm_Shown(object sender, EventArgs e)
        {
            backupThread = new Thread(new ThreadStart(() => BackupManager.BackupData(handleInfo)));
            backupThread.IsBackground = true;
            backupThread.Start();
            timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            progressBar.Value = Math.Max(0, Math.Min(StepCount, handleInfo.CurrentSetp));
            lblStatus.Text = handleInfo.StatusInfo;
            // 备份线程结束才算完成：BackupData 在 CreateBackup 之后还要写备份文件
            if (!handleInfo.IsFinsh || backupThread.IsAlive)
            {
                return;
            }
            timer.Stop();
            if (handleInfo.ExceptionInfo == null)
            {
                progressBar.Value = StepCount;
            }
            else
            {
                lblStatus.Text = handleInfo.StatusInfo + Environment.NewLine + handleInfo.ExceptionInfo.Message;
            }
            if (terminateWhenFinish)
            {
                this.Close();
                return;
            }
            btnClose.Enabled = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void DataBackupForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 备份进行中不能关闭
            if (backupThread != null && backupThread.IsAlive)
            {
                e.Cancel = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTitle = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.lblStatus = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.progressBar = new DravoNex.renveTra.Controls.ExtProgressBar();
            this.btnClose = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.ContentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.BackColor = System.Drawing.Color.White;
            this.ContentPanel.Controls.Add(this.btnClose);
            this.ContentPanel.Controls.Add(this.progressBar);
            this.ContentPanel.Controls.Add(this.lblStatus);
            this.ContentPanel.Controls.Add(this.lblTitle);
            this.ContentPanel.Location = new System.Drawing.Point(2, 31);
            this.ContentPanel.Size = new System.Drawing.Size(430, 172);
            // 
            // lblTitle
            // 
            this.lblTitle.FixedSize = true;
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblTitle.Location = new System.Drawing.Point(30, 24);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(370, 20);
            this.lblTitle.Text = "正在备份数据，请稍候...";
            // 
            // lblStatus
            // 
            this.lblStatus.FixedSize = true;
            this.lblStatus.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblStatus.Location = new System.Drawing.Point(30, 86);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(370, 36);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(30, 54);
            this.progressBar.Maximum = StepCount;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(370, 20);
            // 
            // btnClose
            // 
            this.btnClose.Enabled = false;
            this.btnClose.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnClose.Location = new System.Drawing.Point(325, 132);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 26);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // timer
            // 
            this.timer.Interval = 200;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // DataBackupForm
            // 
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(434, 205);
            this.IsStateBarVisible = false;
            this.MaximizeBox = false;
            this.Name = "DataBackupForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据备份";
            this.Shown += new System.EventHandler(this.DataBackupForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DataBackupForm_FormClosing);
            this.ContentPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private ExtLabel lblTitle;
        private ExtLabel lblStatus;
        private ExtProgressBar progressBar;
        private ExtButtonEx btnClose;
        private System.Windows.Forms.Timer timer;
    }
}
