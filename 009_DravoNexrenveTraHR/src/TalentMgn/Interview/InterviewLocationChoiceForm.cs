using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    /// <summary>
    /// 选择面试地点：单选，可不选（清空）
    /// </summary>
    public class InterviewLocationChoiceForm : DialogBase
    {
        private readonly IInterviewLocationRepository locationRepository;
        private readonly ListBox lbLocation = new ListBox();
        private readonly ExtButtonEx btnOK = new ExtButtonEx();
        private readonly ExtButtonEx btnClear = new ExtButtonEx();
        private readonly ExtLinkLabel llAdd = new ExtLinkLabel();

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
            Text = "选择面试地点";
            ClientSize = new Size(320, 330);
            StartPosition = FormStartPosition.CenterParent;
            lbLocation.DisplayMember = "Name";
            lbLocation.Location = new Point(12, 12);
            lbLocation.Size = new Size(296, 250);
            lbLocation.DoubleClick += btnOK_Click;
            llAdd.Text = "新建面试地点";
            llAdd.AutoSize = true;
            llAdd.Location = new Point(12, 275);
            llAdd.LinkClicked += llAdd_LinkClicked;
            btnOK.Text = "确定";
            btnOK.Size = new Size(80, 26);
            btnOK.Location = new Point(136, 290);
            btnOK.Click += btnOK_Click;
            btnClear.Text = "不选";
            btnClear.Size = new Size(80, 26);
            btnClear.Location = new Point(228, 290);
            btnClear.Click += btnClear_Click;
            Control host = ContentPanel ?? (Control)this;
            host.Controls.Add(lbLocation);
            host.Controls.Add(llAdd);
            host.Controls.Add(btnOK);
            host.Controls.Add(btnClear);
        }

        private void LoadLocations()
        {
            List<InterviewLocation> locations = new List<InterviewLocation>(locationRepository.GetAllEnable());
            lbLocation.DataSource = locations;
            if (CurrentInterviewLocation != null)
            {
                int index = locations.FindIndex(x => x.LocationId == CurrentInterviewLocation.LocationId);
                lbLocation.SelectedIndex = index;
            }
        }

        private void llAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (AddInterviewLocationForm form = new AddInterviewLocationForm())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    LoadLocations();
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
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
