using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.Controls.Candidate;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.TabControls;

namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    /// <summary>
    /// 候选人详情：基本信息、面试评价（历次面试的点评），可添加评价、设置提醒、写备注
    /// </summary>
    public class InterviewView : UserControl
    {
        private readonly ExtTabControlGarvilia extTabControl;
        private readonly ICandidateRepository candidateRepository;
        private Candidate candidate;

        private readonly Panel pnlBasic = new Panel();
        private readonly TitleLinkPanel titleComment = new TitleLinkPanel();
        private readonly Panel pnlComment = new Panel();
        private readonly ExtLinkLabel lblLinkReminder = new ExtLinkLabel();
        private readonly ExtLinkLabel lblLinkMemo = new ExtLinkLabel();

        public InterviewView(ExtTabControlGarvilia extTabControl)
        {
            this.extTabControl = extTabControl;
            candidateRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICandidateRepository>();
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            BackColor = Color.White;
            Size = new Size(750, 500);

            Panel pnlLinks = new Panel();
            pnlLinks.Dock = DockStyle.Top;
            pnlLinks.Height = 28;
            lblLinkReminder.Text = "设置提醒";
            lblLinkReminder.AutoSize = true;
            lblLinkReminder.Location = new Point(10, 7);
            lblLinkReminder.LinkClicked += (s, e) => lblLinkReminder_LinkClicked(s, e);
            lblLinkMemo.Text = "备注";
            lblLinkMemo.AutoSize = true;
            lblLinkMemo.Location = new Point(90, 7);
            lblLinkMemo.LinkClicked += (s, e) => lblLinkMemo_LinkClicked(s, e);
            pnlLinks.Controls.Add(lblLinkReminder);
            pnlLinks.Controls.Add(lblLinkMemo);

            pnlBasic.Dock = DockStyle.Top;
            pnlBasic.Height = 150;

            titleComment.Dock = DockStyle.Top;
            titleComment.Height = 28;
            titleComment.Title = "面试评价";
            titleComment.LinkContent = "添加评价";
            titleComment.LinkPost = (s, e) => AddOrUpdateInterviewOverall();

            pnlComment.Dock = DockStyle.Fill;
            pnlComment.AutoScroll = true;

            Controls.Add(pnlComment);
            Controls.Add(titleComment);
            Controls.Add(pnlBasic);
            Controls.Add(pnlLinks);
        }

        /// <summary>
        /// 显示一位候选人
        /// </summary>
        public void LoadInterviewInfo(Candidate showCandidate)
        {
            candidate = showCandidate;
            pnlBasic.Controls.Clear();
            if (candidate == null)
            {
                pnlComment.Controls.Clear();
                return;
            }
            if (candidate.Resume != null)
            {
                CandidateBasicInfo basicInfo = new CandidateBasicInfo(candidate.Resume);
                basicInfo.Dock = DockStyle.Fill;
                pnlBasic.Controls.Add(basicInfo);
            }
            LoadComments();
        }

        private void LoadComments()
        {
            pnlComment.Controls.Clear();
            IList<CandidateInterview> history = candidateRepository.GetCandidateInterviewHistory(candidate.CandidateID);
            // Added in reverse with Dock=Top, so the list reads in history order.
            foreach (CandidateInterview item in history.Reverse())
            {
                if (string.IsNullOrEmpty(item.Comment))
                {
                    continue;
                }
                CommentContent content = new CommentContent
                {
                    InterviewerName = item.InterviewerName,
                    InterviewNumber = item.Interview == null ? 0 : item.Interview.InterviewNumber,
                    InterviewPositionName = item.Interview == null || item.Interview.InterviewJobPosition == null ? string.Empty : item.Interview.InterviewJobPosition.Name,
                    InterviewComment = item.Comment,
                    InterviewTime = item.Interview == null ? (DateTime?)null : item.Interview.InterviewTime
                };
                InterviewCommentContent comment = new InterviewCommentContent(content);
                comment.Dock = DockStyle.Top;
                pnlComment.Controls.Add(comment);
            }
        }

        /// <summary>
        /// 添加面试评价
        /// </summary>
        public void AddOrUpdateInterviewOverall()
        {
            if (candidate == null)
            {
                return;
            }
            if (candidate.Interview == null)
            {
                MessBoxHelper.MessBoxInfo("该候选人还没有面试记录，请先发送面试通知。", "面试评价");
                return;
            }
            using (frmInterviewComment form = new frmInterviewComment(candidate))
            {
                form.ShowDialog();
            }
            LoadComments();
        }

        /// <summary>
        /// 设置提醒
        /// </summary>
        public void lblLinkReminder_LinkClicked(object sender, EventArgs e)
        {
            if (candidate == null || candidate.Resume == null)
            {
                return;
            }
            using (SetReminder form = new SetReminder(candidate.Resume.ResumeNotificationID, candidate.Resume.ResumeId))
            {
                // The resume keeps the reminder's id, as the talent pool's reminder does.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    candidate.Resume.ResumeNotificationID = form.NotificationInfo.Infoid;
                    DravoNex.renveTra.Utilities.Container.Default.Resolve<DravoNex.renveTra.IDataAccess.IResumeRepository>().UpdateResumeNotificationId(candidate.Resume);
                }
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public void lblLinkMemo_LinkClicked(object sender, EventArgs e)
        {
            if (candidate == null || candidate.Resume == null)
            {
                return;
            }
            using (DravoNex.renveTra.HR.TalentMgn.Talent.ResumeMarkForm form = new DravoNex.renveTra.HR.TalentMgn.Talent.ResumeMarkForm(true))
            {
                form.ResumeInfo = candidate.Resume;
                form.ShowDialog();
            }
        }
    }
}
