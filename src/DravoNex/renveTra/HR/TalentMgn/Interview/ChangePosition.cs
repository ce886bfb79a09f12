using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.TalentMgn.Position;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    /// <summary>
    /// 选择职位 / 更改候选人的职位。isSelect 为 true 时只选择职位（ChoicePosition）；
    /// 否则把 candidateIDList 中的候选人改到选中的职位，isEliminate 时按淘汰候选人记录更改时间。
    /// </summary>
    public class ChangePosition : ChoiceDialog
    {
        private readonly string positionName;
        private readonly bool isSelect;
        private readonly bool isEliminate;
        private readonly IInterviewJobPositionRepository positionRepository;
        private readonly ListBox lbPosition = new ListBox();

        /// <summary>
        /// 要更改职位的候选人
        /// </summary>
        public List<Candidate> candidateIDList;

        public ChangePosition(string positionName, bool isSelect, bool isEliminate)
        {
            this.positionName = positionName;
            this.isSelect = isSelect;
            this.isEliminate = isEliminate;
            positionRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IInterviewJobPositionRepository>();
            InitializeComponent();
            LoadPositions(positionName);
        }

        /// <summary>
        /// 选中的职位
        /// </summary>
        public InterviewJobPosition ChoicePosition { get; private set; }

        private void InitializeComponent()
        {
            lbPosition.DisplayMember = "Name";
            lbPosition.DoubleClick += btnOK_Click;
            InitializeChoice(lbPosition, isSelect ? "选择职位" : "更改职位", "新建职位", "取消", null);
        }

        private void LoadPositions(string selectName)
        {
            List<InterviewJobPosition> positions = new List<InterviewJobPosition>(positionRepository.GetAllJobPositionList());
            lbPosition.DataSource = positions;
            lbPosition.SelectedIndex = positions.FindIndex(x => x.Name == selectName);
        }

        protected override void llAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (LocalPositionModifyForm form = new LocalPositionModifyForm())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    LoadPositions(form.InterviewJobPosition == null ? positionName : form.InterviewJobPosition.Name);
                }
            }
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            InterviewJobPosition selected = lbPosition.SelectedItem as InterviewJobPosition;
            if (selected == null)
            {
                MessBoxHelper.MessBoxInfo("请选择职位！", Text);
                return;
            }
            ChoicePosition = positionRepository.GetPositionByID(selected.ID) ?? selected;
            if (!isSelect && candidateIDList != null)
            {
                ICandidateRepository candidateRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICandidateRepository>();
                foreach (Candidate candidate in candidateIDList)
                {
                    if (isEliminate)
                    {
                        candidateRepository.ChangeCandidateEliminateJobPosition(candidate.CandidateID, ChoicePosition);
                    }
                    else
                    {
                        candidateRepository.ChangeCandidateInterviewJobPosition(candidate.CandidateID, ChoicePosition);
                    }
                    candidate.InterviewJobPosition = ChoicePosition;
                }
            }
            DialogResult = DialogResult.OK;
        }
    }
}
