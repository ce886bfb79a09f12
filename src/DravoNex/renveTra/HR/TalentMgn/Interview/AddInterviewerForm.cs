/*
 * Creates, edits or shows read-only the name, phone and email of an interviewer. The parameterless
 * constructor opens a blank form for creating one. The overload taking an Interviewer sets
 * IsModify and fills the boxes through InitInfo; with IsView it also locks the boxes and hides
 * Save. A Save click goes to Create or Modify. Each of these runs CheckInfo, builds a new
 * Interviewer from the text boxes and hands it to the repository resolved in InitResource. It then
 * closes with DialogResult OK on success or No on an exception.
 */
using System;
using System.Windows.Forms;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.Utilities;
using System.Text.RegularExpressions;
using DravoNex.renveTra.Resources;
using System.Collections.Generic;

namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    public partial class AddInterviewerForm : DialogBase
    {
        /// <summary>
        /// Resolved in InitResource; CheckInfo reads all enabled interviewers from it, and Create
        /// or Modify writes through it.
        /// </summary>
        public IInterviewerRepository interviewerService;
        /// <summary>
        /// Set only by InitInfo, so in create mode it stays Guid.Empty; only Modify reads it.
        /// </summary>
        public Guid ID;
        public bool IsModify = false;

        public static string strEmail = @"^[a-zA-Z][a-zA-Z0-9]*([\._\-]+[a-zA-Z0-9]+)*@([a-zA-Z0-9]+[\.\-])+[a-zA-Z]{2,4}$";

        /// <summary>
        /// currentName and currentEmail hold the stored values of the record being edited, so
        /// CheckInfo does not report a clash with that record itself; they stay null in create
        /// mode.
        /// </summary>
        public string currentName;
        public string currentEmail;

        /// <summary>
        /// 创建面试官构造函数
        /// </summary>
        public AddInterviewerForm()
        {
            InitResource();
            InitializeComponent();
            this.Text = "${res:ControlText.TalentMgn.Interview.AddInterviewerForm.New}";
        }

        /// <summary>
        /// 修改面试官构造函数
        /// </summary>
        /// <param name="interviewer">面试官属性</param>
        /// <param name="IsView">是否为查看</param>
        public AddInterviewerForm(Interviewer interviewer, bool IsView=false)
        {
            InitResource();
            InitializeComponent();
            this.Text = "${res:ControlText.TalentMgn.Interview.AddInterviewerForm.Edit}";
            IsModify = true;
            // InitInfo runs after InitializeComponent, because it writes into the text boxes
            // created there.
            InitInfo(interviewer);
            if (IsView)//查看
            {
                this.Text = "${res:ControlText.TalentMgn.Interview.AddInterviewerForm.View}";
                txtName.ReadOnly = true;
                txtEmail.ReadOnly = true;
                txtPhone.ReadOnly = true;
                btnSave.Visible = false;
                btnClose.Text = "${res:Global.Close}";
                // Save is hidden in view mode, so Close moves right from x=204 to x=247 within the
                // bottom button panel.
                btnClose.Location = new System.Drawing.Point(247, 11);
            }
        }
        private void InitInfo(Interviewer interviewer)
        {
            ID = interviewer.InterviewerId;
            txtName.Text = interviewer.DisplayName;
            txtEmail.Text = interviewer.Email;
            txtPhone.Text = interviewer.Phone;
            currentName = interviewer.DisplayName;
            currentEmail = interviewer.Email;
        }

        private void InitResource()
        {
            interviewerService = DravoNex.renveTra.Utilities.Container.Default.Resolve<IInterviewerRepository>();
        }
      
        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // IsModify is set only by the edit/view constructor; view mode never reaches this
            // handler because Save is hidden.
            if (!IsModify)
            {
                Create();
            }
            else
            {
                Modify();
            }
        }
        /// <summary>
        /// 创建
        /// </summary>
        private void Create()
        {
            try
            {
                if (!CheckInfo())
                {
                    return;
                }
                // Values are taken from the boxes as typed; the name is stored untrimmed even
                // though CheckInfo trims it for its checks.
                Interviewer tempinterviewer = new Interviewer();
                tempinterviewer.DisplayName = txtName.Text;
                tempinterviewer.Phone = txtPhone.Text;
                tempinterviewer.Email = txtEmail.Text;
                interviewerService.CreateInterviewer(tempinterviewer);
                MessBoxHelper.MessBoxSuccess("${res:Global.VlidateMsg.Success.SaveSuccess}");
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessBoxHelper.MessBoxCatchException("${res:Global.VlidateMsg.Error.SaveFaild}", ex.Message, null, "${res:TalentMgn.Interview.AddInterviewerForm.FailToCreate}", "${res:TalentMgn.Interview.AddInterviewerForm.FailToCreateDetial}");
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.InterViewerManagement, "${res:TalentMgn.Interview.AddInterviewerForm.FailToCreate}", ExceptionLevelEnum.Normal);
                // A failed save still closes the dialog, returning No so the caller can tell it
                // from OK.
                this.DialogResult = System.Windows.Forms.DialogResult.No;
                this.Close();
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        private void Modify()
        {
            try
            {
                if (!CheckInfo())
                {
                    return;
                }
                Interviewer tempinterviewer = new Interviewer();
                // The existing ID is what lets the repository update this record instead of adding
                // a new one.
                tempinterviewer.InterviewerId = ID;
                tempinterviewer.DisplayName = txtName.Text;
                tempinterviewer.Phone = txtPhone.Text;
                tempinterviewer.Email = txtEmail.Text;
                interviewerService.ModifyInterviewer(tempinterviewer);
                MessBoxHelper.MessBoxSuccess("${res:Global.VlidateMsg.Success.EditSuccess}");
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessBoxHelper.MessBoxCatchException("${res:Global.VlidateMsg.Error.EditFaild}", (Exception)null, "${res:TalentMgn.Interview.AddInterviewerForm.FailToEdit}", "${res:TalentMgn.Interview.AddInterviewerForm.FailToEditDetial}");
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.InterViewerManagement, "${res:TalentMgn.Interview.AddInterviewerForm.FailToEdit}", ExceptionLevelEnum.Normal);
                this.DialogResult = System.Windows.Forms.DialogResult.No;
                this.Close();
            }
        }

        private bool CheckInfo()
        {
            string strName = txtName.Text.Trim();
            if (string.IsNullOrEmpty(strName))
            {
                MessBoxHelper.MessBoxInfo("${res:TalentMgn.Interview.AddInterviewerForm.ErrorInfo.TextEmpty}", "${res:TalentMgn.Interview.AddInterviewerForm.ErrorInfo.NameHintText}");
                return false;
            }
            // This test is not trimmed, so an email of only spaces passes it and is then rejected
            // by the regex below.
            if (string.IsNullOrEmpty(txtEmail.Text))
            {
                MessBoxHelper.MessBoxInfo("${res:TalentMgn.Interview.AddInterviewerForm.ErrorInfo.TextEmpty}", "${res:TalentMgn.Interview.AddInterviewerForm.ErrorInfo.EmailHintText}");
                return false;
            }
            Match m = Regex.Match(txtEmail.Text, strEmail);
            if (!m.Success)
            {
                MessBoxHelper.MessBoxInfo("${res:TalentMgn.Interview.AddInterviewerForm.ErrorInfo.WrongFormat}", "${res:TalentMgn.Interview.AddInterviewerForm.ErrorInfo.EmailHintText}");
                return false;
            }
            // For each enabled interviewer, the name is compared case-sensitively with the trimmed
            // input, and the email case-insensitively after trimming. A record matching the stored
            // current value is skipped. Because of the else-if, only the name message is shown
            // when a record clashes on both.
            IList<Interviewer> list = interviewerService.GetAllEnable();
            foreach (Interviewer o in list)
            {
                if (o.DisplayName.Equals(strName) && !o.DisplayName.Equals(currentName))
                {
                    MessBoxHelper.MessBoxInfo("${res:TalentMgn.Interview.AddInterviewerForm.ErrorInfo.WrongName}", "${res:TalentMgn.Interview.AddInterviewerForm.ErrorInfo.NameHintText}");
                    return false;
                }
                else if (o.Email.ToLower().Equals(txtEmail.Text.Trim().ToLower()) && !o.Email.Equals(currentEmail))
                {
                    MessBoxHelper.MessBoxInfo("${res:TalentMgn.Interview.AddInterviewerForm.ErrorInfo.WrongEmail}", "${res:TalentMgn.Interview.AddInterviewerForm.ErrorInfo.EmailHintText}");
                    return false;
                }
            }
            return true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
