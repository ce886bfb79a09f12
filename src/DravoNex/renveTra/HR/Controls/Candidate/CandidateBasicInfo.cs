/*
 * A Windows Forms card that shows one resume's name, education, contact, years of experience, work
 * period and desired position. The constructor resolves two repositories, builds the controls,
 * then stores the resume, and the Load handler copies resume fields into the value labels.
 * Clicking the link or its icon loads tags, work history and education history onto that same
 * Resume object. It then passes the resume, as a one-item list, to HRUIHelper.ViewResume. Failures
 * on that path end in a message box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.HR.Common;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Skins;


namespace DravoNex.renveTra.HR.Controls.Candidate
{
    /// <summary>
    /// Read-only card for one resume, with a link that opens the full résumé view.
    /// </summary>
    public class CandidateBasicInfo : UserControl
    {
        /// <summary>
        /// May be null. Load and the click handler both check it, so a null resume leaves the
        /// placeholders and makes the link do nothing.
        /// </summary>
        private Resume _resume;
        private IResumeRepository _resumeDal;
        private IResumeTagFalgsRepository _resumeTagDal;

        /// <summary>
        /// Owns the ExtLabels created with it in InitializeComponent and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ExtLabel lblDesiredPosition;
        private ExtLabel lblWorkPeriod;
        private ExtLabel lblDesiredPositionCaption;
        private ExtLabel lblExperienceYears;
        private ExtLabel lblWorkPeriodCaption;
        private ExtLabel lblContact;
        private ExtLabel lblExperienceYearsCaption;
        private ExtLabel lblEducation;
        private ExtLabel lblContactCaption;
        private ExtLabel lblName;
        private ExtLabel lblEducationCaption;
        private ExtLabel lblNameCaption;
        private ExtLinkLabel lblShowResume;
        private PictureBox picShowResume;
        private Label lblTitle;
        private ExtPanel panelMain;

        /// <summary>
        /// The resume is stored after InitializeComponent but before Load runs, so the Load handler
        /// sees it.
        /// </summary>
        public CandidateBasicInfo(Resume resume)
        {
            // Repositories are resolved before any control exists. A failed resolve stops
            // construction.
            _resumeDal = DravoNex.renveTra.Utilities.Container.Default.Resolve<IResumeRepository>();
            _resumeTagDal = DravoNex.renveTra.Utilities.Container.Default.Resolve<IResumeTagFalgsRepository>();
            InitializeComponent();
            _resume = resume;
            InitStyle();
        }

        private void InitStyle()
        {
            // Buffered painting, so redraws on resize do not flicker.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            this.DoubleBuffered = true;
        }

        private void CandidateBasicInfo_Load(object sender, EventArgs e)
        {
            // With no resume, the labels keep their designer placeholder texts.
            if (_resume != null)
            {
                //姓名
                lblName.Text = _resume.Name.Trim();

                // Name, Education, EduExperience, MobilePhone and Email are trimmed directly, so
                // each must be non-null here. Education and its detail are joined by a full-width
                // colon.
                string education = _resume.Education.Trim() + "：" + _resume.EduExperience.Trim();
                //去掉回车换行
                education = Regex.Replace(education, @"[\r\n]", "");
                // Tabs are stripped as well, so the text stays on one line.
                education = Regex.Replace(education, @"[\t]", "");
                // Cut to at most 40 characters so the text fits one line; the bound keeps
                // Substring in range for shorter text. A 55-character string shows its first 40,
                // and a 12-character one shows whole.
                lblEducation.Text = education.Substring(0, education.Length > 40 ? 40 : education.Length);

                //手机、电子邮箱
                lblContact.Text = _resume.MobilePhone.Trim() + " / " + _resume.Email.Trim();
                // A null or empty value shows as an empty label.
                lblExperienceYears.Text = string.IsNullOrEmpty(_resume.YrsofExperience) ? "" : _resume.YrsofExperience;
                // A null or empty list clears the label instead of leaving its placeholder text.
                if (_resume.ResumeWorkExperienceList != null && _resume.ResumeWorkExperienceList.Count > 0)
                {
                    string dateFrom = string.Empty;
                    string dateTo = string.Empty;

                    // Only the first entry's start date and the last entry's end date are read.
                    if (_resume.ResumeWorkExperienceList[0].DateFrom.HasValue)
                    {
                        // The quoted dot is a literal, so March 2010 gives "2010.03".
                        dateFrom = _resume.ResumeWorkExperienceList[0].DateFrom.Value.ToString("yyyy'.'MM");
                    }

                    // The period runs from the first entry's start to the last entry's end, so it
                    // relies on the list being ordered. A missing date leaves that side blank, as
                    // in "2010.03 至 ".
                    if(_resume.ResumeWorkExperienceList[_resume.ResumeWorkExperienceList.Count - 1].DateTo.HasValue)
                    {
                        dateTo = _resume.ResumeWorkExperienceList[_resume.ResumeWorkExperienceList.Count - 1].DateTo.Value.ToString("yyyy'.'MM");
                    }
                    lblWorkPeriod.Text =  dateFrom + " 至 " + dateTo;
                }
                else
                {
                    lblWorkPeriod.Text = string.Empty;
                }
                // Assigned as stored, without the trimming the other fields get.
                lblDesiredPosition.Text = _resume.DesiredPosition;
            }
        }

        /// <summary>
        /// Shared by the link label and the picture box; both are wired to it in
        /// InitializeComponent.
        /// </summary>
        private void lblShowResume_Click(object sender, EventArgs e)
        {
            if (_resume != null)
            {
                // Tags are stored on the shared Resume before the detail view opens, so that view
                // sees them.
                _resume.ResumeTagFalgList = _resumeTagDal.GetResumeFlagsByResumeId(_resume.ResumeId);
                // The single resume is wrapped in a list because ShowResumeDetial takes a
                // sequence.
                List < Resume> resumeList = new List<Resume>();
                resumeList.Add(_resume);
                ShowResumeDetial(resumeList, ResumeGridDataSource.Search);
            }
        }

        /// <summary>
        /// Loads work and education history for each resume before handing the list to the viewer.
        /// </summary>
        private void ShowResumeDetial(IEnumerable<Resume> resumes, ResumeGridDataSource dataSource)
        {
            try
            {
                // The loads run inside the try, so a repository failure stops the loop before the
                // viewer opens.
                List<Resume> resumeList = new List<Resume>();

                foreach (Resume resume in resumes)
                {

                    // These replace the work and education lists on the same Resume object this
                    // card shows, so a later Load uses the reloaded lists.
                    resume.ResumeWorkExperienceList = _resumeDal.GetResumeWorkExperience(resume);
                    resume.ResumeEduExperienceList = _resumeDal.GetResumeEduExperience(resume);

                    resumeList.Add(resume);
                }
                // The viewer receives the reloaded resumes and the data source chosen by the
                // caller, which is Search from the click handler.
                HRUIHelper.ViewResume(resumeList, dataSource, MessageType.Error, null, null, null);
            }
            catch (Exception ex)
            {
                // Load and view failures end here and are shown as a message box, without being
                // thrown.
                MessBoxHelper.MessBoxCatchException("查看简历详情","打开面试信息详情中出现错误...", ex, PromptMessageHelper.PromptMessageFlow_Message_ShowModifyFailed, "", MessageBoxButtons.OK, MessBoxIcons.意外提示, null, DialogResult.None);
            }
        }

        /// <summary>
        /// Only the designer container is disposed here. The panel and its child controls are
        /// released by the base class through its Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Caption labels sit at x=20 and value labels at x=85 on rows about 18 to 20 pixels apart.
        /// Value labels are anchored left and right, so they stretch with the card's width. The
        /// link and its icon are anchored top-right. The Load handler is attached at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CandidateBasicInfo));
            this.panelMain = new ExtPanel();
            this.lblNameCaption = new ExtLabel(this.components);
            this.lblEducationCaption = new ExtLabel(this.components);
            this.lblName = new ExtLabel(this.components);
            this.lblContactCaption = new ExtLabel(this.components);
            this.lblEducation = new ExtLabel(this.components);
            this.lblExperienceYearsCaption = new ExtLabel(this.components);
            this.lblContact = new ExtLabel(this.components);
            this.lblWorkPeriodCaption = new ExtLabel(this.components);
            this.lblExperienceYears = new ExtLabel(this.components);
            this.lblDesiredPositionCaption = new ExtLabel(this.components);
            this.lblWorkPeriod = new ExtLabel(this.components);
            this.lblDesiredPosition = new ExtLabel(this.components);
            this.lblShowResume = new ExtLinkLabel();
            this.picShowResume = new PictureBox();
            this.lblTitle = new Label();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picShowResume)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.BackColor = Color.Transparent;
            this.panelMain.BackgroundColor1 = Color.Empty;
            this.panelMain.BackgroundColor2 = Color.Empty;
            this.panelMain.BackgroundColor3 = Color.Empty;
            this.panelMain.BorderColor = Color.FromArgb(165, 192, 211);
            this.panelMain.BorderStyle = ControlBorderStyle.FixedSingle;
            this.panelMain.Controls.Add(this.lblNameCaption);
            this.panelMain.Controls.Add(this.lblEducationCaption);
            this.panelMain.Controls.Add(this.lblName);
            this.panelMain.Controls.Add(this.lblContactCaption);
            this.panelMain.Controls.Add(this.lblEducation);
            this.panelMain.Controls.Add(this.lblExperienceYearsCaption);
            this.panelMain.Controls.Add(this.lblContact);
            this.panelMain.Controls.Add(this.lblWorkPeriodCaption);
            this.panelMain.Controls.Add(this.lblExperienceYears);
            this.panelMain.Controls.Add(this.lblDesiredPositionCaption);
            this.panelMain.Controls.Add(this.lblWorkPeriod);
            this.panelMain.Controls.Add(this.lblDesiredPosition);
            this.panelMain.Controls.Add(this.lblShowResume);
            this.panelMain.Controls.Add(this.picShowResume);
            this.panelMain.Controls.Add(this.lblTitle);
            this.panelMain.Dock = DockStyle.Fill;
            this.panelMain.FixedWidth = 0;
            this.panelMain.InnerBorderColor = Color.Empty;
            this.panelMain.IsHasFixedWidth = false;
            this.panelMain.IsPaintByControl = false;
            this.panelMain.IsVertical = true;
            this.panelMain.Location = new Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Radius = 0;
            this.panelMain.RoundStyle = ControlRoundStyle.None;
            this.panelMain.Size = new Size(608, 150);
            this.panelMain.TabIndex = 18;
            // 
            // lblNameCaption
            // 
            this.lblNameCaption.FixedSize = false;
            this.lblNameCaption.IsPaintingByControl = false;
            this.lblNameCaption.LineDistance = 5;
            this.lblNameCaption.Location = new Point(20, 32);
            this.lblNameCaption.Name = "lblNameCaption";
            this.lblNameCaption.Size = new Size(66, 15);
            this.lblNameCaption.TabIndex = 7;
            this.lblNameCaption.Text = "姓    名：";
            this.lblNameCaption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblEducationCaption
            // 
            this.lblEducationCaption.FixedSize = false;
            this.lblEducationCaption.IsPaintingByControl = false;
            this.lblEducationCaption.LineDistance = 5;
            this.lblEducationCaption.Location = new Point(20, 52);
            this.lblEducationCaption.Name = "lblEducationCaption";
            this.lblEducationCaption.Size = new Size(66, 15);
            this.lblEducationCaption.TabIndex = 6;
            this.lblEducationCaption.Text = "学    历：";
            this.lblEducationCaption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblName
            // 
            this.lblName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblName.FixedSize = false;
            this.lblName.ForeColor = Color.FromArgb(101, 101, 101);
            this.lblName.IsPaintingByControl = false;
            this.lblName.LineDistance = 5;
            this.lblName.Location = new Point(85, 32);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(495, 15);
            this.lblName.TabIndex = 9;
            this.lblName.Text = "lblName";
            this.lblName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblContactCaption
            // 
            this.lblContactCaption.FixedSize = false;
            this.lblContactCaption.IsPaintingByControl = false;
            this.lblContactCaption.LineDistance = 5;
            this.lblContactCaption.Location = new Point(20, 71);
            this.lblContactCaption.Name = "lblContactCaption";
            this.lblContactCaption.Size = new Size(66, 15);
            this.lblContactCaption.TabIndex = 5;
            this.lblContactCaption.Text = "联系方式：";
            this.lblContactCaption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblEducation
            // 
            this.lblEducation.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblEducation.FixedSize = false;
            this.lblEducation.ForeColor = Color.FromArgb(101, 101, 101);
            this.lblEducation.IsPaintingByControl = false;
            this.lblEducation.LineDistance = 5;
            this.lblEducation.Location = new Point(85, 52);
            this.lblEducation.Name = "lblEducation";
            this.lblEducation.Size = new Size(495, 15);
            this.lblEducation.TabIndex = 13;
            this.lblEducation.Text = "lblEducation";
            this.lblEducation.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblExperienceYearsCaption
            // 
            this.lblExperienceYearsCaption.FixedSize = false;
            this.lblExperienceYearsCaption.IsPaintingByControl = false;
            this.lblExperienceYearsCaption.LineDistance = 5;
            this.lblExperienceYearsCaption.Location = new Point(20, 89);
            this.lblExperienceYearsCaption.Name = "lblExperienceYearsCaption";
            this.lblExperienceYearsCaption.Size = new Size(66, 15);
            this.lblExperienceYearsCaption.TabIndex = 4;
            this.lblExperienceYearsCaption.Text = "工作年限：";
            this.lblExperienceYearsCaption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblContact
            // 
            this.lblContact.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblContact.FixedSize = false;
            this.lblContact.ForeColor = Color.FromArgb(101, 101, 101);
            this.lblContact.IsPaintingByControl = false;
            this.lblContact.LineDistance = 5;
            this.lblContact.Location = new Point(85, 71);
            this.lblContact.Name = "lblContact";
            this.lblContact.Size = new Size(495, 15);
            this.lblContact.TabIndex = 14;
            this.lblContact.Text = "lblContact";
            this.lblContact.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblWorkPeriodCaption
            // 
            this.lblWorkPeriodCaption.FixedSize = false;
            this.lblWorkPeriodCaption.IsPaintingByControl = false;
            this.lblWorkPeriodCaption.LineDistance = 5;
            this.lblWorkPeriodCaption.Location = new Point(20, 107);
            this.lblWorkPeriodCaption.Name = "lblWorkPeriodCaption";
            this.lblWorkPeriodCaption.Size = new Size(66, 15);
            this.lblWorkPeriodCaption.TabIndex = 3;
            this.lblWorkPeriodCaption.Text = "工作经历：";
            this.lblWorkPeriodCaption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblExperienceYears
            // 
            this.lblExperienceYears.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblExperienceYears.FixedSize = false;
            this.lblExperienceYears.ForeColor = Color.FromArgb(101, 101, 101);
            this.lblExperienceYears.IsPaintingByControl = false;
            this.lblExperienceYears.LineDistance = 5;
            this.lblExperienceYears.Location = new Point(85, 89);
            this.lblExperienceYears.Name = "lblExperienceYears";
            this.lblExperienceYears.Size = new Size(495, 15);
            this.lblExperienceYears.TabIndex = 11;
            this.lblExperienceYears.Text = "lblExperienceYears";
            this.lblExperienceYears.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblDesiredPositionCaption
            // 
            this.lblDesiredPositionCaption.FixedSize = false;
            this.lblDesiredPositionCaption.IsPaintingByControl = false;
            this.lblDesiredPositionCaption.LineDistance = 5;
            this.lblDesiredPositionCaption.Location = new Point(20, 125);
            this.lblDesiredPositionCaption.Name = "lblDesiredPositionCaption";
            this.lblDesiredPositionCaption.Size = new Size(66, 15);
            this.lblDesiredPositionCaption.TabIndex = 8;
            this.lblDesiredPositionCaption.Text = "期望职位：";
            this.lblDesiredPositionCaption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblWorkPeriod
            // 
            this.lblWorkPeriod.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblWorkPeriod.FixedSize = false;
            this.lblWorkPeriod.ForeColor = Color.FromArgb(101, 101, 101);
            this.lblWorkPeriod.IsPaintingByControl = false;
            this.lblWorkPeriod.LineDistance = 5;
            this.lblWorkPeriod.Location = new Point(85, 107);
            this.lblWorkPeriod.Name = "lblWorkPeriod";
            this.lblWorkPeriod.Size = new Size(495, 15);
            this.lblWorkPeriod.TabIndex = 12;
            this.lblWorkPeriod.Text = "lblWorkPeriod";
            this.lblWorkPeriod.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblDesiredPosition
            // 
            this.lblDesiredPosition.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblDesiredPosition.FixedSize = false;
            this.lblDesiredPosition.ForeColor = Color.FromArgb(101, 101, 101);
            this.lblDesiredPosition.IsPaintingByControl = false;
            this.lblDesiredPosition.LineDistance = 5;
            this.lblDesiredPosition.Location = new Point(85, 125);
            this.lblDesiredPosition.Name = "lblDesiredPosition";
            this.lblDesiredPosition.Size = new Size(495, 15);
            this.lblDesiredPosition.TabIndex = 10;
            this.lblDesiredPosition.Text = "lblDesiredPosition";
            this.lblDesiredPosition.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblShowResume
            // 
            this.lblShowResume.ActiveLinkColor = Color.FromArgb(30, 111, 166);
            this.lblShowResume.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblShowResume.BorderColor = Color.Empty;
            this.lblShowResume.Cursor = Cursors.Hand;
            this.lblShowResume.LinkColor = Color.FromArgb(30, 111, 166);
            this.lblShowResume.Location = new Point(541, 10);
            this.lblShowResume.Name = "lblShowResume";
            this.lblShowResume.Size = new Size(60, 16);
            this.lblShowResume.TabIndex = 15;
            this.lblShowResume.TabStop = true;
            this.lblShowResume.Text = "查看简历";
            this.lblShowResume.TextAlign = ContentAlignment.MiddleLeft;
            this.lblShowResume.Click += new EventHandler(this.lblShowResume_Click);
            // 
            // picShowResume
            // 
            this.picShowResume.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.picShowResume.Image = (Image)resources.GetObject("picShowResume.Image");
            this.picShowResume.Location = new Point(519, 10);
            this.picShowResume.Name = "picShowResume";
            this.picShowResume.Size = new Size(16, 16);
            this.picShowResume.TabIndex = 16;
            this.picShowResume.TabStop = false;
            this.picShowResume.Click += new EventHandler(this.lblShowResume_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new Point(19, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(83, 12);
            this.lblTitle.TabIndex = 17;
            this.lblTitle.Text = "候选人基本信息";
            // 
            // CandidateBasicInfo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.panelMain);
            this.Name = "CandidateBasicInfo";
            this.Size = new Size(608, 150);
            this.Load += new EventHandler(this.CandidateBasicInfo_Load);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picShowResume)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
