/*
 * Lists the memo reminders for the date chosen in the date navigator, showing each one's resume
 * name and contact, note and date, with paging done in memory. The constructor wires the
 * navigator's Redirect event to LoadMemoReminders, which rebuilds the shared result list from
 * notifications joined to resumes and shows page 0. OnPaging and FillDgv later re-slice that same
 * list, and a click on the link column opens the resume viewer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;
using System.Linq;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.Common;
using EntBase = DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.HR.Controls
{
    /// <summary>
    /// 备忘提醒
    /// </summary>
    public partial class RemindersControl : UserControl
    {
        public RemindersControl()
        {
            notificationRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<INotificationRepository>();
            resumeRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IResumeRepository>();
            resumeList = new List<Resume>();
            result = new List<MemoReminder>();
            // The grid, pager and navigator only exist after InitializeComponent, so every setting
            // below must follow it.
            InitializeComponent();
            m_DataGridView.AutoGenerateColumns = false;
            pagerControl.PageSize = 5;
            // FillDgv reads DateArray.Length, so the array is loaded here before any reminders are
            // shown.
            dateNavControl.DateArray = notificationRepository.GetReminderTimes();
            dateNavControl.Date = DateTime.Today;
            dateNavControl.Redirect += LoadMemoReminders;
            ChangeStyle();
        }

        private void ChangeStyle()
        {
            //双缓存
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            UpdateStyles();
            DoubleBuffered = true;

            extPictureBox1.Image = Resources.Guide.新手引导_工作安排_备忘提醒427x23;
        }

        /// <summary>
        /// 加载
        /// </summary>
        public void LoadMemoReminders()
        {
            Notification[] remindList = notificationRepository.GetMemoReminderList(dateNavControl.Date);
            result.Clear();
            for (int i = 0; i < remindList.Length; i++)
            {
                var save = remindList[i].InfoArgs;
                // Without a ResumeGuid key the lookup runs with Guid.Empty, and the reminder is
                // kept only if a resume comes back.
                Guid resumeId = Guid.Empty;
                if (save.ContainsKey("ResumeGuid"))
                {
                    resumeId = new Guid(save["ResumeGuid"].ToString());
                }
                var resume = resumeRepository.GetResumeById(resumeId);
                if (resume != null)
                {
                    string resumeStr = string.Empty;
                    // Email is shown instead when the mobile number is null or empty.
                    string moblie = string.IsNullOrEmpty(resume.MobilePhone) ? resume.Email : resume.MobilePhone;
                    resumeStr = resume.Name + "　" + moblie;

                    MemoReminder memo = new MemoReminder()
                        {
                            InfoId = remindList[i].Infoid,
                            InfoContext = remindList[i].InfoContext,
                            ResumeContent = resumeStr,
                            ExpireTime = remindList[i].InfoCallTime.ToString("yyyy-MM-dd"),
                            ResumeId = resumeId
                        };
                    result.Add(memo);
                }
            }
            FillDgv(0, pagerControl.PageSize);
            // The first page is filled directly, and the pager index is then reset to match it.
            pagerControl.PageIndex = 0;
        }

        private void FillDgv(int startIndex, int pageSize)
        {
            int totalCount;
            IList<MemoReminder> pageResult = GetCurrentPageData(startIndex, pageSize, out totalCount);
            // Ceiling division: 12 reminders at size 5 gives 2 + 1 = 3 pages, while 10 gives
            // exactly 2.
            pagerControl.PageCount = totalCount / pageSize + (totalCount % pageSize == 0 ? 0 : 1);
            m_DataGridView.DataSource = pageResult;
            // The guide picture replaces the grid only when this page is empty and the navigator
            // holds fewer than two reminder dates.
            bool isYesNoResumeNull = (pageResult == null || pageResult.Count < 1) && dateNavControl.DateArray.Length < 2;
            extPictureBox1.Visible = isYesNoResumeNull;
            m_DataGridView.Enabled = !isYesNoResumeNull;
        }

        private IList<MemoReminder> GetCurrentPageData(int startIndex, int pageSize, out int totalCount)
        {
            totalCount = result.Count;
            // startIndex is a page index, not a row offset: page 2 at size 5 skips 10 rows.
            return result.Skip(startIndex * pageSize).Take(pageSize).ToList();
        }

        private void OnPaging(object sender, PagingEventArgs e)
        {
            int pageIndex = e.PageIndex;
            int pageSize = e.PageSize;
            // With no reminders, paging leaves the grid as it was.
            if (result != null && result.Count > 0)
                FillDgv(pageIndex, pageSize);
        }

        /// <summary>
        /// 查看简历
        /// </summary>
        private void m_DataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex > -1 skips header clicks, and only the "查看" link column opens a resume.
            if (e.RowIndex > -1 && e.ColumnIndex == m_DataGridView.Columns["LabelCustomerId"].Index)
            {
                // 查看简历
                string resumeId = m_DataGridView.Rows[e.RowIndex].Cells["labelId"].Value.ToString();
                // The id comes from the hidden labelId column, which is bound to ResumeId.
                Resume resume = resumeRepository.GetResumeById(new Guid(resumeId));
                // Work experience is loaded separately and attached before the resume is viewed.
                resume.ResumeWorkExperienceList = resumeRepository.GetResumeWorkExperience(resume);
                List<Resume> resumeList = new List<Resume>() { resume };
                HRUIHelper.ViewResume(resumeList, ResumeGridDataSource.MemoReminder, MessageType.None, null, null,null);
            }
        }

        /// <summary>
        /// Finding the neighbouring resume is left to ResumeCommon, working from this grid.
        /// </summary>
        public EntBase.ResumeBase GetPreResume()
        {
            return ResumeCommon.GetPreResume(m_DataGridView);
        }
        public EntBase.ResumeBase GetNextResume()
        {
            return ResumeCommon.GetNextResume(m_DataGridView);
        }
    }
}
