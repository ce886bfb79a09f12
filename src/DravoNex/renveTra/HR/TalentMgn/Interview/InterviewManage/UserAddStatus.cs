/*
 * Shows the candidates of one recruit status in a paged grid and runs the per-candidate actions on
 * them. LoadCandidate fetches the whole filtered list into result, and BindPage binds one
 * in-memory slice of it, so paging never queries again. Reloads go through query2BtnClick and the
 * BackgroundWorker, whose DoWork calls LoadCandidate back on the UI thread. Actions read the
 * checked rows of the visible page. They refuse candidates already open in a tab of
 * ParentControl.tabControlEx, and after a change they reload and raise ReferNumber. ParentControl
 * and CurrentRecruitStatus must be set before any load or action runs, because both are
 * dereferenced without checks.
 */
namespace DravoNex.renveTra.HR.TalentMgn.Interview.InterviewManage
{
    using DravoNex.renveTra.AddinAccess;
    using DravoNex.renveTra.AdoDataAccess.Factory;
    using DravoNex.renveTra.Controls;
    using DravoNex.renveTra.Entities;
    using DravoNex.renveTra.Entities.Interactive;
    using DravoNex.renveTra.HR.API;
    using DravoNex.renveTra.IDataAccess;
    using DravoNex.renveTra.Resources;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Lists the candidates of one recruit status.
    /// </summary>
    public partial class UserAddStatus
    {
        /// <summary>
        /// Called by MoreStatusMenuStrip_ItemClicked with the checked candidates and the chosen
        /// target status. While it is null, picking a status in that menu does nothing.
        /// </summary>
        public UserSelfStatus Status;
        private IRecruitStatusRepository recruitStatusRepository;
        private RecruitStatus currentRecruitStatus;
        private ICandidateRepository candidateRepository;
        /// <summary>
        /// Resolved when the control is constructed, unlike the other repositories, which are
        /// resolved lazily on first load.
        /// </summary>
        private IResumeRepository resumeRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IResumeRepository>();
        private ICandidateInterviewRepository candidateInterviewRepository;
        /// <summary>
        /// Full result of the last query. Each grid page is a Skip/Take slice of it, and
        /// LoadCandidate replaces it on every reload.
        /// </summary>
        public IList<Candidate> result = new List<Candidate>();
        /// <summary>
        /// The query button, the refresh control and the CurrentRecruitStatus setter all share this
        /// one worker. Requests made while it is busy are dropped, not queued.
        /// </summary>
        private BackgroundWorker refreshWorker;
        /// <summary>
        /// Page size seen on the last Paging event. extPagerControl_Paging compares against it to
        /// tell a size change from a page change.
        /// </summary>
        private int pageSize;
        /// <summary>
        /// Last mouse-down point in grid coordinates. The right-click handler opens gridMenuStrip
        /// here, which works because MouseDown fires before CellMouseClick.
        /// </summary>
        private Point mouseLocation = new Point(0, 0);

        /// <summary>
        /// Initializes a new instance of the <see cref="UserAddStatus"/> class.
        /// </summary>
        public UserAddStatus()
        {
            InitializeComponent();
            dgUser.AutoGenerateColumns = false;
            InitializeRefreshControlVisible();
            InitializeCellImagePainting();
            InitializeStatusComboBox();
            InitializeNamePainting();
            InitializeDoubleBuffer();
            // Must run before anything that calls query2BtnClick; otherwise refreshWorker is still
            // null there.
            InitializeRefreshWorker();
            InitializeAddCandidateControl();
            // At this point currentRecruitStatus is null, so no status qualifies. The menu stays
            // empty, img_more is hidden and the buttons take their shifted positions until the
            // first LoadCandidate rebuilds it.
            InviteMoreMenuStrip();
            pictureBox1_Status.Size = new Size(776, 305);
            pictureBox1_Status.Image = Guide.新手引导_招聘管理776x305;
            panel_Gid.SizeChanged += new EventHandler(panel_Gid_SizeChanged);
            // Seeds the comparison so that a first Paging event with an unchanged size only turns
            // the page.
            pageSize = extPagerControl.PageSize;
        }

        private void InitializeRefreshWorker()
        {
            refreshWorker = new BackgroundWorker();
            refreshWorker.DoWork += new DoWorkEventHandler(RefreshWorker_DoWork);
            // The same worker instance is handed to the refresh control, so its refreshes share
            // the IsBusy guard.
            refreshControl1.WorkerThread = refreshWorker;
        }

        private void RefreshWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Invoke blocks the worker thread until LoadCandidate finishes on the UI thread.
                // IsBusy therefore stays true for the whole load, even though the loading itself
                // does not run in the background.
                this.Invoke(new Action(LoadCandidate));
            }
            catch (Exception ex)
            {
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.Interview, "刷新候选人列表失败", ExceptionLevelEnum.Error);
            }
        }

        private void InitializeRefreshControlVisible()
        {
            // The refresh control is shown only when the login type is Network.
            refreshControl1.Visible = SystemInfo.LoginType == LoginType.Network;
        }

        private void InitializeDoubleBuffer()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            this.DoubleBuffered = true;
        }

        private void InitializeNamePainting()
        {
            dgUser.IsRowIndexVisible = true;
            dgUser.RealCellContentPainting += new ExtDataGridView.RealCellContentPaintingEventHandler(dgUser_RealCellContentPainting);
        }

        private void extPagerControl_Paging(object sender, PagingEventArgs e)
        {
            // A new page size triggers a full reload, which rebinds from page 0. Example:
            // switching from 15 to 30 stores 30 and re-queries.
            if (pageSize != e.PageSize)
            {
                pageSize = e.PageSize;
                query2BtnClick(null, null);
                return;
            }
            int pageIndex = e.PageIndex;
            int size = e.PageSize;
            // With an empty or null result nothing is rebound, and the grid keeps whatever it
            // showed before.
            if (result != null && result.Count > 0)
            {
                BindPage(pageIndex, size);
            }
        }

        /// <summary>
        /// Loads the candidates of the current recruit status.
        /// </summary>
        public void LoadCandidate()
        {
            // The header box is cleared because the rows it described are about to be replaced.
            checkBox.Checked = false;
            if (candidateRepository == null)
            {
                candidateRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICandidateRepository>();
            }
            if (candidateInterviewRepository == null)
            {
                candidateInterviewRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICandidateInterviewRepository>();
            }
            // The combo values are the strings "0" to "3" added in InitializeStatusComboBox.
            // SelectedIndex is set to 0 there, so SelectedItem is not null when this runs.
            string range = ((DravoNex.renveTra.Utilities.ListItem<string>)comStatus.SelectedItem).Value;
            string name = string.Empty;
            // If the box holds its placeholder text, that text is treated as no name filter.
            if (txtNameBox.Text.Trim() != txtNameBox.PlaceHolder)
            {
                name = txtNameBox.Text.Trim();
            }
            // CurrentRecruitStatus must be non-null here or this line throws.
            result = candidateRepository.GetCandidateInterviewStatus(CurrentRecruitStatus.StatusId, name, int.Parse(range));
            UpdateGuide();
            // Always binds page 0 and then moves the pager to index 0, so any reload returns to
            // the first page.
            BindPage(0, extPagerControl.PageSize);
            extPagerControl.PageIndex = 0;
            OnReferNumber(null);
            // Rebuilt after every load because the list of other statuses depends on the current
            // status.
            InviteMoreMenuStrip();
        }

        private void BindPage(int pageIndex, int size)
        {
            int total;
            IList<Candidate> page = GetPage(pageIndex, size, out total);
            // Ceiling division. For example, 31 rows at size 15 give 2 + 1 = 3 pages, 30 rows give
            // 2, and 0 rows give 0.
            extPagerControl.PageCount = total / size + (total % size == 0 ? 0 : 1);
            dgUser.DataSource = page;
        }

        private IList<Candidate> GetPage(int pageIndex, int size, out int total)
        {
            total = result.Count;
            // pageIndex 2 at size 15 skips 30 items and takes items 30 to 44. A page past the end
            // yields an empty list.
            return result.Skip(pageIndex * size).Take(size).ToList();
        }

        private void InitializeStatusComboBox()
        {
            comStatus.Items.Add(new DravoNex.renveTra.Utilities.ListItem<string>("全部", "0"));
            comStatus.Items.Add(new DravoNex.renveTra.Utilities.ListItem<string>("今天", "1"));
            comStatus.Items.Add(new DravoNex.renveTra.Utilities.ListItem<string>("本周", "2"));
            comStatus.Items.Add(new DravoNex.renveTra.Utilities.ListItem<string>("本月", "3"));
            comStatus.SelectedIndex = 0;
        }

        private void InitializeCellImagePainting()
        {
            dgUser.CellImagePainting += new ExtDataGridView.CellImageEventHandler(dgUser_CellImagePainting);
        }

        /// <summary>
        /// Bound in the designer to outportBtn. It deletes the checked candidates after three
        /// gates: something must be checked, none may be open for editing, and the user must
        /// confirm.
        /// </summary>
        private void outportBtn_Click(object sender, EventArgs e)
        {
            try
            {
                List<Candidate> selected = GetSelectItem();
                if (selected.Count == 0)
                {
                    InterviewBasics.RemovingNotSelect();
                    return;
                }
                if (CandidateInfoTabPageHelper.CheckCandidateIdIsEdit(ParentControl.tabControlEx, selected))
                {
                    InterviewBasics.CandidateOptitioning();
                    return;
                }
                if (InterviewBasics.RemoveQuestion() != DialogResult.OK)
                {
                    return;
                }
                // Candidates are deleted by their CandidateID values. candidateRepository is
                // assigned by an earlier LoadCandidate.
                candidateRepository.DeleteCandidate(selected.Select(c => c.CandidateID).ToList());
                LoadCandidate();
                OnReferNumber(null);
                InterviewBasics.RemovedSuccess(selected.Count);
                // Pushes the new interview record count to the application-wide statistic.
                HRSubSysManager.HRAppInstance.ResetInterviewStatistic(candidateRepository.GetInterviewRecordNumber(), false);
            }
            catch (Exception ex)
            {
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.Interview, "删除候选人失败", ExceptionLevelEnum.Error);
            }
        }

        private List<Candidate> GetSelectItem()
        {
            // Only rows of the currently bound page exist in the grid, so checks made on other
            // pages are not included. Rows come back in grid order.
            IEnumerable<DataGridViewRow> rows = dgUser.Rows.Cast<DataGridViewRow>().Where(IsRowChecked);
            List<Candidate> candidates = new List<Candidate>();
            foreach (DataGridViewRow row in rows)
            {
                candidates.Add((Candidate)row.DataBoundItem);
            }
            return candidates;
        }

        private bool IsRowChecked(DataGridViewRow row)
        {
            // A null cell counts as unchecked. Any non-null value is cast to bool.
            return row.Cells[choose.Name].Value != null && (bool)row.Cells[choose.Name].Value;
        }

        private void OnSendMail(object sender, EventArgs e)
        {
            ShowSelectedCandidates(true);
        }

        /// <summary>
        /// Attaches work experience to each selected candidate's Resume, then opens one
        /// InterviewViewList in View mode. It stops early when any of them is already open in a
        /// View tab.
        /// </summary>
        private void ShowSelectedCandidates(bool batch = true)
        {
            List<Candidate> selected = null;
            try
            {
                selected = GetSelectItem();
                if (selected == null || selected.Count == 0)
                {
                    InterviewBasics.ViewNotSelect();
                    return;
                }
                List<Candidate> candidates = new List<Candidate>();
                foreach (Candidate candidate in selected)
                {
                    // This writes into the Candidate objects held in result, so the loaded data
                    // stays on them after the view closes.
                    candidate.Resume.ResumeWorkExperienceList = resumeRepository.GetResumeWorkExperience(candidate.Resume);
                    candidates.Add(candidate);
                }
                if (CandidateInfoTabPageHelper.IsAnyCandidateExiteTabPage(ParentControl.tabControlEx, candidates, InterviewViewList.CandidateOperation.View))
                {
                    return;
                }
                InterviewViewList view = new InterviewViewList(candidates, ParentControl.tabControlEx, InterviewViewList.CandidateOperation.View);
                InterviewBasics.ViewRecruitInfo(view, ParentControl);
            }
            catch (Exception ex)
            {
                MessBoxHelper.MessBoxCatchException("查看", "查看候选人信息失败", ex, "查看候选人", "确定", MessageBoxButtons.OK, MessBoxIcons.Error, null, DialogResult.None);
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.Interview, "查看候选人信息失败", ExceptionLevelEnum.Error);
            }
            // Reached after success and after a caught failure, but not after the early returns.
            WaitDialogHelper.CloseWaitDialog(this);
        }

        private void dgUser_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                // Reads the selected row rather than e.RowIndex. With FullRowSelect and
                // MultiSelect off, the clicked row is the single selected row.
                Candidate candidate = dgUser.SelectedRows[0].DataBoundItem as Candidate;
                candidate.Resume.ResumeWorkExperienceList = resumeRepository.GetResumeWorkExperience(candidate.Resume);
                List<Candidate> opened = new List<Candidate>();
                opened.Add(candidate);
                if (CandidateInfoTabPageHelper.IsAnyCandidateExiteTabPage(ParentControl.tabControlEx, opened, InterviewViewList.CandidateOperation.View))
                {
                    return;
                }
                List<Candidate> candidates = new List<Candidate>();
                candidates.Add(candidate);
                InterviewViewList view = new InterviewViewList(candidates, ParentControl.tabControlEx, InterviewViewList.CandidateOperation.View);
                InterviewBasics.ViewRecruitInfo(view, ParentControl);
            }
        }

        /// <summary>
        /// Bound in the designer to noticeBtn. It writes the checked candidates to an .xls file and
        /// logs the click before anything else, even when nothing is checked.
        /// </summary>
        private void noticeBtn_Click(object sender, EventArgs e)
        {
            LogFactory.WriteClickLog(DataPointTypeEnum.InterviewExport, UserManager.CurrentUser.UserId);
            List<Candidate> selected = GetSelectItem();
            if (selected == null || selected.Count == 0)
            {
                InterviewBasics.ImportNotSelect();
                return;
            }
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                try
                {
                    dialog.Title = "导出候选人";
                    dialog.Filter = "Excel文件(*.xls)|*.xls";
                    // The default file name is the status name, an underscore and today's date
                    // formatted as yyyyMMdd.
                    dialog.FileName = currentRecruitStatus.StatusName + "_" + DateTime.Now.ToString("yyyyMMdd");
                    // The built-in overwrite prompt is turned off because ExportFileDialog_FileOk
                    // asks its own question.
                    dialog.OverwritePrompt = false;
                    dialog.FileOk += new CancelEventHandler(ExportFileDialog_FileOk);
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        ResumeExporter.ExportCandidateXls(selected, dialog.FileName, ResV2.SelfCandidateTempletsNew, 7);
                        MessBoxHelper.MessBoxSuccess("导出" + currentRecruitStatus.StatusName + "候选人成功", "提示", MessageBoxButtons.OK, MessBoxIcons.Success, null, DialogResult.None);
                    }
                }
                catch (Exception ex)
                {
                    string message = "导出失败，";
                    // The exception text is shown only when it contains "进程". Any other failure
                    // gets the generic hint to check whether the file is in use.
                    if (ex.Message.Contains("进程"))
                    {
                        message += ex.Message;
                    }
                    else
                    {
                        message += "请检查文件是否被占用后重试。";
                    }
                    MessBoxHelper.MessBoxCatchException("导出", "导出候选人失败：" + message, ex, "导出候选人", "确定", MessageBoxButtons.OK, MessBoxIcons.Error, null, DialogResult.None);
                    LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.Interview, "导出" + currentRecruitStatus.StatusName + "候选人失败", ExceptionLevelEnum.Error);
                }
                finally
                {
                    // Restores the working directory, which the file dialog can change, so later
                    // relative paths resolve from the application folder.
                    Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                }
            }
        }

        private void ExportFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            SaveFileDialog dialog = (SaveFileDialog)sender;
            if (File.Exists(dialog.FileName) && MessBoxHelper.MessBoxQuestion("文件" + dialog.FileName + "已存在，是否替换？", "提示", MessageBoxButtons.YesNo, MessBoxIcons.Question, null, DialogResult.None) == DialogResult.No)
            {
                // Cancelling in FileOk keeps the dialog open so the user can pick another name.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Called by the "备忘" item of EditMenuStrip for every checked row.
        /// </summary>
        private void RemarkSelected(object sender, EventArgs e)
        {
            List<Candidate> selected = GetSelectItem();
            if (selected.Count == 0)
            {
                InterviewBasics.AddMemoNotSelect();
                return;
            }
            OpenRemark(selected);
        }

        private void 备忘ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The right-click handler has already selected the clicked row, so SelectedRows[0] is
            // that row.
            Candidate candidate = dgUser.SelectedRows[0].DataBoundItem as Candidate;
            List<Candidate> candidates = new List<Candidate>();
            candidates.Add(candidate);
            OpenRemark(candidates);
        }

        private void OpenRemark(List<Candidate> changeCandidate)
        {
            // If any of the candidates is already open in a Remark tab, no new tab is opened.
            if (CandidateInfoTabPageHelper.IsAnyCandidateExiteTabPage(ParentControl.tabControlEx, changeCandidate, InterviewViewList.CandidateOperation.Remark))
            {
                return;
            }
            CandidateInfoTabPageHelper.OpenCandidateOperating(changeCandidate, ParentControl, ParentControl.tabControlEx, InterviewViewList.CandidateOperation.Remark);
        }

        /// <summary>
        /// Called by the "标记终止" item of EditMenuStrip.
        /// </summary>
        private void ChangePositionSelected(object sender, EventArgs e)
        {
            List<Candidate> selected = GetSelectItem();
            if (selected.Count == 0)
            {
                InterviewBasics.ChangePositionNotSelect();
                return;
            }
            ChangePosition(selected);
        }

        private void 终止ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Candidate candidate = dgUser.SelectedRows[0].DataBoundItem as Candidate;
            List<Candidate> candidates = new List<Candidate>();
            candidates.Add(candidate);
            ChangePosition(candidates);
        }

        private void ChangePosition(List<Candidate> changeCandidate)
        {
            if (CandidateInfoTabPageHelper.CheckCandidateIdIsEdit(ParentControl.tabControlEx, changeCandidate))
            {
                InterviewBasics.CandidateOptitioning();
                return;
            }
            // The grid reloads only when InterviewBasics.ChangePosition reports true.
            if (InterviewBasics.ChangePosition(changeCandidate, false, false))
            {
                LoadCandidate();
            }
        }

        private void OnOpenComm(object sender, EventArgs e)
        {
            List<Candidate> selected = GetSelectItem();
            if (selected.Count == 0)
            {
                InterviewBasics.SendInterviewNoticeNotSelect();
                return;
            }
            List<Resume> resumes = new List<Resume>();
            // The first candidate's position is the reference. A null position compares as
            // Guid.Empty, so a candidate without a position only matches others without one.
            InterviewJobPosition position = selected[0].InterviewJobPosition;
            foreach (Candidate candidate in selected)
            {
                Resume resume = candidate.Resume;
                // Education and work experience are attached before the position check, so the
                // resumes that pass the loop already have both.
                resume.ResumeEduExperienceList = resumeRepository.GetResumeEduExperience(resume);
                resume.ResumeWorkExperienceList = resumeRepository.GetResumeWorkExperience(resume);
                resumes.Add(resume);
                // Stops at the first mismatch. Example: A has position X and B has none, so B's
                // Guid.Empty differs from X's ID and the notice is refused.
                if (!(position == null ? Guid.Empty : position.ID).Equals(candidate.InterviewJobPosition == null ? Guid.Empty : candidate.InterviewJobPosition.ID))
                {
                    InterviewBasics.SendNoticeIsPositions();
                    return;
                }
            }
            // When ResumeEmailIsEmpty returns false, nothing is sent.
            if (!InterviewBasics.ResumeEmailIsEmpty(resumes))
            {
                return;
            }
            if (CandidateInfoTabPageHelper.CheckCandidateIdIsEdit(ParentControl.tabControlEx, selected))
            {
                InterviewBasics.CandidateOptitioning();
                return;
            }
            // The notice form gets every selected resume together with the shared position.
            InterviewNoticeForm noticeForm = new InterviewNoticeForm(resumes, position, false);
            if (noticeForm.ShowDialog() == DialogResult.OK)
            {
                LoadCandidate();
            }
        }

        /// <summary>
        /// Bound to viewBtn. It opens the Employ form for the checked candidates after the
        /// position-difference check for "录用".
        /// </summary>
        private void OnShowUserInfo(object sender, EventArgs e)
        {
            List<Candidate> selected = GetSelectItem();
            if (selected.Count == 0)
            {
                InterviewBasics.EmployNotSelect();
                return;
            }
            if (!InterviewBasics.CheckPositionDiff(selected, "录用"))
            {
                return;
            }
            if (CandidateInfoTabPageHelper.CheckCandidateIdIsEdit(ParentControl.tabControlEx, selected))
            {
                InterviewBasics.CandidateOptitioning();
                return;
            }
            Employ employForm = new Employ(selected);
            if (employForm.ShowDialog() == DialogResult.OK)
            {
                LoadCandidate();
                OnReferNumber(null);
                // Employing affects both counters, so both the interview and the employ statistics
                // are refreshed.
                HRSubSysManager.HRAppInstance.ResetInterviewStatistic(candidateRepository.GetInterviewRecordNumber(), false);
                HRSubSysManager.HRAppInstance.ResetEmployStatistic(candidateRepository.GetEmployRecordNumber(), false);
            }
        }

        /// <summary>
        /// Bound to reBackBtn. It opens the Eliminate form for the checked candidates after the
        /// position-difference check for "淘汰".
        /// </summary>
        private void canBackBtnClick(object sender, EventArgs e)
        {
            List<Candidate> selected = GetSelectItem();
            if (selected.Count == 0)
            {
                InterviewBasics.EliminateNotSelect();
                return;
            }
            if (!InterviewBasics.CheckPositionDiff(selected, "淘汰"))
            {
                return;
            }
            if (CandidateInfoTabPageHelper.CheckCandidateIdIsEdit(ParentControl.tabControlEx, selected))
            {
                InterviewBasics.CandidateOptitioning();
                return;
            }
            Eliminate eliminateForm = new Eliminate(selected);
            if (eliminateForm.ShowDialog() == DialogResult.OK)
            {
                LoadCandidate();
                OnReferNumber(null);
                HRSubSysManager.HRAppInstance.ResetInterviewStatistic(candidateRepository.GetInterviewRecordNumber(), false);
            }
        }

        private void query2BtnClick(object sender, EventArgs e)
        {
            // A request made while a load is running is ignored, not queued.
            if (!refreshWorker.IsBusy)
            {
                refreshWorker.RunWorkerAsync();
            }
        }

        private void txtNameBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter loads directly on the UI thread and bypasses the worker and its IsBusy guard.
            if (e.KeyChar == '\r')
            {
                LoadCandidate();
            }
        }

        /// <summary>
        /// CheckBox toggles Checked before raising Click, so every row on the page receives the
        /// header's new state.
        /// </summary>
        private void AllSelectedAction(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgUser.Rows)
            {
                row.Cells["choose"].Value = checkBox.Checked;
            }
        }

        private void dgUser_Paint(object sender, PaintEventArgs e)
        {
            // Draws a one-pixel line across the top edge of the grid.
            e.Graphics.DrawLine(new Pen(Color.FromArgb(164, 193, 211)), new Point(0, 0), new Point(dgUser.Width, 0));
        }

        private void dgUser_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Cell values come from the bound Candidate and its Resume, not from the columns'
                // DataPropertyName paths.
                Candidate candidate = dgUser.Rows[e.RowIndex].DataBoundItem as Candidate;
                if (candidate != null)
                {
                    if (e.ColumnIndex == UserName.Index)
                    {
                        e.Value = candidate.Resume.Name;
                    }
                    if (e.ColumnIndex == number.Index)
                    {
                        // The number column shows the resume's BoleCode, not a row counter.
                        e.Value = candidate.Resume.BoleCode;
                    }
                    if (e.ColumnIndex == Recruitment.Index)
                    {
                        // Shows an empty string when the position is missing or its ID is
                        // Guid.Empty.
                        e.Value = candidate.InterviewJobPosition == null || candidate.InterviewJobPosition.ID == Guid.Empty ? "" : candidate.InterviewJobPosition.Name;
                    }
                    if (e.ColumnIndex == Education.Index)
                    {
                        e.Value = candidate.Resume.Education;
                    }
                    if (e.ColumnIndex == Seniority.Index)
                    {
                        e.Value = candidate.Resume.Age;
                    }
                    if (e.ColumnIndex == Major.Index)
                    {
                        e.Value = candidate.Resume.YrsofExperience;
                    }
                    if (e.ColumnIndex == Tel.Index)
                    {
                        // Falls back from mobile to work phone to home phone. Example: an empty
                        // mobile and a work phone of "123" show "123"; if both are empty, HomeTel
                        // is shown as it is.
                        string phone = !string.IsNullOrEmpty(candidate.Resume.MobilePhone) ? candidate.Resume.MobilePhone
                            : !string.IsNullOrEmpty(candidate.Resume.WorkTel) ? candidate.Resume.WorkTel : candidate.Resume.HomeTel;
                        e.Value = phone;
                    }
                    if (e.ColumnIndex == Gmail.Index)
                    {
                        e.Value = candidate.Resume.Email;
                    }
                    if (e.ColumnIndex == InterviewTime.Index)
                    {
                        e.Value = candidate.Interview.InterviewTime;
                    }
                }
            }
        }

        private void dgUser_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // On a right-click, the selection moves to the clicked row first so that the
            // gridMenuStrip handlers, which read SelectedRows[0], act on that row.
            if (e.Button == MouseButtons.Right && e.RowIndex > -1)
            {
                dgUser.CurrentRow.Selected = false;
                dgUser.Rows[e.RowIndex].Selected = true;
                gridMenuStrip.Show(dgUser, mouseLocation);
            }
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && dgUser.Columns[e.ColumnIndex].Name == choose.Name)
            {
                DataGridViewCell cell = dgUser.Rows[e.RowIndex].Cells[choose.Index];
                // Cell values are compared as upper-cased strings, so a bool true reads as "TRUE".
                bool isChecked = cell.Value != null && cell.Value.ToString().ToUpper() == "TRUE";
                // The value is toggled inside an edit, and EndEdit commits it so the scan below
                // sees the new value.
                dgUser.BeginEdit(true);
                cell.Value = !isChecked;
                dgUser.EndEdit();
                foreach (DataGridViewRow row in dgUser.Rows)
                {
                    // The header box becomes checked only if no row on the page is null or
                    // "FALSE". The first such row clears it and ends the handler.
                    if (row.Cells[choose.Index].Value == null || row.Cells[choose.Index].Value.ToString().ToUpper() == "FALSE")
                    {
                        checkBox.Checked = false;
                        return;
                    }
                }
                checkBox.Checked = true;
            }
        }

        private void dgUser_MouseDown(object sender, MouseEventArgs e)
        {
            mouseLocation = new Point(e.X, e.Y);
        }

        private void dgUser_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Space toggles the current row's check and keeps the header box in sync by the same
            // rule as a mouse click.
            if (e.KeyChar == ' ' && dgUser.CurrentRow != null)
            {
                DataGridViewCell cell = dgUser.CurrentRow.Cells["choose"];
                bool isChecked = cell.Value != null && cell.Value.ToString().ToUpper() == "TRUE";
                cell.Value = !isChecked;
                dgUser.EndEdit();
                foreach (DataGridViewRow row in dgUser.Rows)
                {
                    if (row.Cells[choose.Index].Value == null || row.Cells[choose.Index].Value.ToString().ToUpper() == "FALSE")
                    {
                        checkBox.Checked = false;
                        return;
                    }
                }
                checkBox.Checked = true;
            }
        }

        private void dgUser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Unlike a double-click, this opens the view without first checking for an
                // existing View tab.
                if (dgUser.CurrentRow != null)
                {
                    int index = dgUser.CurrentRow.Index;
                    Candidate candidate = dgUser.CurrentRow.DataBoundItem as Candidate;
                    dgUser.Rows[index].Selected = true;
                    candidate.Resume.ResumeWorkExperienceList = resumeRepository.GetResumeWorkExperience(candidate.Resume);
                    List<Candidate> candidates = new List<Candidate>();
                    candidates.Add(candidate);
                    InterviewViewList view = new InterviewViewList(candidates, ParentControl.tabControlEx, InterviewViewList.CandidateOperation.View);
                    InterviewBasics.ViewRecruitInfo(view, ParentControl);
                }
                // Marks Enter as handled so the grid's default handling of the key is suppressed.
                e.Handled = true;
            }
        }

        private void refreshControl1_Click(object sender, EventArgs e)
        {
            query2BtnClick(null, null);
        }

        private void ShowGuide(bool visible)
        {
            // Re-enters itself on the UI thread when called from another thread.
            if (panel_Gid.InvokeRequired)
            {
                panel_Gid.Invoke(new Action<bool>(ShowGuide), new object[] { visible });
                return;
            }
            panel_Gid.Visible = visible;
            // While the guide picture is shown, the grid is disabled.
            dgUser.Enabled = !visible;
        }

        private void UpdateGuide()
        {
            if (candidateRepository == null)
            {
                candidateRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICandidateRepository>();
            }
            // Decides from the repository's overall recruit record count, not from the filtered
            // list. The guide shows only when that count is 0 or less.
            int count = candidateRepository.GetRecruitRecordNumber();
            ShowGuide(count <= 0);
        }

        private void UserAdd_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                // The guide is re-evaluated each time the control becomes visible.
                UpdateGuide();
            }
        }

        /// <summary>
        /// Called by the "打印PDF" item of EditMenuStrip. It opens the Comment operation for the
        /// checked rows.
        /// </summary>
        private void CommentSelected(object sender, EventArgs e)
        {
            List<Candidate> selected = GetSelectItem();
            if (selected.Count == 0)
            {
                InterviewBasics.ViewInterviewCommentNotSelect();
                return;
            }
            OpenComment(selected, true);
        }

        /// <summary>
        /// The grid menu item "备注" opens the Comment operation for the right-clicked row.
        /// </summary>
        private void RemarkStatussToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Candidate candidate = dgUser.SelectedRows[0].DataBoundItem as Candidate;
            List<Candidate> candidates = new List<Candidate>();
            candidates.Add(candidate);
            OpenComment(candidates, true);
        }

        private void OpenComment(List<Candidate> candidate, bool isBatch = true)
        {
            // If any of the candidates is already open in a Comment tab, no new tab is opened.
            if (CandidateInfoTabPageHelper.IsAnyCandidateExiteTabPage(ParentControl.tabControlEx, candidate, InterviewViewList.CandidateOperation.Comment))
            {
                return;
            }
            CandidateInfoTabPageHelper.OpenCandidateOperating(candidate, ParentControl, ParentControl.tabControlEx, InterviewViewList.CandidateOperation.Comment);
        }

        /// <summary>
        /// Called by the "邀请备注" item of EditMenuStrip. It opens the Reminder operation for the
        /// checked rows.
        /// </summary>
        private void RemindSelected(object sender, EventArgs e)
        {
            List<Candidate> selected = GetSelectItem();
            if (selected.Count == 0)
            {
                InterviewBasics.ReminderNotSelect();
                return;
            }
            OpenReminder(selected);
        }

        /// <summary>
        /// The grid menu item "打印" opens the Reminder operation for the right-clicked row, and only
        /// if that row is bound to a Candidate.
        /// </summary>
        private void 奇怪ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Candidate candidate = dgUser.SelectedRows[0].DataBoundItem as Candidate;
            if (candidate != null)
            {
                List<Candidate> candidates = new List<Candidate>();
                candidates.Add(candidate);
                OpenReminder(candidates);
            }
        }

        private void OpenReminder(List<Candidate> candidate)
        {
            if (CandidateInfoTabPageHelper.IsAnyCandidateExiteTabPage(ParentControl.tabControlEx, candidate, InterviewViewList.CandidateOperation.Reminder))
            {
                return;
            }
            CandidateInfoTabPageHelper.OpenCandidateOperating(candidate, ParentControl, ParentControl.tabControlEx, InterviewViewList.CandidateOperation.Reminder);
        }

        private void dgUser_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                // Clicking the icon in the Edit column (header "提醒") opens a reminder, and
                // clicking the icon in the Users column (header "备注") opens a remark.
                if (e.ColumnIndex == Edit.Index)
                {
                    Candidate candidate = dgUser.Rows[e.RowIndex].DataBoundItem as Candidate;
                    List<Candidate> candidates = new List<Candidate>();
                    candidates.Add(candidate);
                    OpenReminder(candidates);
                    return;
                }
                if (e.ColumnIndex == Users.Index)
                {
                    Candidate candidate = dgUser.Rows[e.RowIndex].DataBoundItem as Candidate;
                    List<Candidate> candidates = new List<Candidate>();
                    candidates.Add(candidate);
                    OpenRemark(candidates);
                }
            }
        }

        private void img_more_MouseHover(object sender, EventArgs e)
        {
            // The menu is placed at the icon's left edge, starting 2 px above its bottom, and the
            // same menu opens on a click.
            MoreStatusMenuStrip.Show(img_more.Parent.PointToScreen(new Point(img_more.Location.X, img_more.Location.Y + img_more.Height - 2)));
        }

        private void panel_Gid_SizeChanged(object sender, EventArgs e)
        {
            // Centers the picture in the guide panel. With the designer sizes, a 776x207 panel and
            // a 776x305 picture give X = 0 and Y = (207 - 305) / 2 = -49.
            pictureBox1_Status.Location = new Point((panel_Gid.Width - pictureBox1_Status.Width) / 2, (panel_Gid.Height - pictureBox1_Status.Height) / 2);
        }

        private bool dgUser_RealCellContentPainting(object sender, int columnIndex, int rowIndex, PaintEventArgs e)
        {
            // Returning true means the name cell was painted here. Returning false leaves painting
            // to the grid.
            if (columnIndex > -1 && UserName == dgUser.Columns[columnIndex])
            {
                Candidate candidate = dgUser.Rows[rowIndex].DataBoundItem as Candidate;
                if (candidate == null || candidate.Resume == null)
                {
                    return false;
                }
                Image genderImage = null;
                // A null gender is replaced with "" on the Resume itself so that the Contains
                // checks below cannot throw.
                candidate.Resume.Gender = string.IsNullOrEmpty(candidate.Resume.Gender) ? "" : candidate.Resume.Gender;
                if (candidate.Resume.Gender.Contains("男"))
                {
                    genderImage = ResV2.男16x16;
                }
                else if (candidate.Resume.Gender.Contains("女"))
                {
                    genderImage = ResV2.女16x16;
                }
                // The 16x16 icon is placed 5 px in from the left and centered vertically. For a 28
                // px clip, its top is 6 px down.
                Rectangle bounds = new Rectangle(e.ClipRectangle.X + 5, e.ClipRectangle.Y + (e.ClipRectangle.Height - 16) / 2, 16, 16);
                if (genderImage != null)
                {
                    e.Graphics.DrawImage(genderImage, bounds);
                    // The text starts 5 px right of the icon, and its box starts 5 px above the
                    // icon top. With the +7 below, a 28 px clip puts the text 8 px down.
                    bounds = new Rectangle(bounds.Right + 5, bounds.Y - 5, e.ClipRectangle.Width - bounds.Width - 7, e.ClipRectangle.Height);
                }
                else
                {
                    // Without an icon the text starts 2 px in, and with the +7 below it lands 13
                    // px down in a 28 px clip.
                    bounds = new Rectangle(e.ClipRectangle.X + 2, e.ClipRectangle.Y + (e.ClipRectangle.Height - 16) / 2, e.ClipRectangle.Width - 2, 16);
                }
                using (SolidBrush brush = new SolidBrush(dgUser.DefaultCellStyle.ForeColor))
                {
                    e.Graphics.DrawString(candidate.Resume.Name, dgUser.DefaultCellStyle.Font, brush, bounds.X, bounds.Y + 7);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Supplies the image and text for the two image columns. Every other column gets the
        /// closed-reminder icon with empty text.
        /// </summary>
        private KeyValuePair<Image, string> dgUser_CellImagePainting(object sender, int columnIndex, int rowIndex)
        {
            Candidate candidate = dgUser.Rows[rowIndex].DataBoundItem as Candidate;
            if (Edit == dgUser.Columns[columnIndex])
            {
                Edit.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // A ResumeNotificationID of Guid.Empty means no reminder, shown with the closed
                // icon and "关闭". Any other value shows the active icon and "激活".
                if (candidate.Resume.ResumeNotificationID == Guid.Empty)
                {
                    return new KeyValuePair<Image, string>(ResV2.提醒_关闭16x16, "关闭");
                }
                return new KeyValuePair<Image, string>(ResV2.提醒_激活16x16, "激活");
            }
            if (Users == dgUser.Columns[columnIndex])
            {
                Users.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                if (string.IsNullOrEmpty(candidate.Resume.Remark))
                {
                    return new KeyValuePair<Image, string>(ResV3.备注_禁用16x16, "");
                }
                // The remark is shown only as a tooltip on the cell. The icon itself just marks
                // whether a remark exists.
                dgUser.Rows[rowIndex].Cells[columnIndex].ToolTipText = "备注：" + candidate.Resume.Remark;
                return new KeyValuePair<Image, string>(ResV3.备注16x16, "");
            }
            return new KeyValuePair<Image, string>(ResV2.提醒_关闭16x16, "");
        }
    }
}
