/*
 * Dialog that records one interviewer's comment on a candidate's interview. The constructor fills
 * the interviewer dropdown from the repository for the candidate's current interview. The Load
 * event puts the candidate's basic details and job position into the labels. Submitting builds a
 * comment record from the text box and dropdown, hands it to the repository and closes. Both
 * repositories are resolved from the container only when still null, so binding and submit share
 * one instance.
 */
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.HR.API;
using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    public partial class frmInterviewComment : DialogBase
    {
        private Candidate Candidate;
        private IInterviewerRepository _InterviewerRepository;
        private ICandidateInterviewRepository _InterviewRepository;

        /// <summary>
        /// When isEdit is false, only the comment box is disabled, so the default text is still
        /// what gets submitted.
        /// </summary>
        public frmInterviewComment(Candidate Candidate,bool isEdit=true)
        {
            InitializeComponent();
            this.Candidate = Candidate;
            this.txtInterviewComment.Text = "信息完善，备案面试通过";
            BindInterviewer();
            this.txtInterviewComment.Enabled = isEdit;
        }

        private void BindInterviewer()
        {
            if (_InterviewerRepository == null)
                _InterviewerRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IInterviewerRepository>();
            if (_InterviewRepository == null)
                _InterviewRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICandidateInterviewRepository>();

            // The dropdown lists only the interviewers tied to this candidate's interview, each
            // shown by its DisplayName.
            List<Entities.Interviewer> ListInterviewer = _InterviewRepository.GetCurrentInterviewer(Candidate.Interview.InterviewId);
            this.extCbInterviewer.DisplayMember = "DisplayName";
            this.extCbInterviewer.DataSource = ListInterviewer;
         }

        public string BasicInfo
        {
            get
            {
              // Fields are joined with five spaces, so name, gender, education and age read as a
              // single line in the wide label.
              return this.Candidate.Resume.Name+"     性别:"+this.Candidate.Resume.Gender+"     学历:"+this.Candidate.Resume.Education+"     年龄:"+this.Candidate.Resume.Age;
            }
        }

        private void frmInterviewComment_Load(object sender, EventArgs e)
        {
            // Without a candidate or with an empty ID, the labels keep their designer text.
            if (this.Candidate != null && this.Candidate.CandidateID != Guid.Empty)
            {
                this.lbl_electronicage.Text = string.Format("基本信息：{0}", this.BasicInfo);
                this.lbl_手机.Text = this.Candidate.InterviewJobPosition == null ? "" : this.Candidate.InterviewJobPosition.Name;
               
            }
        }

        private void OnOKClick(object sender, EventArgs e)
        {
            if (_InterviewRepository == null)
                _InterviewRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICandidateInterviewRepository>();
            try
            {
                CandidateInterview data = new CandidateInterview();
                data.CIId = Guid.NewGuid();
                data.Comment = this.txtInterviewComment.Text.Trim();
                data.InterviewerName = this.extCbInterviewer.Text;
                data.CommentTime = DateTime.Now;
                data.Interview = this.Candidate.Interview;
                data.Interview.Interviewers = new List<Interviewer>();
                // The 'as' cast yields null when nothing is selected, and that null is then added
                // to the list.
                data.Interview.Interviewers.Add(this.extCbInterviewer.SelectedItem as Interviewer);
                _InterviewRepository.CreateInterviewComment(data);
                this.Close();
            }
            catch (Exception ex)
            {
                // On failure the exception is only logged, and the dialog stays open with its
                // input kept.
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.Schedule, "输入评论性内容失败!", ExceptionLevelEnum.Middle);
            }
        }
    }
}
