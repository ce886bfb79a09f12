using System;
using System.Threading;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.UpgradeUtil;

namespace ClientService.BackUpService
{
    /// <summary>
    /// 备份/还原窗体共用的部分：标题、状态、进度条、关闭按钮和轮询进度的定时器；
    /// 后台线程(worker)进行中不能关闭窗体
    /// </summary>
    public class BackupProgressForm : ExtForm
    {
        protected HandleInfo handleInfo;
        protected Thread worker;

        /// <param name="stepCount">进度条最大值(处理的步骤数)</param>
        protected BackupProgressForm(int stepCount)
        {
            this.components = new System.ComponentModel.Container();
            this.lblTitle = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.lblStatus = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.progressBar = new DravoNex.renveTra.Controls.ExtProgressBar();
            this.btnClose = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.ContentPanel.BackColor = System.Drawing.Color.White;
            this.ContentPanel.Location = new System.Drawing.Point(2, 31);
            this.lblTitle.FixedSize = true;
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblTitle.Name = "lblTitle";
            this.lblStatus.FixedSize = true;
            this.lblStatus.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblStatus.Name = "lblStatus";
            this.progressBar.Maximum = stepCount;
            this.progressBar.Name = "progressBar";
            this.btnClose.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 26);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.timer.Interval = 200;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            this.CanResize = false;
            this.IsStateBarVisible = false;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BackupProgressForm_FormClosing);
        }

        /// <summary>
        /// 在后台线程执行 work，并开始轮询进度
        /// </summary>
        protected void StartWorker(ThreadStart work)
        {
            worker = new Thread(work);
            worker.IsBackground = true;
            worker.Start();
            timer.Start();
        }

        /// <summary>
        /// 处理已完成(定时器停止前的判断)
        /// </summary>
        protected virtual bool IsWorkFinished()
        {
            return handleInfo.IsFinsh;
        }

        /// <summary>
        /// 处理出错时状态栏显示的文字
        /// </summary>
        protected virtual string GetErrorStatus()
        {
            return handleInfo.StatusInfo + Environment.NewLine + handleInfo.ExceptionInfo.Message;
        }

        /// <summary>
        /// 处理完成、进度和状态已显示后
        /// </summary>
        protected virtual void OnWorkFinished()
        {
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            progressBar.Value = Math.Max(0, Math.Min(progressBar.Maximum, handleInfo.CurrentSetp));
            lblStatus.Text = handleInfo.StatusInfo;
            if (!IsWorkFinished())
            {
                return;
            }
            timer.Stop();
            if (handleInfo.ExceptionInfo == null)
            {
                progressBar.Value = progressBar.Maximum;
            }
            else
            {
                lblStatus.Text = GetErrorStatus();
            }
            OnWorkFinished();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BackupProgressForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 处理进行中不能关闭
            if (worker != null && worker.IsAlive)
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

        protected System.ComponentModel.IContainer components;
        protected ExtLabel lblTitle;
        protected ExtLabel lblStatus;
        protected ExtProgressBar progressBar;
        protected ExtButtonEx btnClose;
        protected System.Windows.Forms.Timer timer;
    }
}
