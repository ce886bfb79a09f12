/*
 * Shows the candidates of one recruiting stage in a paged grid and runs the actions on them. A
 * search reads the keyword box and type combo, asks the candidate repository for the full list,
 * keeps it in result and binds one page slice at a time. Actions take either the checked rows or
 * the right-clicked row. They refuse candidates already open in a tab of
 * ParentControl.tabControlEx, then hand off to shared helpers or dialogs. After a change the list
 * is reloaded, ReferNumber is raised and the statistics are reset. ParentControl must be set
 * before any action that opens a tab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.ExtContextMenuStrip;
using DravoNex.renveTra.TabControls;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.HR.Controls;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AdoDataAccess.Factory;
using Container = DravoNex.renveTra.Utilities.Container;


namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    /// <summary>
    /// 初选阶段视图列表的窗体类
    /// </summary>
    public partial class InviteControl : UserControl
    {

        #region 私有变量

        /// <summary>
        /// Callback that receives the checked candidates and the chosen custom status from
        /// MoreStatusMenuStrip_ItemClicked. When it is null, picking a status still runs the
        /// selection and editing checks but changes nothing.
        /// </summary>
        public UserSelfStatus Status = null;
        /// <summary>
        /// Resolved from the container the first time InviteMoreMenuStrip runs, then reused on
        /// every rebuild.
        /// </summary>
        private IRecruitStatusRepository recruitStatusRep;
        /// <summary>
        /// Overlay created by EnableFirst beside the more-status icon; lblMoreStatus_Click closes
        /// it and sets it back to null, so it disappears the first time the status menu is opened.
        /// </summary>
        private AlphaForm frmLeftTopAbove = null;
        /// <summary>
        /// Resolved lazily by LoadCandidate or CheckRefreshControl. The delete, send-notice and
        /// status handlers call it directly after that.
        /// </summary>
        private ICandidateRepository candidateRep = null;
        private ICandidateInterviewRepository candidateInterviewRep = null;
        private IResumeRepository resumeRep = null;
        /// <summary>
        /// Full result of the last search. The grid only ever holds a page slice of it, so changing
        /// pages never queries the repository again.
        /// </summary>
        public IList<Candidate> result = new List<Candidate>();
        /// <summary>
        /// Raised with null EventArgs after each load and after delete, send-notice and status
        /// moves.
        /// </summary>
        public event EventHandler<EventArgs> ReferNumber ;
        /// <summary>
        /// Worker handed to refreshCtrl1. Its DoWork only marshals LoadCandidate onto the UI thread
        /// through Invoke, so the query itself runs on the UI thread while the worker thread waits.
        /// </summary>
        private BackgroundWorker bwork;
        //每页显示数
        private int lastpagesizes = 0;
        /// <summary>
        /// Grid-relative point of the last mouse-down, set by VerticalBar_MouseDown. The row menu
        /// opens here because CellMouseClick coordinates are relative to the clicked cell, not to
        /// the grid.
        /// </summary>
        private Point toSelectReally = new Point(0, 0);

        #region 右键菜单栏

        /// <summary>
        /// Drop-down shown under btnMore. It is built once by InitialEditMenu, and every item in it
        /// acts on the checked rows.
        /// </summary>
        protected ExtContextMenuStrip EditMenuStrip
        {
            get;
            set;
        }
        
        ExtContextMenuStrip m_MoreStatusMenuStrip;
        /// <summary>
        /// Rebuilt as a new instance on each InviteMoreMenuStrip call. Code that holds an older
        /// reference keeps the stale items.
        /// </summary>
        public ExtContextMenuStrip MoreStatusMenuStrip
        {
            get { return m_MoreStatusMenuStrip; }
            set { m_MoreStatusMenuStrip = value; }
        }

        /// <summary>
        /// Builds the menu for the 更多 button with four items, each routed to the same handler path
        /// as the matching button or popup item. The second item hands the checked candidates to
        /// Evaluate after the empty-selection check.
        /// </summary>
        private void InitialEditMenu()
        {
            EditMenuStrip = new ExtContextMenuStrip();
            ToolStripMenuItem changeJob = new TagToolStripMenuItem("转移职位(&T)");
            changeJob.Click += delegate { btnChangePosition_Click(null, null); };
            this.EditMenuStrip.Items.Add(changeJob);

            ToolStripMenuItem selectAll = new TagToolStripMenuItem("提醒设置(&R)");
            selectAll.Click += delegate
            {
                List<Candidate> evaluateCandidate = this.GetSelectedCandidate();
                if (evaluateCandidate.Count == 0)
                {
                    InterviewBasics.ReminderNotSelect();
                    return;
                }
                Evaluate(evaluateCandidate);
            };
            this.EditMenuStrip.Items.Add(selectAll);

            ToolStripMenuItem send = new TagToolStripMenuItem("发送面试通知(&S)");
            send.Click += delegate { btnSendInterviewNotice_Click(null, null); };
            this.EditMenuStrip.Items.Add(send);

            ToolStripMenuItem cue = new TagToolStripMenuItem("添加备注(&P)");
            cue.Click += delegate { AddMemo(null, null); };
            this.EditMenuStrip.Items.Add(cue);

            // Wired only here, and InitialEditMenu runs only from the constructor, so the handler
            // is attached once. The point is converted through btnMore.Parent because Location is
            // in parent coordinates; the menu opens 2 px above the button's bottom edge.
            this.btnMore.Click += delegate
            {
                EditMenuStrip.Show(this.btnMore.Parent.PointToScreen(new Point(btnMore.Location.X, btnMore.Location.Y + btnMore.Height - 2)));
            };
        }
        #endregion

        #region 更多类型

        /// <summary>
        /// Rebuilds the custom-status menu from the repository and keeps only statuses whose
        /// IsFixed is false. It then shows or hides the icon and moves the send-notice button next
        /// to it. It runs from the constructor and again at the end of every LoadCandidate.
        /// </summary>
        protected void InviteMoreMenuStrip() 
        {
            if (recruitStatusRep == null) {
                recruitStatusRep = DravoNex.renveTra.Utilities.Container.Default.Resolve<IRecruitStatusRepository>();
            }
            List<RecruitStatus> listStatus = recruitStatusRep.QueryRecruitStatus();

            // Fixed statuses are dropped here, so the IsFixed test inside the loop passes for
            // every remaining item.
            listStatus = listStatus.FindAll(delegate(RecruitStatus obj) { return (!obj.IsFixed); });

            // The guide overlay appears only when the previous menu existed with no items and the
            // new query has statuses, e.g. 0 items last load and 1 now. In the constructor the
            // menu is still null, so no guide is shown on the first build.
            if (this.MoreStatusMenuStrip != null && this.MoreStatusMenuStrip.Items.Count == 0 && listStatus.Count > 0) { EnableFirst(); }

            // A fresh strip replaces the old one each call, which makes the following Clear act on
            // an already empty collection.
            this.MoreStatusMenuStrip = new ExtContextMenuStrip();
            this.MoreStatusMenuStrip.Items.Clear();
            foreach (var item in listStatus)
            {
                if (item.IsFixed == false)
                {
                    ToolStripMenuItem seachField = new TagToolStripMenuItem(item.StatusName);
                    seachField.Tag = item;
                    this.MoreStatusMenuStrip.Items.Add(seachField); 
                    // The remove-then-add pair keeps at most one ItemClicked subscription on this
                    // strip, no matter how many items the loop adds.
                    this.MoreStatusMenuStrip.ItemClicked -= new ToolStripItemClickedEventHandler(MoreStatusMenuStrip_ItemClicked);
                    this.MoreStatusMenuStrip.ItemClicked += new ToolStripItemClickedEventHandler(MoreStatusMenuStrip_ItemClicked);
                }
            }

            // lblMoreStatus outlives every rebuild, so the handler is detached before being
            // attached again; otherwise each reload would add one more Click handler and open the
            // menu repeatedly.
            this.lblMoreStatus.Click -= new EventHandler(lblMoreStatus_Click);
            this.lblMoreStatus.Click += new EventHandler(lblMoreStatus_Click);

            if (this.MoreStatusMenuStrip.Items.Count == 0) 
            {
                // Worked example with designer sizes: 505 − 22 − 98 = 385, which is 26 px right of
                // the 359 used when the icon shows.
                this.lblMoreStatus.Visible = false;
                // With no custom statuses the more-status icon is hidden, and the send-notice
                // button shifts right by the icon's 26 px width: it ends 22 px left of 查看 (a hidden
                // icon is not moved by its anchor under Mono), else 2 px left of the icon.
                this.btnAbandonTo.Location = new Point(btnViewResume.Left - 22 - btnAbandonTo.Width, 9);
            }else
            {
                // With the icon visible and its designer Left of 459, the button X is 459 − 2 − 98
                // = 359, the same as the designer location.
                this.lblMoreStatus.Visible = true;
                this.btnAbandonTo.Location = new Point(lblMoreStatus.Left - 2 - btnAbandonTo.Width, 9);
            }

        }

        /// <summary>
        /// Closes any guide overlay first so it does not stay over the menu, then opens the status
        /// menu 2 px above the icon's bottom edge in screen coordinates.
        /// </summary>
        void lblMoreStatus_Click(object sender, EventArgs e)
        {
            if (this.frmLeftTopAbove != null)
            {
                this.frmLeftTopAbove.Close();
                this.frmLeftTopAbove = null;
            }
            MoreStatusMenuStrip.Show(this.lblMoreStatus.Parent.PointToScreen(new Point(lblMoreStatus.Location.X, lblMoreStatus.Location.Y + lblMoreStatus.Height - 2)));
        }

        /// <summary>
        /// Hovering opens the same menu as a click, so the status list pops up without pressing the
        /// icon.
        /// </summary>
        void lblMoreStatus_MouseHover(object sender, EventArgs e)
        {
            lblMoreStatus_Click(sender, e);
        }

        #endregion

        #endregion

        #region 构造方法

        /// <summary>
        /// 初始化视图列表窗体
        /// </summary>
        public InviteControl()
        {
            
            // Must run first: every following step reads designer controls such as dgwResume,
            // btnMore and pagerCtrl.
            InitializeComponent();
            // Without this, binding a list of Candidate would add a column for every public
            // property. Only the designer columns are wanted; CellFormatting fills several of them
            // from Resume.
            dgwResume.AutoGenerateColumns = false;
            resumeRep = DravoNex.renveTra.Utilities.Container.Default.Resolve<IResumeRepository>();
            InitializeControlsVisible();
            InitializeCellImage();
            // Creates bwork, which btnSearch_Click and refreshCtrl1 depend on; it must run before
            // any search can be triggered.
            InitializeRefreshControl();
            InitializeComboBox();
            InitializeDataGrid();
            InitialControlStyle();
            InitialEditMenu();
            // MoreStatusMenuStrip is still null here, so this first build positions the icon and
            // button but cannot trigger EnableFirst.
            InviteMoreMenuStrip();
            ptbGuide.Size = new Size(776, 305);
            ptbGuide.Image = DravoNex.renveTra.Resources.Guide.新手引导_招聘管理776x305;
            // Centers the guide picture on each container resize. Example: container 776×207 with
            // the 776×305 image gives location (0, −49), cropping the top and bottom equally.
            pnlGuideContainer.SizeChanged += delegate { ptbGuide.Location = new Point((this.pnlGuideContainer.Width - ptbGuide.Width) / 2, (this.pnlGuideContainer.Height - ptbGuide.Height) / 2); };
            // Stores the starting page size so pagerCtrl_Paging can tell a page-size change from a
            // page change.
            lastpagesizes = pagerCtrl.PageSize;
        }

        #endregion

        #region 线程搜索

        private void InitializeRefreshControl()
        {
            this.bwork = new BackgroundWorker();
            this.bwork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.updatetDataWorker_DoWork);
            this.refreshCtrl1.WorkerThread = this.bwork;
        }

        /// <summary>
        /// Any exception from the load is logged with the module and method name and then
        /// swallowed. The worker therefore completes normally even when the query fails.
        /// </summary>
        private void updatetDataWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                this.Invoke(new Action(LoadCandidate));
            }
            catch (Exception o)
            {
                LogHelper.WriteExceptionLog(o, ModuleTypeEnum.HRManagerForm, "InviteControl.updatetDataWorker_DoWork", ExceptionLevelEnum.CaughtException);
            }
        }

        private void InitializeControlsVisible()
        {
            // The refresh control is shown only for enterprise logins; other login types rely on
            // the search button and the Enter key.
            this.refreshCtrl1.Visible = SystemInfo.LoginType == Entities.Interactive.LoginType.Enterprise;
        }

        private void InitialControlStyle()
        {
            // Combined flags make the control paint itself with double buffering and repaint on
            // resize, so the grid and panels redraw without flicker.
            this.SetStyle(ControlStyles.UserPaint
                          | ControlStyles.ResizeRedraw
                          | ControlStyles.AllPaintingInWmPaint
                          | ControlStyles.AllPaintingInWmPaint
                          | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            this.DoubleBuffered = true;
        }
        #endregion

        #region 部分事件

        private void InitializeDataGrid()
        {

            this.dgwResume.IsRowIndexVisible = true;
            // Routes painting of the name column to dgwResume_RealCellContentPainting, which draws
            // the gender icon before the name.
            this.dgwResume.RealCellContentPainting += new ExtDataGridView.RealCellContentPaintingEventHandler(dgwResume_RealCellContentPainting);
        }

        private void InitializeCellImage()
        {
            // Lets dgwResume_CellImagePainting choose the icon and text for the reminder and
            // remarks image columns.
            this.dgwResume.CellImagePainting += new ExtDataGridView.CellImageEventHandler(dgwResume_CellImagePainting);
        }

        private void InitializeComboBox()
        {
            // Item values "0" to "3" are parsed to int in LoadCandidate and passed as the search
            // type; index 0 is preselected, so an unchanged combo searches with type 0.
            this.cboSearchType.Items.Add(new ListItem<string>("姓        名", "0"));
            this.cboSearchType.Items.Add(new ListItem<string>("工        作", "1"));
            this.cboSearchType.Items.Add(new ListItem<string>("教        育", "2"));
            this.cboSearchType.Items.Add(new ListItem<string>("地        区", "3"));
            this.cboSearchType.SelectedIndex = 0;
        }

        private void pagerCtrl_Paging(object sender, PagingEventArgs e)
        {
            // A new page size means the slice boundaries change, so a full search runs through the
            // worker and restarts at page 0. Example: switching from 15 to 30 reloads.
            if (lastpagesizes != e.PageSize)
            {
                lastpagesizes = e.PageSize;
                btnSearch_Click(null, null);
            }
            else
            {
                // Same page size: only the slice changes. Page index 2 with size 15 shows items 30
                // to 44 of result; with an empty result the grid is left as it is.
                int pageIndex = e.PageIndex;
                int pageSize = e.PageSize;
                if (result != null && result.Count > 0)
                {
                    InitializeResume(pageIndex, pageSize);
                }
            }
        }

        /// <summary>
        /// 绑定查询
        /// </summary>
        private void InitializeResume(int pageIndex, int pageSize)
        {
            int recordCount;
            IList<Candidate> list = GetCurPage(pageIndex, pageSize, out recordCount);
            // Ceiling division: 31 records at 15 per page gives 2 + 1 = 3 pages, 30 gives 2, and 0
            // gives 0. The page size must be positive; the pager offers 15, 30 and 50.
            pagerCtrl.PageCount = (recordCount / pageSize) + (recordCount % pageSize == 0 ? 0 : 1);
            // Binding a new list drops the checkbox values of the previous page, because
            // SelectedColumn has no DataPropertyName.
            this.dgwResume.DataSource = list;
        }

        private IList<Candidate> GetCurPage(int pageIndex, int pageSize, out int recordCount)
        {
            recordCount = result.Count;
            // Skip and Take past the end return an empty list rather than failing, so a stale page
            // index yields an empty grid.
            return result.Skip(pageIndex * pageSize).Take(pageSize).ToList();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A click while a load is running is dropped, not queued, so only one LoadCandidate
            // runs at a time through this path.
            if (!bwork.IsBusy)
            {
                bwork.RunWorkerAsync();
            }
        }

        /// <summary>
        /// 设置搜索条件
        /// </summary>
        public void LoadCandidate()
        {
            // New rows bind unchecked, so the select-all box is reset to match them.
            cbxReverseSearch.Checked = false;

            if (candidateRep == null)
            {
                candidateRep = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICandidateRepository>();
            }
            if (candidateInterviewRep == null) {
                candidateInterviewRep = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICandidateInterviewRepository>();
            }
            int searchType = 0;

            if (this.cboSearchType.SelectedItem != null)
            {
                // The combo item's string value is parsed, e.g. "2" becomes search type 2; with no
                // selected item the type stays 0.
                searchType = Int32.Parse((this.cboSearchType.SelectedItem as ListItem<string>).Value);
            }
            string key = string.Empty;
            // The designer sets 请输入关键词 as the placeholder. Text equal to it is treated as no
            // keyword and an empty key is sent.
            if (this.txtKey.Text.Trim() != "请输入关键词")
            {
                key = this.txtKey.Text.Trim();
            }

            // The returned list replaces result wholesale; the paging handlers and every action
            // read from it afterwards.
            result = candidateRep.GetCandidateInterviewStatus(1, key, searchType);

            // The guide shows based on the repository's total record count, not on this filtered
            // result, so a search that matches nothing still shows an empty grid.
            CheckRefreshControl();
            // Binds the first page using the pager's current size, then moves the pager's index
            // back to 0 so it matches the rows shown.
            InitializeResume(0, pagerCtrl.PageSize);
            pagerCtrl.PageIndex = 0;
            OnReferNumber(null);
            // Rebuilt on every load, so statuses created elsewhere appear here and EnableFirst can
            // fire once the first one exists.
            this.InviteMoreMenuStrip();
           
        }

        private void OnReferNumber(EventArgs e)
        {
            if (ReferNumber != null)
            {
                ReferNumber(this, e);
            }
        }

        #endregion

        #region 列表操作

        private void txtKeyWord_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter calls LoadCandidate directly on the UI thread, bypassing bwork and its IsBusy
            // guard.
            if (e.KeyChar == '\r')
            {
                LoadCandidate();
            }
        }

        /// <summary>
        /// Deletes the checked candidates. It stops when none are checked, when any is open for
        /// editing in a tab, or when the confirmation is not OK. It then deletes by ID, reloads,
        /// reports the deleted count and refreshes the invite statistic.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            List<Candidate> removeCandidate = this.GetSelectedCandidate();

            if (removeCandidate.Count == 0)
            {
                InterviewBasics.RemovingNotSelect();
                return;
            }
           

            if (CandidateInfoTabPageHelper.CheckCandidateIdIsEdit(ParentControl.tabControlEx, removeCandidate))
            {
                InterviewBasics.CandidateOptitioning();
                return;
            }

            if (InterviewBasics.RemoveQuestion() != DialogResult.OK)
            {
                return;
            }
            this.candidateRep.DeleteCandidate(removeCandidate.Select(e1=>e1.CandidateID).ToList());

            LoadCandidate();
            // LoadCandidate has already raised ReferNumber, so listeners get the event twice for
            // one delete.
            OnReferNumber(null);
            InterviewBasics.RemovedSuccess(removeCandidate.Count);
            HRSubSysManager.HRAppInstance.ResetInviteStatistic(candidateRep.GetInviteRecordNumber(), false);
        }

        /// <summary>
        /// Collects rows whose checkbox cell holds true, in grid order. A null cell counts as
        /// unchecked, and a non-null value is cast to bool. Returns an empty list, never null, when
        /// nothing is checked.
        /// </summary>
        private List<Candidate> GetSelectedCandidate()
        {
            var q = from row in this.dgwResume.Rows.Cast<DataGridViewRow>()
                    where row.Cells[this.SelectedColumn.Name].Value != null && (bool)row.Cells[this.SelectedColumn.Name].Value
                    select row;

            List<Candidate> selectedCandidate = new List<Candidate>();
            foreach (var row in q)
            {
                // DataBoundItem is the Candidate from the current page slice, so changes made to
                // it also show in result.
                selectedCandidate.Add((Candidate)row.DataBoundItem);
            }
            return selectedCandidate;

        }

        private void btnExportResume_Click(object sender, EventArgs e)
        {
            ViewSelectedResume(true);
        }

        /// <summary>
        /// Opens every checked candidate in one View tab. It returns early when none are checked or
        /// any is already open in View mode. Errors show a message box. CloseWaitDialog is reached
        /// after the try block finishes or fails, not on the early returns.
        /// </summary>
        private void ViewSelectedResume(bool isView = true) {
            
            List<Candidate> candidate = null;
            try
            {
                candidate = GetSelectedCandidate();
                if (candidate == null || candidate.Count == 0)
                {
                    InterviewBasics.ViewNotSelect();
                    return;
                }
                List<Candidate> viewingCandidate = new List<Candidate>();
                foreach (Candidate item in candidate)
                {
                    // Loads work experience into each candidate's Resume in place, so the bound
                    // object now carries that list as well.
                    item.Resume.ResumeWorkExperienceList = resumeRep.GetResumeWorkExperience(item.Resume);
                    viewingCandidate.Add(item);
                }
                if (CandidateInfoTabPageHelper.IsAnyCandidateExiteTabPage(ParentControl.tabControlEx, viewingCandidate, InterviewViewList.CandidateOperation.View))
                {
                    return;
                }
                InterviewViewList candidateInformation = new InterviewViewList(viewingCandidate,
                     ParentControl.tabControlEx, InterviewViewList.CandidateOperation.View);
                InterviewBasics.ViewRecruitInfo(candidateInformation, ParentControl);
            }
            catch (Exception ex)
            {
                MessBoxHelper.MessBoxCatchException("导入", "浏览简历失败。",
                    ex, "进入职位视图失败！", "您选中的求职者不存在，可能已被删除。",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    MessBoxIcons.Error, null, DialogResult.None);
            }

            WaitDialogHelper.CloseWaitDialog(this);


        }
        private void dgwResume_CellDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            // A header double-click has row index −1 and is ignored. With full-row selection and
            // MultiSelect off, SelectedRows[0] is the clicked row.
            if (e.RowIndex > -1)
            {
                // Opens just this candidate in a View tab unless one is already open for it.
                Candidate current = this.dgwResume.SelectedRows[0].DataBoundItem as Candidate;
                current.Resume.ResumeWorkExperienceList = resumeRep.GetResumeWorkExperience(current.Resume);
                if (CandidateInfoTabPageHelper.IsAnyCandidateExiteTabPage(ParentControl.tabControlEx, new List<Candidate>() { current }, InterviewViewList.CandidateOperation.View))
                {
                    return;
                }
                InterviewViewList candidateInformation = new InterviewViewList(
                                                       new List<Candidate>() { current },
                                                       ParentControl.tabControlEx,
                                                       InterviewViewList.CandidateOperation.View);
                InterviewBasics.ViewRecruitInfo(candidateInformation, ParentControl);
            }

        }

        private void dgwResume_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter opens the current row in a View tab after reloading its work experience,
                // and selects that row first so it stays highlighted.
                if (this.dgwResume.CurrentRow != null)
                {
                    int rowIndex = this.dgwResume.CurrentRow.Index;
                    Candidate current = this.dgwResume.CurrentRow.DataBoundItem as Candidate;
                    this.dgwResume.Rows[rowIndex].Selected = true;
                    current.Resume.ResumeWorkExperienceList = resumeRep.GetResumeWorkExperience(current.Resume);
                    InterviewViewList candidateInformation = new InterviewViewList(
                                                           new List<Candidate>() { current },
                                                           ParentControl.tabControlEx,
                                                           InterviewViewList.CandidateOperation.View);
                    InterviewBasics.ViewRecruitInfo(candidateInformation, ParentControl);
                }
                // Marking Return as handled stops the grid's default move to the next row, even
                // when there is no current row.
                e.Handled = true;
            }
        }

        #region 导出

        private void btnExportEx_Click(object sender, EventArgs e)
        {
            //记录操作人使用此功能的次数及时间
            LogFactory.WriteClickLog(DataPointTypeEnum.ExportCandidateType_304, UserManager.CurrentUser.UserId);
            // Logs the click for usage counting first, then exports only the checked candidates.
            List<Candidate> candidate = this.GetSelectedCandidate();
            if (candidate == null || candidate.Count == 0)
            {
                InterviewBasics.ImportNotSelect();
                return;
            }

            // The dialog is disposed by the using block. The built-in overwrite prompt is off and
            // replaced by the FileOk check below, so the question appears in the application's own
            // message box.
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                try
                {
                    dialog.Title = "保存";
                    dialog.Filter = "WPS表格 (*.xls)|*.xls";
                    // Default file name is a fixed prefix plus the current date in yyyyMMdd form.
                    dialog.FileName = "求职者信息_" + DateTime.Now.ToString("yyyyMMdd");
                    dialog.OverwritePrompt = false;
                    dialog.FileOk += delegate(object sender1, System.ComponentModel.CancelEventArgs e1)
                    {
                        SaveFileDialog saveDialog = (SaveFileDialog)sender1;
                        if (File.Exists(saveDialog.FileName))
                        {
                            if (MessBoxHelper.MessBoxQuestion("文件 " + saveDialog.FileName + " 已经存在，要覆盖它吗?", "保存文件",
                                    System.Windows.Forms.MessageBoxButtons.YesNo,
                            MessBoxIcons.Question, null, DialogResult.None) == DialogResult.No)
                            {
                                // Cancelling inside FileOk keeps the save dialog open so another
                                // name can be chosen.
                                e1.Cancel = true;
                            }
                        }
                    };

                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        ResumeExporter.ExportCandidateXls(candidate, dialog.FileName, ResV2.InviteCandidateTempletsNew, 1);
                        MessBoxHelper.MessBoxSuccess("保存成功。", "导出文件", System.Windows.Forms.MessageBoxButtons.OK,
                            MessBoxIcons.Information, null, DialogResult.None);
                    }
                }
                catch (Exception ex)
                {
                    string title = "文件在使用中。";
                    // When the exception text contains that phrase, it is appended to the title;
                    // otherwise a fixed hint is used instead.
                    if (ex.Message.Contains("如果文件存在"))
                    {
                        title += ex.Message;
                    }
                    else
                    {
                        title += "若文件存在，请关闭表格软件。";
                    }

                    MessBoxHelper.MessBoxCatchException("导入", "导出文件失败。请您导出到桌面上。" + title, ex, "附件"
                        + title + "请检查该文件！", "请重新确认桌面上是否存在该同名的文件。",
                                System.Windows.Forms.MessageBoxButtons.OK,
                    MessBoxIcons.Error, null, DialogResult.None);
                }
                finally
                {
                    // The file dialog can leave the process current directory at the folder that
                    // was chosen. Resetting it keeps relative paths resolving against the
                    // application base directory.
                    Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                }
            }
        }
        #endregion

        private void AddMemo(object sender, EventArgs e)
        {
            // Uses the checked rows, unlike the popup item below, which uses only the
            // right-clicked row.
            List<Candidate> changeCandidate = this.GetSelectedCandidate();
            if (changeCandidate.Count == 0)
            {
                InterviewBasics.AddMemoNotSelect();
                return;
            }

            AddMemoChange(changeCandidate);
        }

        #region 添加备注

        private void PopMenuAddRemarkToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The right-click handler selects the clicked row before the menu opens, so
            // SelectedRows[0] is that row.
            Candidate candidate = this.dgwResume.SelectedRows[0].DataBoundItem as Candidate;
            if (candidate != null)
            {
                List<Candidate> list = new List<Candidate>();
                list.Add(candidate);
                AddMemoChange(list);
            }
        }

        private void AddMemoChange(List<Candidate> changeCandidate)
        {

            // If any of these candidates is already open with the Remark operation, nothing new is
            // opened; otherwise the helper opens the remark view for all of them.
            if (CandidateInfoTabPageHelper.IsAnyCandidateExiteTabPage(ParentControl.tabControlEx, changeCandidate, InterviewViewList.CandidateOperation.Remark))
            {
                return;
            }
            CandidateInfoTabPageHelper.OpenCandidateOperating(changeCandidate, this.ParentControl, ParentControl.tabControlEx, InterviewViewList.CandidateOperation.Remark);
        }

        #endregion

        private void btnChangePosition_Click(object sender, EventArgs e)
        {
            List<Candidate> changeCandidate = this.GetSelectedCandidate();
            if (changeCandidate.Count == 0)
            {
                InterviewBasics.ChangePositionNotSelect();
                return;
            }
            // Goes through the same editing check and reload as the popup path.
            Change(changeCandidate);
        }

        #region 修改职位

        private void PopMenuChangePositionToolStripMenuItemClick(object sender, EventArgs e)
        {
            Candidate candidate = this.dgwResume.SelectedRows[0].DataBoundItem as Candidate;
            if (candidate != null)
            {
                List<Candidate> list = new List<Candidate>();
                list.Add(candidate);
                Change(list);
            }
        }

        private void Change(List<Candidate> changeCandidate)
        {
            // Refuses when any candidate is being edited in a tab. A reload follows only when
            // ChangePosition returns true.
            if (CandidateInfoTabPageHelper.CheckCandidateIdIsEdit(ParentControl.tabControlEx, changeCandidate))
            {
                InterviewBasics.CandidateOptitioning();
                return;
            }
            if (InterviewBasics.ChangePosition(changeCandidate,false,false))
            {
                LoadCandidate();
            }
        }
        #endregion

        private void btnSendInterviewNotice_Click(object sender, EventArgs e)
        {
            List<Candidate> sendCandidate = this.GetSelectedCandidate();
            if (sendCandidate.Count == 0)
            {
                InterviewBasics.SendInterviewNoticeNotSelect();
                return;
            }
            // Candidates open for editing in a tab block the whole batch; no notice is sent for
            // any of them.
            if (CandidateInfoTabPageHelper.CheckCandidateIdIsEdit(ParentControl.tabControlEx, sendCandidate))
            {
                InterviewBasics.CandidateOptitioning();
                return;
            }

            if (sendCandidate != null && sendCandidate.Count > 0)
            {
                SendNotice(sendCandidate);
            }
        }

        #region 发送面试通知
        private void PopMenuSendInterviewNoticeToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Acts on the single right-clicked row; the editing check runs before the null check.
            Candidate candidatePop = this.dgwResume.SelectedRows[0].DataBoundItem as Candidate;
            ExtTabControlGarvilia tabControlGarvilia = ParentControl.tabControlEx;
            List<Candidate> listCandidate = new List<Candidate>();
            listCandidate.Add(candidatePop);
            if (CandidateInfoTabPageHelper.CheckCandidateIdIsEdit(tabControlGarvilia, listCandidate))
            {
                InterviewBasics.CandidateOptitioning();
                return;
            }
            if (candidatePop != null)
            {
                List<Candidate> list = new List<Candidate>();
                list.Add(candidatePop);
                SendNotice(list);
            }
        }

        /// <summary>
        /// Sends one interview notice for a batch that must share a job position, taken from the
        /// first candidate, so the list must not be empty. Resumes gain education and work
        /// experience, then the email check runs. On OK the list reloads and the invite and
        /// interview statistics reset.
        /// </summary>
        private void SendNotice(List<Candidate> candidatePop)
        {
            InterviewJobPosition position = candidatePop[0].InterviewJobPosition;
            List<Resume> list = new List<Resume>();
            foreach (Candidate candidate in candidatePop)
            {
                Resume re = new Resume();
                re = candidate.Resume;
                re.ResumeEduExperienceList = resumeRep.GetResumeEduExperience(re);
                re.ResumeWorkExperienceList = resumeRep.GetResumeWorkExperience(re);
                list.Add(re);
                // If either position is null, both must be null; otherwise IDs are compared.
                // Example: positions A, A, B stop at the third candidate with a message and no
                // dialog opens.
                if (position == null || candidate.InterviewJobPosition == null
                    ? position != candidate.InterviewJobPosition
                    : !position.ID.Equals(candidate.InterviewJobPosition.ID))
                {
                    InterviewBasics.SendNoticeIsPositions();
                    return;
                }
            }
            // When ResumeEmailIsEmpty returns false the send stops before the notice form is
            // created.
            if (!InterviewBasics.ResumeEmailIsEmpty(list))
            {
                return;
            }
            InterviewNoticeForm sendInterviewNotice = new InterviewNoticeForm(list, position, false);
            if (sendInterviewNotice.ShowDialog() == DialogResult.OK)
            {
                LoadCandidate();
                OnReferNumber(null);
                HRSubSysManager.HRAppInstance.ResetInviteStatistic(candidateRep.GetInviteRecordNumber(), false);
                HRSubSysManager.HRAppInstance.ResetInterviewStatistic(candidateRep.GetInterviewRecordNumber(), false);
            }
        }
        #endregion

        private void lblReminder_Click(object sender, EventArgs e)
        {
            List<Candidate> toSetCandidate = this.GetSelectedCandidate();
            if (toSetCandidate.Count == 0)
            {
                InterviewBasics.ReminderNotSelect();
                return;
            }
            SetReminder(toSetCandidate);

        }

        private void dgwResume_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            // Clicks on the two image columns open that row's candidate directly, without the
            // checkbox selection: the reminder column goes to SetReminder and the remarks column
            // to AddMemoChange.
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == this.reminder.Index)
                {
                    Candidate candidate = this.dgwResume.Rows[e.RowIndex].DataBoundItem as Candidate;
                    List<Candidate> list = new List<Candidate>();
                    list.Add(candidate);
                    SetReminder(list);
                }
                else if (e.ColumnIndex == this.remarks.Index)
                {

                    Candidate candidate = this.dgwResume.Rows[e.RowIndex].DataBoundItem as Candidate;
                    List<Candidate> list = new List<Candidate>();
                    list.Add(candidate);
                    AddMemoChange(list);
                }
            }
        }

        #region 设置提醒
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Popup 提醒设置 item: sets a reminder for the right-clicked row only.
            Candidate candidate = this.dgwResume.SelectedRows[0].DataBoundItem as Candidate;
            if (candidate != null)
            {
                List<Candidate> list = new List<Candidate>();
                list.Add(candidate);
                SetReminder(list);
            }
        }
        private void SetReminder(List<Candidate> candidate)
        {

            // Does nothing when these candidates are already open with the Reminder operation;
            // otherwise opens one operation view for the whole list.
            if (CandidateInfoTabPageHelper.IsAnyCandidateExiteTabPage(ParentControl.tabControlEx, candidate, InterviewViewList.CandidateOperation.Reminder))
            {
                return;
            }
            CandidateInfoTabPageHelper.OpenCandidateOperating(candidate, this.ParentControl, ParentControl.tabControlEx, InterviewViewList.CandidateOperation.Reminder);
        }
        #endregion

        #region 功能优化功能
        CandidatesControl ic =null;
        /// <summary>
        /// The owning container, which supplies tabControlEx. Every action that opens or checks
        /// tabs dereferences it, so it must be assigned before the grid is used.
        /// </summary>
        public CandidatesControl ParentControl { get { return ic; } set { ic = value; } }
        #endregion

        private void SelectAllCheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in this.dgwResume.Rows)
            {

                // Copies the header box's current Checked value into every row's checkbox cell,
                // including rows with no earlier value.
                row.Cells[SelectedColumn.Name].Value = this.cbxReverseSearch.Checked;
            }
        }
        //分割线
        private void dgwResume_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 1 px line across the grid's top edge on every paint, in the separator color.
            e.Graphics.DrawLine(new Pen(Color.FromArgb(164, 193, 211)), new Point(0, 0),
                                new Point(this.dgwResume.Width, 0));
        }

        private void btnViewDirector_Click(object sender, EventArgs e)
        {

            // Popup 评价 item: opens the Comment view for the right-clicked row only.
            var candidate = this.dgwResume.SelectedRows[0].DataBoundItem as Candidate;
            if (candidate == null)
            {
                return;
            }

            List<Candidate> list = new List<Candidate>();
            list.Add(candidate);
            Evaluate(list);
        }

        #region 添加备注状态
        private void Evaluate(List<Candidate> candidate)
        {
            // Reuses an already open Comment view when there is one; otherwise opens a new one.
            if (CandidateInfoTabPageHelper.IsAnyCandidateExiteTabPage(ParentControl.tabControlEx, candidate, InterviewViewList.CandidateOperation.Comment))
            {
                return;
            }
            CandidateInfoTabPageHelper.OpenCandidateOperating(candidate, this.ParentControl, ParentControl.tabControlEx, InterviewViewList.CandidateOperation.Comment);
        }
        #endregion

        private void dgwResume_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Display values come from candidate.Resume and replace whatever data binding put
                // in these cells. Rows without a Candidate are left unchanged.
                Candidate candidate = this.dgwResume.Rows[e.RowIndex].DataBoundItem as Candidate;
                if (candidate != null)
                {
                    if (e.ColumnIndex == name.Index)
                    {
                        e.Value = candidate.Resume.Name;
                    }
                    if (e.ColumnIndex == logo.Index)
                    {
                        e.Value = candidate.Resume.BoleCode;
                    }


                    if (e.ColumnIndex == interviewPosition.Index)
                    {

                        // A position with an empty GUID is shown blank, the same as a missing
                        // position.
                        e.Value = candidate.InterviewJobPosition == null || candidate.InterviewJobPosition.ID ==Guid.Empty ? "" : candidate.InterviewJobPosition.Name;
                    }
                    if (e.ColumnIndex == education.Index)
                    {

                        e.Value = candidate.Resume.Education;
                    }
                    if (e.ColumnIndex == age.Index)
                    {
                        e.Value = candidate.Resume.Age;
                    }

                    if (e.ColumnIndex == workExperience.Index)
                    {
                        e.Value = candidate.Resume.YrsofExperience;
                    }



                    if (e.ColumnIndex == telephone.Index)
                    {
                        // Falls back from mobile to work phone to home phone. Example: empty
                        // mobile and a non-empty work phone shows the work phone.
                        string telepone = !string.IsNullOrEmpty(candidate.Resume.MobilePhone) ? candidate.Resume.MobilePhone
                                              : !string.IsNullOrEmpty(candidate.Resume.WorkTel) ? candidate.Resume.WorkTel : candidate.Resume.HomeTel;
                        e.Value = telepone;
                    }

                    if (e.ColumnIndex == email.Index)
                    {

                        e.Value = candidate.Resume.Email;
                    }
                }

            }


        }



        private void dgwResume_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //鼠标右键单击创建右键菜单
            if (e.Button == MouseButtons.Right && e.RowIndex > -1)
            {
                this.dgwResume.CurrentRow.Selected = false;
                this.dgwResume.Rows[e.RowIndex].Selected = true;
                this.popMenu.Show(this.dgwResume, toSelectReally);
            }

            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && this.dgwResume.Columns[e.ColumnIndex].Name == SelectedColumn.Name)
            {
                // The value is compared through ToUpper of its string form, so both a bool true
                // and the string "true" count as checked; null counts as unchecked.
                bool check = this.dgwResume.Rows[e.RowIndex].Cells[SelectedColumn.Index].Value == null ? false :
                    this.dgwResume.Rows[e.RowIndex].Cells[SelectedColumn.Index].Value.ToString().ToUpper() == "TRUE" ? true : false;
                // Writing the value between BeginEdit and EndEdit commits the toggle to the cell
                // at once instead of leaving it in edit mode.
                this.dgwResume.BeginEdit(true);
                this.dgwResume.Rows[e.RowIndex].Cells[SelectedColumn.Index].Value = !check;
                this.dgwResume.EndEdit();
                // Syncs the header box: any unchecked row clears it; it is set only when every row
                // is checked. Example: with 3 rows, checking the last unchecked one sets it.
                foreach (DataGridViewRow row in this.dgwResume.Rows)
                {
                    if (row.Cells[SelectedColumn.Index].Value == null || row.Cells[SelectedColumn.Index].Value.ToString().ToUpper() == "FALSE")
                    {
                        this.cbxReverseSearch.Checked = false;
                        return;
                    }
                }
                this.cbxReverseSearch.Checked = true;
            }
        }

        private void VerticalBar_MouseDown(object sender, MouseEventArgs e)
        {
            // Stores the grid-relative mouse position; dgwResume_CellMouseClick uses it to place
            // the row menu.
            this.toSelectReally = new Point(e.X, e.Y);

        }

        private void dgwResume_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Space toggles the current row's checkbox and resyncs the header box, the same way a
            // click in the checkbox column does.
            if (e.KeyChar == ' ' && this.dgwResume.CurrentRow != null)
            {
                bool check = this.dgwResume.CurrentRow.Cells[SelectedColumn.Index].Value == null ? false :
                    this.dgwResume.CurrentRow.Cells["SelectedColumn"].Value.ToString().ToUpper() == "TRUE" ? true : false;
                this.dgwResume.CurrentRow.Cells["SelectedColumn"].Value = !check;
                this.dgwResume.EndEdit();
                foreach (DataGridViewRow row in this.dgwResume.Rows)
                {
                    if (row.Cells[SelectedColumn.Index].Value == null || row.Cells[SelectedColumn.Index].Value.ToString().ToUpper() == "FALSE")
                    {
                        this.cbxReverseSearch.Checked = false;
                        return;

                    }
                }
                this.cbxReverseSearch.Checked = true;
            }
        }


        /// <summary>
        /// Paints the name cell itself: a gender icon from the Resume's Gender text, then the name.
        /// Returns true only after painting that cell; it returns false for other columns and for
        /// rows without a Resume. A null Gender is stored back on the model as empty.
        /// </summary>
        private bool dgwResume_RealCellContentPainting(object sender, int colIndex, int rowIndex, PaintEventArgs e)
        {
           
            if (colIndex > -1 && this.name == this.dgwResume.Columns[colIndex]) 
            {
                Candidate candidateItem = this.dgwResume.Rows[rowIndex].DataBoundItem as Candidate;
                if (candidateItem == null || candidateItem.Resume == null)
                {
                    return false;
                }
                System.Drawing.Image genderImg = null;
                candidateItem.Resume.Gender = string.IsNullOrEmpty(candidateItem.Resume.Gender) ? "" : candidateItem.Resume.Gender;
                if (candidateItem.Resume.Gender.Contains("男")) {
                    genderImg = ResV2.男16x16;
                }
                else if (candidateItem.Resume.Gender.Contains("女"))
                {
                    genderImg = ResV2.女16x16;
                }

                Rectangle drawRectContent = e.ClipRectangle;
                // Icon is 16×16, 5 px in, vertically centered: a 28 px row gives (28 − 16) / 2 = 6
                // px from the top.
                Rectangle drawRectGender = new Rectangle(drawRectContent.X+5, e.ClipRectangle.Y + (e.ClipRectangle.Height - 16) / 2, 16, 16);
                
                if (genderImg != null)
                {
                    e.Graphics.DrawImage(genderImg, drawRectGender);
                    // With an icon, the text starts 5 px right of it; the rectangle moves up 5 px
                    // and the text is drawn 7 px lower, i.e. 8 px below the cell top for a 28 px
                    // row.
                    drawRectGender = new Rectangle(drawRectGender.Right + 5, drawRectGender.Y-5, e.ClipRectangle.Width - drawRectGender.Width-7, e.ClipRectangle.Height);
                }
                else {
                    drawRectGender = new Rectangle(drawRectContent.X + 2, e.ClipRectangle.Y + (e.ClipRectangle.Height - 16) / 2,  e.ClipRectangle.Width -2, 16);
                }
                using (SolidBrush foreBrush = new SolidBrush(dgwResume.DefaultCellStyle.ForeColor))
                {
                    e.Graphics.DrawString(candidateItem.Resume.Name, this.dgwResume.DefaultCellStyle.Font, foreBrush, drawRectGender.X,drawRectGender.Y+7);
                }
                return true;
            }
            return false;
        }

        //后台绘制控件
        private KeyValuePair<Image, string> dgwResume_CellImagePainting(object sender, int colIndex, int rowIndex)
        {
            // Returns the icon and text used for the reminder and remarks image cells; other
            // columns get the reminder-off pair. The cell alignment is set to centered on each
            // call.
            Candidate candidateItem = this.dgwResume.Rows[rowIndex].DataBoundItem as Candidate;
            if (reminder == this.dgwResume.Columns[colIndex])
            { 
                reminder.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // An empty notification ID means no reminder, shown with the off icon; any other
                // ID shows the active icon.
                if (candidateItem.Resume.ResumeNotificationID == System.Guid.Empty)
                {
                    return new KeyValuePair<Image, string>(DravoNex.renveTra.Resources.ResV2.提醒_关闭16x16, "尚未设置提醒");
                }
                else
                {
                    return new KeyValuePair<Image, string>(DravoNex.renveTra.Resources.ResV2.提醒_激活16x16, "已设置提醒");
                }
            }
            else if (remarks == this.dgwResume.Columns[colIndex])
            {
                remarks.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                if (string.IsNullOrEmpty(candidateItem.Resume.Remark))
                {
                   return new KeyValuePair<Image, string>(DravoNex.renveTra.Resources.ResV3.备注_禁用16x16,"");
                }
                // Only a non-empty remark sets the cell tooltip; the returned text stays empty in
                // both remark cases.
                this.dgwResume.Rows[rowIndex].Cells[colIndex].ToolTipText = "备注：" + candidateItem.Resume.Remark;
                return new KeyValuePair<Image, string>(DravoNex.renveTra.Resources.ResV3.备注16x16, "");
            }
            return new KeyValuePair<Image, string>(DravoNex.renveTra.Resources.ResV2.提醒_关闭16x16, "尚未设置提醒");

        }


        #endregion

        #region 刷新操作

        private void pbxTreeOrToList_Click(object sender, System.EventArgs e)
        {
            // The refresh control click runs the same guarded background search as the search
            // button.
            btnSearch_Click(null, null);
        }

        private void InviteControl_VisibleChanged(object sender, System.EventArgs e)
        {
            // Rechecks the record count whenever the control becomes visible, so the guide
            // reflects changes made on other views.
            if (this.Visible )
            {
                CheckRefreshControl();
            }
        }

        private void SetGuideVisible(bool isEmpty)
        {
            // When called from another thread, it re-invokes itself on the UI thread and returns.
            if (this.pnlGuideContainer.InvokeRequired)
            {
                this.pnlGuideContainer.Invoke(new Action<bool>(SetGuideVisible), isEmpty);
                return;
            }
            this.pnlGuideContainer.Visible = isEmpty;
            // While the guide is shown the grid is disabled, so the empty grid cannot be clicked
            // or edited.
            this.dgwResume.Enabled = !isEmpty;
        }

        private void CheckRefreshControl() 
        {
            if (candidateRep == null)
            {
                candidateRep = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICandidateRepository>();
            }
            int sum = candidateRep.GetRecruitRecordNumber();
            // A total of zero or less shows the guide; any positive total shows the grid.
            SetGuideVisible(sum <= 0);
        }
        #endregion

        #region 新加优化

        private void MoreStatusMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Finds the clicked status by the item's Selected flag instead of reading
            // e.ClickedItem, and takes the RecruitStatus from its Tag.
            ExtContextMenuStrip menuStrip = sender as ExtContextMenuStrip;
            foreach (ToolStripMenuItem item in menuStrip.Items)
            {
                if (item.Selected)
                {
                    RecruitStatus status = item.Tag as RecruitStatus;
                    List<Candidate> releate = this.GetSelectedCandidate();
                    if (releate.Count == 0)
                    {
                        InterviewBasics.MoveStatusNotSelect(status.StatusName);
                        return;
                    }
                    // Candidates open for editing in a tab block the move for the whole batch.
                    if (CandidateInfoTabPageHelper.CheckCandidateIdIsEdit(ParentControl.tabControlEx, releate))
                    {
                        InterviewBasics.CandidateOptitioning();
                        return;
                    }

                    if (status != null&& Status!=null)
                    {
                        // After the callback runs, listeners are notified, the invite statistic
                        // resets and a background reload starts through btnSearch_Click.
                        Status(releate,status);
                        OnReferNumber(null);
                        HRSubSysManager.HRAppInstance.ResetInviteStatistic(candidateRep.GetInviteRecordNumber(), false);
                        this.btnSearch_Click(null, null);
                    }
                }
            }
        }

        #region 引导
        //将新建的分类放再这个类型里面
        private void EnableFirst() 
        {
            // Creates a guide overlay owned by the parent form, 45 px below the more-status icon,
            // painted from a bitmap at full opacity (255).
            frmLeftTopAbove = new AlphaForm(this.ParentForm, 10,
                      this.PointToScreen(new Point(lblMoreStatus.Location.X, lblMoreStatus.Location.Y + lblMoreStatus.Height + 45)));
            frmLeftTopAbove.SetBits(ResV3.引导_新建的分类放在这里253x95, 255);
            // Keeps the overlay aligned when the form moves, using a fixed x of Width − 800 + 385
            // in control coordinates; a 1000 px wide control gives 585. After the overlay is
            // closed and cleared, the handler does nothing.
            this.ParentForm.LocationChanged += delegate
            {
                if (frmLeftTopAbove != null && !frmLeftTopAbove.IsDisposed)
                {
                    frmLeftTopAbove.Location = this.PointToScreen(new Point(this.Width - 800 + 359+26, lblMoreStatus.Location.Y + lblMoreStatus.Height + 50));
                }
            };
            frmLeftTopAbove.Show();
        }

        #endregion
        #endregion
    }
}
