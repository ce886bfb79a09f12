/*
 * Shows and edits the current user's reminder settings: whether interview and join reminders are
 * on, how far ahead each one fires, and whether a sound plays. The constructor resolves a
 * repository, fills both lead-time lists, loads the stored ReminderSetting into the controls, then
 * turns on double buffering. Public properties map each setting to a checkbox or a combobox
 * selection. The two reminder enable properties also enable or grey out their row. Saving copies
 * the properties back into the loaded setting, or into a new one, and passes it to the repository
 * for the current user.
 */
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.ExtCheckBox;
using DravoNex.renveTra.Controls.ExtCombobox;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DravoNex.renveTra.HR.Reminder
{
	public class ReminderSettingControl : UserControl
	{
		/// <summary>
		/// Holds the instance that LoadSetting returned, or null when nothing was stored.
		/// SaveButton_Click creates one on the first save and reuses it after that.
		/// </summary>
		private ReminderSetting reminderSetting;
		private IReminderSettingRepository repository;
		/// <summary>
		/// Backing field for the upgrade flag, which no visible control shows. Inside this class it
		/// is set by LoadSetting and by the handler attached to ExtLabel1's Click.
		/// </summary>
		private bool enableUpgradeReminder;
		private IContainer components;
		private ExtLabel ExtLabel1;
		private ExtCheckBox ExtCheckBoxExt1;
		private ExtLabel ExtLabel9;
		private ExtLabel ExtLabel5;
		private ExtLabel ExtLabel7;
		private ExtCombobox ExtCombobox2;
		private ExtLabel ExtLabel6;
		private ExtLabel ExtLabel4;
		private ExtCombobox ExtCombobox1;
		private ExtLabel ExtLabel2;
		private ExtButtonEx ExtButton1;
		private ExtCheckBox ExtCheckBoxExt2;
		private ExtCheckBox ExtCheckBoxExt3;
		/// <summary>
		/// The getter reads the checkbox directly, so it reflects a user click at once. The setter
		/// keeps the combobox and the row colours in step with the checkbox.
		/// </summary>
		public bool EnableInterviewReminder
		{
			get
			{
				return ExtCheckBoxExt2.Checked;
			}
			set
			{
				// Setting Checked raises CheckedChanged, which calls this setter again. That
				// second call sets the same value, so no further event fires and the loop stops.
				ExtCombobox1.Enabled = value;
				ExtCheckBoxExt2.Checked = value;
				if (value)
				{
					// Enabled rows use grey 102, matching the checkbox text. Disabled rows are
					// dimmed to 191.
					ExtLabel4.ForeColor = (ExtLabel2.ForeColor = (ExtCombobox1.ForeColor = Color.FromArgb(102, 102, 102)));
				}
				else
				{
					ExtLabel4.ForeColor = (ExtLabel2.ForeColor = (ExtCombobox1.ForeColor = Color.FromArgb(191, 191, 191)));
				}
			}
		}
		/// <summary>
		/// Uses the same pattern as EnableInterviewReminder for the join row. ExtCheckBoxExt3
		/// drives ExtCombobox2 and the labels ExtLabel6 and ExtLabel7.
		/// </summary>
		public bool EnableJoinReminder
		{
			get
			{
				return ExtCheckBoxExt3.Checked;
			}
			set
			{
				ExtCombobox2.Enabled = value;
				ExtCheckBoxExt3.Checked = value;
				if (value)
				{
					ExtLabel7.ForeColor = (ExtLabel6.ForeColor = (ExtCombobox2.ForeColor = Color.FromArgb(102, 102, 102)));
				}
				else
				{
					ExtLabel7.ForeColor = (ExtLabel6.ForeColor = (ExtCombobox2.ForeColor = Color.FromArgb(191, 191, 191)));
				}
			}
		}
		public bool EnableUpgradeReminder
		{
			get
			{
				return enableUpgradeReminder;
			}
			set
			{
				enableUpgradeReminder = value;
			}
		}
		/// <summary>
		/// Passes straight through to ExtCheckBoxExt1. No handler is attached to that checkbox, so
		/// changing it affects nothing else in this control.
		/// </summary>
		public bool EnablePlaySound
		{
			get
			{
				return ExtCheckBoxExt1.Checked;
			}
			set
			{
				ExtCheckBoxExt1.Checked = value;
			}
		}
		/// <summary>
		/// Inverts the upgrade flag on each call instead of reading a control. For example, true
		/// becomes false, and a second call restores true.
		/// </summary>
		private void ExtCheckBoxExt1_CheckedChanged(object sender, EventArgs e)
		{
			EnableUpgradeReminder = !EnableUpgradeReminder;
		}
		/// <summary>
		/// Reads the selected item's stored string as an int. This never meets a null selection,
		/// because InitializeOptions always selects index 0. For example, the "1小时" option stores
		/// 60.
		/// </summary>
		public int AheadHourInterview
		{
			get
			{
				return Convert.ToInt32(((ListItem<string>)ExtCombobox1.SelectedItem).Value);
			}
			set
			{
				// Selects the first item whose value text equals the number. If nothing matches,
				// the current selection stays as it was, which starts out as index 0.
				foreach (object obj in ExtCombobox1.Items)
				{
					ListItem<string> listItem = (ListItem<string>)obj;
					if (listItem.Value == value.ToString())
					{
						ExtCombobox1.SelectedItem = listItem;
						break;
					}
				}
			}
		}
		/// <summary>
		/// Uses the same lookup and conversion as AheadHourInterview, but over ExtCombobox2.
		/// </summary>
		public int AheadHourJoin
		{
			get
			{
				return Convert.ToInt32(((ListItem<string>)ExtCombobox2.SelectedItem).Value);
			}
			set
			{
				// When several items share a value, the first one always wins.
				foreach (object obj in ExtCombobox2.Items)
				{
					ListItem<string> listItem = (ListItem<string>)obj;
					// value.ToString() gives plain decimal text, so 336 matches the item whose
					// value was built as 336.ToString().
					if (listItem.Value == value.ToString())
					{
						ExtCombobox2.SelectedItem = listItem;
						break;
					}
				}
			}
		}
		/// <summary>
		/// Clearing first lets this run more than once without duplicating items. Value strings are
		/// compared as text by the setters, so "60" must not be written as "060".
		/// </summary>
		private void InitializeOptions()
		{
			ExtCombobox1.Items.Clear();
			ExtCombobox2.Items.Clear();
			ExtCombobox1.Items.Add(new ListItem<string>("30分钟", "30"));
			ExtCombobox1.Items.Add(new ListItem<string>("1小时", "60"));
			ExtCombobox1.Items.Add(new ListItem<string>("2小时", "120"));
			ExtCombobox1.Items.Add(new ListItem<string>("3小时", "180"));
			ExtCombobox1.Items.Add(new ListItem<string>("12小时", "720"));
			ExtCombobox1.Items.Add(new ListItem<string>("24小时", "1440"));
			ExtCombobox1.SelectedIndex = 0;
			ExtCombobox2.Items.Add(new ListItem<string>("入职提醒选项1", "0"));
			ExtCombobox2.Items.Add(new ListItem<string>("入职提醒选项2", "0"));
			ExtCombobox2.Items.Add(new ListItem<string>("1周前", 168.ToString()));
			ExtCombobox2.Items.Add(new ListItem<string>("2周前", 336.ToString()));
			ExtCombobox2.SelectedIndex = 0;
		}
		public ReminderSettingControl()
		{
			this.InitializeComponent();
			// The repository must resolve before LoadSetting runs. InitializeOptions must fill
			// both lists first, or the AheadHour setters find no item to select.
			this.repository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IReminderSettingRepository>();
			this.InitializeOptions();
			this.LoadSetting();
			this.SetDoubleBuffer();
		}
		private void SetDoubleBuffer()
		{
			// UserPaint with AllPaintingInWmPaint makes the control paint only during WM_PAINT and
			// skip the separate background erase. OptimizedDoubleBuffer draws to an off-screen
			// buffer first, which cuts flicker. ResizeRedraw repaints the whole control whenever
			// it is resized.
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
			base.UpdateStyles();
			base.DoubleBuffered = true;
		}
		private void LoadSetting()
		{
			// A null result from the repository is treated as no saved setting for this user.
			this.reminderSetting = this.repository.LoadSetting(UserManager.CurrentUser);
			// With no stored setting, only the three enable flags are reset. Play sound and both
			// lead times keep their control defaults.
			if (this.reminderSetting != null)
			{
				this.EnableInterviewReminder = this.reminderSetting.EnableInterview;
				this.EnableJoinReminder = this.reminderSetting.EnableJoin;
				this.EnableUpgradeReminder = this.reminderSetting.EnableUpgrade;
				this.EnablePlaySound = this.reminderSetting.EnablePlaySound;
				this.AheadHourInterview = this.reminderSetting.AheadHourInterview;
				this.AheadHourJoin = this.reminderSetting.AheadHourJoin;
			}
			else
			{
				this.EnableInterviewReminder = false;
				this.EnableJoinReminder = false;
				this.EnableUpgradeReminder = false;
			}
		}
		private void SaveButton_Click(object sender, EventArgs e)
		{
			try
			{
				// The loaded instance is reused, so any fields this control does not edit keep
				// their stored values when saved.
				if (this.reminderSetting == null)
				{
					this.reminderSetting = new ReminderSetting();
				}
				this.reminderSetting.EnableInterview = this.EnableInterviewReminder;
				this.reminderSetting.EnableJoin = this.EnableJoinReminder;
				this.reminderSetting.EnableUpgrade = this.EnableUpgradeReminder;
				this.reminderSetting.EnablePlaySound = this.EnablePlaySound;
				this.reminderSetting.AheadHourInterview = this.AheadHourInterview;
				this.reminderSetting.AheadHourJoin = this.AheadHourJoin;
				// The success message shows only if SaveSetting returns without throwing. Any
				// exception while filling or saving the setting goes to the catch block, which
				// logs it under the Reminder module and skips the message.
				this.repository.SaveSetting(UserManager.CurrentUser, this.reminderSetting);
				MessBoxHelper.MessBoxSuccess("提醒设置已保存成功.", "保存提醒", MessageBoxButtons.OK, MessBoxIcons.Right, null, DialogResult.None);
			}
			catch (Exception exception)
			{
				LogHelper.WriteExceptionLog(exception, ModuleTypeEnum.Reminder, "保存提醒设置", ExceptionLevelEnum.Normal);
			}
		}
		private void InterviewCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Routing through the property keeps the combobox enabled state and the row colours in
			// step with the checkbox.
			this.EnableInterviewReminder = this.ExtCheckBoxExt2.Checked;
		}
		private void JoinCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			this.EnableJoinReminder = this.ExtCheckBoxExt3.Checked;
		}
		/// <summary>
		/// Disposes the designer container, which holds the ExtLabel instances created with it. The
		/// child controls in Controls are disposed through base.Dispose.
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
		/// Creates and places the child controls and attaches the click and checked-changed
		/// handlers. The combobox rows start in the dimmed 191 grey. LoadSetting then sets their
		/// real state through the enable properties, so this method must run before
		/// InitializeOptions and LoadSetting.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ExtLabel1 = new ExtLabel(this.components);
			this.ExtCheckBoxExt1 = new ExtCheckBox();
			this.ExtLabel9 = new ExtLabel(this.components);
			this.ExtLabel5 = new ExtLabel(this.components);
			this.ExtLabel7 = new ExtLabel(this.components);
			this.ExtCombobox2 = new ExtCombobox();
			this.ExtLabel6 = new ExtLabel(this.components);
			this.ExtLabel4 = new ExtLabel(this.components);
			this.ExtCombobox1 = new ExtCombobox();
			this.ExtLabel2 = new ExtLabel(this.components);
			this.ExtButton1 = new ExtButtonEx();
			this.ExtCheckBoxExt2 = new ExtCheckBox();
			this.ExtCheckBoxExt3 = new ExtCheckBox();
			base.SuspendLayout();
			this.ExtLabel1.BackColor = Color.Transparent;
			this.ExtLabel1.Cursor = Cursors.Default;
			this.ExtLabel1.FixedSize = false;
			this.ExtLabel1.FlatStyle = FlatStyle.Flat;
			this.ExtLabel1.ForeColor = Color.FromArgb(29, 111, 168);
			this.ExtLabel1.IsPaintingByControl = false;
			this.ExtLabel1.LineDistance = 5;
			this.ExtLabel1.Location = new Point(478, 139);
			this.ExtLabel1.Name = "ExtLabel1";
			this.ExtLabel1.Size = new Size(74, 21);
			this.ExtLabel1.TabIndex = 17;
			this.ExtLabel1.Text = "查看详情";
			this.ExtLabel1.TextAlign = ContentAlignment.MiddleCenter;
			this.ExtLabel1.Visible = false;
			this.ExtLabel1.Click += new EventHandler(this.ExtCheckBoxExt1_CheckedChanged);
			this.ExtCheckBoxExt1.AutoSize = true;
			this.ExtCheckBoxExt1.DefaultBorderColor = Color.FromArgb(159, 195, 218);
			this.ExtCheckBoxExt1.Font = new Font("微软雅黑", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.ExtCheckBoxExt1.ForeColor = Color.FromArgb(102, 102, 102);
			this.ExtCheckBoxExt1.Location = new Point(43, 182);
			this.ExtCheckBoxExt1.MouseEnterBorderColor = Color.FromArgb(8, 205, 254);
			this.ExtCheckBoxExt1.Name = "ExtCheckBoxExt1";
			this.ExtCheckBoxExt1.Size = new Size(128, 16);
			this.ExtCheckBoxExt1.TabIndex = 14;
			this.ExtCheckBoxExt1.Text = "声音提醒";
			this.ExtCheckBoxExt1.UseVisualStyleBackColor = true;
			this.ExtLabel9.FixedSize = false;
			this.ExtLabel9.Font = new Font("微软雅黑", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.ExtLabel9.ForeColor = SystemColors.ControlText;
			this.ExtLabel9.IsPaintingByControl = false;
			this.ExtLabel9.LineDistance = 5;
			this.ExtLabel9.Location = new Point(383, 143);
			this.ExtLabel9.Name = "ExtLabel9";
			this.ExtLabel9.Size = new Size(96, 15);
			this.ExtLabel9.TabIndex = 12;
			this.ExtLabel9.Text = "前进行下一步";
			this.ExtLabel9.Visible = false;
			this.ExtLabel5.FixedSize = false;
			this.ExtLabel5.Font = new Font("微软雅黑", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.ExtLabel5.ForeColor = Color.FromArgb(67, 67, 67);
			this.ExtLabel5.IsPaintingByControl = false;
			this.ExtLabel5.LineDistance = 5;
			this.ExtLabel5.Location = new Point(41, 15);
			this.ExtLabel5.Name = "ExtLabel5";
			this.ExtLabel5.Size = new Size(187, 15);
			this.ExtLabel5.TabIndex = 9;
			this.ExtLabel5.Text = "推荐来源不匹配推荐提醒";
			this.ExtLabel7.FixedSize = false;
			this.ExtLabel7.ForeColor = Color.FromArgb(191, 191, 191);
			this.ExtLabel7.IsPaintingByControl = false;
			this.ExtLabel7.LineDistance = 5;
			this.ExtLabel7.Location = new Point(306, 142);
			this.ExtLabel7.Name = "ExtLabel7";
			this.ExtLabel7.Size = new Size(57, 15);
			this.ExtLabel7.TabIndex = 25;
			this.ExtLabel7.Text = "前提醒";
			this.ExtCombobox2.BackColor = Color.FromArgb(255, 255, 255);
			this.ExtCombobox2.DropDownStyle = ComboBoxStyle.DropDownList;
			this.ExtCombobox2.ForeColor = Color.FromArgb(191, 191, 191);
			this.ExtCombobox2.FormattingEnabled = true;
			this.ExtCombobox2.Location = new Point(156, 139);
			this.ExtCombobox2.Name = "ExtCombobox2";
			this.ExtCombobox2.Size = new Size(144, 20);
			this.ExtCombobox2.TabIndex = 24;
			this.ExtLabel6.FixedSize = false;
			this.ExtLabel6.ForeColor = Color.FromArgb(191, 191, 191);
			this.ExtLabel6.IsPaintingByControl = false;
			this.ExtLabel6.LineDistance = 5;
			this.ExtLabel6.Location = new Point(41, 142);
			this.ExtLabel6.Name = "ExtLabel6";
			this.ExtLabel6.Size = new Size(109, 15);
			this.ExtLabel6.TabIndex = 23;
			this.ExtLabel6.Text = "入职提醒,应提前";
			this.ExtLabel4.FixedSize = false;
			this.ExtLabel4.ForeColor = Color.FromArgb(191, 191, 191);
			this.ExtLabel4.IsPaintingByControl = false;
			this.ExtLabel4.LineDistance = 5;
			this.ExtLabel4.Location = new Point(306, 78);
			this.ExtLabel4.Name = "ExtLabel4";
			this.ExtLabel4.Size = new Size(69, 15);
			this.ExtLabel4.TabIndex = 22;
			this.ExtLabel4.Text = "前提醒";
			this.ExtCombobox1.BackColor = Color.FromArgb(255, 255, 255);
			this.ExtCombobox1.DropDownStyle = ComboBoxStyle.DropDownList;
			this.ExtCombobox1.ForeColor = Color.FromArgb(191, 191, 191);
			this.ExtCombobox1.FormattingEnabled = true;
			this.ExtCombobox1.Location = new Point(156, 75);
			this.ExtCombobox1.Name = "ExtCombobox1";
			this.ExtCombobox1.Size = new Size(144, 20);
			this.ExtCombobox1.TabIndex = 21;
			this.ExtLabel2.FixedSize = false;
			this.ExtLabel2.ForeColor = Color.FromArgb(191, 191, 191);
			this.ExtLabel2.IsPaintingByControl = false;
			this.ExtLabel2.LineDistance = 5;
			this.ExtLabel2.Location = new Point(39, 78);
			this.ExtLabel2.Name = "ExtLabel2";
			this.ExtLabel2.Size = new Size(111, 15);
			this.ExtLabel2.TabIndex = 20;
			this.ExtLabel2.Text = "面试提醒,应提前";
			this.ExtButton1.CustomButtomImageContainer = null;
			this.ExtButton1.ForeColor = Color.FromArgb(29, 111, 168);
			this.ExtButton1.HoverBackgroundImage = null;
			this.ExtButton1.ImageHeight = 0;
			this.ExtButton1.ImageOffSet = 10;
			this.ExtButton1.IsListBoxItemAutoSize = true;
			this.ExtButton1.Location = new Point(43, 228);
			this.ExtButton1.Name = "ExtButton1";
			this.ExtButton1.NormalBackgroundImage = null;
			this.ExtButton1.NotAvailableBackgroundImage = null;
			this.ExtButton1.PressBackgroundImage = null;
			this.ExtButton1.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Default;
			this.ExtButton1.SelectItem = null;
			this.ExtButton1.Size = new Size(82, 26);
			this.ExtButton1.TabIndex = 26;
			this.ExtButton1.Text = "保存设置";
			this.ExtButton1.UnEnabledForeColor = Color.FromArgb(194, 194, 194);
			this.ExtButton1.UseVisualStyleBackColor = true;
			this.ExtButton1.Click += new EventHandler(this.SaveButton_Click);
			this.ExtCheckBoxExt2.AutoSize = true;
			this.ExtCheckBoxExt2.DefaultBorderColor = Color.FromArgb(159, 195, 218);
			this.ExtCheckBoxExt2.Font = new Font("微软雅黑", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.ExtCheckBoxExt2.ForeColor = Color.FromArgb(102, 102, 102);
			this.ExtCheckBoxExt2.Location = new Point(43, 48);
			this.ExtCheckBoxExt2.MouseEnterBorderColor = Color.FromArgb(8, 205, 254);
			this.ExtCheckBoxExt2.Name = "ExtCheckBoxExt2";
			this.ExtCheckBoxExt2.Size = new Size(128, 16);
			this.ExtCheckBoxExt2.TabIndex = 27;
			this.ExtCheckBoxExt2.Text = "面试提醒";
			this.ExtCheckBoxExt2.UseVisualStyleBackColor = true;
			this.ExtCheckBoxExt2.CheckedChanged += new EventHandler(this.InterviewCheckBox_CheckedChanged);
			this.ExtCheckBoxExt3.AutoSize = true;
			this.ExtCheckBoxExt3.DefaultBorderColor = Color.FromArgb(159, 195, 218);
			this.ExtCheckBoxExt3.Font = new Font("微软雅黑", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.ExtCheckBoxExt3.ForeColor = Color.FromArgb(102, 102, 102);
			this.ExtCheckBoxExt3.Location = new Point(43, 110);
			this.ExtCheckBoxExt3.MouseEnterBorderColor = Color.FromArgb(8, 205, 254);
			this.ExtCheckBoxExt3.Name = "ExtCheckBoxExt3";
			this.ExtCheckBoxExt3.Size = new Size(128, 16);
			this.ExtCheckBoxExt3.TabIndex = 27;
			this.ExtCheckBoxExt3.Text = "入职提醒";
			this.ExtCheckBoxExt3.UseVisualStyleBackColor = true;
			this.ExtCheckBoxExt3.CheckedChanged += new EventHandler(this.JoinCheckBox_CheckedChanged);
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Transparent;
			base.Controls.Add(this.ExtButton1);
			base.Controls.Add(this.ExtCheckBoxExt3);
			base.Controls.Add(this.ExtCheckBoxExt2);
			base.Controls.Add(this.ExtLabel7);
			base.Controls.Add(this.ExtCombobox2);
			base.Controls.Add(this.ExtLabel6);
			base.Controls.Add(this.ExtLabel4);
			base.Controls.Add(this.ExtCombobox1);
			base.Controls.Add(this.ExtLabel2);
			base.Controls.Add(this.ExtLabel1);
			base.Controls.Add(this.ExtCheckBoxExt1);
			base.Controls.Add(this.ExtLabel9);
			base.Controls.Add(this.ExtLabel5);
			base.Name = "ReminderSettingControl";
			base.Size = new Size(584, 285);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
