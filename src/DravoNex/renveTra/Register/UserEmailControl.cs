/*
 * A WinForms control that shows a user's activation address and lets the user change it, swapping
 * between a display panel and an edit panel. The link opens the edit panel, copying the shown
 * address into the text box. Save compares the box with the label. If they differ, it validates
 * the input and sends the change to the session service. Only when the service accepts does the
 * label change, EmailChanged fire and the display panel return. Every save then writes one
 * register-log entry.
 */
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.ExtButton;
using DravoNex.renveTra.Controls.Render;
using DravoNex.renveTra.Entities.Interactive;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.Services;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.WebService;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.Register
{
    /// <summary>
    /// Shows the activation address and lets the user edit it; the display and edit panels are
    /// never visible together.
    /// </summary>
    public class UserEmailControl : UserControl
    {
        #region 事件

        /// <summary>
        /// 激活邮箱改变
        /// </summary>
        public event Action<bool> EmailChanged;

        /// <summary>
        /// Switches to edit mode, seeding the box with the current address so an unedited save
        /// counts as no change.
        /// </summary>
        private void labUnActivation_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            panLabShow.Visible = false;
            panTextBoxEdit.Dock = DockStyle.Fill;
            panTextBoxEdit.Visible = true;
            txtEmail.Text = labEmail.Text;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            #region 点击激活

            string logContent;
            // Starts at 1 and is cleared to 0 only inside the accepted-service branch, so each
            // other path logs the failure state.
            var logSate = 1;
            // Saving the unchanged address skips validation and the service call and just returns
            // to the display panel, but still writes a log entry.
            if (txtEmail.Text == labEmail.Text)
            {
                panLabShow.Dock = DockStyle.Fill;
                panLabShow.Visible = true;
                panTextBoxEdit.Visible = false;
            }
            else if (CheckEmailIsTrue())
            {
                Cursor = Cursors.WaitCursor;
                // The service call runs on the UI thread; the wait cursor is the only sign of
                // progress while it blocks.
                var result = UserSessionRepositoryMain.ChangeRegEmail(UserName, txtEmail.Text);
                Cursor = Cursors.Default;
                // A result code of 0 is the only case treated as accepted; any other code leaves
                // the edit panel open with the service's info text shown as a tip.
                if (result.result == 0)
                {
                    // The label is updated only after the service accepts the change, so Email
                    // keeps the old value on failure.
                    labEmail.Text = txtEmail.Text;
                    if (EmailChanged != null)
                        EmailChanged(result.isks == 1);
                    panLabShow.Dock = DockStyle.Fill;
                    panLabShow.Visible = true;
                    panTextBoxEdit.Visible = false;
                    logSate = 0;
                }
                else
                {
                    labTip.Text = result.info;
                    labTip.Visible = true;
                    picTip.Visible = true;
                }
            }

            #endregion

            // The log code is "900009" followed by the state digit: 0 on a successful change, 1
            // otherwise, so an unchanged address or a failed check or service call all log as
            // "9000091".
            logContent = string.Format("900009{0}_{1}_{2}", logSate, UserName, txtEmail.Text);
            RegisterLog.UpRegLog(RegisterLog.RegLogType.UpdateActivateEmail, logContent, null);
        }

        #endregion

        #region 属性

        public string UserName { get; set; }

        /// <summary>
        /// Backed directly by the label text. Setting it calls no service and raises no event, so
        /// the caller seeds the displayed address this way.
        /// </summary>
        public string Email
        {
            get { return labEmail.Text; }
            set { labEmail.Text = value; }
        }

        #endregion

        /// <summary>
        /// Checks run in order: empty, then format, then a length of 4 to 40 inclusive, and the
        /// first failure wins. It writes its message into labTip and shows the warning icon. For
        /// example, a 3-character string that fails the format check shows the format message, not
        /// the length one.
        /// </summary>
        private bool CheckEmailIsTrue()
        {
            string emailStr = txtEmail.Text;
            if (string.IsNullOrEmpty(emailStr))
            {
                labTip.Text = "邮箱地址不能为空";
                labTip.Visible = true;
                picTip.Visible = true;
                return false;
            }
            if (!Validation.EmailValidate(emailStr))
            {
                labTip.Text = "邮箱地址格式不正确";
                labTip.Visible = true;
                picTip.Visible = true;
                return false;
            }
            // Length is checked after format, so a well-formed address over 40 characters shows
            // the length message.
            if (emailStr.Length < 4 || emailStr.Length > 40)
            {
                labTip.Text = "邮箱地址长度限制在4到40个字符之间";
                labTip.Visible = true;
                picTip.Visible = true;
                return false;
            }
            // Clears any tip left over from an earlier failed attempt before the service call.
            labTip.Visible = false;
            picTip.Visible = false;
            return true;

        }

        public UserEmailControl()
        {
            InitializeComponent();
            // The control opens in display mode; the edit panel is docked only when the link is
            // clicked.
            panLabShow.Visible = true;
            panLabShow.Dock = DockStyle.Fill;
            panTextBoxEdit.Visible = false;
            // The warning image is assigned here rather than in the layout code.
            picTip.Image = ResV2.警告信息16x16;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns labTitle, which is created with it in
            // InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;
        private ExtPanel panLeft;
        private ExtLabel labTitle;
        private ExtPanel panRight;
        private ExtPanel panTextBoxEdit;
        private Controls.ExtTextBox.ExtTextBox txtEmail;
        private ExtButtonEx btnSave;
        private FlowLayoutPanel panLabShow;
        private Label labSpace;
        private Label labEmail;
        private LinkLabel labUnActivation;
        private PictureBox picTip;
        private Label labTip;

        /// <summary>
        /// Lays out a fixed 88-pixel title column on the left and a filling right column that holds
        /// both panels. It wires the link and save handlers and starts the tip label and icon
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            panLeft = new ExtPanel();
            labTitle = new ExtLabel(components);
            panRight = new ExtPanel();
            panLabShow = new FlowLayoutPanel();
            labEmail = new Label();
            labSpace = new Label();
            labUnActivation = new LinkLabel();
            panTextBoxEdit = new ExtPanel();
            labTip = new Label();
            picTip = new PictureBox();
            txtEmail = new Controls.ExtTextBox.ExtTextBox();
            btnSave = new ExtButtonEx();
            panLeft.SuspendLayout();
            panRight.SuspendLayout();
            panLabShow.SuspendLayout();
            panTextBoxEdit.SuspendLayout();
            ((ISupportInitialize)picTip).BeginInit();
            SuspendLayout();
            // 
            // panLeft
            // 
            panLeft.BackColor = Color.Transparent;
            panLeft.BackgroundColor1 = Color.Empty;
            panLeft.BackgroundColor2 = Color.Empty;
            panLeft.BackgroundColor3 = Color.Empty;
            panLeft.BorderColor = Color.Empty;
            panLeft.BorderStyle = ControlBorderStyle.None;
            panLeft.Controls.Add(labTitle);
            panLeft.Dock = DockStyle.Left;
            panLeft.FixedWidth = 0;
            panLeft.InnerBorderColor = Color.Empty;
            panLeft.IsHasFixedWidth = false;
            panLeft.IsPaintByControl = false;
            panLeft.IsVertical = true;
            panLeft.Location = new Point(0, 0);
            panLeft.Name = "panLeft";
            panLeft.Radius = 0;
            panLeft.RoundStyle = ControlRoundStyle.None;
            panLeft.Size = new Size(88, 103);
            panLeft.TabIndex = 111;
            // 
            // labTitle
            // 
            labTitle.FixedSize = false;
            labTitle.ForeColor = Color.Black;
            labTitle.IsPaintingByControl = false;
            labTitle.LineDistance = 5;
            labTitle.Location = new Point(3, 8);
            labTitle.Name = "labTitle";
            labTitle.Size = new Size(98, 19);
            labTitle.TabIndex = 111;
            labTitle.Text = "";
            // 
            // panRight
            // 
            panRight.BackColor = Color.Transparent;
            panRight.BackgroundColor1 = Color.Empty;
            panRight.BackgroundColor2 = Color.Empty;
            panRight.BackgroundColor3 = Color.Empty;
            panRight.BorderColor = Color.Empty;
            panRight.BorderStyle = ControlBorderStyle.None;
            panRight.Controls.Add(panLabShow);
            panRight.Controls.Add(panTextBoxEdit);
            panRight.Dock = DockStyle.Fill;
            panRight.FixedWidth = 0;
            panRight.InnerBorderColor = Color.Empty;
            panRight.IsHasFixedWidth = false;
            panRight.IsPaintByControl = false;
            panRight.IsVertical = true;
            panRight.Location = new Point(88, 0);
            panRight.Name = "panRight";
            panRight.Radius = 0;
            panRight.RoundStyle = ControlRoundStyle.None;
            panRight.Size = new Size(488, 103);
            panRight.TabIndex = 112;
            // 
            // panLabShow
            // 
            panLabShow.Controls.Add(labEmail);
            panLabShow.Controls.Add(labSpace);
            panLabShow.Controls.Add(labUnActivation);
            panLabShow.Location = new Point(7, 1);
            panLabShow.Name = "panLabShow";
            panLabShow.Padding = new Padding(0, 8, 0, 0);
            panLabShow.Size = new Size(466, 40);
            panLabShow.TabIndex = 2;
            panLabShow.WrapContents = false;
            // 
            // labEmail
            // 
            labEmail.AutoSize = true;
            labEmail.ForeColor = Color.FromArgb(102, 102, 102);
            labEmail.Location = new Point(3, 8);
            labEmail.Name = "labEmail";
            labEmail.Size = new Size(125, 12);
            labEmail.TabIndex = 2;
            labEmail.Text = "";
            // 
            // labSpace
            // 
            labSpace.AutoSize = true;
            labSpace.Location = new Point(134, 8);
            labSpace.Name = "labSpace";
            labSpace.Size = new Size(0, 12);
            labSpace.TabIndex = 1;
            // 
            // labUnActivation
            // 
            labUnActivation.AutoSize = true;
            labUnActivation.LinkColor = Color.FromArgb(9, 124, 153);
            labUnActivation.Location = new Point(140, 8);
            labUnActivation.Name = "labUnActivation";
            labUnActivation.Size = new Size(77, 12);
            labUnActivation.TabIndex = 3;
            labUnActivation.TabStop = true;
            labUnActivation.Text = "修改邮箱";
            labUnActivation.LinkClicked += new LinkLabelLinkClickedEventHandler(labUnActivation_Click);
            // 
            // panTextBoxEdit
            // 
            panTextBoxEdit.BackColor = Color.Transparent;
            panTextBoxEdit.BackgroundColor1 = Color.Empty;
            panTextBoxEdit.BackgroundColor2 = Color.Empty;
            panTextBoxEdit.BackgroundColor3 = Color.Empty;
            panTextBoxEdit.BorderColor = Color.Empty;
            panTextBoxEdit.BorderStyle = ControlBorderStyle.None;
            panTextBoxEdit.Controls.Add(labTip);
            panTextBoxEdit.Controls.Add(picTip);
            panTextBoxEdit.Controls.Add(txtEmail);
            panTextBoxEdit.Controls.Add(btnSave);
            panTextBoxEdit.FixedWidth = 0;
            panTextBoxEdit.InnerBorderColor = Color.Empty;
            panTextBoxEdit.IsHasFixedWidth = false;
            panTextBoxEdit.IsPaintByControl = false;
            panTextBoxEdit.IsVertical = true;
            panTextBoxEdit.Location = new Point(6, 47);
            panTextBoxEdit.Name = "panTextBoxEdit";
            panTextBoxEdit.Radius = 0;
            panTextBoxEdit.RoundStyle = ControlRoundStyle.None;
            panTextBoxEdit.Size = new Size(467, 35);
            panTextBoxEdit.TabIndex = 1;
            // 
            // labTip
            // 
            labTip.AutoSize = true;
            labTip.ForeColor = Color.Red;
            labTip.Location = new Point(269, 12);
            labTip.Name = "labTip";
            labTip.Size = new Size(0, 12);
            labTip.TabIndex = 3;
            labTip.Visible = false;
            // 
            // picTip
            // 
            picTip.Location = new Point(249, 9);
            picTip.Name = "picTip";
            picTip.Size = new Size(16, 16);
            picTip.TabIndex = 2;
            picTip.TabStop = false;
            picTip.Visible = false;
            // 
            // txtEmail
            // 
            txtEmail.DisabledImage = null;
            txtEmail.HoverImage = null;
            txtEmail.Image = null;
            txtEmail.Location = new Point(3, 3);
            txtEmail.MouseDownImage = null;
            txtEmail.Name = "txtEmail";
            txtEmail.PlaceHolder = "";
            txtEmail.Size = new Size(158, 26);
            txtEmail.TabIndex = 1;
            // 
            // btnSave
            // 
            btnSave.CustomButtomImageContainer = null;
            btnSave.ForeColor = Color.FromArgb(29, 111, 168);
            btnSave.HoverBackgroundImage = null;
            btnSave.ImageHeight = 0;
            btnSave.ImageOffSet = 10;
            btnSave.IsListBoxItemAutoSize = true;
            btnSave.IsPaintTextWhenAway = false;
            btnSave.Location = new Point(170, 5);
            btnSave.Name = "btnSave";
            btnSave.NormalBackgroundImage = null;
            btnSave.NotAvailableBackgroundImage = null;
            btnSave.PressBackgroundImage = null;
            btnSave.RenderStyle = ControlRenderStyle.Custom;
            btnSave.SelectItem = null;
            btnSave.Size = new Size(75, 23);
            btnSave.TabIndex = 0;
            btnSave.Text = "";
            btnSave.UnEnabledForeColor = Color.FromArgb(194, 194, 194);
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // UserEmailControl
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            Controls.Add(panRight);
            Controls.Add(panLeft);
            Name = "UserEmailControl";
            Size = new Size(576, 103);
            panLeft.ResumeLayout(false);
            panRight.ResumeLayout(false);
            panLabShow.ResumeLayout(false);
            panLabShow.PerformLayout();
            panTextBoxEdit.ResumeLayout(false);
            panTextBoxEdit.PerformLayout();
            ((ISupportInitialize)picTip).EndInit();
            ResumeLayout(false);
        }
    }
}
