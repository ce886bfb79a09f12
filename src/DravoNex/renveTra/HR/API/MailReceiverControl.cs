/*
 * Shows a small bordered chip with a Resume's Name, or its BoleCode when Name is empty, followed
 * by a 16x16 remove button. Setting Resume updates the label and then resizes the control so the
 * button sits just after the text. The button raises RemoveReceiver only while IsEnabled is true,
 * and its hover and press images change only while enabled. Paint draws a solid border in
 * BorderColor, which starts as the colour parsed from borderColor.
 */
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Resources;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.HR.API
{
	public class MailReceiverControl : UserControl
	{
		private readonly string borderColor;

		private bool isEnabled;

		private Resume resume;

		private Color borderColorAct;

		private IContainer components;

		private ExtLabel lblPersonName;

		private ExtPictureBox btnRemoveReceiver;

		public bool IsEnabled
		{
			get
			{
				return isEnabled;
			}
			set
			{
				isEnabled = value;
				// Only the disabled branch changes the cursor. Enabling again does not restore the
				// hand cursor.
				if (value)
				{
					btnRemoveReceiver.Image = ResV2.tabControl1TabHeaderStyle4;
				}
				else
				{
					btnRemoveReceiver.Image = ResV2.tabControl1TabHeaderStyle6;
					btnRemoveReceiver.Cursor = Cursors.Default;
				}
			}
		}

		public Resume Resume
		{
			get
			{
				return resume;
			}
			set
			{
				resume = value;
				// A null value throws here, after resume has already been stored.
				lblPersonName.Text = (string.IsNullOrEmpty(resume.Name) ? resume.BoleCode : resume.Name);
				// Runs after the text is set, so the layout uses the label's current width.
				AdjustLayout();
			}
		}

		public Color BorderColor
		{
			get
			{
				return borderColorAct;
			}
			set
			{
				borderColorAct = value;
			}
		}

		public event EventHandler<EventArgs> RemoveReceiver;

		public MailReceiverControl()
		{
			// Must be set before InitializeData, which parses it.
			borderColor = "225,73,43";
			InitializeComponent();
			InitializeData();
			InitializeEvents();
			InitializePaint();
		}

		private void InitializePaint()
		{
			// ResizeRedraw repaints on every resize, so the border follows the new
			// ClientRectangle. Double buffering keeps those repaints from flickering.
			SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, value: true);
			UpdateStyles();
			DoubleBuffered = true;
		}

		private void InitializeEvents()
		{
			btnRemoveReceiver.MouseEnter += OnMouseEnter;
			btnRemoveReceiver.MouseLeave += OnMouseLeave;
			btnRemoveReceiver.MouseClick += OnMouseClick;
		}

		private void OnMouseClick(object sender, MouseEventArgs e)
		{
			if (IsEnabled)
			{
				btnRemoveReceiver.Image = ResV2.tabControl1TabHeaderStyle7;
			}
		}

		private void OnMouseLeave(object sender, EventArgs e)
		{
			if (IsEnabled)
			{
				btnRemoveReceiver.Image = ResV2.tabControl1TabHeaderStyle4;
			}
		}

		private void OnMouseEnter(object sender, EventArgs e)
		{
			if (IsEnabled)
			{
				btnRemoveReceiver.Image = ResV2.tabControl1TabHeaderStyle5;
			}
		}

		private void InitializeData()
		{
			isEnabled = true;
			ColorConverter colorConverter = new ColorConverter();
			borderColorAct = (Color)colorConverter.ConvertFromString(borderColor);
			btnRemoveReceiver.Image = ResV2.tabControl1TabHeaderStyle4;
		}

		private void AdjustLayout()
		{
			// With the designer values, label X 3 plus width 29 plus 3 gives button X 35. Width is
			// 29 + 26 = 55, which matches the designer size.
			btnRemoveReceiver.Location = new Point(lblPersonName.Location.X + lblPersonName.Width + 3, btnRemoveReceiver.Location.Y);
			Width = lblPersonName.Width + 26;
		}

		private void OnMailReceiverControlPaint(object sender, PaintEventArgs e)
		{
			ControlPaint.DrawBorder(e.Graphics, ClientRectangle, BorderColor, ButtonBorderStyle.Solid);
		}

		private void OnRemoveReceiverClick(object sender, EventArgs e)
		{
			// Copies the handler to a local before checking it, so the null check and the call use
			// the same delegate.
			EventHandler<EventArgs> handler = RemoveReceiver;
			if (handler == null)
			{
				// This check comes before IsEnabled, so a click with no subscriber throws even
				// when the control is disabled.
				throw new ArgumentNullException("sender", "消息发送组件为空.");
			}
			if (IsEnabled)
			{
				handler(this, e);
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
			components = new System.ComponentModel.Container();
			lblPersonName = new DravoNex.renveTra.Controls.ExtLabel(components);
			btnRemoveReceiver = new DravoNex.renveTra.Controls.ExtPictureBox();
			((System.ComponentModel.ISupportInitialize)btnRemoveReceiver).BeginInit();
			SuspendLayout();
			lblPersonName.AutoSize = true;
			lblPersonName.FixedSize = false;
			lblPersonName.ForeColor = System.Drawing.Color.FromArgb(99, 99, 99);
			lblPersonName.IsPaintingByControl = true;
			lblPersonName.LineDistance = 5;
			lblPersonName.Location = new System.Drawing.Point(3, 4);
			lblPersonName.Name = "lblPersonName";
			lblPersonName.Size = new System.Drawing.Size(29, 12);
			lblPersonName.TabIndex = 0;
			lblPersonName.Text = "推荐人";
			btnRemoveReceiver.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			btnRemoveReceiver.Cursor = System.Windows.Forms.Cursors.Hand;
			btnRemoveReceiver.Location = new System.Drawing.Point(35, 3);
			btnRemoveReceiver.Name = "btnRemoveReceiver";
			btnRemoveReceiver.Size = new System.Drawing.Size(16, 16);
			btnRemoveReceiver.TabIndex = 1;
			btnRemoveReceiver.TabStop = false;
			btnRemoveReceiver.Click += OnRemoveReceiverClick;
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(btnRemoveReceiver);
			Controls.Add(lblPersonName);
			Name = "MailReceiverControl";
			Size = new System.Drawing.Size(55, 21);
			Paint += OnMailReceiverControlPaint;
			((System.ComponentModel.ISupportInitialize)btnRemoveReceiver).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
