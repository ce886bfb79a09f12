/*
 * A top-most progress dialog with no control box. Its bar takes the range given to the constructor
 * when the form loads. A timer then moves the bar up one step every two seconds, stopping one
 * below the maximum. Setting ProgressValue to the maximum, as FinishProgress does, closes the
 * form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Controls;

namespace DravoNex.renveTra.HR.ResumeImport.LocalFile.UI
{
	public class UploadProgressForm: ExtForm
	{ 
		private int maximum;
		private int minimum;
		private System.ComponentModel.IContainer components;
		private ExtProgressBar progressBar;
		private ExtLabel tipLabel;
		private ExtButtonEx actionButton;
		private System.Windows.Forms.Timer timer;

		public UploadProgressForm(int maxvalue,int minvalue)
		{ 
			InitializeComponent();
			maximum = maxvalue;
			minimum = minvalue;
		}
        private void UploadProcgressForm_Load(object e,EventArgs j)
        {
            this.progressBar.Maximum = this.maximum;
            this.progressBar.Minimum = this.minimum;
            this.timer.Enabled = true;
            this.timer.Interval = 2000;
        }
		public int ProgressValue
		{
			get
			{
				return this.progressBar.Value;
			}
			set
			{
				this.progressBar.Value = value;
				// Processes pending messages so the bar repaints when this is called from a busy
				// UI thread.
				System.Windows.Forms.Application.DoEvents();
				if (value >= maximum)
				{
					this.Close();
				}
			}
		}
		public void FinishProgress()
		{
            this.ProgressValue = this.maximum;
		}
		
		
		private void timer_Tick(object e,EventArgs j)
		{
			// With a maximum of 10, the ticks stop at 9, so the timer alone never closes the form.
			if(this.ProgressValue < maximum - 1)
			{ 
				this.ProgressValue++; 
			}	
			else
			{
                this.timer.Enabled = false; 
			}
			 
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.progressBar = new ExtProgressBar();
			this.tipLabel = new ExtLabel(this.components);
			this.actionButton = new ExtButtonEx();
			this.timer = new System.Windows.Forms.Timer(this.components);
			this.ContentPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// ContentPanel
			// 
			this.ContentPanel.Controls.Add(this.tipLabel);
			this.ContentPanel.Controls.Add(this.progressBar);
			this.ContentPanel.RoundStyle = ControlRoundStyle.None;
			this.ContentPanel.Size = new Size(339, 68);
			// 
			// progressBar
			// 
			this.progressBar.IsShowMessage = false;
			this.progressBar.IsTextVisible = true;
			this.progressBar.Location = new Point(16, 33);
			this.progressBar.Message = null;
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new Size(307, 23);
			this.progressBar.Speed = 8f;
			this.progressBar.TabIndex = 1;
			this.progressBar.TextColor = Color.Black;
			this.progressBar.TextFont = new Font("", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
			// 
			// tipLabel
			// 
			this.tipLabel.FixedSize = false;
			this.tipLabel.IsPaintingByControl = false;
			this.tipLabel.LineDistance = 5;
			this.tipLabel.Location = new Point(24, 10);
			this.tipLabel.Name = "tipLabel";
			this.tipLabel.Size = new Size(405, 23);
			this.tipLabel.TabIndex = 2;
			this.tipLabel.Text = "";
			// 
			// actionButton
			// 
			this.actionButton.CustomButtomImageContainer = null;
			this.actionButton.ForeColor = Color.FromArgb(29, 111, 168);
			this.actionButton.HoverBackgroundImage = null;
			this.actionButton.ImageHeight = 0;
			this.actionButton.ImageOffSet = 10;
			this.actionButton.IsListBoxItemAutoSize = true;
			this.actionButton.IsPaintTextWhenAway = false;
			this.actionButton.Location = new Point(250, 110);
			this.actionButton.Name = "actionButton";
			this.actionButton.NormalBackgroundImage = null;
			this.actionButton.NotAvailableBackgroundImage = null;
			this.actionButton.PressBackgroundImage = null;
			this.actionButton.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Custom;
			this.actionButton.SelectItem = null;
			this.actionButton.Size = new Size(75, 23);
			this.actionButton.TabIndex = 1;
			this.actionButton.Text = "";
			this.actionButton.UnEnabledForeColor = Color.FromArgb(194, 194, 194);
			this.actionButton.UseVisualStyleBackColor = true;
			this.actionButton.Visible = false;
			// 
			// timer
			// 
			this.timer.Interval = 2000;
			this.timer.Tick += new EventHandler(this.timer_Tick);
			// 
			// UploadProgressForm
			// 
			this.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(343, 138);
			this.ColorTable.Back = Color.FromArgb(128, 208, 255);
			this.ColorTable.BorderColor = Color.FromArgb(55, 126, 168);
			this.ColorTable.CaptionActive = Color.FromArgb(51, 153, 204);
			this.ColorTable.CaptionDeactive = Color.FromArgb(131, 209, 255);
			this.ColorTable.CaptionTextColor = Color.FromArgb(255, 255, 255);
			this.ColorTable.ControlActive = Color.FromArgb(51, 153, 204);
			this.ColorTable.ControlCloseHover = Color.FromArgb(213, 66, 22);
			this.ColorTable.ControlClosePressed = Color.FromArgb(171, 53, 17);
			this.ColorTable.ControlDeactive = Color.FromArgb(88, 172, 218);
			this.ColorTable.ControlHover = Color.FromArgb(37, 114, 151);
			this.ColorTable.ControlInnerBorder = Color.FromArgb(128, 250, 250, 250);
			this.ColorTable.ControlPressed = Color.FromArgb(27, 84, 111);
			this.ColorTable.InnerBorder = Color.FromArgb(200, 250, 250, 250);
			this.ControlBox = false;
			this.Controls.Add(this.actionButton);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UploadProgressForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.StateBarHeight = 40;
			this.StateBarType = DravoNex.renveTra.Controls.FormExt.StateBarType.Bottom;
			this.Text = "";
			this.TopMost = true;
			this.Load += new EventHandler(this.UploadProcgressForm_Load);
			this.Controls.SetChildIndex(this.actionButton, 0);
			this.Controls.SetChildIndex(this.ContentPanel, 0);
			this.ContentPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
