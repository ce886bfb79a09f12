using System.Drawing;
using System.Windows.Forms;

using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.Render;

namespace DravoNex.renveTra.HR.ResumeImport.EMail
{
    partial class frmReceiveMails
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prgStatus = new ExtProgressBar();
            this.lblMsg = new ExtLabel(this.components);
            this.btnCancel = new ExtButtonEx();
            this.ContentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.Controls.Add(this.lblMsg);
            this.ContentPanel.Controls.Add(this.prgStatus);
            this.ContentPanel.RoundStyle = ControlRoundStyle.None;
            this.ContentPanel.Size = new Size(370, 62);
            // 
            // prgStatus
            // 
            this.prgStatus.BackColor = Color.Snow;
            this.prgStatus.IsShowMessage = false;
            this.prgStatus.IsTextVisible = true;
            this.prgStatus.Location = new Point(15, 27);
            this.prgStatus.Message = null;
            this.prgStatus.Name = "prgStatus";
            this.prgStatus.Size = new Size(344, 23);
            this.prgStatus.Speed = 8F;
            this.prgStatus.TabIndex = 1;
            this.prgStatus.TextColor = Color.Black;
            this.prgStatus.TextFont = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.FixedSize = false;
            this.lblMsg.IsPaintingByControl = true;
            this.lblMsg.LineDistance = 5;
            this.lblMsg.Location = new Point(19, 13);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new Size(0, 12);
            this.lblMsg.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.CustomButtomImageContainer = null;
            this.btnCancel.ForeColor = Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.btnCancel.HoverBackgroundImage = null;
            this.btnCancel.ImageHeight = 0;
            this.btnCancel.ImageOffSet = 10;
            this.btnCancel.IsListBoxItemAutoSize = true;
            this.btnCancel.IsPaintTextWhenAway = false;
            this.btnCancel.Location = new Point(156, 98);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalBackgroundImage = null;
            this.btnCancel.NotAvailableBackgroundImage = null;
            this.btnCancel.PressBackgroundImage = null;
            this.btnCancel.RenderStyle = ControlRenderStyle.Custom;
            this.btnCancel.SelectItem = null;
            this.btnCancel.Size = new Size(62, 26);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.UnEnabledForeColor = Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.KeyPress += new KeyPressEventHandler(this.frmReceiveMails_KeyPress);
            // 
            // frmReceiveMails
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CanResize = false;
            this.ClientSize = new Size(374, 132);
            this.ColorTable.Back = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.ColorTable.BorderColor = Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(126)))), ((int)(((byte)(168)))));
            this.ColorTable.CaptionActive = Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(204)))));
            this.ColorTable.CaptionDeactive = Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            this.ColorTable.CaptionTextColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ColorTable.ControlActive = Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(204)))));
            this.ColorTable.ControlCloseHover = Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(66)))), ((int)(((byte)(22)))));
            this.ColorTable.ControlClosePressed = Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(53)))), ((int)(((byte)(17)))));
            this.ColorTable.ControlDeactive = Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(172)))), ((int)(((byte)(218)))));
            this.ColorTable.ControlHover = Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(114)))), ((int)(((byte)(151)))));
            this.ColorTable.ControlInnerBorder = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ColorTable.ControlPressed = Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(84)))), ((int)(((byte)(111)))));
            this.ColorTable.InnerBorder = Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Name = "frmReceiveMails";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.StateBarHeight = 40;
            this.StateBarType = DravoNex.renveTra.Controls.FormExt.StateBarType.Bottom;
            this.Text = "接收邮件";
            this.Load += new System.EventHandler(this.frmReceiveMails_Load);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.ContentPanel, 0);
            this.ContentPanel.ResumeLayout(false);
            this.ContentPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ExtProgressBar prgStatus;
        private ExtButtonEx btnCancel;
        private ExtLabel lblMsg;
    }
}
