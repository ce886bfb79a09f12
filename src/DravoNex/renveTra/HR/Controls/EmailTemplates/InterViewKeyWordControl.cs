/*
 * A WinForms pop-up offers four keyword buttons for an interview email template, plus a close
 * icon. On Load it sets the background and close-icon images, replaces the button captions with
 * localized strings, and stores a "${...}" placeholder token in each button's Tag. A click on a
 * keyword button raises its matching public event with the button itself as sender, so a
 * subscriber can read the token from the sender's Tag. The close icon raises ControlCloseClicked
 * with this control as sender. ShowPosition lets a caller place the control by its top-center
 * point rather than its top-left corner.
 */
using DravoNex.renveTra.Resources;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DravoNex.renveTra.HR.Controls.EmailTemplates
{
	public class InterViewKeyWordControl : UserControl
	{
		/// <summary>
		/// Backing delegates for the five events. Each is null while it has no subscribers, which
		/// is why every raiser checks for null first.
		/// </summary>
		private EventHandler controlCloseClicked;
		private EventHandler interviewerNameClicked;
		private EventHandler interviewJobClicked;
		private EventHandler interviewTimeClicked;
		private EventHandler interviewPostDesClicked;
		private IContainer components;
		private DravoNex.renveTra.Controls.ExtPictureBox ePictureBoxControlClose;
		/// <summary>
		/// The four keyword buttons. SetTag gives each one its placeholder token, and their Click
		/// handlers forward the button as sender.
		/// </summary>
		private DravoNex.renveTra.Controls.ExtButton.ExtButton ePanelCandidateName;
		private DravoNex.renveTra.Controls.ExtButton.ExtButton ePanelInterviewJobName;
		private DravoNex.renveTra.Controls.ExtButton.ExtButton ePanelInterviewTime;
		private DravoNex.renveTra.Controls.ExtButton.ExtButton ePanelPostContent;
		public Color ControlBackColor
		{
			get
			{
				return this.BackColor;
			}
			set
			{
				this.BackColor = value;
			}
		}
		/// <summary>
		/// This is the top-center point. With Width 230 (half is 115, using integer division),
		/// Location (100, 50) reads back as (215, 50), and setting (215, 50) puts Location at (100,
		/// 50). Set Width before this, or the anchor lands off center.
		/// </summary>
		public Point ShowPosition
		{
			get
			{
				Point location = this.Location;
				return new Point(location.X + this.Width / 2, this.Location.Y);
			}
			set
			{
				this.Location = new Point(value.X - this.Width / 2, value.Y);
			}
		}
		/// <summary>
		/// The accessor reads the current delegate and builds a new combined one. CompareExchange
		/// stores it only if the field still holds what was read, and otherwise the loop retries,
		/// so concurrent adds are not lost. The other four events use the same pattern.
		/// </summary>
		public event EventHandler ControlCloseClicked
		{
			add
			{
				EventHandler eventHandler = this.controlCloseClicked;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
					eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.controlCloseClicked, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			// Delegate.Remove leaves the list unchanged if the handler is absent, and it yields
			// null when the last handler is removed.
			remove
			{
				EventHandler eventHandler = this.controlCloseClicked;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
					eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.controlCloseClicked, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}
		/// <summary>
		/// The candidate-name button raises this event, not any interviewer-specific control.
		/// </summary>
		public event EventHandler InterviewerNameClicked
		{
			add
			{
				EventHandler eventHandler = this.interviewerNameClicked;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
					eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.interviewerNameClicked, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			remove
			{
				EventHandler eventHandler = this.interviewerNameClicked;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
					eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.interviewerNameClicked, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}
		public event EventHandler InterviewJobClicked
		{
			add
			{
				EventHandler eventHandler = this.interviewJobClicked;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
					eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.interviewJobClicked, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			remove
			{
				EventHandler eventHandler = this.interviewJobClicked;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
					eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.interviewJobClicked, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}
		public event EventHandler InterviewTimeClicked
		{
			add
			{
				EventHandler eventHandler = this.interviewTimeClicked;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
					eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.interviewTimeClicked, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			remove
			{
				EventHandler eventHandler = this.interviewTimeClicked;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
					eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.interviewTimeClicked, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}
		public event EventHandler InterviewPostDesClicked
		{
			add
			{
				EventHandler eventHandler = this.interviewPostDesClicked;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
					eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.interviewPostDesClicked, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			remove
			{
				EventHandler eventHandler = this.interviewPostDesClicked;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
					eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.interviewPostDesClicked, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}
		/// <summary>
		/// InitializeComponent must run first because it creates the child controls and hooks Load.
		/// </summary>
		public InterViewKeyWordControl()
		{
			this.InitializeComponent();
			this.InitializeCustomComponent();
		}
		private void InitializeCustomComponent()
		{
			// Double-buffered user painting cuts flicker when the background image is redrawn on
			// resize.
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			this.UpdateStyles();
			this.DoubleBuffered = true;
		}
		/// <summary>
		/// Load fires before the control is first shown. SetLanguage then overwrites the designer
		/// captions, and SetTag supplies the tokens that subscribers rely on.
		/// </summary>
		private void InterviewKeyWordControl_Load(object sender, EventArgs e)
		{
			this.SetResource();
			this.SetLanguage();
			this.SetTag();
		}
		/// <summary>
		/// The hover and press images are swapped by handlers attached here, not in
		/// InitializeComponent.
		/// </summary>
		private void SetResource()
		{
			this.BackgroundImage = ResV2.人才库_面试管理_发送面试通知弹窗_发送面试邮件_选择模板_背景;
			this.ePictureBoxControlClose.Image = ResV2.删除_缺省;
			this.ePictureBoxControlClose.MouseEnter += new EventHandler(this.ePictureBoxControlClose_MouseEnter);
			this.ePictureBoxControlClose.MouseLeave += new EventHandler(this.ePictureBoxControlClose_MouseLeave);
			this.ePictureBoxControlClose.MouseDown += new MouseEventHandler(this.ePictureBoxControlClose_MouseDown);
		}
		private void ePictureBoxControlClose_MouseEnter(object sender, EventArgs e)
		{
			this.ePictureBoxControlClose.Image = ResV2.删除_鼠标经过;
		}
		private void ePictureBoxControlClose_MouseLeave(object sender, EventArgs e)
		{
			this.ePictureBoxControlClose.Image = ResV2.删除_缺省;
		}
		/// <summary>
		/// No MouseUp handler exists, so the pressed image stays until the pointer leaves.
		/// </summary>
		private void ePictureBoxControlClose_MouseDown(object sender, MouseEventArgs e)
		{
			this.ePictureBoxControlClose.Image = ResV2.删除_鼠标按下;
		}
		private void SetLanguage()
		{
			this.ePanelCandidateName.Text = ConstInfoV2.mailvariblekeywordcandidatename;
			this.ePanelInterviewJobName.Text = ConstInfoV2.mailvariblekeywordinterviewjobname;
			this.ePanelInterviewTime.Text = ConstInfoV2.mailvariblekeywordinterviewtime;
			this.ePanelPostContent.Text = ConstInfoV2.mailvariblekeywordpostdesctoinvite;
		}
		private void SetTag()
		{
			// Each Tag holds the literal token text. A subscriber reads it from the sender's Tag
			// when handling the click.
			this.ePanelCandidateName.Tag = "${候选人姓名}";
			this.ePanelInterviewJobName.Tag = "${面试职位}";
			this.ePanelInterviewTime.Tag = "${面试时间}";
			this.ePanelPostContent.Tag = "${职位描述}";
		}
		/// <summary>
		/// Unlike the keyword buttons, this raiser passes the control itself as sender, so handlers
		/// can close or hide this instance.
		/// </summary>
		private void ePictureBoxControlClose_Click(object sender, EventArgs e)
		{
			// Copying the field to a local first stops a concurrent unsubscribe from nulling it
			// between the check and the call.
			EventHandler eventHandler = this.controlCloseClicked;
			if (eventHandler != null)
			{
				eventHandler(this, e);
			}
		}
		/// <summary>
		/// The original sender (the button) is forwarded unchanged, which is what lets the handler
		/// reach its Tag.
		/// </summary>
		private void ePanelCandidateName_Click(object sender, EventArgs e)
		{
			EventHandler eventHandler = this.interviewerNameClicked;
			if (eventHandler != null)
			{
				eventHandler(sender, e);
			}
		}
		private void ePanelInterviewJobName_Click(object sender, EventArgs e)
		{
			EventHandler eventHandler = this.interviewJobClicked;
			if (eventHandler != null)
			{
				eventHandler(sender, e);
			}
		}
		private void ePanelInterviewTime_Click(object sender, EventArgs e)
		{
			EventHandler eventHandler = this.interviewTimeClicked;
			if (eventHandler != null)
			{
				eventHandler(sender, e);
			}
		}
		private void ePanelPostContent_Click(object sender, EventArgs e)
		{
			EventHandler eventHandler = this.interviewPostDesClicked;
			if (eventHandler != null)
			{
				eventHandler(sender, e);
			}
		}
		/// <summary>
		/// The components container is disposed only when it exists, and base.Dispose disposes the
		/// child controls in Controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// The layout is a 2×2 grid of 75×23 buttons at (10,21), (91,21), (10,50) and (91,50), with
		/// a 17×17 close icon at (210,14) inside a 230×86 control. The Text values set here are
		/// replaced on Load.
		/// </summary>
		private void InitializeComponent()
		{
			this.ePictureBoxControlClose = new DravoNex.renveTra.Controls.ExtPictureBox();
			this.ePanelCandidateName = new DravoNex.renveTra.Controls.ExtButton.ExtButton();
			this.ePanelInterviewJobName = new DravoNex.renveTra.Controls.ExtButton.ExtButton();
			this.ePanelInterviewTime = new DravoNex.renveTra.Controls.ExtButton.ExtButton();
			this.ePanelPostContent = new DravoNex.renveTra.Controls.ExtButton.ExtButton();
			((System.ComponentModel.ISupportInitialize)this.ePictureBoxControlClose).BeginInit();
			base.SuspendLayout();
			this.ePictureBoxControlClose.HoveImage = null;
			this.ePictureBoxControlClose.Location = new System.Drawing.Point(210, 14);
			this.ePictureBoxControlClose.Name = "ePictureBoxControlClose";
			this.ePictureBoxControlClose.NormolImage = null;
			this.ePictureBoxControlClose.PressedImage = null;
			this.ePictureBoxControlClose.Size = new System.Drawing.Size(17, 17);
			this.ePictureBoxControlClose.TabIndex = 0;
			this.ePictureBoxControlClose.TabStop = false;
			this.ePictureBoxControlClose.Click += new EventHandler(this.ePictureBoxControlClose_Click);
			this.ePanelCandidateName.BackColor = System.Drawing.Color.Transparent;
			this.ePanelCandidateName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ePanelCandidateName.BtnEnabled = true;
			this.ePanelCandidateName.Color_Disable = "System.Drawing.Color[FFC7C7C7]";
			this.ePanelCandidateName.Color_Down = "System.Drawing.Color[FFFFFFFF]";
			this.ePanelCandidateName.Color_Focus = "System.Drawing.Color[FFFFFFFF]";
			this.ePanelCandidateName.Color_Up = "System.Drawing.Color[FFFFFFFF]";
			this.ePanelCandidateName.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ePanelCandidateName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ePanelCandidateName.ForeColor = System.Drawing.Color.FromArgb(27, 112, 166);
			this.ePanelCandidateName.Image_Disabled = null;
			this.ePanelCandidateName.Image_Down = null;
			this.ePanelCandidateName.Image_Focus = null;
			this.ePanelCandidateName.Image_Up = null;
			this.ePanelCandidateName.Location = new System.Drawing.Point(10, 21);
			this.ePanelCandidateName.Name = "ePanelCandidateName";
			this.ePanelCandidateName.Size = new System.Drawing.Size(75, 23);
			this.ePanelCandidateName.TabIndex = 1;
			this.ePanelCandidateName.Text = "候选人姓名";
			this.ePanelCandidateName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ePanelCandidateName.UseVisualStyleBackColor = true;
			this.ePanelCandidateName.Click += new EventHandler(this.ePanelCandidateName_Click);
			this.ePanelInterviewJobName.BackColor = System.Drawing.Color.Transparent;
			this.ePanelInterviewJobName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ePanelInterviewJobName.BtnEnabled = true;
			this.ePanelInterviewJobName.Color_Disable = "System.Drawing.Color[FFC7C7C7]";
			this.ePanelInterviewJobName.Color_Down = "System.Drawing.Color[FFFFFFFF]";
			this.ePanelInterviewJobName.Color_Focus = "System.Drawing.Color[FFFFFFFF]";
			this.ePanelInterviewJobName.Color_Up = "System.Drawing.Color[FFFFFFFF]";
			this.ePanelInterviewJobName.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ePanelInterviewJobName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ePanelInterviewJobName.ForeColor = System.Drawing.Color.FromArgb(27, 112, 166);
			this.ePanelInterviewJobName.Image_Disabled = null;
			this.ePanelInterviewJobName.Image_Down = null;
			this.ePanelInterviewJobName.Image_Focus = null;
			this.ePanelInterviewJobName.Image_Up = null;
			this.ePanelInterviewJobName.Location = new System.Drawing.Point(91, 21);
			this.ePanelInterviewJobName.Name = "ePanelInterviewJobName";
			this.ePanelInterviewJobName.Size = new System.Drawing.Size(75, 23);
			this.ePanelInterviewJobName.TabIndex = 2;
			this.ePanelInterviewJobName.Text = "面试职位";
			this.ePanelInterviewJobName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ePanelInterviewJobName.UseVisualStyleBackColor = true;
			this.ePanelInterviewJobName.Click += new EventHandler(this.ePanelInterviewJobName_Click);
			this.ePanelInterviewTime.BackColor = System.Drawing.Color.Transparent;
			this.ePanelInterviewTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ePanelInterviewTime.BtnEnabled = true;
			this.ePanelInterviewTime.Color_Disable = "System.Drawing.Color[FFC7C7C7]";
			this.ePanelInterviewTime.Color_Down = "System.Drawing.Color[FFFFFFFF]";
			this.ePanelInterviewTime.Color_Focus = "System.Drawing.Color[FFFFFFFF]";
			this.ePanelInterviewTime.Color_Up = "System.Drawing.Color[FFFFFFFF]";
			this.ePanelInterviewTime.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ePanelInterviewTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ePanelInterviewTime.ForeColor = System.Drawing.Color.FromArgb(27, 112, 166);
			this.ePanelInterviewTime.Image_Disabled = null;
			this.ePanelInterviewTime.Image_Down = null;
			this.ePanelInterviewTime.Image_Focus = null;
			this.ePanelInterviewTime.Image_Up = null;
			this.ePanelInterviewTime.Location = new System.Drawing.Point(10, 50);
			this.ePanelInterviewTime.Name = "ePanelInterviewTime";
			this.ePanelInterviewTime.Size = new System.Drawing.Size(75, 23);
			this.ePanelInterviewTime.TabIndex = 3;
			this.ePanelInterviewTime.Text = "面试时间";
			this.ePanelInterviewTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ePanelInterviewTime.UseVisualStyleBackColor = true;
			this.ePanelInterviewTime.Click += new EventHandler(this.ePanelInterviewTime_Click);
			this.ePanelPostContent.BackColor = System.Drawing.Color.Transparent;
			this.ePanelPostContent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ePanelPostContent.BtnEnabled = true;
			this.ePanelPostContent.Color_Disable = "System.Drawing.Color[FFC7C7C7]";
			this.ePanelPostContent.Color_Down = "System.Drawing.Color[FFFFFFFF]";
			this.ePanelPostContent.Color_Focus = "System.Drawing.Color[FFFFFFFF]";
			this.ePanelPostContent.Color_Up = "System.Drawing.Color[FFFFFFFF]";
			this.ePanelPostContent.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ePanelPostContent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ePanelPostContent.ForeColor = System.Drawing.Color.FromArgb(27, 112, 166);
			this.ePanelPostContent.Image_Disabled = null;
			this.ePanelPostContent.Image_Down = null;
			this.ePanelPostContent.Image_Focus = null;
			this.ePanelPostContent.Image_Up = null;
			this.ePanelPostContent.Location = new System.Drawing.Point(91, 50);
			this.ePanelPostContent.Name = "ePanelPostContent";
			this.ePanelPostContent.Size = new System.Drawing.Size(75, 23);
			this.ePanelPostContent.TabIndex = 4;
			this.ePanelPostContent.Text = "职位描述";
			this.ePanelPostContent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ePanelPostContent.UseVisualStyleBackColor = true;
			this.ePanelPostContent.Click += new EventHandler(this.ePanelPostContent_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			base.Controls.Add(this.ePanelPostContent);
			base.Controls.Add(this.ePanelInterviewTime);
			base.Controls.Add(this.ePanelInterviewJobName);
			base.Controls.Add(this.ePanelCandidateName);
			base.Controls.Add(this.ePictureBoxControlClose);
			this.Name = "KeyWordControl";
			base.Size = new System.Drawing.Size(230, 86);
			base.Load += new EventHandler(this.InterviewKeyWordControl_Load);
			((System.ComponentModel.ISupportInitialize)this.ePictureBoxControlClose).EndInit();
			base.ResumeLayout(false);
		}
	}
}
