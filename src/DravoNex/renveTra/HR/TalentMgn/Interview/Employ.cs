using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    /// <summary>
    /// 录用：给列出的候选人指定报到（录用）时间，候选人进入录用阶段。
    /// 录用阶段的候选人再打开时只是更改录用时间。
    /// </summary>
    public class Employ : DialogBase
    {
        private readonly List<Candidate> candidates;
        private readonly ICandidateRepository candidateRepository;

        private readonly ExtLabel lblReceiver = new ExtLabel();
        private readonly ExtFlowLayoutPanel panel = new ExtFlowLayoutPanel();
        private readonly ExtLabel lblPosition = new ExtLabel();
        private readonly ExtLabel lblTime = new ExtLabel();
        private readonly DateTimePicker dtpDate = new DateTimePicker();
        private readonly DateTimePicker dtpTime = new DateTimePicker();
        private readonly ExtButtonEx btnOK = new ExtButtonEx();
        private readonly ExtButtonEx btnCancel = new ExtButtonEx();
        private readonly ExtToolTip toolTip = new ExtToolTip();

        public Employ(List<Candidate> employCandidates)
        {
            candidates = employCandidates;
            candidateRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICandidateRepository>();
            InitializeComponent();
            AddMailReceiver();
            ShowCandidateInfo();
        }

        /// <summary>
        /// 录用（报到）时间
        /// </summary>
        public DateTime EmployTime
        {
            get { return dtpDate.Value.Date + dtpTime.Value.TimeOfDay; }
        }

        private void InitializeComponent()
        {
            Text = "录用";
            ClientSize = new Size(360, 275);
            StartPosition = FormStartPosition.CenterParent;
            lblReceiver.Text = "录用人员：";
            lblReceiver.Location = new Point(20, 17);
            lblReceiver.Size = new Size(70, 15);
            panel.AutoSize = true;
            panel.Location = new Point(92, 13);
            panel.MaximumSize = new Size(222, 82);
            panel.MinimumSize = new Size(222, 22);
            panel.Size = new Size(222, 22);
            lblPosition.Location = new Point(92, 105);
            lblPosition.Size = new Size(240, 20);
            lblTime.Text = "报到时间：";
            lblTime.Location = new Point(20, 137);
            lblTime.Size = new Size(72, 23);
            dtpDate.Format = DateTimePickerFormat.Custom;
            dtpDate.CustomFormat = "yyyy-MM-dd";
            dtpDate.Location = new Point(92, 134);
            dtpDate.Size = new Size(104, 21);
            dtpTime.Format = DateTimePickerFormat.Custom;
            dtpTime.CustomFormat = "HH:mm";
            dtpTime.ShowUpDown = true;
            dtpTime.Location = new Point(202, 134);
            dtpTime.Size = new Size(68, 21);
            btnOK.Text = "确定";
            btnOK.Size = new Size(82, 26);
            btnOK.Location = new Point(160, 185);
            btnOK.Click += btnOK_Click;
            btnCancel.Text = "取消";
            btnCancel.Size = new Size(82, 26);
            btnCancel.Location = new Point(252, 185);
            btnCancel.Click += (s, e) => Close();
            Control host = ContentPanel ?? (Control)this;
            host.Controls.AddRange(new Control[] { lblReceiver, panel, lblPosition, lblTime, dtpDate, dtpTime, btnOK, btnCancel });
        }

        private void AddMailReceiver()
        {
            foreach (Candidate candidate in candidates)
            {
                MailReceiverControl receiver = new MailReceiverControl();
                receiver.Resume = candidate.Resume;
                receiver.RemoveReceiver += Receiver_RemoveReceiver;
                panel.Controls.Add(receiver);
            }
        }

        /// <summary>
        /// Removing the last receiver closes the dialog: there is nobody left to employ.
        /// </summary>
        private void Receiver_RemoveReceiver(object sender, EventArgs e)
        {
            panel.Controls.Remove((MailReceiverControl)sender);
            if (panel.Controls.Count == 0)
            {
                Close();
            }
        }

        /// <summary>
        /// 一位候选人时显示其职位和已有的录用时间，否则默认为现在
        /// </summary>
        private void ShowCandidateInfo()
        {
            DateTime time = DateTime.Now;
            if (candidates.Count == 1)
            {
                Candidate candidate = candidates[0];
                if (candidate.InterviewJobPosition != null)
                {
                    string name = candidate.InterviewJobPosition.Name ?? string.Empty;
                    toolTip.SetToolTip(lblPosition, name);
                    lblPosition.Text = Encoding.Default.GetByteCount(name) >= 30 ? name.Substring(0, Math.Min(15, name.Length)) + "..." : name;
                }
                if (candidate.EmploymentTime.HasValue && candidate.EmploymentTime.Value.Year > 1900)
                {
                    time = candidate.EmploymentTime.Value;
                }
            }
            dtpDate.Value = time;
            dtpTime.Value = time;
        }

        private List<Candidate> SelectedCandidates()
        {
            return candidates.Where(candidate => panel.Controls.Cast<MailReceiverControl>().Any(x => x.Resume.BoleCode == candidate.Resume.BoleCode)).ToList();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                List<Candidate> selected = SelectedCandidates();
                candidateRepository.ChangeCandidateStatus(selected.Select(x => new RecruitmentSelectedCandidate { Id = x.CandidateID }).ToList(), 3);
                foreach (Candidate candidate in selected)
                {
                    candidateRepository.UpdateEmploymentTime(candidate.CandidateID, EmployTime);
                    if (candidate.Status.StatusId != 3)
                    {
                        Entities.Interview interview = new Entities.Interview { Candidate = candidate, InterviewTime = DateTime.Now, InterviewJobPosition = candidate.InterviewJobPosition, InterviewNumber = candidate.InterviewNumber + 1 };
                        interview.Type.StatusId = 3;
                        DravoNex.renveTra.Utilities.Container.Default.Resolve<IInterviewRepository>().InsertInterviewInfo(interview);
                    }
                    candidate.EmploymentTime = EmployTime;
                    candidate.Status.StatusId = 3;
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.Interview, "录用失败", ExceptionLevelEnum.SystemError);
                MessBoxHelper.MessBoxWarning("录用失败：" + ex.Message, Text);
            }
        }
    }
}
