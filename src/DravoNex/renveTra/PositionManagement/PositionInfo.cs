/*
 * Lets the user enter or view a job position's title and HTML description, pick the sites to
 * publish to, and save the position through the position repository when OK is pressed. The
 * parameterless constructor builds the site checkboxes. The other two constructors chain to it and
 * then fill the fields from a Position or an InterviewJobPosition. On submit, CheckInformation
 * validates the input, has CheckIsConfig collect the chosen sites, creates or updates the
 * Position, and can also create or update an interview job. Callers read SiteMappings, JobName and
 * JobDesc afterwards. SiteMappings stays null until a submit gets as far as CheckIsConfig.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Site.Core;
using DravoNex.renveTra.SiteManagement;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.PositionManagement
{
    /// <summary>
    /// 职位信息窗体
    /// </summary>
    public partial class PositionInfo : ExtForm
    {
        #region Data

        /// <summary>
        /// Used by CheckInformation to look positions up by name, to save new ones and to update
        /// edited ones.
        /// </summary>
        private IPositionRepository reverseMarketingRepository;
        private List<SiteMapping> siteMappings;
        /// <summary>
        /// Null for a new entry, including after the InterviewJobPosition constructor. It is set by
        /// the Position constructor, or after a save by reading the stored position back by name.
        /// </summary>
        private Position currentReverseMarketing;
        /// <summary>
        /// 面试项目ID
        /// </summary>
        private Guid interviewJobIDField;

        #endregion Data

        #region Initials

        /// <summary>
        /// 构造
        /// </summary>
        public PositionInfo()
        {
            reverseMarketingRepository = Utilities.Container.Default.Resolve<IPositionRepository>();
            InitializeComponent();

            IsChangeToolBarTypeBoxVisible = false;
            BackColor = Color.White;
            // 加载网站列表
            var localSites = SiteManager.GetAvailableSiteMappings();
            foreach (var site in localSites)
            {
                //取到配置信息 是否含有此类型招聘网站的接口
                var item = site.Settings;
                var siteItem = new SiteItem(site);

                // The designer leaves flpSite empty, so only checkboxes added earlier in this loop
                // can match. The comparison lower-cases the control Name but not siteItem.Title.
                var controlItem = flpSite.Controls.Cast<CheckBox>()
                    .FirstOrDefault(o => o.Name.ToLower() == siteItem.Title);

                // New boxes start checked and keep the SiteMapping in Tag. CheckIsConfig later
                // casts Tag back to SiteMapping.
                if (controlItem == null)
                {
                    controlItem = new Controls.ExtCheckBox.ExtCheckBox();
                    controlItem.Padding = new Padding(0, 8, 0, 8);
                    controlItem.Text = site.Title;
                    controlItem.Name = site.Title;
                    controlItem.AutoSize = true;
                    controlItem.Tag = site;
                    controlItem.Checked = true;
                    flpSite.Controls.Add(controlItem);
                }
                // A box whose site is not enabled is hidden. CheckIsConfig skips hidden boxes even
                // when they are checked, so that site is left out of siteMappings.
                controlItem.Visible = siteItem.Enabled;
            }
        }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="p"></param>
        public PositionInfo(Position p)
            : this()
        {
            currentReverseMarketing = p;
            txb_ProjectTitle.Text = p.Name;
            // The title is locked. On submit this path only rewrites Description and never changes
            // the name.
            txb_ProjectTitle.ReadOnly = true;
            // Wraps the stored description in a fixed HTML page with a 10.5pt font, inserting it
            // as is.
            html_ProjectContent.DocumentText = "<html style=\"FONT-SIZE: 10.5pt;CURSOR: auto\"><head><title></title></head><body><div>" + p.Description + "</div></body></html>";
            // A position that already has mappings opens view-only: OK and the editor are
            // disabled, so CheckInformation cannot run from the button.
            if (p.Mappings != null && p.Mappings.Count > 0)
            {
                btnSubmit.Enabled = false;
                html_ProjectContent.Enabled = false;
            }
            ActiveControl = html_ProjectContent;
            html_ProjectContent.Focus();
            Text = Resources.Resources.JobPosition;
        }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="position"></param>
        public PositionInfo(InterviewJobPosition position)
            : this()
        {
            if (position == null)
                throw new ArgumentNullException("position");

            if (!string.IsNullOrEmpty(position.Name))
            {
                txb_ProjectTitle.Text = position.Name;
            }

            if (!string.IsNullOrEmpty(position.Desc))
            {
                // Double quotes in Desc become single quotes before embedding; the Position
                // constructor does no such replacement.
                html_ProjectContent.DocumentText = "<html style=\"FONT-SIZE: 10.5pt;CURSOR: auto\"><head><title></title></head><body><div>" +
                                                    position.Desc.Replace(@"""", @"'") + "</div></body></html>";
            }

            InterviewJobID = position.ID;
            // Hiding the feedback box keeps the user from ticking it, so this path does not reach
            // the interview-job branch of CheckInformation through the box.
            chkEnableFeedBack.Visible = false;
            Text = Resources.Resources.JobPosition;
        }

        #endregion

        /// <summary>
        /// 面试ID
        /// </summary>
        public Guid InterviewJobID
        {
            get { return interviewJobIDField; }
            set { interviewJobIDField = value; }
        }

        /// <summary>
        /// 获取职位在招聘网站机对应的网站应用
        /// </summary>
        public List<SiteMapping> SiteMappings
        {
            get
            {
                return siteMappings;
            }
        }

        #region Event Handles

        /// <summary>
        /// Handler for the editor's Tick event; it refreshes both red asterisks. When BodyText has
        /// non-blank text, the inner Length &lt; 1 test is false and the marker hides. When it is
        /// null or only spaces, for example "  ", the marker shows.
        /// </summary>
        private void TextBoxInput()
        {
            if (html_ProjectContent.BodyText != null && html_ProjectContent.BodyText.Trim().Length > 0)
            {
                lblProjectContent_Remainder.Visible = (html_ProjectContent.BodyText.Length < 1);
            }
            else
            {
                lblProjectContent_Remainder.Visible = true;
            }

            // Counts raw length, so a title of spaces hides the marker.
            lblProjectTitle_Attention.Visible = txb_ProjectTitle.Text.Length < 1;
        }

        private void ReverseMarketingInformation_FormClosing(object sender, FormClosingEventArgs e)
        {
            html_ProjectContent.Dispose();
        }

        /// <summary>
        /// Checks title, description presence, description length and site choice, in that order.
        /// It returns false at the first failure and focuses the control at fault. Persistence runs
        /// only after every check passes, so a rejected submit writes nothing.
        /// </summary>
        private bool CheckInformation()
        {
            errorProvider_Prompt.Clear();
            // Untrimmed length: "   " passes here, but Trim turns it into an empty name when
            // saving below.
            if (txb_ProjectTitle.Text.Length < 1)
            {
                lblProjectTitle_Attention.Visible = true;
                errorProvider_Prompt.SetError(txb_ProjectTitle, Resources.Resources.PositionName);
                txb_ProjectTitle.Focus();

                return false;
            }

            if (html_ProjectContent.BodyText == null || html_ProjectContent.BodyText.Length == 0)
            {
                lblProjectContent_Remainder.Visible = true;
                errorProvider_Prompt.SetError(html_ProjectContent, Resources.Resources.PositionDes);
                html_ProjectContent.Focus();

                return false;
            }

            // Counts plain BodyText characters, not HTML. For example, 5001 characters are
            // rejected and a tooltip shows for 2000 ms.
            if (html_ProjectContent.BodyText.Length > 5000)
            {
                lblProjectContent_Remainder.Visible = true;
                errorProvider_Prompt.SetError(html_ProjectContent, Resources.Resources.ContentLess5000Words);
                toolTip.Show(Resources.Resources.ContentLess5000Words, html_ProjectContent, 2000);
                html_ProjectContent.Focus();

                return false;
            }
            // Besides returning the result, this fills siteMappings, which SiteMappings exposes to
            // the caller.
            if (!CheckIsConfig())
            {
                MessBoxHelper.MessBoxInfo(Resources.Resources.ConfigInternetSite, Resources.Resources.Information, MessageBoxButtons.OK, MessBoxIcons.Information, null, DialogResult.None);
                return false;
            }
            // A new entry with a name already stored is rejected. Otherwise it is saved with
            // BodyHtml as Description and the current time as PublishedDate, then read back by
            // name.
            if (currentReverseMarketing == null)
            {
                var pos = reverseMarketingRepository.Get(txb_ProjectTitle.Text.Trim());
                if (pos != null)
                {
                    errorProvider_Prompt.SetError(txb_ProjectTitle, Resources.Resources.JobAlreadyExist);
                    toolTip.Show(Resources.Resources.JobAlreadyExist, txb_ProjectTitle, 2000);
                    txb_ProjectTitle.Focus();

                    return false;
                }
                pos = new Position();
                pos.Name = txb_ProjectTitle.Text.Trim();
                pos.Description = html_ProjectContent.BodyHtml;
                pos.LifeTime = new LifeTime();
                pos.LifeTime.PublishedDate = DateTime.Now;
                reverseMarketingRepository.Save(pos);
                currentReverseMarketing = reverseMarketingRepository.Get(pos.Name);
            }
            else
            {
                // Editing changes only Description; the name stays as loaded.
                currentReverseMarketing.Description = html_ProjectContent.BodyHtml;
                reverseMarketingRepository.Update(currentReverseMarketing);
            }


            // Interview jobs are looked up by the untrimmed title. With no match one is created;
            // otherwise the first match gets the plain-text description and a reset CreateTime.
            if (chkEnableFeedBack.Checked)
            {
                var interviewJobRepository = Utilities.Container.Default.Resolve<IInterviewJobPositionRepository>();
                var existItems = interviewJobRepository.GetPositionByCondition(txb_ProjectTitle.Text).ToList();

                InterviewJobPosition interviewJob;
                if (existItems == null || existItems.Count == 0)
                {
                    interviewJob = new InterviewJobPosition();
                    interviewJob.Name = txb_ProjectTitle.Text;
                    interviewJob.Desc = html_ProjectContent.BodyText;
                    interviewJob.CreateTime = DateTime.Now;
                    interviewJobRepository.AddJobPosition(interviewJob);
                }
                else
                {
                    interviewJob = existItems[0];
                    interviewJob.Desc = html_ProjectContent.BodyText;
                    interviewJob.CreateTime = DateTime.Now;
                    interviewJobRepository.UpdateJobPosition(interviewJob.ID, interviewJob);
                }
            }
            return true;
        }


        private bool CheckIsConfig()
        {
            // A new list is built on each call, so repeated submits do not pile up entries.
            siteMappings = new List<SiteMapping>();

            foreach (Control item in flpSite.Controls)
            {
                if (item.Visible && ((CheckBox)item).Checked)
                    siteMappings.Add((SiteMapping)item.Tag);
            }
            return siteMappings.Count > 0;
        }

        /// <summary>
        /// DialogResult is set only after CheckInformation succeeds, so a failed check leaves the
        /// form open for correction.
        /// </summary>
        private void btnSubmit_Click(object sender, System.EventArgs e)
        {
            if (CheckInformation())
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 取消/关闭方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblCancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        /// <summary>
        /// Empty string when no Position is held; after a successful submit this is the saved
        /// position's name.
        /// </summary>
        public string JobName
        {
            get
            {
                if (currentReverseMarketing != null)
                {
                    return currentReverseMarketing.Name;
                }
                return "";
            }
        }

        /// <summary>
        /// Returns the stored HTML description, or an empty string when no Position is held.
        /// </summary>
        public string JobDesc
        {
            get
            {
                if (currentReverseMarketing != null)
                {
                    return currentReverseMarketing.Description;
                }
                return "";
            }
        }


    }
}
