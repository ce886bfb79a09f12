/*
 * Modal-style dialog that shows a caller-supplied message beside a warning image and offers two
 * buttons. The first kills a running process found by a name built from ProcessConfig, then
 * restarts this application. The second only closes the dialog. CloseSystem is static, so other
 * code can end that process without opening the form.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.ExtButton;

namespace DravoNex.renveTra.Common
{
	public class RebootFrm : ExtForm
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RebootFrm(string Info)
		{
			Hm9Csg4uIxbwWG4JSM.CLD7xH3GAXnbYARoZr.VTjrKDjzNUkUZ();
			InitializeComponent();
			// Set after InitializeComponent, which sets this property to true, so this later
			// assignment is the one that takes effect.
			IsChangeToolBarTypeBoxVisible = false;
			this.pictureBox1.Image = DravoNex.renveTra.Controls.Resource.操作警告56x56;
			this.extLabel1.Text = Info;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool CloseSystem()
		{
			// GetProcessByName may return null, which skips the kill.
			Process process1 = ProcessUtil.GetProcessByName(Utilities.ProcessConfig.ProcessName.DravoNex_renveTra_Sites.Replace(Icpp1y2wnV2dHCursV.DMN2M8DnxIcd1nMZ6q.mUfdwyILGj(5802), ""));
			if (process1 != null && !process1.HasExited)
			{
				process1.Kill();
				process1.Dispose();
			}
			// Returns true whether or not a process was found or killed.
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void extButtonEx1_Click(object sender, EventArgs e)
		{
			if (CloseSystem())
			{
				// Reached every time, because CloseSystem always returns true.
				Application.Restart();
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void extButtonEx2_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DravoNex.renveTra.Common.RebootFrm));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.extLabel1 = new DravoNex.renveTra.Controls.ExtLabel(components);
			this.extButtonEx1 = new DravoNex.renveTra.Controls.ExtButtonEx();
			this.extButtonEx2 = new DravoNex.renveTra.Controls.ExtButtonEx();
			this.ContentPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// ContentPanel
			// 
			this.ContentPanel.BackColor = System.Drawing.Color.White;
			this.ContentPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ContentPanel.Controls.Add(this.extButtonEx2);
			this.ContentPanel.Controls.Add(this.extButtonEx1);
			this.ContentPanel.Controls.Add(this.extLabel1);
			this.ContentPanel.Controls.Add(this.pictureBox1);
			this.ContentPanel.Location = new System.Drawing.Point(2, 33);
			this.ContentPanel.Size = new System.Drawing.Size(430, 170);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(40, 39);
			this.pictureBox1.Name = Icpp1y2wnV2dHCursV.DMN2M8DnxIcd1nMZ6q.mUfdwyILGj(5814);
			this.pictureBox1.Size = new System.Drawing.Size(56, 56);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// extLabel1
			// 
			this.extLabel1.Font = new System.Drawing.Font(Icpp1y2wnV2dHCursV.DMN2M8DnxIcd1nMZ6q.mUfdwyILGj(5828), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.extLabel1.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
			this.extLabel1.LineDistance = 10;
			this.extLabel1.Location = new System.Drawing.Point(118, 42);
			this.extLabel1.Name = Icpp1y2wnV2dHCursV.DMN2M8DnxIcd1nMZ6q.mUfdwyILGj(5836);
			this.extLabel1.Size = new System.Drawing.Size(242, 10);
			this.extLabel1.TabIndex = 1;
			// 
			// extButtonEx1
			// 
			this.extButtonEx1.CustomButtomImageContainer = null;
			this.extButtonEx1.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
			this.extButtonEx1.IsListBoxItemAutoSize = true;
			this.extButtonEx1.Location = new System.Drawing.Point(120, 124);
			this.extButtonEx1.Name = Icpp1y2wnV2dHCursV.DMN2M8DnxIcd1nMZ6q.mUfdwyILGj(5856);
			this.extButtonEx1.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Gray;
			this.extButtonEx1.SelectItem = null;
			this.extButtonEx1.Size = new System.Drawing.Size(75, 26);
			this.extButtonEx1.TabIndex = 2;
			this.extButtonEx1.Text = Icpp1y2wnV2dHCursV.DMN2M8DnxIcd1nMZ6q.mUfdwyILGj(5870);
			this.extButtonEx1.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
			this.extButtonEx1.UseVisualStyleBackColor = true;
			this.extButtonEx1.Click += new System.EventHandler(this.extButtonEx1_Click);
			// 
			// extButtonEx2
			// 
			this.extButtonEx2.CustomButtomImageContainer = null;
			this.extButtonEx2.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
			this.extButtonEx2.IsListBoxItemAutoSize = true;
			this.extButtonEx2.Location = new System.Drawing.Point(210, 124);
			this.extButtonEx2.Name = Icpp1y2wnV2dHCursV.DMN2M8DnxIcd1nMZ6q.mUfdwyILGj(5882);
			this.extButtonEx2.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Gray;
			this.extButtonEx2.SelectItem = null;
			this.extButtonEx2.Size = new System.Drawing.Size(75, 26);
			this.extButtonEx2.TabIndex = 3;
			this.extButtonEx2.Text = Icpp1y2wnV2dHCursV.DMN2M8DnxIcd1nMZ6q.mUfdwyILGj(5902);
			this.extButtonEx2.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
			this.extButtonEx2.UseVisualStyleBackColor = true;
			this.extButtonEx2.Click += new System.EventHandler(this.extButtonEx2_Click);
			// 
			// RebootFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlDark;
			this.BorderWidth = 2;
			this.CanResize = false;
			this.CaptionFont = new System.Drawing.Font(Icpp1y2wnV2dHCursV.DMN2M8DnxIcd1nMZ6q.mUfdwyILGj(5914), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.ClientSize = new System.Drawing.Size(434, 205);
			this.ColorTable.Back = System.Drawing.Color.FromArgb(128, 208, 255);
			this.ColorTable.BorderColor = System.Drawing.Color.FromArgb(55, 126, 168);
			this.ColorTable.CaptionActive = System.Drawing.Color.FromArgb(51, 153, 204);
			this.ColorTable.CaptionDeactive = System.Drawing.Color.FromArgb(131, 209, 255);
			this.ColorTable.CaptionTextColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.ColorTable.ControlActive = System.Drawing.Color.FromArgb(51, 153, 204);
			this.ColorTable.ControlCloseHover = System.Drawing.Color.FromArgb(213, 66, 22);
			this.ColorTable.ControlClosePressed = System.Drawing.Color.FromArgb(171, 53, 17);
			this.ColorTable.ControlDeactive = System.Drawing.Color.FromArgb(88, 172, 218);
			this.ColorTable.ControlHover = System.Drawing.Color.FromArgb(37, 114, 151);
			this.ColorTable.ControlInnerBorder = System.Drawing.Color.FromArgb(128, 250, 250, 250);
			this.ColorTable.ControlPressed = System.Drawing.Color.FromArgb(27, 84, 111);
			this.ColorTable.InnerBorder = System.Drawing.Color.FromArgb(200, 250, 250, 250);
			this.IsChangeToolBarTypeBoxVisible = true;
			this.IsStateBarVisible = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = Icpp1y2wnV2dHCursV.DMN2M8DnxIcd1nMZ6q.mUfdwyILGj(5922);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = Icpp1y2wnV2dHCursV.DMN2M8DnxIcd1nMZ6q.mUfdwyILGj(5944);
			this.ContentPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.ComponentModel.IContainer components;

		private PictureBox pictureBox1;
		private ExtLabel extLabel1;
		private ExtButtonEx extButtonEx1;
		private ExtButtonEx extButtonEx2;
	}
}
