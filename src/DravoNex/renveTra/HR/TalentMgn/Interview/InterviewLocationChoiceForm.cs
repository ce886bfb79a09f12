using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    /// <summary>
    /// 选择面试地点：单选，可不选（清空）
    /// </summary>
    public class InterviewLocationChoiceForm : ChoiceDialog
    {
        private readonly IInterviewLocationRepository locationRepository;
        private readonly ListBox lbLocation = new ListBox();

        public InterviewLocationChoiceForm(InterviewLocation currentLocation)
        {
            locationRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IInterviewLocationRepository>();
            CurrentInterviewLocation = currentLocation;
            InitializeComponent();
            LoadLocations();
        }

        /// <summary>
        /// 选中的面试地点，清空时为 null
        /// </summary>
        public InterviewLocation CurrentInterviewLocation { get; private set; }

        private void InitializeComponent()
        {
            lbLocation.DisplayMember = "Name";
            lbLocation.DoubleClick += btnOK_Click;
            InitializeChoice(lbLocation, "选择面试地点", "新建面试地点", "不选", btnClear_Click);
        }

        private void LoadLocations()
        {
            List<InterviewLocation> locations = new List<InterviewLocation>(locationRepository.GetAllEnable());
            lbLocation.DataSource = locations;
            if (CurrentInterviewLocation != null)
            {
                lbLocation.SelectedIndex = locations.FindIndex(x => x.LocationId == CurrentInterviewLocation.LocationId);
            }
        }

        protected override void llAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (AddInterviewLocationForm form = new AddInterviewLocationForm())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    LoadLocations();
                }
            }
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            InterviewLocation selected = lbLocation.SelectedItem as InterviewLocation;
            if (selected == null)
            {
                MessBoxHelper.MessBoxInfo("请选择面试地点！", "选择面试地点");
                return;
            }
            CurrentInterviewLocation = selected;
            DialogResult = DialogResult.OK;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            CurrentInterviewLocation = null;
            DialogResult = DialogResult.OK;
        }
    }
}
