/*
 * Lists candidates at the employ stage in a paged grid, filtered by a status choice and a name,
 * and runs actions on them: viewing, exporting, removing, eliminating, moving to a custom status,
 * and opening remark, reminder, comment and position tabs. LoadCandidate fetches the whole result
 * for the chosen filter into the shared result field once, and the pager then slices that list in
 * memory through GetResult and GetPageData, so turning a page runs no new query. Searches and
 * refreshes start backgroundWorker1, whose DoWork hands LoadCandidate back to the UI thread, while
 * dialogs and the Enter key in the search box call LoadCandidate directly. Toolbar buttons, the
 * edit menu and the status menu act on checked rows, while the right-click menu, double-click,
 * Enter in the grid and the image columns act on one row. Tab-opening paths read
 * ParentControl.tabControlEx, and status moves do nothing until a host assigns the Status
 * delegate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AdoDataAccess.Factory;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.ExtCheckBox;
using DravoNex.renveTra.Controls.ExtCombobox;
using DravoNex.renveTra.Controls.ExtContextMenuStrip;
using DravoNex.renveTra.Controls.ExtTextBox;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Entities.Interactive;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.Controls;
using DravoNex.renveTra.IDataAccess;
using System.IO;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.TabControls;
using DravoNex.renveTra.Utilities;
using Container = DravoNex.renveTra.Utilities.Container;

namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    /// <summary>
    /// Handlers share state through fields: the current query result, lazily resolved repositories,
    /// the last mouse point, the starting page size and the two menus built in code. Nothing here
    /// locks, because every handler touches that state on the UI thread, and that includes the
    /// worker's DoWork, which reaches it only through Invoke.
    /// </summary>
    public class EmployControl : UserControl
    {
        #region 数据参数

        /// <summary>
        /// 招聘状态管理数据接口
        /// </summary>
        private IRecruitStatusRepository recruitStatusRepository = null;

        /// <summary>
        /// 候选人管理数据接口
        /// </summary>
        private ICandidateRepository candidateRepository = null;

        /// <summary>
        /// 用户自定义状态管理数据接口
        /// </summary>
        private IResumeRepository resumereastory = null;

        /// <summary>
        /// 图片列表
        /// </summary>
        private ImageList imageList = new ImageList();

        /// <summary>
        /// 候选人查询结果
        /// </summary>
        public IList<Candidate> result;

        /// <summary>
        /// 后台加载线程
        /// </summary>
        private BackgroundWorker backgroundWorker1;
        #endregion

        /// <summary>
        /// 编辑,状态菜单
        /// </summary>
        protected ExtContextMenuStrip EditMenuStrip { set; get; }

        /// <summary>
        /// 移至状态菜单
        /// </summary>
        public ExtContextMenuStrip MoreStatusMenuStrip { set; get; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public EmployControl()
        {
            // The resume repository is resolved right away. The candidate and status repositories
            // are resolved lazily on first use.
            resumereastory = DravoNex.renveTra.Utilities.Container.Default.Resolve<IResumeRepository>();
            // result starts as an empty list, so curpage_Paging and GetPageData have a list to
            // count even before the first load replaces it with a query result.
            this.result = new List<Candidate>();
            // lastMouse is the grid-relative point where the right-click menu opens, so until the
            // first press it would open at the grid's top-left corner.
            this.lastMouse = new Point(0, 0);
            // Every call after this touches controls that InitializeComponent creates, so none of
            // them can be moved above it.
            InitializeComponent();//初始化组件
            // The grid uses the fixed designer columns, which have no data property names in the
            // designer code, so binding a Candidate list adds no columns and every shown value
            // comes from dataGridView1_CellFormatting or the image provider.
            dataGridView1.AutoGenerateColumns = false;
            // Visibility of the refresh control depends only on the login type and is settled once
            // here, not on each load.
            LessenControl();
            // This hooks RealCellContentPainting, the provider that returns an image and tooltip
            // for the reminder and remark image columns.
            SetGridviewImageStyle();
            // The status filter must be filled and given a selection before any LoadCandidate
            // call, because LoadCandidate casts SelectedItem without a null check.
            AddImageToListBox();
            SetGridviewStyle();
            // This turns on double-buffered, user-painted drawing for the whole control.
            DisableDoubleBuffering();
            // The worker has to exist before btnSearch_Click or curpage_Paging can run, since both
            // use backgroundWorker1 without a null check.
            InitBackgroundWork();
            // The view button's Click handler is attached here, because the designer block for
            // btnView attaches none.
            BindViewButton();
            // The edit menu is built once for the control's lifetime. Unlike the status menu it
            // does not depend on repository data, so it is not rebuilt on load.
            EditMenu();
            // This first build of the status menu queries the status repository, so that
            // repository is resolved here if it is still null, and moreush and btnEliminate are
            // placed for the first time.
            InviteMoreMenuStrip();
            // This size and image override the designer values for pbNew, and the centring above
            // uses this size.
            pbNew.Size = new Size(776,305);
            pbNew.Image = DravoNex.renveTra.Resources.Guide.新手引导_招聘管理776x305;
            // The guide picture is kept centred in its panel on every resize. For example, a 900
            // px wide panel and a 776 px picture give x = 62.
            panelNew.SizeChanged += (sender, e) => pbNew.Location = new Point((panelNew.Width - pbNew.Width) / 2, (panelNew.Height - pbNew.Height) / 2);
            // The starting page size is kept so that curpage_Paging can tell a page-size change
            // from a page turn.
            initPageSize = curpage.PageSize;
        }

        /// <summary>
        /// 初始化后台线程控件。
        /// </summary>
        private void InitBackgroundWork()
        {
            // The worker has no progress or completion handlers. Its whole job is the Invoke in
            // DoWork, so it finishes once LoadCandidate has returned on the UI thread.
            backgroundWorker1 = new BackgroundWorker();
            backgroundWorker1.DoWork += backgroundWorker1_DoWork;
            // The refresh control is given the same worker instance that btnSearch_Click starts,
            // so both refer to one load in progress.
            refreshControl1.WorkerThread = backgroundWorker1;
        }

        /// <summary>
        /// 开启后台线程，处理数据加载。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void  backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Because Invoke blocks the worker until the UI thread has finished LoadCandidate,
            // IsBusy stays true for the whole reload, which is what btnSearch_Click checks.
            try
            {
                // LoadCandidate reads and rebinds controls, so it is run on the UI thread through
                // Invoke. The worker thread only waits for it to finish. Any exception is logged
                // here instead of being raised to the worker.
                this.Invoke(new Action(LoadCandidate));
            }
            catch (Exception ex)
            {
                // Entries from this path are logged under the name StartWorker, which is the label
                // to search for in the log.
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.EmployUserControl, "StartWorker", ExceptionLevelEnum.Error);
            }
        }

        /// <summary>
        /// 根据登录类型控制控件是否显示
        /// </summary>
        private void LessenControl()
        {
            // The refresh control is shown only for the BPOEmploy login type.
            refreshControl1.Visible = SystemInfo.LoginType == LoginType.BPOEmploy;
        }

        /// <summary>
        /// 启用双缓冲绘制
        /// </summary>
        private void DisableDoubleBuffering()
        {
            // These styles make the control paint itself in one pass into an off-screen buffer and
            // redraw on resize.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
                          ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            // UpdateStyles applies the style bits set just above at once instead of waiting for
            // the handle to be recreated, and DoubleBuffered is then set on the control as well.
            this.UpdateStyles();
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// 设置表格样式
        /// </summary>
        private void SetGridviewStyle()
        {
            // Row numbers are shown in the row header. The designer sets the same value, so this
            // only repeats it after construction.
            this.dataGridView1.IsRowIndexVisible = true;
            // The name column is painted by CellImagePainting, which draws the gender icon before
            // the name.
            this.dataGridView1.RealCellContentPainting += CellImagePainting;
        }

        /// <summary>
        /// 表格画图
        /// </summary>
        private void SetGridviewImageStyle()
        {
            // RealCellContentPainting, which returns an image-and-tooltip pair for a cell, is the
            // handler attached to the grid's CellImagePainting event.
            this.dataGridView1.CellImagePainting += RealCellContentPainting;
        }

        /// <summary>
        /// 绑定查看按钮事件
        /// </summary>
        private void BindViewButton()
        {
            btnView.Click += btnView_Click;
        }

        /// <summary>
        /// 绘制下拉框选项文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxPageNumber_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            Brush myBursh = Brushes.Black;
            Font tFont = new Font("微软雅黑", 9);
            e.Graphics.DrawString(cbxPageNumber.Items[e.Index].ToString(), tFont, myBursh, e.Bounds, StringFormat.GenericDefault);
            e.DrawFocusRectangle();
        }

        #region  加载候选人方法
        /// <summary>
        /// 加载候选人
        /// </summary>
        public void LoadCandidate()
        {
            // The grid is about to be rebound and every check box cleared, so the select-all box
            // is unchecked to match.
            cbSelectAll.Checked = false;
            // The candidate repository is resolved on first need and kept. RefreshEmployInfoStatus
            // resolves it the same way, so whichever of the two runs first creates the instance.
            if (candidateRepository == null)
            {
                candidateRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICandidateRepository>();
            }
            // The selected filter item carries the numeric status id added in AddImageToListBox.
            // Int32.Parse relies on those values being numeric.
            string interviewStatusId = ((ListItem<string>)cbxPageNumber.SelectedItem).Value;
            string seachText = string.Empty;
            // The placeholder text is not a search term. When the box shows it, the name filter
            // stays empty.
            if (txtSearchStr.Text.Trim() != "名字")
            {
                // Trimming means a box holding only spaces searches with an empty name, the same
                // as an untouched box.
                seachText = txtSearchStr.Text.Trim();
            }
            //预加载
            result = candidateRepository.GetCandidateInterviewStatus(3, seachText, Int32.Parse(interviewStatusId));
            // The shade check reads its own record count from the repository, not result.Count, so
            // whether the guide panel shows does not depend on how many rows this filter returned.
            RefreshEmployInfoStatus();

            //根据每页数量重置页码
            GetResult(0, curpage.PageSize);
            // The pager index is set to 0 after page 0 has been bound, so the pager and the grid
            // agree on the first page.
            curpage.PageIndex = 0;
            // Listeners are notified after result and the grid are updated, so a listener reading
            // the public result field sees the new query. Every caller in this control passes null
            // as the event args.
            OnReferNumber(null);
            // The status menu is rebuilt on every load so that its items and the button layout
            // follow the current custom statuses.
            InviteMoreMenuStrip();
        }

        /// <summary>
        /// 加载编辑菜单
        /// </summary>
        private void EditMenu()
        {
            // This strip is built in code and opened from the edit button. It is separate from the
            // designer's modelMenuStrip, which is the right-click menu.
            EditMenuStrip = new ExtContextMenuStrip();

            // The first entry is a plain ToolStripMenuItem while the rest are
            // TagToolStripMenuItem. Only Click is used on each of them here, so the type makes no
            // difference to their behaviour.
            var changeposition = new ToolStripMenuItem("更改职位");
            // The edit menu entries reuse the button handlers, so they act on the checked rows,
            // not on the highlighted row.
            changeposition.Click += (s, e) => btnChangePosition_Click(null, null);
            EditMenuStrip.Items.Add(changeposition);
            var stepSelectItem = new TagToolStripMenuItem("更改时间");
            stepSelectItem.Click += (s, e) => btnChangeTime_Click(null, null);
            EditMenuStrip.Items.Add(stepSelectItem);
            // The local named Action hides System.Action inside this method only. Code added here
            // that needs the delegate type must qualify it.
            var Action = new TagToolStripMenuItem("面试评价");
            Action.Click += (s, e) => btnInterviewComment_Click(null, null);
            EditMenuStrip.Items.Add(Action);
            var remind = new TagToolStripMenuItem("设置提醒");
            remind.Click += (s, e) => btnSetReminder_Click(null, null);
            EditMenuStrip.Items.Add(remind);
            var fit = new TagToolStripMenuItem("备注");
            fit.Click += (s, e) => btnAddRemark_Click(null, null);
            EditMenuStrip.Items.Add(fit);
            // The edit menu opens just below the button and overlaps it by 2 px, in screen
            // coordinates taken from the button's parent.
            lnkEdit.Click += (s, e) => EditMenuStrip.Show(lnkEdit.Parent.PointToScreen(new Point(lnkEdit.Location.X, lnkEdit.Location.Y + lnkEdit.Height - 2)));
        }

        /// <summary>
        /// 移至状态菜单
        /// </summary>
        protected void InviteMoreMenuStrip()
        {
            // A new strip is built on each call, so custom statuses added elsewhere show up after
            // the next load. The previous strip and its ItemClicked handler are simply replaced.
            MoreStatusMenuStrip = new ExtContextMenuStrip();
            MoreStatusMenuStrip.Items.Clear();
            if (this.recruitStatusRepository == null)
            {
                this.recruitStatusRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IRecruitStatusRepository>();
            }
            // The full status list is queried on every build, so each LoadCandidate costs one
            // status query on top of the candidate query.
            List<RecruitStatus> list = this.recruitStatusRepository.QueryRecruitStatus();
            foreach (RecruitStatus model in list)
            {
                // Fixed statuses are skipped, so this menu only ever offers user-defined statuses.
                // When none exist, the button is hidden below.
                if (model.IsFixed) continue;
                // Each entry shows the status name, and the RecruitStatus itself rides in Tag, so
                // the click handler reads the status back without any lookup by name.
                var item = new TagToolStripMenuItem(model.StatusName);
                item.Tag = model;
                MoreStatusMenuStrip.Items.Add(item);
            }
            // The handler is attached to the strip just created, so each rebuilt menu carries
            // exactly one ItemClicked subscription and the old strip's handler goes with the old
            // strip.
            MoreStatusMenuStrip.ItemClicked += (s, args) =>
            {
                ExtContextMenuStrip strip = s as ExtContextMenuStrip;
                // ItemClicked gives no index here. The clicked entry is found by looking for the
                // item whose Selected flag is set.
                foreach (ToolStripMenuItem tItem in strip.Items)
                {
                    if (tItem.Selected)
                    {
                        RecruitStatus model2 = tItem.Tag as RecruitStatus;
                        // Nothing happens unless the host has assigned Status. The menu tag must
                        // also be a RecruitStatus.
                        if (model2 != null && this.Status != null)
                        {
                            // The candidates moved are the checked rows of the current page. The
                            // menu entry supplies only the target status.
                            List<Candidate> selectCandidate = GetSelectCandidate();
                            if (selectCandidate.Count == 0)
                            {
                                // An empty selection shows a message that names the target status
                                // and ends the move without touching the Status delegate.
                                InterviewBasics.MoveStatusNotSelect(model2.StatusName);
                                return;
                            }
                            // The operation text passed on is the literal prefix joined with the
                            // status name, and the caption is a fixed string. Cancelling that
                            // prompt ends the move here.
                            if (!AllCandidateIntervierCompleted(selectCandidate, "移至【" + model2.StatusName, "移至状态"))
                            {
                                return;
                            }
                            //判断选定候选人中是否有正处于编辑状态的tabpage页面
                            if (CandidateInfoTabPageHelper.CheckCandidateIdIsEdit(ParentControl.tabControlEx, selectCandidate))
                            {
                                InterviewBasics.CandidateOptitioning();
                                return;
                            }
                            // The order is: move through the host delegate, notify listeners,
                            // refresh the statistic with the new record count, then reload the
                            // grid through the background worker.
                            this.Status(selectCandidate, model2);
                            OnReferNumber(null);
                            HRSubSysManager.HRAppInstance.ResetEmployStatistic(candidateRepository.GetEmployRecordNumber(), false);
                            // Because the reload goes through btnSearch_Click, it is skipped when
                            // the worker is already busy, and the grid then keeps the rows shown
                            // before the move.
                            btnSearch_Click(null, null);
                        }
                    }
                }
            };
            // With no custom statuses, moreush is hidden and btnEliminate moves 26 px right, which
            // is the width of moreush, to close the gap: it ends 24 px left of 查看 (a hidden icon
            // is not moved by its anchor under Mono).
            if (MoreStatusMenuStrip.Items.Count == 0)
            {
                moreush.Visible = false;
                // With btnView.Left at 505 and a 64 px wide button, this gives 505 - 24 - 64 = 417
                // for btnEliminate, its designed spot of 391 plus 26.
                this.btnEliminate.Location = new Point(btnView.Left - 24 - btnEliminate.Width, this.btnEliminate.Location.Y);
            }
            else
            {
                // With moreush at 459, the else branch computes 459 - 4 - 64 = 391 for
                // btnEliminate, which is its designer position.
                moreush.Visible = true;
                // With the menu shown, the button goes back to its designed spot, 4 px left of
                // moreush.
                this.btnEliminate.Location = new Point(moreush.Left - 4 - btnEliminate.Width, 9);
            }
            // InviteMoreMenuStrip runs on every load. Removing the handler before adding it keeps
            // exactly one click subscription on moreush, so one click never opens the menu twice.
            moreush.Click -= moreush_Click;
            moreush.Click += moreush_Click;
        }

        /// <summary>
        /// 点击显示移至状态菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void moreush_Click(object sender, EventArgs e)
        {
            // The menu opens in screen coordinates worked out from moreush's parent, 2 px above
            // the icon's bottom edge. This is the same placement rule the edit button uses.
            MoreStatusMenuStrip.Show(moreush.Parent.PointToScreen(new Point(moreush.Location.X, moreush.Location.Y + moreush.Height - 2)));
        }

        /// <summary>
        /// 鼠标悬停显示移至状态菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void moreush_MouseHover(object sender, EventArgs e)
        {
            // Hovering opens the same menu at the same point as a click. MoreStatusMenuStrip is
            // assigned in the constructor, so it exists before any hover can happen.
            MoreStatusMenuStrip.Show(moreush.Parent.PointToScreen(new Point(moreush.Location.X, moreush.Location.Y + moreush.Height - 2)));
        }
        #endregion

        #region 事件
        /// <summary>
        /// 状态变更事件
        /// </summary>
        public event EventHandler<EventArgs> ReferNumber;

        /// <summary>
        /// 移动候选人至其他状态
        /// </summary>
        public UserSelfStatus Status;

        /// <summary>
        /// 引发状态变更事件。
        /// </summary>
        private void OnReferNumber(EventArgs e)
        {
            // Listeners are optional. With none attached the event is skipped.
            if (this.ReferNumber != null)
            {
                // The sender is this control. With a null argument, listeners get no event data
                // and must query the control for anything they need.
                this.ReferNumber(this, e);
            }
        }

        /// <summary>
        /// 当前数据是为显示的控件
        /// </summary>
        public CandidatesControl ParentControl { set; get; }
        #endregion

        #region 点击事件
        /// <summary>
        /// 查看按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnView_Click(object sender, EventArgs e)
        {
            // The view button works on the checked rows of the current page.
            ViewSelectCandidates(true);
        }

        /// <summary>
        /// 查看候选人
        /// </summary>
        /// <param name="isFirstLoad"></param>
        private void ViewSelectCandidates(bool isFirstLoad = true)
        {
            try
            {
                // Only the checked rows of the current page are viewed. Rows checked on another
                // page were lost when that page was rebound.
                List<Candidate> selectCandidates = GetSelectCandidate();
                if (selectCandidates == null || selectCandidates.Count == 0)
                {
                    InterviewBasics.ViewNotSelect();
                    return;
                }
                // selectList ends up with the same candidates in the same order. The loop exists
                // to load work experience into each one before the view is built.
                List<Candidate> selectList = new List<Candidate>();
                foreach (var candidateInf in selectCandidates)
                {
                    // Work experience is loaded into each resume before the view opens, because
                    // the view reads it from the entity.
                    candidateInf.Resume.ResumeWorkExperienceList = resumereastory.GetResumeWorkExperience(candidateInf.Resume);
                    selectList.Add(candidateInf);
                }

                //判断选定候选人中是否有已经在正打开的tabpage页面中
                if (CandidateInfoTabPageHelper.IsAnyCandidateExiteTabPage(ParentControl.tabControlEx, selectList, InterviewViewList.CandidateOperation.View))
                {
                    // When the helper reports that one of these candidates already has a view tab,
                    // no new view is built for any of them.
                    return;
                }

                // One InterviewViewList holds every selected candidate, and ViewRecruitInfo then
                // places it for ParentControl.
                InterviewViewList ivl = new InterviewViewList(selectList,ParentControl.tabControlEx, InterviewViewList.CandidateOperation.View);
                InterviewBasics.ViewRecruitInfo(ivl, ParentControl);
            }
            catch (Exception ex)
            {
                // The user sees the failure box first, and the exception is logged after it is
                // closed.
                MessBoxHelper.MessBoxCatchException(DravoNex.renveTra.HR.TalentMgn.Interview.Properties.Resources.Failed, DravoNex.renveTra.HR.TalentMgn.Interview.Properties.Resources.View, ex, DravoNex.renveTra.HR.TalentMgn.Interview.Properties.Resources.success, DravoNex.renveTra.HR.TalentMgn.Interview.Properties.Resources.failed);
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.EmployUserControl, "btnView_Click", ExceptionLevelEnum.Error);
            }
            // The wait dialog is closed whether viewing succeeded or failed.
            WaitDialogHelper.CloseWaitDialog(this);
        }

        /// <summary>
        /// 双击查看候选人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellMouseDoubleClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            // A double-click on the column header row has index -1 and is ignored.
            if (e.RowIndex > -1)
            {
                // Double-click opens the highlighted row. With full-row selection the clicked row
                // is already selected.
                Candidate candidate = dataGridView1.SelectedRows[0].DataBoundItem as Candidate;
                // Work experience is fetched again on every open, so a reopened view reads it
                // fresh from the repository.
                candidate.Resume.ResumeWorkExperienceList = resumereastory.GetResumeWorkExperience(candidate.Resume); ;
                TabControls.ExtTabControlGarvilia extTab = ParentControl.tabControlEx;

                InterviewViewList ivl;
                // The existing-tab check here covers just the double-clicked candidate.
                if (CandidateInfoTabPageHelper.IsAnyCandidateExiteTabPage(extTab, new List<Candidate>() { candidate }, InterviewViewList.CandidateOperation.View)) { return; }

                // The view for a double-click always holds one candidate.
                ivl = new InterviewViewList(new List<Candidate>() { candidate }, ParentControl.tabControlEx, InterviewViewList.CandidateOperation.View);
                InterviewBasics.ViewRecruitInfo(ivl, ParentControl);
            }
        }
        #endregion

        #region 导出
        /// <summary>
        /// 导出候选人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The click is logged before the selection check, so it is recorded even when no row
            // is checked.
            LogFactory.WriteClickLog(DataPointTypeEnum.HR_btnExport_Click, UserManager.CurrentUser.UserId);
            List<Candidate> selectCandidate = GetSelectCandidate();
            if (selectCandidate == null || selectCandidate.Count == 0)
            {
                InterviewBasics.ImportNotSelect();
                return;
            }
            // The dialog lives until the end of the using block, after FileOk, the export and any
            // error message have all run.
            using (SaveFileDialog readFileDlg = new SaveFileDialog())
            {
                try
                {
                    readFileDlg.Title = "简历模板选择";
                    // Only .xls is offered, the format of the workbook that the exporter writes
                    // from its template.
                    readFileDlg.Filter = "Excel文件(*.xls)|*.xls";
                    // The default file name carries a timestamp with hyphens in the time part,
                    // because colons are not allowed in file names.
                    readFileDlg.FileName = "资源导出 " + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss");
                    readFileDlg.OverwritePrompt = false;
                    readFileDlg.FileOk += (s, args) =>
                    {
                        SaveFileDialog save = (SaveFileDialog)s;
                        // OverwritePrompt is turned off so this question replaces the built-in
                        // one. Answering No cancels FileOk, which keeps the dialog open so another
                        // name can be chosen.
                        if (File.Exists(save.FileName) && MessBoxHelper.MessBoxQuestion(DravoNex.renveTra.HR.TalentMgn.PublicInterface.Resources.Existofresume + @"""" + save.FileName + "\""+"是否覆盖!", DravoNex.renveTra.HR.TalentMgn.PublicInterface.Resources.Questio, MessageBoxButtons.YesNo, MessBoxIcons.Question) == DialogResult.No)
                        {
                            args.Cancel = true;
                        }
                    };

                    // The export runs only when the dialog returns OK. Cancelling shows no message
                    // and exports nothing.
                    if (readFileDlg.ShowDialog() == DialogResult.OK)
                    {
                        // The exporter is given the checked candidates, the chosen path, the
                        // template resource and the value 3, the same value LoadCandidate passes
                        // as the first query argument.
                        ResumeExporter.ExportCandidateXls(selectCandidate, readFileDlg.FileName, ResV2.EmployCandidateTempletsNew, 3);
                        // The success box is reached only when the export call returned without
                        // throwing.
                        MessBoxHelper.MessBoxSuccess(DravoNex.renveTra.HR.TalentMgn.Interview.Properties.Resources.Success, DravoNex.renveTra.HR.TalentMgn.Interview.Properties.Resources.ExportSuccess);
                    }
                }
                catch (Exception ex)
                {
                    string errorString = DravoNex.renveTra.HR.TalentMgn.Interview.Properties.Resources.Failed;
                    // A message containing this text is shown to the user as it stands. Every
                    // other failure gets the generic file message.
                    if (ex.Message.Contains("正进程在使用"))
                    {
                        errorString += ex.Message;
                    }
                    else
                    {
                        errorString += DravoNex.renveTra.HR.TalentMgn.Interview.Properties.Resources.File;
                    }
                    MessBoxHelper.MessBoxCatchException(DravoNex.renveTra.HR.TalentMgn.Interview.Properties.Resources.exportof, DravoNex.renveTra.HR.TalentMgn.Interview.Properties.Resources.Reason + errorString, ex, DravoNex.renveTra.HR.TalentMgn.Interview.Properties.Resources.success, DravoNex.renveTra.HR.TalentMgn.Interview.Properties.Resources.failed);
                    // The log entry names this handler ExportButton_Click.
                    LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.EmployUserControl, "ExportButton_Click", ExceptionLevelEnum.Error);
                }
                finally
                {
                    // The save dialog can change the process working directory, so it is reset to
                    // the application base directory whether or not the export succeeds.
                    Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                }
            }
        }
        #endregion

        #region 添加备注和查看备注方法
        /// <summary>
        /// 添加备注
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddRemark_Click(object sender, EventArgs e)
        {
            List<Candidate> changeCandidate = GetSelectCandidate();
            if (changeCandidate.Count == 0)
            {
                InterviewBasics.AddMemoNotSelect();
                return;
            }
            // All checked candidates go to AddMemo together, so a single remark tab request covers
            // the whole selection.
            AddMemo(changeCandidate);
        }

        /// <summary>
        /// 备注
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSetFitClick(object sender, EventArgs e)
        {
            // The context menu entries act on the single highlighted row, not on the checked rows.
            Candidate candidate = dataGridView1.SelectedRows[0].DataBoundItem as Candidate;
            List<Candidate> canddiate = new List<Candidate>();
            canddiate.Add(candidate);
            AddMemo(canddiate);
        }

        /// <summary>
        /// 添加备注
        /// </summary>
        /// <param name="changeCandidate"></param>
        private void AddMemo(List<Candidate> changeCandidate)
        {
            // When the helper reports an open remark tab for any of these candidates, the method
            // stops and opens nothing new.
            if (CandidateInfoTabPageHelper.IsAnyCandidateExiteTabPage(ParentControl.tabControlEx, changeCandidate, InterviewViewList.CandidateOperation.Remark))
            {
                return;
            }

            // The helper gets both ParentControl and its tab control, plus the Remark operation,
            // which sets this path apart from the comment and reminder paths that call the same
            // helper.
            CandidateInfoTabPageHelper.OpenCandidateOperating(changeCandidate, ParentControl, ParentControl.tabControlEx, InterviewViewList.CandidateOperation.Remark);
        }
        #endregion

        #region 更改时间
        /// <summary>
        /// 更改时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChangeTime_Click(object sender, EventArgs e)
        {
            List<Candidate> selectCandidates = GetSelectCandidate();
            if (selectCandidates.Count == 0)
            {
                InterviewBasics.ChangeEmployTimeNotSelect();
                return;
            }
            //选择的候选人是否有相同的职位，如果不相同则进行提示
            if (!InterviewBasics.CheckPositionDiff(selectCandidates, "更改时间"))
            {
                return;
            }

            //判断选定候选人中是否有正处于编辑状态的tabpage页面
            if (CandidateInfoTabPageHelper.CheckCandidateIdIsEdit(ParentControl.tabControlEx, selectCandidates))
            {
                InterviewBasics.CandidateOptitioning();
                return;
            }

            // One dialog is opened for all checked candidates.
            Employ ey = new Employ(selectCandidates);
            // The dialog title is set from a resource on this path. The right-click path in
            // OnChangeTimeItemClick leaves the dialog's own title.
            ey.Text = DravoNex.renveTra.HR.TalentMgn.Interview.Properties.Resources.Specify;
            if (ey.ShowDialog() == DialogResult.OK)
            {
                // After the dialog confirms, the list is reloaded at once on the UI thread, not
                // through the background worker.
                LoadCandidate();
            }
        }

        /// <summary>
        /// 更改时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnChangeTimeItemClick(object sender, EventArgs e)
        {
            // The right-click path runs none of the position, due-date or open-tab checks that
            // btnChangeTime_Click applies, and goes straight to the dialog for this one row.
            Candidate candidate = dataGridView1.SelectedRows[0].DataBoundItem as Candidate;
            List<Candidate> selectList = new List<Candidate>();
            selectList.Add(candidate);
            Employ ey = new Employ(selectList);
            if (ey.ShowDialog() == DialogResult.OK)
            {
                // After the dialog confirms, the reload is immediate and the page goes back to 0.
                LoadCandidate();
            }
        }
        #endregion

        #region 更改职位
        /// <summary>
        /// 更改职位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChangePosition_Click(object sender, EventArgs e)
        {
            List<Candidate> selectCandidates = GetSelectCandidate();
            if (selectCandidates.Count == 0)
            {
                InterviewBasics.ChangePositionNotSelect();
                return;
            }
            // The open-tab check lives in ChangePosition, so the button path and the right-click
            // path both pass through it.
            ChangePosition(selectCandidates);
        }

        /// <summary>
        /// 更改职位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnChangePositionItemClick(object sender, EventArgs e)
        {
            // The right-click path wraps the highlighted row in a one-item list and then follows
            // the same checks as the button.
            Candidate candiate = dataGridView1.SelectedRows[0].DataBoundItem as Candidate;
            List<Candidate> selectList = new List<Candidate>();
            selectList.Add(candiate);
            ChangePosition(selectList);
        }

        /// <summary>
        /// 更改职位
        /// </summary>
        /// <param name="changeCandidate">面试候选人列表</param>
        private void ChangePosition(List<Candidate> changeCandidate)
        {
            //判断选定候选人中是否有正处于编辑状态的tabpage页面
            if (CandidateInfoTabPageHelper.CheckCandidateIdIsEdit(ParentControl.tabControlEx, changeCandidate))
            {
                InterviewBasics.CandidateOptitioning();
                return;
            }

            // The two false flags are passed through to InterviewBasics.ChangePosition as they
            // are. The grid is reloaded only when that call returns true.
            if (InterviewBasics.ChangePosition(changeCandidate, false, false))
            {
                LoadCandidate();
            }
        }
        #endregion

        #region       面试评价
        /// <summary>
        /// 评价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInterviewComment_Click(object sender, EventArgs e)
        {
            List<Candidate> candidate = GetSelectCandidate();
            if (candidate.Count == 0)
            {
                InterviewBasics.ViewInterviewCommentNotSelect();
                return;
            }
            // The checked candidates go to the comment tab together.
            OpenInterviewComment(candidate);
        }

        /// <summary>
        /// 评价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnInterviewCommentItemClick(object sender, EventArgs e)
        {
            // This path checks the row item for null before wrapping it, so a row without a
            // Candidate opens nothing.
            Candidate candidate = dataGridView1.SelectedRows[0].DataBoundItem as Candidate;
            if (candidate != null)
            {
                List<Candidate> intervirewCandidate = new List<Candidate>();
                intervirewCandidate.Add(candidate);
                OpenInterviewComment(intervirewCandidate);
            }
        }

        /// <summary>
        /// 面试评价
        /// </summary>
        /// <param name="candidate">候选人的业务实体</param>
        /// <param name="isChangeComment">是否修改评价</param>
        private void OpenInterviewComment(List<Candidate> candidate, bool isChangeComment = true)
        {
            if (CandidateInfoTabPageHelper.IsAnyCandidateExiteTabPage(ParentControl.tabControlEx, candidate, InterviewViewList.CandidateOperation.Comment))
            {
                return;
            }

            // The Comment operation is what sets this call apart from the remark and reminder
            // paths, which use the same helper with other operation values.
            CandidateInfoTabPageHelper.OpenCandidateOperating(candidate, ParentControl, ParentControl.tabControlEx, InterviewViewList.CandidateOperation.Comment);
        }
        #endregion

        #region 设置提醒
        /// <summary>
        /// 设置提醒
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetReminder_Click(object sender, EventArgs e)
        {
            List<Candidate> candidate = GetSelectCandidate();
            if (candidate.Count == 0)
            {
                InterviewBasics.ReminderNotSelect();
                return;
            }
            // The checked candidates go to the reminder tab together.
            OpenSetReminder(candidate);
        }

        /// <summary>
        /// 设置提醒
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSetReminderClick(object sender, EventArgs e)
        {
            // As with the comment entry, a row with no Candidate bound opens nothing.
            Candidate candidate = dataGridView1.SelectedRows[0].DataBoundItem as Candidate;
            if (candidate != null)
            {
                List<Candidate> intervirewCandidate = new List<Candidate>();
                intervirewCandidate.Add(candidate);
                OpenSetReminder(intervirewCandidate);
            }
        }

        /// <summary>
        /// 设置提醒
        /// </summary>
        /// <param name="candidate">候选人实体列表</param>
        private void OpenSetReminder(List<Candidate> candidate)
        {
            if (CandidateInfoTabPageHelper.IsAnyCandidateExiteTabPage(ParentControl.tabControlEx, candidate, InterviewViewList.CandidateOperation.Reminder))
            {
                return;
            }

            // The Reminder operation selects this path's tab kind in the shared helper.
            CandidateInfoTabPageHelper.OpenCandidateOperating(candidate, ParentControl, ParentControl.tabControlEx, InterviewViewList.CandidateOperation.Reminder);
        }
        #endregion

        #region 移除
        /// <summary>
        /// 移除候选人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            List<Candidate> removeCandidate = GetSelectCandidate();
            if (removeCandidate.Count == 0)
            {
                InterviewBasics.RemovingNotSelect();
                return;
            }

            //判断选定候选人中是否有正处于编辑状态的tabpage页面
            if (CandidateInfoTabPageHelper.CheckCandidateIdIsEdit(ParentControl.tabControlEx, removeCandidate))
            {
                InterviewBasics.CandidateOptitioning();
                return;
            }

            //删除候选人
            if (InterviewBasics.RemoveQuestion() != DialogResult.OK)
            {
                // Any answer other than OK, including closing the box, cancels the removal before
                // the repository is called.
                return;
            }
            try
            {
                // Deletion is by candidate id in a single call. The grid, listeners and statistic
                // are refreshed only when it does not throw.
                candidateRepository.DeleteCandidate(removeCandidate.Select(c => c.CandidateID).ToList());
                // The reload runs directly on the UI thread, before listeners are notified and the
                // success message is shown.
                LoadCandidate();
                OnReferNumber(null);
                // The reported count is the number selected, read before the reload.
                InterviewBasics.RemovedSuccess(removeCandidate.Count);

                // GetEmployRecordNumber is read after the deletion, so the statistic reflects the
                // removed rows.
                HRSubSysManager.HRAppInstance.ResetEmployStatistic(candidateRepository.GetEmployRecordNumber(), false);
            }
            catch (Exception ex)
            {
                // On failure the exception is only logged. The user sees no message and the grid
                // is not reloaded.
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.EmployUserControl, "btnRemove_Click", ExceptionLevelEnum.Error);
            }
        }

        /// <summary>
        /// 获得选中的候选人
        /// </summary>
        /// <returns>候选人集合</returns>
        private List<Candidate> GetSelectCandidate()
        {
            // A check cell that was never set holds null and counts as unchecked. The result only
            // contains rows whose box is true, in grid order, from the current page only.
            IEnumerable<DataGridViewRow> candidateRows = dataGridView1.Rows.Cast<DataGridViewRow>().Where(e => e.Cells[this.CheckItem.Name].Value != null && (bool)e.Cells[this.CheckItem.Name].Value);
            List<Candidate> list = new List<Candidate>();
            foreach (DataGridViewRow item in candidateRows)
            {
                // DataSource is set only from GetResult, with a list of Candidate, so each bound
                // row item casts to Candidate here.
                list.Add((Candidate)item.DataBoundItem);
            }
            return list;
        }
        #endregion

        /// <summary>
        /// 查询候选人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws if the worker is still running. Searches made while a load is
            // in progress are therefore dropped, not queued.
            if (!backgroundWorker1.IsBusy)
            {
                // DoWork runs LoadCandidate, so each accepted search resets the pager to page 0
                // and rebuilds the status menu.
                backgroundWorker1.RunWorkerAsync();
            }
        }

        /// <summary>
        /// 刷新控件点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void refreshControl1_Click(object sender, EventArgs e)
        {
            // Refresh takes the same path as Search, including the busy check.
            btnSearch_Click(null, null);
        }

        /// <summary>
        /// 回车搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCandidateName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the search box reloads straight away on the UI thread, without the worker
            // or its busy check.
            if (e.KeyChar == '\r')
            {
                LoadCandidate();
            }
        }

        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbSelectAll_Click(object sender, EventArgs e)
        {
            // Only the rows of the current page get the new state, since the grid holds no other
            // rows.
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                // The column is looked up by its name string here, while other handlers use
                // CheckItem.Name or CheckItem.Index. All of them refer to the same column.
                row.Cells["CheckItem"].Value = cbSelectAll.Checked;
            }
        }

        /// <summary>
        ///绘制表格顶部边框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_Paint(object sender, PaintEventArgs e)
        {
            // Draws a one-pixel line along the grid's top edge on each paint, from x 0 to the
            // grid's width.
            e.Graphics.DrawLine(new Pen(Color.FromArgb(164, 193, 211)), new Point(0, 0), new Point(dataGridView1.Width, 0));
        }

        /// <summary>
        /// 绘制单元格格式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells have a negative row index and keep their own text.
            if (e.RowIndex < 0)
                return;
            // Rows that are not bound to a Candidate are left unformatted.
            Candidate candidate = dataGridView1.Rows[e.RowIndex].DataBoundItem as Candidate;
            if (candidate == null)
                return;

            //姓名
            if (e.ColumnIndex == ResumeNameColumn.Index)
            {
                // Name text is still supplied here even though the name cell is painted by
                // CellImagePainting. Formatting and painting are separate steps.
                e.Value = candidate.Resume.Name;
            }

            //编号
            if (e.ColumnIndex == ResumeBoleColumn.Index)
            {
                // The number column shows the resume's code value as it is stored.
                e.Value = candidate.Resume.BoleCode;
            }

            //职位
            if (e.ColumnIndex == positionColumn.Index)
            {
                // A missing position, or one with an empty id, is shown as a blank cell.
                e.Value = candidate.InterviewJobPosition == null || candidate.InterviewJobPosition.ID == Guid.Empty ? "" : candidate.InterviewJobPosition.Name;
            }

            //学历
            if (e.ColumnIndex == EducationColumn.Index)
            {
                // Education, age and work years are taken from the resume as they stand, with no
                // conversion.
                e.Value = candidate.Resume.Education;
            }

            //年龄
            if (e.ColumnIndex == AgeColumn.Index)
            {
                e.Value = candidate.Resume.Age;
            }

            //工作年限
            if (e.ColumnIndex == WorkYears.Index)
            {
                e.Value = candidate.Resume.YrsofExperience;
            }

            //入职时间
            if (e.ColumnIndex == EmploymentTimeColumn.Index)
            {
                // EmploymentTime is handed to the grid unformatted, so its display follows the
                // column's default cell formatting.
                e.Value = candidate.EmploymentTime;
            }

            //移动电话
            if (e.ColumnIndex == MobilePhoneColumn.Index)
            {
                // The contact column shows the mobile number first, then the work phone, then the
                // home phone, taking the first that is not empty.
                e.Value = !String.IsNullOrEmpty(candidate.Resume.MobilePhone) ? candidate.Resume.MobilePhone : (!String.IsNullOrEmpty(candidate.Resume.WorkTel) ? candidate.Resume.WorkTel : candidate.Resume.HomeTel);
            }

            //邮箱
            if (e.ColumnIndex == EmailColumn.Index)
            {
                // Email is shown as stored on the resume.
                e.Value = candidate.Resume.Email;
            }
        }

        #region 右键
        /// <summary>
        /// Both checks below run for the same click, so a right click on the check column opens the
        /// menu and also toggles the box.
        /// </summary>
        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex > -1)
                {
                    // A right click moves the single selection to the clicked row, because
                    // MultiSelect is off and the context menu items act on SelectedRows[0].
                    this.dataGridView1.CurrentRow.Selected = false;
                    // The right-clicked row becomes the one that SelectedRows[0] returns for the
                    // menu handlers.
                    this.dataGridView1.Rows[e.RowIndex].Selected = true;
                    // The menu opens at the last MouseDown point, which dataGridView1_MouseDown
                    // records in grid coordinates.
                    this.modelMenuStrip.Show(dataGridView1, lastMouse);
                }
            }
            // The check column is toggled by hand on any click in that column. BeginEdit and
            // EndEdit commit the new value at once, so GetSelectCandidate sees it without waiting
            // for the cell to lose focus.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && this.dataGridView1.Columns[e.ColumnIndex].Name == this.CheckItem.Name)
            {
                // A null cell counts as false. Otherwise the value's string form is compared with
                // TRUE in upper case, so a bool true and the text True both count as checked.
                bool current = this.dataGridView1.Rows[e.RowIndex].Cells[this.CheckItem.Index].Value == null ? false : (this.dataGridView1.Rows[e.RowIndex].Cells[this.CheckItem.Index].Value.ToString().ToUpper() == "TRUE" ? true : false);
                this.dataGridView1.BeginEdit(true);
                this.dataGridView1.Rows[e.RowIndex].Cells[this.CheckItem.Index].Value = !current;
                this.dataGridView1.EndEdit();
                // Select-all is checked only when every row on the page is checked. The first
                // unchecked or unset row clears it and stops the scan.
                foreach (DataGridViewRow item in this.dataGridView1.Rows)
                {
                    // Only null and FALSE count as unchecked in this scan. Any other value counts
                    // as checked.
                    if (item.Cells[this.CheckItem.Index].Value == null || item.Cells[this.CheckItem.Index].Value.ToString().ToUpper() == "FALSE")
                    {
                        cbSelectAll.Checked = false;
                        return;
                    }
                }
                // This is reached only after every row on the page passed the scan.
                cbSelectAll.Checked = true;
            }
        }

        /// <summary>
        /// 记录鼠标的位置
        /// </summary>
        private Point lastMouse;
        private void dataGridView1_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseDown fires before the click handler, so a right click opens the menu at the
            // point of its own press.
            lastMouse = new Point(e.X, e.Y);
        }

        /// <summary>
        /// 按下空格键选中焦点行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Space toggles the focused row only, and only when there is a current row.
            if (e.KeyChar == ' ' && this.dataGridView1.CurrentRow != null)
            {
                // Space toggles the focused row the same way a click on the check cell does, then
                // keeps select-all in step.
                bool current = this.dataGridView1.CurrentRow.Cells["CheckItem"].Value == null ? false : (this.dataGridView1.CurrentRow.Cells["CheckItem"].Value.ToString().ToUpper() == "TRUE" ? true : false);
                // The same null and TRUE rule as the click path decides the state that gets
                // flipped.
                this.dataGridView1.CurrentRow.Cells["CheckItem"].Value = !current;
                this.dataGridView1.EndEdit();
                foreach (DataGridViewRow item in this.dataGridView1.Rows)
                {
                    if (item.Cells[this.CheckItem.Index].Value == null || item.Cells[this.CheckItem.Index].Value.ToString().ToUpper() == "FALSE")
                    {
                        cbSelectAll.Checked = false;
                        return;
                    }
                }
                cbSelectAll.Checked = true;
            }
        }
        #endregion

        /// <summary>
        /// 回车键查看简历
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (dataGridView1.CurrentRow != null)
                {
                    // The row index is taken from the current row so that row can be marked
                    // selected before the view opens.
                    int index = dataGridView1.CurrentRow.Index;
                    Candidate candidate = this.dataGridView1.CurrentRow.DataBoundItem as Candidate;
                    // Marking the focused row selected keeps the highlight on the candidate being
                    // opened.
                    this.dataGridView1.Rows[index].Selected = true;
                    // Work experience is loaded into the resume before the view is built, the same
                    // as on the other view paths.
                    candidate.Resume.ResumeWorkExperienceList = resumereastory.GetResumeWorkExperience(candidate.Resume); ;
                    // The view holds the single focused candidate and is placed through
                    // ParentControl.
                    InterviewViewList ivl = new InterviewViewList(new List<Candidate>() { candidate }, ParentControl.tabControlEx, InterviewViewList.CandidateOperation.View);
                    InterviewBasics.ViewRecruitInfo(ivl, ParentControl);
                }
                // Marking Enter as handled stops the grid's default move to the next row after the
                // candidate is opened.
                e.Handled = true;
            }
        }

        /// <summary>
        /// 加载图片列表和状态筛选项
        /// </summary>
        private void AddImageToListBox()
        {
            imageList.Images.Add(DravoNex.renveTra.Resources.ResV2.提醒_关闭16x16);
            imageList.Images.Add(DravoNex.renveTra.Resources.ResV2.提醒_激活16x16);

            //加载状态筛选项
            cbxPageNumber.Items.Add(new ListItem<String>("全部", "4"));
            // Each filter entry pairs its shown text with a numeric string, which LoadCandidate
            // parses with Int32.Parse into the query's status argument.
            cbxPageNumber.Items.Add(new ListItem<String>("评价通过", "5"));
            cbxPageNumber.Items.Add(new ListItem<String>("评价不通过", "6"));
            cbxPageNumber.Items.Add(new ListItem<String>("已入职", "51"));

            // Selecting the first entry guarantees SelectedItem is set before the first load casts
            // it.
            cbxPageNumber.SelectedIndex = 0;
        }

        /// <summary>
        /// 当前每页条数
        /// </summary>
        private int initPageSize;

        /// <summary>
        /// 翻页事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void curpage_Paging(object sender, PagingEventArgs e)
        {
            // A change of page size is treated as a new query. Reloading resets PageIndex to 0, so
            // the old index is never applied with the new size.
            if (initPageSize != e.PageSize)
            {
                // Storing the new size first means the next Paging event with this size counts as
                // a page turn and not as another size change.
                initPageSize = e.PageSize;
                btnSearch_Click(null, null);
                return;
            }
            // Only a page turn reaches this point. The size equals the stored initPageSize.
            int pageIndex = e.PageIndex;
            int pageSize = e.PageSize;

            // When the result is empty there is nothing to page, and the grid keeps what it shows.
            if (result != null && result.Count > 0)
            {
                //翻页查询
                GetResult(pageIndex, pageSize);
            }
        }

        /// <summary>
        /// 翻页查询
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pagesize"></param>
        private void GetResult(int pageIndex, int pagesize)
        {
            int count;
            IList<Candidate> selects = GetPageData(pageIndex, pagesize, out count);
            // Ceiling division gives the page count. For example, 31 records at 15 per page give
            // 31 / 15 = 2, plus 1 for the remainder, so 3 pages. Zero records give 0 pages.
            curpage.PageCount = count / pagesize + (count % pagesize == 0 ? 0 : 1);
            // Setting DataSource replaces every row. The check column is unbound, so check marks
            // from the previous page are dropped.
            this.dataGridView1.DataSource = selects;
        }

        /// <summary>
        /// 获取当前页数据
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页条数</param>
        /// <param name="count">总条数</param>
        /// <returns>当前页的候选人</returns>
        private IList<Candidate> GetPageData(int pageIndex, int pageSize, out int count)
        {
            // count is the size of the whole in-memory result, not of one page, so the page count
            // covers every record.
            count = result.Count;
            // Paging is done in memory over the full result. For example, pageIndex 2 with
            // pageSize 15 skips 30 and takes up to 15. A page past the end returns an empty list.
            return result.Skip(pageIndex * pageSize).Take(pageSize).ToList();
        }

        /// <summary>
        /// 编辑-淘汰
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenEliminate(object sender, EventArgs e)
        {
            // Elimination takes the checked rows of the current page.
            List<Candidate> selectList = GetSelectCandidate();
            if (selectList.Count == 0)
            {
                InterviewBasics.EliminateNotSelect();
                return;
            }
            // Elimination follows the same rules as changing the time: one shared position, a due
            // date confirmation, and no open edit tab.
            if (!InterviewBasics.CheckPositionDiff(selectList, "淘汰"))
            {
                return;
            }
            //选择的候选人是否都已经到了面试时间
            if (!AllCandidateIntervierCompleted(selectList, "淘汰", "淘汰候选人"))
            {
                return;
            }
            //判断选定候选人中是否有正处于编辑状态的tabpage页面
            if (CandidateInfoTabPageHelper.CheckCandidateIdIsEdit(ParentControl.tabControlEx, selectList))
            {
                InterviewBasics.CandidateOptitioning();
                return;
            }
            
            // The Eliminate dialog gets every checked candidate. The grid, listeners and statistic
            // are refreshed only when it returns OK.
            Eliminate eliminate = new Eliminate(selectList);
            if (eliminate.ShowDialog() == DialogResult.OK)
            {
                LoadCandidate();
                // Listeners hear of the change after the grid has been reloaded.
                OnReferNumber(null);
                // The statistic is read again after elimination so that totals elsewhere match the
                // reloaded list.
                HRSubSysManager.HRAppInstance.ResetEmployStatistic(candidateRepository.GetEmployRecordNumber(), false);
            }
        }

        /// <summary>
        /// 创建viewListControl对象的方法
        /// </summary>
        /// <param name="control"></param>
        private void AddViewListControl(InterviewViewList control)
        {
            if (ParentControl != null)
            {
                // The view is added as a tab only when a host control has been assigned.
                ParentControl.tabControlEx.AddTabPage(control, DravoNex.renveTra.HR.TalentMgn.Interview.Properties.Resources.Candidate管理, null);
            }
        }

        /// <summary>
        /// 判断候选人是否到了面试时间
        /// </summary>
        /// <param name="selectItem">选中的候选人</param>
        /// <param name="optionName">操作的名称</param>
        /// <param name="Caption">提示标题</param>
        /// <returns>返回选中的候选人都是否完成面试时间</returns>
        public bool AllCandidateIntervierCompleted(List<Candidate> selectItem, string optionName, string Caption)
        {
            // oversize counts the selected candidates whose EmploymentTime is still in the future.
            int oversize = 0;  //超出时间的人数
            bool bIsComplete = true;
            foreach (Candidate candiate in selectItem)
            {
                // A candidate counts as not yet due while its EmploymentTime lies in the future.
                // Only those candidates are counted in oversize.
                if (candiate.EmploymentTime > DateTime.Now)
                {
                    oversize++;
                    bIsComplete = false;
                }
            }
            if (!bIsComplete)
            { 
                //如果选中所有候选人的时间都不合法
                if (oversize == selectItem.Count)
                {
                    // When every selected candidate is still in the future, the message joins two
                    // resources around the operation name, and OK lets the caller go on.
                    bIsComplete = (MessBoxHelper.MessBoxQuestion(DravoNex.renveTra.HR.TalentMgn.Interview.Properties.Resources.TheseRecruitment + optionName + DravoNex.renveTra.HR.TalentMgn.Interview.Properties.Resources.Noreached, Caption, MessageBoxButtons.OKCancel, MessBoxIcons.Question) == DialogResult.OK);
                }
                else
                {
                    // When only some are in the future, their count fills the format text, so 2 of
                    // 5 gives a message with 2. OK lets the caller go on with all selected
                    // candidates, including those 2.
                    bIsComplete = (MessBoxHelper.MessBoxQuestion(string.Format(DravoNex.renveTra.HR.TalentMgn.Interview.Properties.Resources.OutsizeOfTheseRecruitment + optionName + DravoNex.renveTra.HR.TalentMgn.Interview.Properties.Resources.CarryOn, oversize), Caption, MessageBoxButtons.OKCancel, MessBoxIcons.Question) == DialogResult.OK);
                }
            }
            // With nothing in the future, no prompt appears and the result is true. An empty
            // selection also returns true.
            return bIsComplete;
        }

        /// <summary>
        /// 设置遮罩层显示或者隐藏状态
        /// </summary>
        /// <param name="shade"></param>
        private void SetShadeStatus(bool shade)
        {
            // SetShadeStatus may be reached from a non-UI thread, so it re-enters itself on the
            // panel's thread before touching controls.
            if (this.panelNew.InvokeRequired)
            {
                // Invoke blocks until the UI thread has run the call, so the caller continues only
                // after the panel and the grid have changed.
                this.panelNew.Invoke(new Action<bool>(SetShadeStatus), shade);
            }
            else
            {
                // The guide panel's visibility follows the shade flag directly.
                this.panelNew.Visible = shade;
                // The grid is disabled while the guide shows, so it cannot be clicked or focused
                // underneath the panel.
                this.dataGridView1.Enabled = !shade;

            }
        }

        /// <summary>
        /// 刷新页面信息的方法
        /// </summary>
        private void RefreshEmployInfoStatus()
        {
            if (candidateRepository == null)
            {
                candidateRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICandidateRepository>();
            }
            // This count comes from GetRecruitRecordNumber, a different call from the
            // GetEmployRecordNumber used for the statistic.
            int recordNumber = candidateRepository.GetRecruitRecordNumber();
            // The guide panel covers the grid and the grid is disabled while the count is zero or
            // less. Any positive count hides the panel again.
            SetShadeStatus(recordNumber <= 0);
        }

        /// <summary>
        /// 控件可见改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EmployControl_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                // The count is read again each time the control becomes visible, so the guide can
                // appear or vanish without a grid reload.
                RefreshEmployInfoStatus();
            }
        }

        /// <summary>
        /// 单元格内容点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                // A click in the reminder column opens the reminder tab for that row alone. A
                // click in the remark column opens the remark tab. Other columns do nothing here.
                if (e.ColumnIndex == this.IsOpenEmail.Index)
                {
                    //提醒
                    Candidate temp = this.dataGridView1.Rows[e.RowIndex].DataBoundItem as Candidate;
                    List<Candidate> intervirewCandidate = new List<Candidate>();
                    intervirewCandidate.Add(temp);
                    OpenSetReminder(intervirewCandidate);
                }
                else if (e.ColumnIndex == this.ColumnsRemark.Index)
                {
                    //备注
                    Candidate temp = this.dataGridView1.Rows[e.RowIndex].DataBoundItem as Candidate;
                    List<Candidate> canddiate = new List<Candidate>();
                    canddiate.Add(temp);
                    AddMemo(canddiate);
                }
            }
        }

        /// <summary>
        /// 单元格画图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="columnIndex"></param>
        /// <param name="rowIndex"></param>
        /// <param name="e"></param>
        private bool CellImagePainting(object sender, int columnIndex, int rowIndex, PaintEventArgs e)
        {
            // The column at the index is compared by reference with ResumeNameColumn, so only that
            // one column is painted by hand.
            if (columnIndex > -1 && ResumeNameColumn == this.dataGridView1.Columns[columnIndex])
            {
                Candidate currCandidate = this.dataGridView1.Rows[rowIndex].DataBoundItem as Candidate;
                if (currCandidate == null || currCandidate.Resume == null)
                {
                    return false;
                }

                // image stays null unless the gender text matches one of the two checks below.
                Image image = null;
                // Gender is written back as an empty string when null, so the Contains checks
                // below cannot fail. This changes the bound entity, not just the painting.
                currCandidate.Resume.Gender = string.IsNullOrEmpty(currCandidate.Resume.Gender) ? "" : currCandidate.Resume.Gender;
                // Gender text that contains either character picks the matching icon. Any other
                // text leaves image null, and the name is drawn without an icon.
                if (currCandidate.Resume.Gender.Contains("男"))
                {
                    image = DravoNex.renveTra.Resources.ResV2.男16x16;
                }
                else if (currCandidate.Resume.Gender.Contains("女"))
                {
                    image = DravoNex.renveTra.Resources.ResV2.女16x16;
                }

                Rectangle rectangle;
                // The 16 px icon is centred vertically. For a 28 px row, (28 - 16) / 2 gives a 6
                // px top offset, 5 px in from the left edge.
                rectangle = new Rectangle(e.ClipRectangle.X + 5, e.ClipRectangle.Y + (e.ClipRectangle.Height - 16) / 2, 16, 16);
                if (image != null)
                {
                    e.Graphics.DrawImage(image, rectangle);
                    // With an icon, the name starts 5 px to the right of it. Without one, it
                    // starts 2 px from the cell edge and uses the full width.
                    rectangle = new Rectangle(rectangle.Right + 5, rectangle.Y - 5, e.ClipRectangle.Width - rectangle.Width - 7, e.ClipRectangle.Height);
                }
                else
                {
                    // Without an icon, the text box starts 2 px in and is 16 px tall, centred like
                    // the icon would be.
                    rectangle = new Rectangle(e.ClipRectangle.X + 2, e.ClipRectangle.Y + (e.ClipRectangle.Height - 16) / 2, e.ClipRectangle.Width - 2, 16);
                }

                using (Brush brush = new SolidBrush(this.dataGridView1.DefaultCellStyle.ForeColor))
                {
                    // Only the X and Y of the box are used, so its width does not clip the string.
                    // For a 28 px row, the name is drawn 8 px below the cell top with an icon (6 -
                    // 5 + 7) and 13 px below without one (6 + 7).
                    e.Graphics.DrawString(currCandidate.Resume.Name, this.dataGridView1.DefaultCellStyle.Font, brush, rectangle.X, rectangle.Y + 7);

                }

                // Returning true tells the grid the name cell was painted here. False leaves other
                // cells, and rows without a resume, to the default painting.
                return true;
            }

            return false;
        }

        /// <summary>
        /// 单元格图片和提示信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="columnIndex"></param>
        /// <param name="rowIndex"></param>
        private KeyValuePair<Image, string> RealCellContentPainting(object sender, int columnIndex, int rowIndex)
        {
            // The candidate is read before the column check, so both image columns use the same
            // row item. Any other column also reads it but does not use it.
            Candidate currCandidate = this.dataGridView1.Rows[rowIndex].DataBoundItem as Candidate;
            //提醒图片
            if (this.IsOpenEmail == this.dataGridView1.Columns[columnIndex])
            {
                // The image is centred in the reminder and remark columns each time it is
                // requested.
                this.IsOpenEmail.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // An empty notification id means no reminder is set, so the inactive bell and its
                // tooltip are returned.
                if (currCandidate.Resume.ResumeNotificationID == Guid.Empty)
                {
                    return new KeyValuePair<Image, string>(DravoNex.renveTra.Resources.ResV2.提醒_关闭16x16, DravoNex.renveTra.HR.TalentMgn.Interview.Properties.Resources.nonotice);
                }
                else
                {
                    return new KeyValuePair<Image, string>(DravoNex.renveTra.Resources.ResV2.提醒_激活16x16, DravoNex.renveTra.HR.TalentMgn.Interview.Properties.Resources.notice);
                }
            }
            //备注图片
            if (this.ColumnsRemark == this.dataGridView1.Columns[columnIndex])
            {
                // The remark column's alignment is set here each time an image is requested, the
                // same as for the reminder column above.
                this.ColumnsRemark.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                if (string.IsNullOrEmpty(currCandidate.Resume.Remark))
                {
                    // A row without a remark gets the disabled image and an empty tooltip. Its
                    // cell ToolTipText is not changed, so text set while the row still had a
                    // remark stays.
                    return new KeyValuePair<Image, string>(DravoNex.renveTra.Resources.ResV3.备注_禁用16x16, "");
                }
                else
                {
                    // The remark tooltip is assigned while the cell image is requested, so it only
                    // exists for rows that have been drawn.
                    this.dataGridView1.Rows[rowIndex].Cells[columnIndex].ToolTipText = DravoNex.renveTra.HR.TalentMgn.Interview.Properties.Resources.remark + currCandidate.Resume.Remark;
                    // A row with a remark gets the active image and an empty returned tooltip. The
                    // remark text reaches the user only through the cell ToolTipText set just
                    // above.
                    return new KeyValuePair<Image, string>(DravoNex.renveTra.Resources.ResV3.备注16x16, "");
                }
            }
            // Every other column gets the inactive reminder pair as a fallback.
            return new KeyValuePair<Image, string>(DravoNex.renveTra.Resources.ResV2.提醒_关闭16x16, DravoNex.renveTra.HR.TalentMgn.Interview.Properties.Resources.nonotice);
        }

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components;
        private ExtLabel lblStatus;
        private ExtButtonEx btnSearch;
        private ExtPanel panelMain;
        private ExtButtonEx btnRemove;
        private ExtButtonEx btnView;
        private ExtButtonEx btnExport;
        private ExtButtonEx lnkEdit;
        /// <summary>
        /// The pager offers page sizes of 15, 30 and 50. Its Paging event drives curpage_Paging,
        /// and GetResult writes its PageCount.
        /// </summary>
        private PagerControl curpage;
        private ExtDataGridView dataGridView1;
        /// <summary>
        /// The right-click menu. Its items act on SelectedRows[0], which
        /// dataGridView1_CellMouseClick moves to the clicked row before showing it.
        /// </summary>
        private ExtContextMenuStrip modelMenuStrip;
        private ToolStripMenuItem tsmiChangeTime;
        private ToolStripMenuItem tsmiRemark;
        /// <summary>
        /// This combo box holds the status filter items that AddImageToListBox adds.
        /// </summary>
        private ExtCombobox cbxPageNumber;
        private ExtCheckBox cbSelectAll;
        private ExtTextBox txtSearchStr;
        private Border borderTop;
        private Border borderBottom;
        private RefreshControl refreshControl1;
        private ExtButtonEx btnEliminate;
        private PictureBox pbSeparator;
        /// <summary>
        /// This icon opens MoreStatusMenuStrip on click or hover, and InviteMoreMenuStrip hides it
        /// when there are no custom statuses.
        /// </summary>
        private PictureBox moreush;
        private ExtPanel panelTop;
        /// <summary>
        /// The guide panel that SetShadeStatus shows over the grid when the record count is zero or
        /// less.
        /// </summary>
        private ExtPanel panelNew;
        private ExtPictureBox pbNew;
        private ToolStripMenuItem tsmiChangePosition;
        private ToolStripMenuItem tsmiInterviewComment;
        private ToolStripMenuItem tsmiSetReminder;
        /// <summary>
        /// An unbound check column. Its values live only in the current grid rows, where
        /// GetSelectCandidate, select-all and the toggle handlers read and write them.
        /// </summary>
        private ExtDataGridViewCheckBoxColumn CheckItem;
        private DataGridViewTextBoxColumn ResumeBoleColumn;
        private DataGridViewTextBoxColumn ResumeNameColumn;
        private DataGridViewTextBoxColumn positionColumn;
        private DataGridViewTextBoxColumn AgeColumn;
        private DataGridViewTextBoxColumn EducationColumn;
        private DataGridViewTextBoxColumn WorkYears;
        private DataGridViewTextBoxColumn MobilePhoneColumn;
        private DataGridViewTextBoxColumn EmailColumn;
        private DataGridViewTextBoxColumn EmploymentTimeColumn;
        /// <summary>
        /// The reminder image column. Its image comes from RealCellContentPainting, and a click in
        /// it opens the reminder tab.
        /// </summary>
        private DataGridViewImageColumn IsOpenEmail;
        /// <summary>
        /// The remark image column. Its image and cell tooltip come from RealCellContentPainting,
        /// and a click in it opens the remark tab.
        /// </summary>
        private DataGridViewImageColumn ColumnsRemark;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here. Child controls in the control tree
            // are disposed by the base UserControl.Dispose call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmployControl));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            this.txtSearchStr = new ExtTextBox();
            this.cbxPageNumber = new ExtCombobox();
            this.lblStatus = new ExtLabel(this.components);
            this.btnSearch = new ExtButtonEx();
            this.panelMain = new ExtPanel();
            this.panelNew = new ExtPanel();
            this.pbNew = new ExtPictureBox();
            this.moreush = new PictureBox();
            this.pbSeparator = new PictureBox();
            this.btnEliminate = new ExtButtonEx();
            this.borderBottom = new Border();
            this.cbSelectAll = new ExtCheckBox();
            this.curpage = new PagerControl();
            this.dataGridView1 = new ExtDataGridView();
            this.lnkEdit = new ExtButtonEx();
            this.btnRemove = new ExtButtonEx();
            this.btnView = new ExtButtonEx();
            this.btnExport = new ExtButtonEx();
            this.modelMenuStrip = new ExtContextMenuStrip(this.components);
            this.tsmiChangePosition = new ToolStripMenuItem();
            this.tsmiChangeTime = new ToolStripMenuItem();
            this.tsmiInterviewComment = new ToolStripMenuItem();
            this.tsmiSetReminder = new ToolStripMenuItem();
            this.tsmiRemark = new ToolStripMenuItem();
            this.borderTop = new Border();
            this.panelTop = new ExtPanel();
            this.refreshControl1 = new RefreshControl();
            this.CheckItem = new ExtDataGridViewCheckBoxColumn();
            this.ResumeBoleColumn = new DataGridViewTextBoxColumn();
            this.ResumeNameColumn = new DataGridViewTextBoxColumn();
            this.positionColumn = new DataGridViewTextBoxColumn();
            this.AgeColumn = new DataGridViewTextBoxColumn();
            this.EducationColumn = new DataGridViewTextBoxColumn();
            this.WorkYears = new DataGridViewTextBoxColumn();
            this.MobilePhoneColumn = new DataGridViewTextBoxColumn();
            this.EmailColumn = new DataGridViewTextBoxColumn();
            this.EmploymentTimeColumn = new DataGridViewTextBoxColumn();
            this.IsOpenEmail = new DataGridViewImageColumn();
            this.ColumnsRemark = new DataGridViewImageColumn();
            this.panelMain.SuspendLayout();
            this.panelNew.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moreush)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSeparator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.modelMenuStrip.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtSearchStr
            // 
            this.txtSearchStr.DisabledImage = null;
            this.txtSearchStr.DisabledPlaceHolderColor = Color.FromArgb(153, 153, 153);
            this.txtSearchStr.HoverImage = null;
            this.txtSearchStr.Image = null;
            this.txtSearchStr.Location = new Point(9, 9);
            this.txtSearchStr.MouseDownImage = null;
            this.txtSearchStr.Name = "txtSearchStr";
            this.txtSearchStr.PlaceHolder = "名字";
            this.txtSearchStr.Size = new Size(242, 24);
            this.txtSearchStr.TabIndex = 281;
            this.txtSearchStr.KeyPress += new KeyPressEventHandler(this.txtCandidateName_KeyPress);
            // 
            // cbxPageNumber
            // 
            this.cbxPageNumber.BackColor = Color.FromArgb(255, 255, 255);
            this.cbxPageNumber.DrawMode = DrawMode.OwnerDrawVariable;
            this.cbxPageNumber.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxPageNumber.FormattingEnabled = true;
            this.cbxPageNumber.ItemHeight = 18;
            this.cbxPageNumber.Location = new Point(296, 9);
            this.cbxPageNumber.Name = "cbxPageNumber";
            this.cbxPageNumber.Size = new Size(121, 24);
            this.cbxPageNumber.TabIndex = 277;
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = Color.Transparent;
            this.lblStatus.FixedSize = false;
            this.lblStatus.IsPaintingByControl = false;
            this.lblStatus.LineDistance = 5;
            this.lblStatus.Location = new Point(258, 15);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(42, 16);
            this.lblStatus.TabIndex = 5;
            this.lblStatus.Text = "状态";
            this.lblStatus.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = Color.Transparent;
            this.btnSearch.Cursor = Cursors.Default;
            this.btnSearch.CustomButtomImageContainer = null;
            this.btnSearch.FlatStyle = FlatStyle.Flat;
            this.btnSearch.ForeColor = Color.FromArgb(29, 111, 168);
            this.btnSearch.HoverBackgroundImage = null;
            this.btnSearch.ImageHeight = 0;
            this.btnSearch.ImageOffSet = 10;
            this.btnSearch.IsListBoxItemAutoSize = true;
            this.btnSearch.IsPaintTextWhenAway = false;
            this.btnSearch.Location = new Point(425, 8);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.NormalBackgroundImage = null;
            this.btnSearch.NotAvailableBackgroundImage = null;
            this.btnSearch.PressBackgroundImage = null;
            this.btnSearch.RenderStyle = (DravoNex.renveTra.Controls.Render.ControlRenderStyle)1;
            this.btnSearch.SelectItem = null;
            this.btnSearch.Size = new Size(73, 26);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "搜索";
            this.btnSearch.UnEnabledForeColor = Color.FromArgb(194, 194, 194);
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // panelMain
            // 
            this.panelMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panelMain.BackColor = Color.White;
            this.panelMain.BackgroundColor1 = Color.Empty;
            this.panelMain.BackgroundColor2 = Color.Empty;
            this.panelMain.BackgroundColor3 = Color.Empty;
            this.panelMain.BorderColor = Color.Empty;
            this.panelMain.BorderStyle = (ControlBorderStyle)0;
            this.panelMain.Controls.Add(this.panelNew);
            this.panelMain.Controls.Add(this.moreush);
            this.panelMain.Controls.Add(this.pbSeparator);
            this.panelMain.Controls.Add(this.btnEliminate);
            this.panelMain.Controls.Add(this.borderBottom);
            this.panelMain.Controls.Add(this.cbSelectAll);
            this.panelMain.Controls.Add(this.curpage);
            this.panelMain.Controls.Add(this.dataGridView1);
            this.panelMain.Controls.Add(this.lnkEdit);
            this.panelMain.Controls.Add(this.btnRemove);
            this.panelMain.Controls.Add(this.btnView);
            this.panelMain.Controls.Add(this.btnExport);
            this.panelMain.FixedWidth = 0;
            this.panelMain.InnerBorderColor = Color.Empty;
            this.panelMain.IsHasFixedWidth = false;
            this.panelMain.IsPaintByControl = false;
            this.panelMain.IsVertical = true;
            this.panelMain.Location = new Point(0, 40);
            this.panelMain.Name = "panelMain";
            this.panelMain.Radius = 0;
            this.panelMain.RoundStyle = (ControlRoundStyle)0;
            this.panelMain.Size = new Size(800, 362);
            this.panelMain.TabIndex = 48;
            // 
            // panelNew
            // 
            this.panelNew.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panelNew.BackColor = Color.White;
            this.panelNew.BackgroundColor1 = Color.Empty;
            this.panelNew.BackgroundColor2 = Color.Empty;
            this.panelNew.BackgroundColor3 = Color.Empty;
            this.panelNew.BorderColor = Color.Empty;
            this.panelNew.BorderStyle = (ControlBorderStyle)0;
            this.panelNew.Controls.Add(this.pbNew);
            this.panelNew.FixedWidth = 0;
            this.panelNew.InnerBorderColor = Color.Empty;
            this.panelNew.IsHasFixedWidth = false;
            this.panelNew.IsPaintByControl = false;
            this.panelNew.IsVertical = true;
            this.panelNew.Location = new Point(12, 78);
            this.panelNew.Name = "panelNew";
            this.panelNew.Radius = 0;
            this.panelNew.RoundStyle = (ControlRoundStyle)0;
            this.panelNew.Size = new Size(776, 207);
            this.panelNew.TabIndex = 328;
            // 
            // pbNew
            // 
            this.pbNew.HoveImage = null;
            this.pbNew.IsChangedImageByUser = false;
            this.pbNew.Location = new Point(3, 24);
            this.pbNew.Name = "pbNew";
            this.pbNew.NormolImage = null;
            this.pbNew.NotEnabledImage = null;
            this.pbNew.PressedImage = null;
            this.pbNew.Size = new Size(698, 440);
            this.pbNew.TabIndex = 0;
            this.pbNew.TabStop = false;
            // 
            // moreush
            // 
            this.moreush.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.moreush.Image = ((Image)(resources.GetObject("moreush.Image")));
            this.moreush.Location = new Point(459, 9);
            this.moreush.Name = "moreush";
            this.moreush.Size = new Size(26, 26);
            this.moreush.TabIndex = 293;
            this.moreush.TabStop = false;
            this.moreush.MouseHover += new EventHandler(this.moreush_MouseHover);
            // 
            // pbSeparator
            // 
            this.pbSeparator.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pbSeparator.Image = ((Image)(resources.GetObject("pbSeparator.Image")));
            this.pbSeparator.Location = new Point(485, 3);
            this.pbSeparator.Name = "pbSeparator";
            this.pbSeparator.Size = new Size(14, 40);
            this.pbSeparator.TabIndex = 292;
            this.pbSeparator.TabStop = false;
            // 
            // btnEliminate
            // 
            this.btnEliminate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnEliminate.Cursor = Cursors.Default;
            this.btnEliminate.CustomButtomImageContainer = null;
            this.btnEliminate.ForeColor = Color.FromArgb(29, 111, 168);
            this.btnEliminate.HoverBackgroundImage = null;
            this.btnEliminate.ImageHeight = 0;
            this.btnEliminate.ImageOffSet = 10;
            this.btnEliminate.IsListBoxItemAutoSize = true;
            this.btnEliminate.IsPaintTextWhenAway = false;
            this.btnEliminate.Location = new Point(391, 9);
            this.btnEliminate.Name = "btnEliminate";
            this.btnEliminate.NormalBackgroundImage = null;
            this.btnEliminate.NotAvailableBackgroundImage = null;
            this.btnEliminate.PressBackgroundImage = null;
            this.btnEliminate.RenderStyle = (DravoNex.renveTra.Controls.Render.ControlRenderStyle)2;
            this.btnEliminate.RoundStyle = (ControlRoundStyle)0;
            this.btnEliminate.SelectItem = null;
            this.btnEliminate.Size = new Size(64, 26);
            this.btnEliminate.TabIndex = 288;
            this.btnEliminate.Text = "淘汰";
            this.btnEliminate.UnEnabledForeColor = Color.FromArgb(194, 194, 194);
            this.btnEliminate.UseVisualStyleBackColor = true;
            this.btnEliminate.Click += new EventHandler(this.OpenEliminate);
            // 
            // borderBottom
            // 
            this.borderBottom.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.borderBottom.Dock = DockStyle.None;
            this.borderBottom.Location = new Point(0, 319);
            this.borderBottom.Name = "borderBottom";
            this.borderBottom.Orientation = Orientation.Horizontal;
            this.borderBottom.Size = new Size(800, 2);
            this.borderBottom.TabIndex = 286;
            this.borderBottom.Text = "borderBottom";
            // 
            // cbSelectAll
            // 
            this.cbSelectAll.BackColor = Color.FromArgb(236, 246, 255);
            this.cbSelectAll.DefaultBorderColor = Color.FromArgb(159, 195, 218);
            this.cbSelectAll.Location = new Point(48, 53);
            this.cbSelectAll.MouseEnterBorderColor = Color.FromArgb(8, 205, 254);
            this.cbSelectAll.Name = "cbSelectAll";
            this.cbSelectAll.Size = new Size(15, 15);
            this.cbSelectAll.TabIndex = 55;
            this.cbSelectAll.UseVisualStyleBackColor = false;
            this.cbSelectAll.Click += new EventHandler(this.cbSelectAll_Click);
            // 
            // curpage
            // 
            this.curpage.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.curpage.BackColor = Color.Transparent;
            this.curpage.Location = new Point(0, 320);
            this.curpage.Name = "curpage";
            this.curpage.PageSizes = new int[] { 15, 30, 50 };
            this.curpage.Size = new Size(800, 42);
            this.curpage.TabIndex = 49;
            this.curpage.Paging += new EventHandler<PagingEventArgs>(this.curpage_Paging);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.White;
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle1.SelectionBackColor = Color.AntiqueWhite;
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            this.dataGridView1.AlternatingTopDetachDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.BackgroundColor = Color.White;
            this.dataGridView1.BorderStyle = BorderStyle.None;
            this.dataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = Color.GhostWhite;
            dataGridViewCellStyle3.Font = new Font("微软雅黑", 9F, FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.ColumnHeadersHeight = 30;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.CheckItem,
            this.ResumeBoleColumn,
            this.ResumeNameColumn,
            this.positionColumn,
            this.AgeColumn,
            this.EducationColumn,
            this.WorkYears,
            this.MobilePhoneColumn,
            this.EmailColumn,
            this.EmploymentTimeColumn,
            this.IsOpenEmail,
            this.ColumnsRemark});
            this.dataGridView1.DataGridViewType = (ExtDataGridViewType)0;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.White;
            dataGridViewCellStyle4.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle4.SelectionBackColor = Color.AntiqueWhite;
            dataGridViewCellStyle4.SelectionForeColor = Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.GridColor = Color.Gainsboro;
            this.dataGridView1.IsAllowedPaintContentByUser = false;
            this.dataGridView1.IsIgnoreDataError = true;
            this.dataGridView1.IsRowHeaderCellDetachBackground = false;
            this.dataGridView1.IsRowIndexVisible = true;
            this.dataGridView1.Location = new Point(-1, 44);
            this.dataGridView1.MulitRowViewRowHeight = 28;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = Color.Lavender;
            dataGridViewCellStyle5.Font = new Font("微软雅黑", 9F);
            dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = Color.AntiqueWhite;
            dataGridViewCellStyle5.SelectionForeColor = Color.Black;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView1.RowHeadersWidth = 35;
            this.dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle6.SelectionForeColor = Color.Black;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridView1.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            this.dataGridView1.RowTemplate.DefaultCellStyle.ForeColor = Color.FromArgb(102, 102, 102);
            this.dataGridView1.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.AntiqueWhite;
            this.dataGridView1.RowTemplate.Height = 28;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.SimpleViewRowHeight = 28;
            this.dataGridView1.Size = new Size(802, 277);
            this.dataGridView1.TabIndex = 54;
            this.dataGridView1.TopDetachBackColor = Color.White;
            this.dataGridView1.TopDetachDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridView1.TopOddDetachBackColor = Color.White;
            this.dataGridView1.CellContentClick += new DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseClick);
            this.dataGridView1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDoubleClick);
            this.dataGridView1.Paint += new PaintEventHandler(this.dataGridView1_Paint);
            this.dataGridView1.KeyDown += new KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.KeyPress += new KeyPressEventHandler(this.dataGridView1_KeyPress);
            this.dataGridView1.MouseDown += new MouseEventHandler(this.dataGridView1_MouseDown);
            // 
            // lnkEdit
            // 
            this.lnkEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lnkEdit.Cursor = Cursors.Default;
            this.lnkEdit.CustomButtomImageContainer = null;
            this.lnkEdit.ForeColor = Color.FromArgb(29, 111, 168);
            this.lnkEdit.HoverBackgroundImage = null;
            this.lnkEdit.ImageHeight = 0;
            this.lnkEdit.ImageOffSet = 10;
            this.lnkEdit.IsListBoxItemAutoSize = true;
            this.lnkEdit.IsPaintTextWhenAway = false;
            this.lnkEdit.Location = new Point(575, 9);
            this.lnkEdit.Name = "lnkEdit";
            this.lnkEdit.NormalBackgroundImage = null;
            this.lnkEdit.NotAvailableBackgroundImage = null;
            this.lnkEdit.PressBackgroundImage = null;
            this.lnkEdit.RenderStyle = (DravoNex.renveTra.Controls.Render.ControlRenderStyle)3;
            this.lnkEdit.RoundStyle = (ControlRoundStyle)0;
            this.lnkEdit.SelectItem = null;
            this.lnkEdit.Size = new Size(64, 26);
            this.lnkEdit.TabIndex = 46;
            this.lnkEdit.Text = "编辑";
            this.lnkEdit.UnEnabledForeColor = Color.FromArgb(194, 194, 194);
            this.lnkEdit.UseVisualStyleBackColor = true;
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRemove.Cursor = Cursors.Default;
            this.btnRemove.CustomButtomImageContainer = null;
            this.btnRemove.ForeColor = Color.FromArgb(29, 111, 168);
            this.btnRemove.HoverBackgroundImage = null;
            this.btnRemove.ImageHeight = 0;
            this.btnRemove.ImageOffSet = 10;
            this.btnRemove.IsListBoxItemAutoSize = true;
            this.btnRemove.IsPaintTextWhenAway = false;
            this.btnRemove.Location = new Point(645, 9);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.NormalBackgroundImage = null;
            this.btnRemove.NotAvailableBackgroundImage = null;
            this.btnRemove.PressBackgroundImage = null;
            this.btnRemove.RenderStyle = (DravoNex.renveTra.Controls.Render.ControlRenderStyle)2;
            this.btnRemove.RoundStyle = (ControlRoundStyle)0;
            this.btnRemove.SelectItem = null;
            this.btnRemove.Size = new Size(64, 26);
            this.btnRemove.TabIndex = 38;
            this.btnRemove.Text = "移除";
            this.btnRemove.UnEnabledForeColor = Color.FromArgb(194, 194, 194);
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
            // 
            // btnView
            // 
            this.btnView.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnView.Cursor = Cursors.Default;
            this.btnView.CustomButtomImageContainer = null;
            this.btnView.ForeColor = Color.FromArgb(29, 111, 168);
            this.btnView.HoverBackgroundImage = null;
            this.btnView.ImageHeight = 0;
            this.btnView.ImageOffSet = 10;
            this.btnView.IsListBoxItemAutoSize = true;
            this.btnView.IsPaintTextWhenAway = false;
            this.btnView.Location = new Point(505, 9);
            this.btnView.Name = "btnView";
            this.btnView.NormalBackgroundImage = null;
            this.btnView.NotAvailableBackgroundImage = null;
            this.btnView.PressBackgroundImage = null;
            this.btnView.RenderStyle = (DravoNex.renveTra.Controls.Render.ControlRenderStyle)2;
            this.btnView.RoundStyle = (ControlRoundStyle)0;
            this.btnView.SelectItem = null;
            this.btnView.Size = new Size(64, 26);
            this.btnView.TabIndex = 39;
            this.btnView.Text = "查看";
            this.btnView.UnEnabledForeColor = Color.FromArgb(194, 194, 194);
            this.btnView.UseVisualStyleBackColor = true;
            // 
            // btnExport
            // 
            this.btnExport.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnExport.Cursor = Cursors.Default;
            this.btnExport.CustomButtomImageContainer = null;
            this.btnExport.FlatStyle = FlatStyle.Flat;
            this.btnExport.ForeColor = Color.FromArgb(29, 111, 168);
            this.btnExport.HoverBackgroundImage = null;
            this.btnExport.ImageHeight = 0;
            this.btnExport.ImageOffSet = 10;
            this.btnExport.IsListBoxItemAutoSize = true;
            this.btnExport.IsPaintTextWhenAway = false;
            this.btnExport.Location = new Point(715, 9);
            this.btnExport.Name = "btnExport";
            this.btnExport.NormalBackgroundImage = null;
            this.btnExport.NotAvailableBackgroundImage = null;
            this.btnExport.PressBackgroundImage = null;
            this.btnExport.RenderStyle = (DravoNex.renveTra.Controls.Render.ControlRenderStyle)2;
            this.btnExport.RoundStyle = (ControlRoundStyle)0;
            this.btnExport.SelectItem = null;
            this.btnExport.Size = new Size(77, 26);
            this.btnExport.TabIndex = 44;
            this.btnExport.Text = "导出";
            this.btnExport.UnEnabledForeColor = Color.FromArgb(194, 194, 194);
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            // 
            // modelMenuStrip
            // 
            this.modelMenuStrip.Font = new Font("微软雅黑", 9F);
            this.modelMenuStrip.ForeColor = Color.FromArgb(38, 102, 148);
            this.modelMenuStrip.Items.AddRange(new ToolStripItem[] {
            this.tsmiChangePosition,
            this.tsmiChangeTime,
            this.tsmiInterviewComment,
            this.tsmiSetReminder,
            this.tsmiRemark});
            this.modelMenuStrip.Name = "modelMenuStrip";
            this.modelMenuStrip.ShowImageMargin = false;
            this.modelMenuStrip.Size = new Size(128, 136);
            // 
            // tsmiChangePosition
            // 
            this.tsmiChangePosition.Name = "tsmiChangePosition";
            this.tsmiChangePosition.Size = new Size(127, 22);
            this.tsmiChangePosition.Text = "更改职位";
            this.tsmiChangePosition.Click += new EventHandler(this.OnChangePositionItemClick);
            // 
            // tsmiChangeTime
            // 
            this.tsmiChangeTime.BackColor = Color.Transparent;
            this.tsmiChangeTime.Name = "tsmiChangeTime";
            this.tsmiChangeTime.Size = new Size(127, 22);
            this.tsmiChangeTime.Text = "更改时间";
            this.tsmiChangeTime.Click += new EventHandler(this.OnChangeTimeItemClick);
            // 
            // tsmiInterviewComment
            // 
            this.tsmiInterviewComment.Name = "tsmiInterviewComment";
            this.tsmiInterviewComment.Size = new Size(127, 22);
            this.tsmiInterviewComment.Text = "面试评价";
            this.tsmiInterviewComment.Click += new EventHandler(this.OnInterviewCommentItemClick);
            // 
            // tsmiSetReminder
            // 
            this.tsmiSetReminder.Name = "tsmiSetReminder";
            this.tsmiSetReminder.Size = new Size(127, 22);
            this.tsmiSetReminder.Text = "设置提醒";
            this.tsmiSetReminder.Click += new EventHandler(this.OnSetReminderClick);
            // 
            // tsmiRemark
            // 
            this.tsmiRemark.BackColor = Color.Transparent;
            this.tsmiRemark.Name = "tsmiRemark";
            this.tsmiRemark.Size = new Size(127, 22);
            this.tsmiRemark.Text = "备注";
            this.tsmiRemark.Click += new EventHandler(this.OnSetFitClick);
            // 
            // borderTop
            // 
            this.borderTop.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.borderTop.Dock = DockStyle.None;
            this.borderTop.Location = new Point(0, 40);
            this.borderTop.Name = "borderTop";
            this.borderTop.Orientation = Orientation.Horizontal;
            this.borderTop.Size = new Size(800, 2);
            this.borderTop.TabIndex = 284;
            this.borderTop.Text = "borderTop";
            // 
            // panelTop
            // 
            this.panelTop.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panelTop.BackColor = Color.Transparent;
            this.panelTop.BackgroundColor1 = Color.White;
            this.panelTop.BackgroundColor2 = Color.FromArgb(240, 240, 240);
            this.panelTop.BackgroundColor3 = Color.FromArgb(240, 240, 240);
            this.panelTop.BorderColor = Color.Empty;
            this.panelTop.BorderStyle = (ControlBorderStyle)0;
            this.panelTop.Controls.Add(this.refreshControl1);
            this.panelTop.Controls.Add(this.txtSearchStr);
            this.panelTop.Controls.Add(this.cbxPageNumber);
            this.panelTop.Controls.Add(this.lblStatus);
            this.panelTop.Controls.Add(this.btnSearch);
            this.panelTop.FixedWidth = 0;
            this.panelTop.InnerBorderColor = Color.Empty;
            this.panelTop.IsHasFixedWidth = false;
            this.panelTop.IsPaintByControl = false;
            this.panelTop.IsVertical = true;
            this.panelTop.Location = new Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Radius = 0;
            this.panelTop.RoundStyle = (ControlRoundStyle)0;
            this.panelTop.Size = new Size(801, 40);
            this.panelTop.TabIndex = 291;
            // 
            // refreshControl1
            // 
            this.refreshControl1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.refreshControl1.BackColor = Color.Transparent;
            this.refreshControl1.Location = new Point(708, 11);
            this.refreshControl1.Name = "refreshControl1";
            this.refreshControl1.Size = new Size(78, 18);
            this.refreshControl1.TabIndex = 290;
            this.refreshControl1.WorkerThread = null;
            this.refreshControl1.Click += new EventHandler(this.refreshControl1_Click);
            // 
            // CheckItem
            // 
            this.CheckItem.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.CheckItem.FillWeight = 40F;
            this.CheckItem.Frozen = true;
            this.CheckItem.HeaderText = "";
            this.CheckItem.MinimumWidth = 40;
            this.CheckItem.Name = "CheckItem";
            this.CheckItem.Resizable = DataGridViewTriState.False;
            this.CheckItem.Width = 40;
            // 
            // ResumeBoleColumn
            // 
            this.ResumeBoleColumn.HeaderText = "编号";
            this.ResumeBoleColumn.Name = "ResumeBoleColumn";
            this.ResumeBoleColumn.ReadOnly = true;
            this.ResumeBoleColumn.Resizable = DataGridViewTriState.False;
            this.ResumeBoleColumn.Width = 50;
            // 
            // ResumeNameColumn
            // 
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.ResumeNameColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.ResumeNameColumn.HeaderText = "姓名";
            this.ResumeNameColumn.MinimumWidth = 60;
            this.ResumeNameColumn.Name = "ResumeNameColumn";
            this.ResumeNameColumn.ReadOnly = true;
            this.ResumeNameColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // positionColumn
            // 
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.positionColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.positionColumn.FillWeight = 200F;
            this.positionColumn.HeaderText = "职位";
            this.positionColumn.MinimumWidth = 100;
            this.positionColumn.Name = "positionColumn";
            this.positionColumn.ReadOnly = true;
            this.positionColumn.Resizable = DataGridViewTriState.True;
            this.positionColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // AgeColumn
            // 
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.AgeColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.AgeColumn.FillWeight = 60F;
            this.AgeColumn.HeaderText = "年龄";
            this.AgeColumn.MinimumWidth = 40;
            this.AgeColumn.Name = "AgeColumn";
            this.AgeColumn.ReadOnly = true;
            this.AgeColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.AgeColumn.Width = 60;
            // 
            // EducationColumn
            // 
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.EducationColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.EducationColumn.FillWeight = 60F;
            this.EducationColumn.HeaderText = "学历";
            this.EducationColumn.MinimumWidth = 40;
            this.EducationColumn.Name = "EducationColumn";
            this.EducationColumn.ReadOnly = true;
            this.EducationColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.EducationColumn.Width = 60;
            // 
            // WorkYears
            // 
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.WorkYears.DefaultCellStyle = dataGridViewCellStyle12;
            this.WorkYears.HeaderText = "工作年限";
            this.WorkYears.MinimumWidth = 100;
            this.WorkYears.Name = "WorkYears";
            this.WorkYears.ReadOnly = true;
            this.WorkYears.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // MobilePhoneColumn
            // 
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.MobilePhoneColumn.DefaultCellStyle = dataGridViewCellStyle13;
            this.MobilePhoneColumn.FillWeight = 120F;
            this.MobilePhoneColumn.HeaderText = "移动电话";
            this.MobilePhoneColumn.MinimumWidth = 80;
            this.MobilePhoneColumn.Name = "MobilePhoneColumn";
            this.MobilePhoneColumn.ReadOnly = true;
            this.MobilePhoneColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.MobilePhoneColumn.Width = 80;
            // 
            // EmailColumn
            // 
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.EmailColumn.DefaultCellStyle = dataGridViewCellStyle14;
            this.EmailColumn.FillWeight = 200F;
            this.EmailColumn.HeaderText = "邮箱";
            this.EmailColumn.MinimumWidth = 100;
            this.EmailColumn.Name = "EmailColumn";
            this.EmailColumn.ReadOnly = true;
            this.EmailColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // EmploymentTimeColumn
            // 
            this.EmploymentTimeColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.EmploymentTimeColumn.DefaultCellStyle = dataGridViewCellStyle15;
            this.EmploymentTimeColumn.FillWeight = 200F;
            this.EmploymentTimeColumn.HeaderText = "入职时间";
            this.EmploymentTimeColumn.MinimumWidth = 100;
            this.EmploymentTimeColumn.Name = "EmploymentTimeColumn";
            this.EmploymentTimeColumn.ReadOnly = true;
            this.EmploymentTimeColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // IsOpenEmail
            // 
            this.IsOpenEmail.HeaderText = "提醒";
            this.IsOpenEmail.MinimumWidth = 50;
            this.IsOpenEmail.Name = "IsOpenEmail";
            this.IsOpenEmail.ReadOnly = true;
            this.IsOpenEmail.Resizable = DataGridViewTriState.False;
            this.IsOpenEmail.Width = 50;
            // 
            // ColumnsRemark
            // 
            this.ColumnsRemark.HeaderText = "备注";
            this.ColumnsRemark.MinimumWidth = 50;
            this.ColumnsRemark.Name = "ColumnsRemark";
            this.ColumnsRemark.ReadOnly = true;
            this.ColumnsRemark.Resizable = DataGridViewTriState.False;
            this.ColumnsRemark.Width = 50;
            // 
            // EmployControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.borderTop);
            this.Controls.Add(this.panelMain);
            this.Name = "EmployControl";
            this.Size = new Size(800, 400);
            this.VisibleChanged += new EventHandler(this.EmployControl_VisibleChanged);
            this.panelMain.ResumeLayout(false);
            this.panelNew.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moreush)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSeparator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.modelMenuStrip.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
