/*
 * A dialog that sets one new interview time for a group of candidates and flags each of them for
 * notification. The constructor resolves two repositories from the default container, stores the
 * candidate list, builds the form and adds one removable recipient control per candidate to the
 * flow panel. On load, a single candidate's job name and existing time are shown; otherwise the
 * pickers show the current time. Save combines the two pickers into one DateTime and writes it for
 * each candidate whose control is still in the panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;
using Container = DravoNex.renveTra.Utilities.Container;

namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    public class EmploymentTime : DialogBase
    {
        private InterviewJobPosition _interviewJobPlanning;
        private readonly IInterviewRepository _interviewRepository;
        private readonly ICandidateRepository _candidateRepository;
        /// <summary>
        /// This is the full list passed to the constructor, and removing a recipient never shrinks
        /// it. That is why CopyChoiceCandidate filters it against the panel when saving.
        /// </summary>
        private List<Candidate> candidates;
        private IContainer components;
        /// <summary>
        /// Holds only the hour and minute, edited with up/down arrows. EmployTime ignores its date
        /// part.
        /// </summary>
        private DateTimePicker dtpEnd;
        /// <summary>
        /// Holds only the date. EmployTime ignores its time part.
        /// </summary>
        private DateTimePicker dtpStart;
        private ExtLabel elblStartTime;
        private ExtLabel elblStopTime;
        private ExtButtonEx extbtSave;
        private ExtButtonEx extExit;
        private ExtLabel extLabel16;
        private ExtPanel extPanel;
        private ExtToolTip extToolTip;
        private ExtPanel extPanelBottom;
        private ExtFlowLayoutPanel panel;
        private ExtLabel extLabel1;
        private ExtPanel extPanelMain;

        public DateTime EmployTime
        {
            get
            {
                // Parsing relies on the pickers' CustomFormat values "yyyy-MM-dd" and "HH:mm". For
                // example, "2011-08-17" and "09:30" give 2011-08-17 09:30:00, with seconds always
                // 0. Changing either format breaks the index-based parsing.
                String[] arrStart = dtpStart.Text.Trim().Split(new[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
                String[] arrEnd = dtpEnd.Text.Trim().Split(new[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
                DateTime start = new DateTime(Int32.Parse(arrStart[0]), Int32.Parse(arrStart[1]), Int32.Parse(arrStart[2]),
                    Int32.Parse(arrEnd[0]), Int32.Parse(arrEnd[1]), 0);
                return start;
            }
        }

        /// <summary>
        /// The candidates must be stored before AddMailReceiver runs, and the panel only exists
        /// after InitializeComponent, so this order is required.
        /// </summary>
        public EmploymentTime(List<Candidate> interviewCandidate)
        {
            // Both repositories are resolved once, when the dialog is constructed, and are reused
            // for every save.
            _interviewRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IInterviewRepository>();
            _candidateRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICandidateRepository>();
            candidates = interviewCandidate;
            InitializeComponent();
            AddMailReceiver();
        }

        private void AddMailReceiver()
        {
            // Controls are added in list order. An empty list leaves the panel empty, so
            // RemoveReceiver never fires and the dialog stays open until the user closes it.
            foreach (Candidate cd in candidates)
            {
                MailReceiverControl mailReceiverControl = new MailReceiverControl
                {
                    Resume = cd.Resume
                };
                mailReceiverControl.RemoveReceiver += mailReceiverControl_RemoveReceiver;
                // Adding a control can grow the auto-sized panel. That raises Resize, and
                // panel_Resize then refits the form.
                this.panel.Controls.Add(mailReceiverControl);
            }
        }

        /// <summary>
        /// Removing the last recipient closes the dialog, because there is nothing left to update.
        /// </summary>
        void mailReceiverControl_RemoveReceiver(object sender, EventArgs e)
        {
            MailReceiverControl mailReceiverControl = (MailReceiverControl)sender;
            // The guard skips Remove when the panel is already empty. The count is checked again
            // afterwards because the removal may have emptied it.
            if (this.panel.Controls.Count > 0)
            {
                this.panel.Controls.Remove(mailReceiverControl);
            }
            if (this.panel.Controls.Count == 0)
            {
                Close();
            }
        }

        private void DtcMrResume_Load(object sender, EventArgs e)
        {
            // With several candidates the designer text stays in the label, because no single job
            // name applies.
            if (candidates.Count == 1 && candidates[0].InterviewJobPosition != null)
            {
                extLabel16.Text = candidates[0].InterviewJobPosition.Name;
                // Encoding.Default counts bytes in the system code page, so double-byte characters
                // count twice. Names of 30 bytes or more are cut to 15 characters plus "...", and
                // the full name goes in the tooltip.
                if (Encoding.Default.GetByteCount(candidates[0].InterviewJobPosition.Name) >= 30)
                {
                    this.extToolTip.SetToolTip(this.extLabel16, candidates[0].InterviewJobPosition.Name);
                    extLabel16.Text = candidates[0].InterviewJobPosition.Name.Substring(0, 15) + "...";
                }
                else
                {
                    extToolTip.SetToolTip(this.extLabel16, string.Empty);
                    extLabel16.Text = candidates[0].InterviewJobPosition.Name;
                }
            }
            // Only a single candidate's existing time is shown. A year of 1900 or earlier is
            // treated as unset, and the current time is shown instead.
            if (candidates.Count == 1 && candidates[0].Interview != null && candidates[0].Interview.InterviewTime != null)
            {
                DateTime time = candidates[0].Interview.InterviewTime;
                if (time.Year > 1900)
                {
                    dtpStart.Text = candidates[0].Interview.InterviewTime.ToString("yyyy-MM-dd");
                    dtpEnd.Text =
                        candidates[0].Interview.InterviewTime.ToString("HH:mm");
                    return;
                }
            }
            // Both pickers get the same instant. dtpStart displays its date and dtpEnd displays
            // its time of day.
            dtpStart.Value = DateTime.Now;
            dtpEnd.Value = DateTime.Now;
        }

        private void extExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only recipients still listed are updated. Each one gets a fresh notification Guid. If an
        /// update fails, the exception is logged and DialogResult stays unset, but updates already
        /// made in the loop remain saved.
        /// </summary>
        private void extbtSave_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (Candidate cd in CopyChoiceCandidate())
                {
                    // EmployTime is parsed again from the picker text on every pass, so each
                    // candidate gets the value the pickers held when Save was clicked.
                    _interviewRepository.UpdateInterviewTime(EmployTime, cd.Interview.InterviewId);
                    _candidateRepository.SetCandidateNotification(cd.CandidateID, Guid.NewGuid(), true);
                }
                // This is reached only after every candidate in the loop was written. On a modal
                // dialog, setting DialogResult also closes the form.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // The dialog stays open after a failure, so the user can try again.
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.Interview, "调整面试时间失败", ExceptionLevelEnum.SystemError);
            }
        }

        /// <summary>
        /// The panel auto-sizes between 22 and 82 pixels high. For example, a height of 22 gives a
        /// bottom panel of 42 and a form of 202.
        /// </summary>
        private void panel_Resize(object sender, EventArgs e)
        {
            this.extPanelBottom.Height = this.panel.Height + 20;
            // For example, if the panel grows to its 82-pixel maximum, the bottom panel becomes
            // 102 and the form 262. Taller content scrolls inside the panel instead.
            this.Height = this.extPanelBottom.Height + 160;
        }

        /// <summary>
        /// Candidates are matched to the remaining recipient controls by Resume.BoleCode. The Cast
        /// assumes the panel holds only MailReceiverControl instances.
        /// </summary>
        private List<Candidate> CopyChoiceCandidate()
        {
            // Each candidate is compared against every remaining control. Two candidates sharing a
            // BoleCode are both kept while either of their controls is still present.
            return candidates.Where(candidate =>
                panel.Controls.Cast<MailReceiverControl>().Select(x => x.Resume).Where(x => x.BoleCode == candidate.Resume.BoleCode).Count() > 0).ToList();
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the labels and the tooltip created with it, so disposing it releases
            // them along with the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The button panel docks at the bottom first, then the recipient-list
        /// panel docks at the top, and the panel with the job name and pickers docks below it.
        /// Several controls have a Name that differs from their field name.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var colorTable = new DravoNex.renveTra.Controls.ExtTooTip.ToolTipColorTable();
            dtpEnd = new DateTimePicker();
            dtpStart = new DateTimePicker();
            extLabel16 = new ExtLabel(components);
            extLabel1 = new ExtLabel(components);
            extbtSave = new ExtButtonEx();
            extExit = new ExtButtonEx();
            elblStopTime = new ExtLabel(components);
            extPanel = new ExtPanel();
            extToolTip = new ExtToolTip(components);
            extPanelBottom = new ExtPanel();
            panel = new ExtFlowLayoutPanel();
            elblStartTime = new ExtLabel(components);
            extPanelMain = new ExtPanel();
            this.ContentPanel.SuspendLayout();
            this.extPanel.SuspendLayout();
            this.extPanelBottom.SuspendLayout();
            this.extPanelMain.SuspendLayout();
            SuspendLayout();
            this.ContentPanel.Controls.Add(this.extPanelMain);
            this.ContentPanel.Controls.Add(this.extPanelBottom);
            this.ContentPanel.Controls.Add(this.extPanel);
            this.ContentPanel.Size = new Size(345, 161);
            dtpEnd.CustomFormat = "HH:mm";
            dtpEnd.Format = DateTimePickerFormat.Custom;
            dtpEnd.Location = new Point(202, 37);
            dtpEnd.Name = "dtpDateEnd";
            dtpEnd.ShowUpDown = true;
            dtpEnd.Size = new Size(68, 21);
            dtpEnd.TabIndex = 286;
            dtpStart.CalendarFont = new Font("Verdana", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            dtpStart.CalendarForeColor = Color.FromArgb(51, 51, 51);
            dtpStart.CustomFormat = "yyyy-MM-dd";
            dtpStart.Font = new Font("SimHei", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            dtpStart.Format = DateTimePickerFormat.Custom;
            dtpStart.Location = new Point(92, 37);
            dtpStart.MaxDate = new DateTime(3011, 8, 17, 0, 0, 0, 0);
            dtpStart.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            dtpStart.Name = "dtpDateStart";
            dtpStart.Size = new Size(104, 21);
            dtpStart.TabIndex = 285;
            dtpStart.Value = new DateTime(2011, 8, 17, 0, 0, 0, 0);
            extLabel16.FixedSize = false;
            extLabel16.Font = new Font("Microsoft YaHei", 9F, FontStyle.Bold);
            extLabel16.IsPaintingByControl = false;
            extLabel16.LineDistance = 5;
            extLabel16.Location = new Point(90, 5);
            extLabel16.Name = "extLabel16";
            extLabel16.Size = new Size(267, 23);
            extLabel16.TabIndex = 282;
            extLabel16.Text = "推鹌CN网站研发";
            extLabel16.TextAlign = ContentAlignment.MiddleLeft;
            elblStartTime.FixedSize = false;
            elblStartTime.Font = new Font("Microsoft YaHei", 9F, FontStyle.Bold);
            elblStartTime.IsPaintingByControl = false;
            elblStartTime.LineDistance = 5;
            elblStartTime.Location = new Point(20, 37);
            elblStartTime.Name = "extLabel1";
            elblStartTime.Size = new Size(72, 23);
            elblStartTime.TabIndex = 283;
            elblStartTime.Text = "面试时间：";
            elblStartTime.TextAlign = ContentAlignment.MiddleLeft;
            extbtSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            extbtSave.CustomButtomImageContainer = null;
            extbtSave.ForeColor = Color.FromArgb(29, 111, 168);
            extbtSave.HoverBackgroundImage = null;
            extbtSave.ImageHeight = 0;
            extbtSave.ImageOffSet = 10;
            extbtSave.IsListBoxItemAutoSize = true;
            extbtSave.IsPaintTextWhenAway = false;
            extbtSave.Location = new Point(187, 7);
            extbtSave.Name = "selectButton";
            extbtSave.NormalBackgroundImage = null;
            extbtSave.NotAvailableBackgroundImage = null;
            extbtSave.PressBackgroundImage = null;
            extbtSave.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.ActiveX;
            extbtSave.SelectItem = null;
            extbtSave.Size = new Size(82, 26);
            extbtSave.TabIndex = 280;
            extbtSave.Text = "确定";
            extbtSave.UnEnabledForeColor = Color.FromArgb(194, 194, 194);
            extbtSave.UseVisualStyleBackColor = true;
            extbtSave.Click += extbtSave_Click;
            extExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            extExit.CustomButtomImageContainer = null;
            extExit.ForeColor = Color.FromArgb(29, 111, 168);
            extExit.HoverBackgroundImage = null;
            extExit.ImageHeight = 0;
            extExit.ImageOffSet = 10;
            extExit.IsListBoxItemAutoSize = true;
            extExit.IsPaintTextWhenAway = false;
            extExit.Location = new Point(92, 7);
            extExit.Name = "extbtCandidateSave";
            extExit.NormalBackgroundImage = null;
            extExit.NotAvailableBackgroundImage = null;
            extExit.PressBackgroundImage = null;
            extExit.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.ActiveX;
            extExit.SelectItem = null;
            extExit.Size = new Size(82, 26);
            extExit.TabIndex = 281;
            extExit.Text = "取消";
            extExit.UnEnabledForeColor = Color.FromArgb(194, 194, 194);
            extExit.UseVisualStyleBackColor = true;
            extExit.Click += extExit_Click;
            elblStopTime.FixedSize = false;
            elblStopTime.Font = new Font("Microsoft YaHei", 9F, FontStyle.Bold);
            elblStopTime.IsPaintingByControl = false;
            elblStopTime.LineDistance = 5;
            elblStopTime.Location = new Point(20, 5);
            elblStopTime.Name = "elblStopTime";
            elblStopTime.Size = new Size(72, 23);
            elblStopTime.TabIndex = 282;
            elblStopTime.Text = "推鹌CN网站研发";
            elblStopTime.TextAlign = ContentAlignment.MiddleLeft;
            extPanel.BackColor = Color.Transparent;
            extPanel.BackgroundColor1 = Color.Empty;
            extPanel.BackgroundColor2 = Color.Empty;
            extPanel.BackgroundColor3 = Color.Empty;
            extPanel.BorderColor = Color.Empty;
            extPanel.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            extPanel.Controls.Add(extbtSave);
            extPanel.Controls.Add(extExit);
            extPanel.Dock = DockStyle.Bottom;
            extPanel.FixedWidth = 0;
            extPanel.InnerBorderColor = Color.Empty;
            extPanel.IsHasFixedWidth = false;
            extPanel.IsPaintByControl = false;
            extPanel.IsVertical = true;
            extPanel.Location = new Point(0, 121);
            extPanel.Name = "extPanel";
            extPanel.Radius = 0;
            extPanel.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            extPanel.Size = new Size(345, 40);
            extPanel.TabIndex = 287;
            extToolTip.AutoPopDelay = 5000;
            extToolTip.CapTion = null;
            colorTable.BackNormal = Color.FromArgb(218, 239, 255);
            colorTable.Base = Color.FromArgb(144, 187, 214);
            colorTable.Border = Color.FromArgb(218, 239, 255);
            extToolTip.ColorTable = colorTable;
            extToolTip.InitialDelay = 500;
            extToolTip.OwnerDraw = true;
            extToolTip.ReshowDelay = 800;
            extPanelBottom.BackColor = Color.Transparent;
            extPanelBottom.BackgroundColor1 = Color.Empty;
            extPanelBottom.BackgroundColor2 = Color.Empty;
            extPanelBottom.BackgroundColor3 = Color.Empty;
            extPanelBottom.BorderColor = Color.Empty;
            extPanelBottom.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            extPanelBottom.Controls.Add(panel);
            extPanelBottom.Controls.Add(extLabel1);
            extPanelBottom.Dock = DockStyle.Top;
            extPanelBottom.FixedWidth = 0;
            extPanelBottom.InnerBorderColor = Color.Empty;
            extPanelBottom.IsHasFixedWidth = false;
            extPanelBottom.IsPaintByControl = false;
            extPanelBottom.IsVertical = true;
            extPanelBottom.Location = new Point(0, 0);
            extPanelBottom.Name = "extPanelBottom";
            extPanelBottom.Radius = 0;
            extPanelBottom.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            extPanelBottom.Size = new Size(345, 44);
            extPanelBottom.TabIndex = 288;
            panel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel.AutoScroll = true;
            panel.AutoSize = true;
            panel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panel.BackgroundColor1 = Color.Transparent;
            panel.BackgroundColor2 = Color.Transparent;
            panel.BorderColor = Color.Transparent;
            panel.BorderWidth = 1;
            panel.Location = new Point(92, 13);
            panel.MaximumSize = new Size(222, 82);
            panel.MinimumSize = new Size(222, 22);
            panel.Name = "panel";
            panel.Radius = 0;
            panel.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            panel.Size = new Size(222, 22);
            panel.TabIndex = 43;
            panel.Resize += panel_Resize;
            extLabel1.FixedSize = false;
            extLabel1.Font = new Font("Microsoft YaHei", 9F, FontStyle.Bold, GraphicsUnit.Point, 134);
            extLabel1.IsPaintingByControl = false;
            extLabel1.LineDistance = 5;
            extLabel1.Location = new Point(20, 17);
            extLabel1.Name = "elblStartTime";
            extLabel1.Size = new Size(70, 15);
            extLabel1.TabIndex = 0;
            extLabel1.Text = "通知书信列表";
            extPanelMain.BackColor = Color.Transparent;
            extPanelMain.BackgroundColor1 = Color.Empty;
            extPanelMain.BackgroundColor2 = Color.Empty;
            extPanelMain.BackgroundColor3 = Color.Empty;
            extPanelMain.BorderColor = Color.Empty;
            extPanelMain.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            extPanelMain.Controls.Add(elblStopTime);
            extPanelMain.Controls.Add(extLabel16);
            extPanelMain.Controls.Add(elblStartTime);
            extPanelMain.Controls.Add(dtpStart);
            extPanelMain.Controls.Add(dtpEnd);
            extPanelMain.Dock = DockStyle.Top;
            extPanelMain.FixedWidth = 0;
            extPanelMain.InnerBorderColor = Color.Empty;
            extPanelMain.IsHasFixedWidth = false;
            extPanelMain.IsPaintByControl = false;
            extPanelMain.IsVertical = true;
            extPanelMain.Location = new Point(0, 44);
            extPanelMain.Name = "extPanelMain";
            extPanelMain.Radius = 0;
            extPanelMain.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            extPanelMain.Size = new Size(345, 78);
            extPanelMain.TabIndex = 289;
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(349, 193);
            ColorTable.Back = Color.FromArgb(128, 208, 255);
            ColorTable.BorderColor = Color.FromArgb(55, 126, 168);
            ColorTable.CaptionActive = Color.FromArgb(51, 153, 204);
            ColorTable.CaptionDeactive = Color.FromArgb(131, 209, 255);
            ColorTable.CaptionTextColor = Color.FromArgb(255, 255, 255);
            ColorTable.ControlActive = Color.FromArgb(51, 153, 204);
            ColorTable.ControlCloseHover = Color.FromArgb(213, 66, 22);
            ColorTable.ControlClosePressed = Color.FromArgb(171, 53, 17);
            ColorTable.ControlDeactive = Color.FromArgb(88, 172, 218);
            ColorTable.ControlHover = Color.FromArgb(37, 114, 151);
            ColorTable.ControlInnerBorder = Color.FromArgb(128, 250, 250, 250);
            ColorTable.ControlPressed = Color.FromArgb(27, 84, 111);
            ColorTable.InnerBorder = Color.FromArgb(200, 250, 250, 250);
            Name = "EmploymentTime";
            StateBarHeight = 40;
            StateBarType = DravoNex.renveTra.Controls.FormExt.StateBarType.Message;
            Text = "通知时间";
            Load += DtcMrResume_Load;
            this.ContentPanel.ResumeLayout(false);
            this.extPanel.ResumeLayout(false);
            this.extPanelBottom.ResumeLayout(false);
            this.extPanelBottom.PerformLayout();
            this.extPanelMain.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
