/*
 * Shows a résumé's name and selected details in a header label and lets the user view or edit its
 * remark, saving only when the remark has changed. The caller must set ResumeInfo before the form
 * loads, because the Load handler fills the label and text box from it through InitData. Focus
 * handlers then swap a localized placeholder text in and out of the remark box. The save button
 * discards the placeholder, writes the remark into ResumeInfo and calls update, which resolves the
 * repository lazily and sets DialogResult to OK unless the update returns -1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AdoDataAccess.Factory;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.HR.TalentMgn.Talent
{
    public partial class ResumeMarkForm : DialogBase
    {
        
        /// <summary>
        /// Resolved from the shared container on the first save and reused for later saves from
        /// this dialog.
        /// </summary>
        private IResumeRepository _resumeRepository;
        public ResumeMarkForm(bool isEdit)
        {
            InitializeComponent();
            // When isEdit is false the remark box is disabled, so the remark filled in by InitData
            // can only be read.
            textBox2.Enabled = isEdit;
        }
        public Resume ResumeInfo { get; set; }

        private void InitData()
        {
            if (ResumeInfo != null)
            {
                // Appends to the label's existing text, which the designer sets to an empty
                // string.
                label1.Text += ResumeInfo.Name;

                // Each optional field is appended with its localized caption only when its text is
                // not blank.
                if (!string.IsNullOrEmpty(ResumeInfo.Gender.Trim()))
                    label1.Text += HRHelper.CustomerLoadText(Entities.CustomerResource.resume_gender) + ResumeInfo.Gender;

                if (!string.IsNullOrEmpty(ResumeInfo.Education.Trim()))
                    label1.Text +=  HRHelper.CustomerLoadText(Entities.CustomerResource.resume_education) + ResumeInfo.Education;

                if (!string.IsNullOrEmpty(ResumeInfo.Age.ToString().Trim()))
                    label1.Text += HRHelper.CustomerLoadText(Entities.CustomerResource.resume_Age) + ResumeInfo.Age.ToString();

                if (!string.IsNullOrWhiteSpace(ResumeInfo.Remark))
                {
                    // Black marks real remark text, as opposed to the grey placeholder set by the
                    // lost-focus handler.
                    this.textBox2.ForeColor = Color.Black;
                    this.textBox2.Text = ResumeInfo.Remark;
                }
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            base.Close();
        }
        /// <summary>
        /// Passes when Name is non-empty and at least one of MobilePhone or Email is non-empty; for
        /// example, a name with no phone but an email passes, and the email check also resets msg
        /// to empty.
        /// </summary>
        private bool CheckValid(Resume resume, out string msg)
        {
            msg = string.Empty;
            
            if (!CheckNull(resume.Name,HRHelper.CustomerLoadText(Entities.CustomerResource.resume_Add_ResumeName), out msg) || 
                (!CheckNull(resume.MobilePhone, HRHelper.CustomerLoadText(Entities.CustomerResource.resume_Add_MobilePhone), out msg) 
                && !CheckNull(resume.Email,  HRHelper.CustomerLoadText(Entities.CustomerResource.resume_Email), out msg)))
            {
                return false;
            }
            return true;
        }
        private bool CheckNull(string item, string desc, out string msg)
        {
            msg = string.Empty;
            if (string.IsNullOrEmpty(item))
            {
                // The message is the field caption followed by a localized suffix loaded from
                // resources.
                msg = desc +  HRHelper.CustomerLoadText(Entities.CustomerResource.resourceManager_info_IsNotNull);
                return false;
            }
            return true;

        }
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                if (ResumeInfo != null)
                {
                    var remark = this.textBox2.Text.Trim();
                    // Placeholder text in the box counts as no remark, so it is never stored.
                    if (remark == HRHelper.CustomerLoadText(Entities.CustomerResource.relationcontact_AddRemark))
                    { remark = string.Empty; }
                    // With an existing remark, an update runs only when the trimmed text differs;
                    // an unchanged remark just closes the dialog.
                    if (!string.IsNullOrEmpty(ResumeInfo.Remark))
                    {
                        if (remark != ResumeInfo.Remark.Trim())
                        {
                            ResumeInfo.Remark = remark;
                            update();
                        }
                        else
                        { base.Close(); }
                    }
                    else
                    {
                        // When there was no remark before, the new value is stored even if it is
                        // empty.
                        ResumeInfo.Remark = remark;
                        update();                       
                    }
                }
                // Closes whether or not the repository update succeeded; a -1 result leaves
                // DialogResult unchanged for the caller.
                base.Close();
            }
            catch (Exception ex)
            {
                // On an exception the error is logged and the dialog stays open.
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.Talent, "HR_TalentMgn_NoName_12_B7E7B9D6", ExceptionLevelEnum.Error);
                
            }
        }

        private void update()
        {
            if (_resumeRepository == null)
            {
                _resumeRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IResumeRepository>();
            }
            // -1 is treated as failure, and any other return value marks the dialog OK.
            if (_resumeRepository.UpdateResumeRemark(ResumeInfo) != -1)
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void ResumeMarkForm_Load(object sender, EventArgs e)
        {
            InitData();
            LogFactory.WriteClickLog(DataPointTypeEnum.System_Resume_ResumeMarkForm, UserManager.CurrentUser.UserId);
            // These handlers implement the placeholder: leaving a blank box shows it, and entering
            // the box clears it.
            this.textBox2.GotFocus += new System.EventHandler(this.textBox2_GotFocus); 
            this.textBox2.LostFocus+=new System.EventHandler(this.textMemo_LostFocus); 
        }

        private void textMemo_LostFocus(object sender, EventArgs e)
        {
            // Blank text is replaced by the placeholder, which is then greyed with the same colour
            // as the designer's disabled placeholder.
            if (string.IsNullOrWhiteSpace(textBox2.Text))
            { textBox2.Text = HRHelper.CustomerLoadText(Entities.CustomerResource.relationcontact_AddRemark); }

            if (textBox2.Text == HRHelper.CustomerLoadText(Entities.CustomerResource.relationcontact_AddRemark))
            { textBox2.ForeColor = Color.FromArgb(153, 153, 153); }
           

        }

        private void textBox2_GotFocus(object sender, EventArgs e)
        {
            // Only the exact placeholder is cleared, so text the user typed is kept.
            if (textBox2.Text == HRHelper.CustomerLoadText(Entities.CustomerResource.relationcontact_AddRemark))
            {
                textBox2.Text = string.Empty;
                textBox2.ForeColor = Color.Black;
            }
        }
    }
}
