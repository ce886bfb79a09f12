/*
 * Lists the candidates who are at the interview stage in a paged grid with check boxes, and runs
 * the batch actions on them. LoadCandidate queries the candidate repository with the keyword and
 * the chosen search field, then caches the whole result in `result`. DocumentSetDataSource binds
 * one page of that cache to the grid. Moving between pages only re-slices the cache, while
 * searching, refreshing or changing the page size reloads it through a single BackgroundWorker
 * that marshals back to the UI thread. Each action collects candidates from the checked rows or
 * the selected row and runs shared guards, such as an empty selection, tabs already editing those
 * candidates, mixed positions or future interview times. It then opens a dialog or tab and reloads
 * on success, and actions that change data also raise ReferNumber and reset the HR statistics.
 */
#region using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.ExtCheckBox;
using DravoNex.renveTra.Controls.ExtCombobox;
using DravoNex.renveTra.Controls.ExtContextMenuStrip;
using DravoNex.renveTra.Controls.ExtTextBox;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.TabControls;
using DravoNex.renveTra.Entities.Interactive;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.AdoDataAccess.Factory;
using DravoNex.renveTra.AddinAccess;

#endregion using

namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    /// <summary>
    /// The toolbar, menu and grid handlers read ParentControl.tabControlEx to check for and open
    /// candidate tabs, so ParentControl must be assigned before the user can act. The control keeps
    /// all state in its own fields: the cached result list, the last page size, the right-click
    /// point and lazily resolved repositories.
    /// </summary>
    public class InterviewControl : UserControl
    {
        #region The Constructor of InterviewControl

        /// <summary>
        ///  The main constructed method of the  interview Control.
        /// </summary>
        public InterviewControl()
        {
            // The resume and interviewer repositories are resolved once here. The candidate and
            // recruit-status repositories are resolved lazily later, by whichever method needs
            // them first.
            _resumeReport = DravoNex.renveTra.Utilities.Container.Default.Resolve<IResumeRepository>();
            // Starting with an empty list makes a Paging event before the first load do nothing,
            // because pagerControl1_Paging only rebinds when the cache has entries.
            result = new List<DravoNex.renveTra.Entities.Candidate>();
            _interviewerRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IInterviewerRepository>();
            // The context menu is shown at this point until the first MouseDown on the grid
            // replaces it with the real click position.
            _pos = new Point(0, 0);
            // The guide image is re-centred whenever the no-record panel resizes.
            EventHandler ep = new EventHandler(delegate { SetDetailViewNotifyPoisition(); });
            // InitializeComponent must come before the calls below, because each of them works
            // with controls that the designer code creates.
            InitializeComponent();
            // With auto-generation off, binding a List<Candidate> adds no column per property.
            // Only the designer columns appear, and they are filled through DataPropertyName or
            // through dataGridViewCandidates_CellFormatting.
            dataGridViewCandidates.AutoGenerateColumns = false;
            CheckRerashPanelVisable();
            // This hooks the image callback that supplies the reminder and memo icons for Column5
            // and Column6.
            SetDataGridViewCellValueChanged();
            // The combo must be filled and given a selected item before any load, because
            // LoadCandidate casts SelectedItem and parses its value.
            InitializeCombobox();
            SetDataGridViewColumnHeaderCaption();
            InitializeCommonComponent();
            // The worker has to exist before the first search, refresh or page-size change, since
            // all of them call RunWorkerAsync on it.
            RebuildCandidateHolder();
            // This builds the "状态" drop-down, whose items forward to the same toolbar handlers
            // that act on the checked rows.
            InitializeEditMenuStrip();
            // The first build of the custom-stage menu also places the pass, reject and notice
            // buttons, depending on whether any custom stage exists.
            InviteMoreMenuStrip();
            // The size is set in code to the guide image's 776x305, replacing the designer's size.
            // The centring in SetDetailViewNotifyPoisition works from this size.
            pictureBoxGuide.Size = new Size(776, 305);
            this.pictureBoxGuide.Image = DravoNex.renveTra.Resources.Guide.新手引导_招聘管理776x305;//设置引导图片
            // Only later size changes re-centre the image, so the image keeps its designer
            // location until the panel first resizes.
            panelNoRecord.SizeChanged += ep;
            // This seeds the last-known page size from the pager, so the first Paging event is not
            // taken for a size change and does not trigger a reload.
            _pageCount = pagerControl1.PageSize;

        }

        #endregion

        /// <summary>
        /// 状态按钮菜单
        /// </summary>
        protected ExtContextMenuStrip EditMenuStrip { get; set; }

        /// <summary>
        /// 更多状态菜单
        /// </summary>
        public ExtContextMenuStrip MoreStatusMenuStrip { get; set; }

        /// <summary>
        /// This is the host control that owns the tab control where candidate view, remark, comment
        /// and reminder tabs are opened.
        /// </summary>
        public CandidatesControl ParentControl { get; set; }

        /// <summary>
        /// This event is raised with null arguments after a reload and after hires, rejections,
        /// deletes and stage moves, so the host can refresh its counts.
        /// </summary>
        public event EventHandler<EventArgs> ReferNumber;

        /// <summary>
        /// Passing null as EventArgs is the normal use in this class, so handlers must not
        /// dereference the argument.
        /// </summary>
        private void OnReferNumber(EventArgs e)
        {
            if (ReferNumber != null)
            {
                ReferNumber(this, e);
            }
        }

        /// <summary>
        /// 加载刷新控件
        /// </summary>
        private void RebuildCandidateHolder()
        {
            // A single worker is created and reused for every reload. refreshControl1_Click checks
            // IsBusy before starting it, so reloads cannot overlap.
            _backgroundWorker = new BackgroundWorker();
            _backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
            // The refresh control receives the same worker that the search button and pager use,
            // so every reload path shares one busy state.
            this.refreshControl1.WorkerThread = _backgroundWorker;

        }

        void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // DoWork runs on a worker thread, but LoadCandidate touches controls, so the whole
                // load is marshalled back to the UI thread. The worker only serves to start the
                // refresh and to report whether a refresh is already running.
                this.Invoke(new Action(LoadCandidate));
            }
            catch (Exception ex)
            {
                // Load failures are only written to the log and are not shown to the user.
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.TalenManage, "初始化数据失败。", ExceptionLevelEnum.Error);
            }
        }

        /// <summary>
        /// 基于用户中心登录时，将“刷新”控件显示
        /// </summary>
        private void CheckRerashPanelVisable()
        {
            // The refresh control is shown only for user-centre logins. Search and paging still
            // use the same worker either way.
            refreshControl1.Visible = SystemInfo.LoginType == LoginType.BaseOnUserCenter;
        }

        /// <summary>
        /// This turns on custom painting and double buffering for the whole user control.
        /// </summary>
        private void InitializeCommonComponent()
        {
            // Double buffering with user paint cuts flicker from the custom grid and panel
            // drawing.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // UpdateStyles applies the style bits just set, so they take effect without recreating
            // the control.
            this.UpdateStyles();
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// 设置数据列显示的属性,以及重绘
        /// </summary>
        private void SetDataGridViewColumnHeaderCaption()
        {
            // This turns on row numbers in the row header, which is 35 pixels wide in the
            // designer.
            this.dataGridViewCandidates.IsRowIndexVisible = true;
            // Name cells are drawn by dataGridViewCandidates_RealCellContentPainting, which draws
            // a gender icon followed by the name.
            dataGridViewCandidates.RealCellContentPainting += new ExtDataGridView.RealCellContentPaintingEventHandler(dataGridViewCandidates_RealCellContentPainting);

        }

        void pagerControl1_Paging(object sender, PagingEventArgs e)
        {
            // A page-size change reloads the full result through the worker and starts again from
            // page 0. Only a plain page move reuses the cached result list.
            if (_pageCount != e.PageSize)
            {
                _pageCount = e.PageSize;
                this.refreshControl1_Click(null, null);
                return;
            }
            // The page index from the pager is zero-based, matching GetPageList, which skips index
            // times size.
            int index = e.PageIndex;
            int pagesize = e.PageSize;

            // With an empty cache nothing is rebound, so the grid and the page count stay as they
            // are.
            if (result != null && result.Count > 0)
            {
                DocumentSetDataSource(index, pagesize);
            }
        }

        private void SetDataGridViewCellValueChanged()
        {
            // Only Column5 and Column6 get distinct icons from this callback. Other columns fall
            // through to a default pair.
            this.dataGridViewCandidates.CellImagePainting += new ExtDataGridView.CellImageEventHandler(dataGridViewCandidates_CellImagePainting);
        }

        /// <summary>
        /// 读取应聘人员的数据
        /// </summary>
        public void LoadCandidate()
        {
            // The grid is rebound below, so the header check box is cleared to match the new,
            // all-unchecked rows.
            this.checkBoxSelectAll.Checked = false;
            // Either this method or CheckData may run first, so both resolve the repository when
            // it is still null.
            if (_candidateReport == null)
            {
                _candidateReport = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICandidateRepository>();
            }
            if (_interviewDb == null)
            {
                // This repository is resolved on the first load and kept for the life of the
                // control.
                _interviewDb = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICandidateInterviewRepository>();
            }

            // The combo item value is "0" to "3", as added in InitializeCombobox, and is parsed
            // into the search-field selector. This relies on SelectedIndex having been set to 0.
            string intheamount = ((ListItem<string>)(this.cmb2.SelectedItem)).Value;//获取选择的筛选条件
            // The keyword stays empty unless the box holds real text that differs from the
            // placeholder.
            string key = string.Empty; //检索关键字
            // The placeholder text counts as no keyword. Any other trimmed text, including an
            // empty one, is passed on as it is.
            if (!this.textBoxKey.Text.Trim().Equals("请输入关键字"))
                key = this.textBoxKey.Text.Trim(); //获取输入的检索关键字

            // The whole filtered list is fetched at once and replaces the cache. Paging later
            // slices it in memory, so the pager's page size has no effect on the query.
            result = _candidateReport.GetCandidateInterviewStatus(2, key, int.Parse(intheamount));
            // CheckData shows the empty-state panel from a separate count query, so it may
            // disagree with how many rows this search returned.
            CheckData();

            #region      这里是数据分页的逻辑

            // The first page is bound with the pager's current size. For example, with 40 results
            // at 15 per page, rows 1 to 15 show and the pager gets 3 pages.
            DocumentSetDataSource(0, pagerControl1.PageSize);
            // The index is reset after the first page is bound, so the pager shows page 0 to match
            // the data.
            pagerControl1.PageIndex = 0;
            #endregion
            // Listeners are told after the reload so they read the new counts. The status menu is
            // then rebuilt in case custom stages were added or removed.
            OnReferNumber(null);
            // Rebuilding the menu also repositions the three buttons, so their layout follows the
            // current number of custom stages.
            InviteMoreMenuStrip();
        }

        /// <summary>
        /// 分页方法
        /// </summary>
        /// <param name="start">页码</param>
        /// <param name="end">每页的记录数</param>
        private void DocumentSetDataSource(int start, int end)
        {
            // GetPageList sets this out value to the size of the whole cache, not the size of the
            // page.
            int totalcount = 0;
            // This returns a new list for the page, so the grid is bound to a copy of the slice
            // and the cache's order is kept.
            IList<Candidate> rs = GetPageList(start, end, out totalcount);

            // The page count rounds up. For example, 31 records at 15 per page gives 31 / 15 = 2,
            // plus 1 for the remainder, so 3 pages. With 0 records it gives 0 pages.
            pagerControl1.PageCount = totalcount / end + (totalcount % end == 0 ? 0 : 1);
            // Rebinding recreates every row, so all check marks on the previous page are lost.
            this.dataGridViewCandidates.DataSource = rs;
        }

        /// <summary>
        /// 取得指定页的应聘者
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页的记录数</param>
        /// <param name="totalCount">总记录数</param>
        private IList<Candidate> GetPageList(int pageIndex, int pageSize, out int totalCount)
        {
            // The result is read here without a null check. LoadCandidate assigns it before any
            // page is asked for.
            totalCount = result.Count;
            // The page index is zero-based. Index 2 at size 15 skips 30 and takes up to 15. The
            // last page may be shorter, and a page past the end comes back empty.
            return result.Skip(pageIndex * pageSize).Take(pageSize).ToList();
        }

        /// <summary>
        /// 初始化下拉列表的选择项
        /// </summary>
        private void InitializeCombobox()
        {
            // The values "0" to "3" are read back with int.Parse in LoadCandidate, so any new item
            // must also carry a numeric value.
            this.cmb2.Items.Add(new ListItem<string>("按姓名", "0"));
            this.cmb2.Items.Add(new ListItem<string>("按手机号码", "1"));
            this.cmb2.Items.Add(new ListItem<string>("按邮箱", "2"));
            this.cmb2.Items.Add(new ListItem<string>("按应聘职位", "3"));
            // Selecting index 0 makes search by name the default and guarantees that SelectedItem
            // is not null when LoadCandidate reads it.
            this.cmb2.SelectedIndex = 0;
        }

        /// <summary>
        /// This owner-draw routine paints the default background, draws the item's ToString text in
        /// black in a 9-point font inside the item bounds, and then draws the focus rectangle.
        /// </summary>
        private void cmb2_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            Brush myBrush = Brushes.Black;
            // A new Font object is built for every item drawn.
            Font font = new Font("微软雅黑", 9F);

            //drop the ItemText according to the ItemHeight and the Brush.
            e.Graphics.DrawString(cmb2.Items[e.Index].ToString(), font, myBrush, e.Bounds, StringFormat.GenericDefault);
            e.DrawFocusRectangle();
        }

        #region InterviewControlCommandBar

        /// <summary>
        /// 从面试处删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void removeBtn_Click(object sender, EventArgs e)
        {
            // Every step is inside one try block, so any failure in the delete, the reload or the
            // statistic update is only logged.
            try
            {
                // This local shadows the field of the same name. Here it holds the checked
                // candidates, not the cached search result.
                List<Candidate> result = GetSelectedItems();
                if (result.Count == 0)
                {
                    InterviewBasics.RemovingNotSelect();
                    return;
                }

                // Candidates already open for editing in a tab are refused before the delete
                // confirmation is shown, so the user is never asked to confirm a blocked delete.
                if (CandidateInfoTabPageHelper.CheckCandidateIdIsEdit(ParentControl.tabControlEx, result) == true)
                {
                    InterviewBasics.CandidateOptitioning();
                    return;
                }

                // Only OK continues. Cancel or closing the question leaves the data untouched.
                if (InterviewBasics.RemoveQuestion() != DialogResult.OK)
                    return;

                // The delete is by ID, followed by a reload, a count notification and a reset of
                // the interview statistic. The success message uses the local selection count.
                _candidateReport.DeleteCandidate(result.Select(f => f.CandidateID).ToList());
                // LoadCandidate raises ReferNumber itself, so with the next line the event is
                // raised twice after a delete.
                LoadCandidate();
                OnReferNumber(null);
                InterviewBasics.RemovedSuccess(result.Count);
                // The statistic is re-read from the repository after the delete, not derived from
                // the selection.
                HRSubSysManager.HRAppInstance.ResetInterviewStatistic(_candidateReport.GetInterviewRecordNumber(), false);
            }
            catch (Exception ex)
            {
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.TalenManage, "删除数据处理失败", ExceptionLevelEnum.Error);
            }

        }
        #endregion

        /// <summary>
        /// 获取当前选择项，并且赋值写到Model中
        /// </summary>
        /// <returns></returns>
        private List<Candidate> GetSelectedItems()
        {
            // A row is selected only when its check-box cell holds true. Null cells, as on freshly
            // bound rows, count as unselected.
            var selectedItems = from p in dataGridViewCandidates.Rows.OfType<DataGridViewRow>()
                                where p.Cells[this.Column1.Name].Value != null && (bool)p.Cells[this.Column1.Name].Value
                                select p;
            // Candidates come back in grid row order and only from the page on screen, since the
            // grid holds one page of the cache.
            List<Candidate> listCandidate = new List<Candidate>();
            foreach (DataGridViewRow row in selectedItems)
            {
                // Each DataBoundItem is the Candidate object bound from the page list.
                listCandidate.Add((Candidate)row.DataBoundItem);
            }
            return listCandidate;

        }


        #region View


        /// <summary>
        /// The button passes true, so the candidates open in view mode.
        /// </summary>
        private void viewBtn_Click(object sender, EventArgs e)
        {
            ViewRecruitMethod(true);
        }

        /// <summary>
        /// 查看
        /// </summary>
        /// <param name="view">
        /// 为真执行查看和修改操作
        /// 反之执行查看手机结果
        /// </param>
        private void ViewRecruitMethod(bool view = true)
        {
            // The list starts as null, but GetSelectedItems always returns a list, so the null
            // test below only matters if that changes.
            List<Candidate> selectItem = null;
            try
            {
                selectItem = GetSelectedItems();
                if (selectItem == null || selectItem.Count == 0)
                {
                    InterviewBasics.ViewNotSelect();
                    return;
                }
                List<Candidate> selectedCandidates = new List<Candidate>();
                foreach (var can in selectItem)
                {
                    // Work experience is fetched for each candidate before the tab opens, so the
                    // view tab has it.
                    can.Resume.ResumeWorkExperienceList = _resumeReport.GetResumeWorkExperience(can.Resume);
                    selectedCandidates.Add(can);
                }
                // When any of these candidates already has a view tab, the helper handles that
                // case and no new tab is opened.
                if (CandidateInfoTabPageHelper.IsAnyCandidateExiteTabPage(ParentControl.tabControlEx, selectedCandidates, InterviewViewList.CandidateOperation.View))
                {
                    return;
                }

                // One view list is built for the whole selection and shown in a single call.
                InterviewViewList info = new InterviewViewList(selectedCandidates, ParentControl.tabControlEx, InterviewViewList.CandidateOperation.View);
                InterviewBasics.ViewRecruitInfo(info, ParentControl);

            }
            catch (Exception ex)
            {
                // Errors are both shown in a message box and written to the log.
                MessBoxHelper.MessBoxCatchException("面试管理处理", "操作无法完成, 请重试。", ex,
                    "异常资料", "查看面试者信息发生异常", MessageBoxButtons.OK, MessBoxIcons.Error);
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.TalenManage, "查看面试者信息发生异常", ExceptionLevelEnum.Error);
            }
            // This runs after the catch as well, so the wait dialog is closed when the view fails.
            WaitDialogHelper.CloseWaitDialog(this);
        }

        private void dataGridViewCandidates_CellDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicks on the column header, which is row -1, are ignored.
            if (e.RowIndex > -1)
            {
                // This relies on full-row selection with MultiSelect off, so SelectedRows[0] is
                // the clicked row. Work experience is loaded before the view tab opens.
                Candidate candida = dataGridViewCandidates.SelectedRows[0].DataBoundItem as Candidate;
                candida.Resume.ResumeWorkExperienceList = _resumeReport.GetResumeWorkExperience(candida.Resume);
                // The same tab control is used both for the duplicate check and for opening the
                // view.
                ExtTabControlGarvilia tab = ParentControl.tabControlEx;
                InterviewViewList info;
                if (CandidateInfoTabPageHelper.IsAnyCandidateExiteTabPage(tab, new List<Candidate> { candida }, InterviewViewList.CandidateOperation.View))
                {
                    return;
                }
                info = new InterviewViewList(new List<Candidate> { candida }, ParentControl.tabControlEx, InterviewViewList.CandidateOperation.View);
                InterviewBasics.ViewRecruitInfo(info, ParentControl);
            }
        }
        #endregion

        #region Save To Excel

        private void btnImport_Click_1(object sender, EventArgs e)
        {
            // The export click is logged with the current user's ID even when nothing is selected.
            LogFactory.WriteClickLog(DataPointTypeEnum.InterViewExport, UserManager.CurrentUser.UserId);
            List<Candidate> selectedCandidates = GetSelectedItems();
            if (selectedCandidates == null || selectedCandidates.Count == 0)
            {
                InterviewBasics.ImportNotSelect();
                return;
            }
            // The dialog is disposed at the end of the using block, which also drops the FileOk
            // handler attached below.
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                try
                {
                    saveFileDialog.Title = "导入面试者";
                    // Only the .xls format is offered, and the exporter writes to exactly the path
                    // that was chosen.
                    saveFileDialog.Filter = "Excel Files(*.xls)|*.xls";
                    // The timestamp in the default name makes it unlikely to collide with an
                    // earlier export.
                    saveFileDialog.FileName = "InterviewManageCandidateInfo_" + System.DateTime.Now.ToString("yyyyMMddHHmmss");
                    // The built-in overwrite prompt is turned off. The FileOk handler asks
                    // instead, and setting Cancel keeps the dialog open so another name can be
                    // picked.
                    saveFileDialog.OverwritePrompt = false;
                    // FileOk runs before the dialog closes, so cancelling it keeps the dialog open
                    // for another name.
                    saveFileDialog.FileOk += new CancelEventHandler(saveFileDialog_FileOk);
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // The selected candidates are written with the interview template
                        // resource. The meaning of the final argument is set by the exporter.
                        ResumeExporter.ExportCandidateXls(selectedCandidates, saveFileDialog.FileName, ResV2.InterviewCandidateTempletsNew, 2);
                        MessBoxHelper.MessBoxSuccess("你已成功导出所选择的候选人到文件。", "消息", MessageBoxButtons.OK, MessBoxIcons.Success);
                    }
                }
                catch (Exception ex)
                {
                    //异常处理
                    string operateStatus = "导入面试者处理: " + Environment.NewLine;
                    // A locked-file error is recognised by its localised message text. Only then
                    // is the raw exception message shown; all other errors get the generic retry
                    // text.
                    if (ex.Message.Contains("进程正由另一进程使用"))
                    {
                        operateStatus += ex.Message;
                    }
                    else
                    {
                        operateStatus += "操作无法完成, 请重试。";
                    }
                    MessBoxHelper.MessBoxCatchException("面试管理处理", "导入面试者发生异常: " + operateStatus, ex,
                        "异常资料", "导入面试者发生异常", MessageBoxButtons.OK, MessBoxIcons.Error);
                    LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.TalenManage, "操作无法完成, 请重试。", ExceptionLevelEnum.Error);
                }
                finally
                {
                    //保证软件自身程序所在目录不被占用时修改。
                    Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                }
            }
        }

        /// <summary>
        /// The check runs only when the chosen file already exists. Yes lets the dialog close and
        /// the export overwrite the file, and No keeps the dialog open.
        /// </summary>
        void saveFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            SaveFileDialog sfd = (SaveFileDialog)sender;
            if (File.Exists(sfd.FileName))
            {
                DialogResult dr = MessBoxHelper.MessBoxQuestion("该目录中己经存在同名文件:" + System.Environment.NewLine + System.Environment.NewLine +
                            sfd.FileName + System.Environment.NewLine + System.Environment.NewLine +
                            "你是否决定覆盖现有文件？" + System.Environment.NewLine, "消息", MessageBoxButtons.YesNo, MessBoxIcons.Question);
                if (dr == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion

        private void addMemoBtn_Click(object sender, EventArgs e)
        {
            // The toolbar path acts on the checked rows, while the context-menu path below acts on
            // the single selected row.
            List<Candidate> selectedCandidates = GetSelectedItems();
            if (selectedCandidates.Count == 0)
            {
                InterviewBasics.AddMemoNotSelect();
                return;
            }
            MemoMethod(selectedCandidates);
        }

        private void itemAddMemo_Click(object sender, EventArgs e)
        {
            // This context-menu handler works on SelectedRows[0], which the right-click handler
            // has already moved to the clicked row.
            Candidate candida = dataGridViewCandidates.SelectedRows[0].DataBoundItem as Candidate;
            List<Candidate> selectedCandidates = new List<Candidate>();
            selectedCandidates.Add(candida);
            MemoMethod(selectedCandidates);
        }

        private void dataGridViewCandidates_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click in Column5 or Column6 acts on the clicked row itself, whether or not that
            // row is checked or selected.
            if (e.RowIndex > -1)
            {
                // Column5 is the reminder icon column, so a click opens the reminder tab for that
                // one candidate.
                if (e.ColumnIndex == this.Column5.Index)
                {
                    Candidate candida = dataGridViewCandidates.Rows[e.RowIndex].DataBoundItem as Candidate;
                    List<Candidate> selectedCandidates = new List<Candidate>();
                    selectedCandidates.Add(candida);
                    ReminderMethod(selectedCandidates);
                    return;
                }
                else if (e.ColumnIndex == this.Column6.Index)
                {
                    Candidate candida = dataGridViewCandidates.Rows[e.RowIndex].DataBoundItem as Candidate;
                    List<Candidate> selectedCandidates = new List<Candidate>();
                    selectedCandidates.Add(candida);
                    MemoMethod(selectedCandidates);
                    return;
                }
            }

        }

        private void MemoMethod(List<Candidate> changeCandidate)
        {
            // When any candidate already has a remark tab, the helper deals with it and no new tab
            // is opened.
            if (CandidateInfoTabPageHelper.IsAnyCandidateExiteTabPage(ParentControl.tabControlEx, changeCandidate, InterviewViewList.CandidateOperation.Remark))
            {
                return;
            }
            // All candidates in the list go to one remark operation through the shared helper.
            CandidateInfoTabPageHelper.OpenCandidateOperating(changeCandidate, ParentControl, ParentControl.tabControlEx, InterviewViewList.CandidateOperation.Remark);
        }

        private void changePositionBtn_Click(object sender, EventArgs e)
        {
            List<Candidate> selectedCandidates = GetSelectedItems();
            if (selectedCandidates.Count == 0)
            {
                InterviewBasics.ChangePositionNotSelect();
                return;
            }
            ChangePositionMethod(selectedCandidates);
        }

        /// <summary>
        /// The "更改职位" context-menu item is wired to this handler, so it acts on the single selected
        /// row.
        /// </summary>
        private void dataGridViewCandidates_CellDoubleClick_1(object sender, EventArgs e)
        {
            Candidate candida = dataGridViewCandidates.SelectedRows[0].DataBoundItem as Candidate;
            List<Candidate> selectedCandidates = new List<Candidate>();
            selectedCandidates.Add(candida);
            ChangePositionMethod(selectedCandidates);
        }

        private void ChangePositionMethod(List<Candidate> changeCandidate)
        {
            // Candidates open for editing in any tab are refused before the position dialog is
            // shown.
            if (CandidateInfoTabPageHelper.CheckCandidateIdIsEdit(ParentControl.tabControlEx, changeCandidate))
            {
                InterviewBasics.CandidateOptitioning();
                return;
            }

            // The list is reloaded only when the change reports success. The two false flags are
            // passed through as they are.
            if (InterviewBasics.ChangePosition(changeCandidate, false, false))
            {
                LoadCandidate();
            }
        }

        private void sendNoticeBtn_Click(object sender, EventArgs e)
        {
            List<Candidate> selectedCandidate = GetSelectedItems();
            if (selectedCandidate.Count == 0)
            {
                InterviewBasics.SendInterviewNoticeNotSelect();
                return;
            }
            // The resumes collected here are handed to the notice form in the order the candidates
            // were selected.
            List<Resume> resumes = new List<Resume>();
            // The first candidate's position is the reference. Every other candidate must share
            // its position ID, or the notice is refused before any dialog opens.
            var jobPosition = selectedCandidate[0].InterviewJobPosition;
            foreach (Candidate can in selectedCandidate)
            {
                // The new Resume is replaced at once by the candidate's own Resume, so the
                // education and work lists loaded next are stored on that object.
                Resume resume = new Resume();
                resume = can.Resume;
                resume.ResumeEduExperienceList = _resumeReport.GetResumeEduExperience(resume);
                resume.ResumeWorkExperienceList = _resumeReport.GetResumeWorkExperience(resume);
                resumes.Add(resume);
                // The position check runs after the resume details are loaded, so a mismatch
                // returns only after the earlier candidates have been fetched.
                if (!(jobPosition == null ? Guid.Empty : jobPosition.ID).Equals(can.InterviewJobPosition == null ? Guid.Empty : can.InterviewJobPosition.ID))
                {
                    InterviewBasics.SendNoticeIsPositions();
                    return;
                }
            }
            // The prompt reads "发面试通知" and the caption reads "发送面试通知". The notice stops unless the
            // user confirms, or unless every interview time has already passed.
            if (!AllCandidateIntervierCompleted(selectedCandidate, "发面试通知",
                   "发送面试通知"))
            {
                return;
            }
            // This stops the notice when the resume check fails, which happens before the
            // edit-lock check and the notice form.
            if (!InterviewBasics.ResumeEmailIsEmpty(resumes))
            {
                return;
            }
            if (CandidateInfoTabPageHelper.CheckCandidateIdIsEdit(ParentControl.tabControlEx, selectedCandidate))
            {
                InterviewBasics.CandidateOptitioning();
                return;

            }
            // The form receives the resumes and the position shared by the whole batch. Only an OK
            // result reloads the list.
            InterviewNoticeForm interviewForm = new InterviewNoticeForm(resumes, jobPosition, false);
            if (interviewForm.ShowDialog() == DialogResult.OK)
            {
                LoadCandidate();
            }
        }

        /// <summary>
        /// 查看面试者与当前时间，如果其中有一个值小于当前小时，进行提示操作用户
        /// </summary>
        /// <param name="selectItem"></param>
        /// <param name="optionName">操作名称</param>
        public static bool AllCandidateIntervierCompleted(List<Candidate> selectItem, string optionName, string Caption, bool isInterview = true)
        {
            // The rule counts candidates whose interview time is still in the future. If there are
            // none, it returns true without asking.
            int count = 0;
            // The flag starts as true, so an empty list or a batch whose interviews have all
            // passed returns true without asking.
            bool isAllInterview = true;
            foreach (Candidate can in selectItem)
            {
                // This compares with the local current time, so an interview exactly at the
                // present moment counts as started. For example, with three selected and one in
                // the future, count ends at 1 and the mixed-batch question is shown.
                if (can.Interview.InterviewTime > System.DateTime.Now)
                {
                    count++;
                    isAllInterview = false;
                }
            }
            if (!isAllInterview)
            {
                // When every selected candidate is still upcoming, a different question is shown
                // than for a mixed batch. Either way, only OK lets the operation go on.
                if (count == selectItem.Count)
                {
                    isAllInterview = MessBoxHelper.MessBoxQuestion("本批面试者面试时间均未开始," + Environment.NewLine +
                            "是否确认继续对他们进行" + optionName + "操作?", Caption, MessageBoxButtons.OKCancel,
                            MessBoxIcons.Question) == DialogResult.OK;
                }
                else
                {
                    isAllInterview = MessBoxHelper.MessBoxQuestion(string.Format("面试者中有面试时间未开始的," + Environment.NewLine +
                            "是否确认继续对他们进行" + optionName + "操作?", count), Caption, MessageBoxButtons.OKCancel,
                            MessBoxIcons.Question) == DialogResult.OK;
                }
            }
            // When a question was shown, the result reflects the user's answer. Otherwise it is
            // still true.
            return isAllInterview;
        }

        private void txtPass_Click(object sender, EventArgs e)
        {
            // Hiring acts only on the checked rows of the current page.
            List<Candidate> selectedCandidates = GetSelectedItems();
            if (selectedCandidates.Count == 0)
            {
                InterviewBasics.EmployNotSelect();
                return;
            }
            // The position check comes before the interview-time question, so a mixed-position
            // batch is refused without a prompt.
            if (!InterviewBasics.CheckPositionDiff(selectedCandidates, "录用")) return;
            if (!AllCandidateIntervierCompleted(selectedCandidates, "录用",
                   "录用对象"))
            {
                return;
            }
            // The edit-lock check comes last, after both the position question and the
            // interview-time question.
            if (CandidateInfoTabPageHelper.CheckCandidateIdIsEdit(ParentControl.tabControlEx, selectedCandidates))
            {
                InterviewBasics.CandidateOptitioning();
                return;
            }
            // The Employ dialog receives the whole checked batch, and OK means the hire was saved.
            Employ employ = new Employ(selectedCandidates);
            if (employ.ShowDialog() == DialogResult.OK)
            {
                // The reload comes before the statistic reset, so the grid and the counts read the
                // new state.
                LoadCandidate();
                OnReferNumber(null);
                // Hiring changes both the interview and the employ totals, so both statistics are
                // reset. Rejecting, below, resets only the interview total.
                HRSubSysManager.HRAppInstance.ResetInterviewStatistic(_candidateReport.GetInterviewRecordNumber(), false);
                HRSubSysManager.HRAppInstance.ResetEmployStatistic(_candidateReport.GetEmployRecordNumber(), false);
            }
        }

        private void txNopass_Click(object sender, EventArgs e)
        {
            List<Candidate> selectedCandidates = GetSelectedItems();
            if (selectedCandidates.Count == 0)
            {
                InterviewBasics.EliminateNotSelect();
                return;
            }
            if (!InterviewBasics.CheckPositionDiff(selectedCandidates, "淘汰")) return;
            if (!AllCandidateIntervierCompleted(selectedCandidates, "淘汰",
                   "淘汰对象"))
            {
                return;
            }
            if (CandidateInfoTabPageHelper.CheckCandidateIdIsEdit(ParentControl.tabControlEx, selectedCandidates))
            {
                InterviewBasics.CandidateOptitioning();
                return;
            }
            // The Eliminate dialog receives the whole checked batch, and only OK triggers the
            // reload and the statistic reset.
            Eliminate eliminate = new Eliminate(selectedCandidates);
            if (eliminate.ShowDialog() == DialogResult.OK)
            {
                LoadCandidate();
                OnReferNumber(null);
                HRSubSysManager.HRAppInstance.ResetInterviewStatistic(_candidateReport.GetInterviewRecordNumber(), false);
            }
        }

        /// <summary>
        /// This is reached from the "改变面试时间" status-menu item through itemChange_Click, and it acts
        /// on the checked rows.
        /// </summary>
        private void btn2_Click(object sender, EventArgs e)
        {
            ChangeInterview();
        }

        /// <summary>
        /// The context-menu version acts on the selected row and skips the empty-selection message,
        /// because a right click always selects a row first.
        /// </summary>
        private void itemChangeInterviewDate_Click(object sender, EventArgs e)
        {
            Candidate candida = dataGridViewCandidates.SelectedRows[0].DataBoundItem as Candidate;
            ExtTabControlGarvilia tab = ParentControl.tabControlEx;
            if (CandidateInfoTabPageHelper.CheckCandidateIdIsEdit(tab, new List<Candidate> { candida }))
            {
                InterviewBasics.CandidateOptitioning();
                return;
            }
            // The same interview-time dialog is used for a single candidate and for a batch.
            EmploymentTime employmentTime = new EmploymentTime(new List<Candidate> { candida });
            if (employmentTime.ShowDialog() == DialogResult.OK)
            {
                LoadCandidate();
            }
        }

        /// <summary>
        /// The toolbar path requires at least one checked row and refuses candidates that are open
        /// for editing.
        /// </summary>
        private void ChangeInterview()
        {
            List<Candidate> selectItem = GetSelectedItems();
            if (selectItem.Count == 0)
            {
                InterviewBasics.ChangeInterviewTimeNotSelect();
                return;
            }
            if (CandidateInfoTabPageHelper.CheckCandidateIdIsEdit(ParentControl.tabControlEx, selectItem))
            {
                InterviewBasics.CandidateOptitioning();
                return;
            }
            EmploymentTime info = new EmploymentTime(selectItem);
            if (info.ShowDialog() == DialogResult.OK)
            {
                LoadCandidate();
            }
        }

        private void itemViewComment_Click(object sender, EventArgs e)
        {
            // Comments can be viewed for several checked candidates in one operation.
            List<Candidate> selectItem = GetSelectedItems();
            if (selectItem.Count == 0)
            {
                InterviewBasics.ViewInterviewCommentNotSelect();
                return;
            }
            InterviewCommentMethod(selectItem);
        }

        /// <summary>
        /// The "查看评语" context-menu item is wired to this handler, so it opens comments for the
        /// selected row.
        /// </summary>
        private void dataGridViewCandidates_CellContentDoubleClick(object sender, EventArgs e)
        {
            Candidate candida = dataGridViewCandidates.SelectedRows[0].DataBoundItem as Candidate;
            List<Candidate> selectedCandidates = new List<Candidate>();
            selectedCandidates.Add(candida);
            InterviewCommentMethod(selectedCandidates);
        }

        private void InterviewCommentMethod(List<Candidate> candidate, bool view = true)
        {
            // When any of these candidates already has a comment tab, the helper handles it and
            // nothing new opens.
            if (CandidateInfoTabPageHelper.IsAnyCandidateExiteTabPage(ParentControl.tabControlEx, candidate, InterviewViewList.CandidateOperation.Comment))
            {
                return;
            }
            CandidateInfoTabPageHelper.OpenCandidateOperating(candidate, ParentControl, ParentControl.tabControlEx, InterviewViewList.CandidateOperation.Comment);
        }

        private void refreshControl1_Click(object sender, EventArgs e)
        {
            // Skipping the call while the worker is busy keeps a second RunWorkerAsync from
            // throwing. It also stops two reloads from overlapping.
            if (!_backgroundWorker.IsBusy)
            {
                _backgroundWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Clicks on the refresh control go into the same guarded reload as the search button.
        /// </summary>
        private void refreshControl1_Click_1(object sender, EventArgs e)
        {
            refreshControl1_Click(null, null);
        }

        /// <summary>
        /// Enter in the keyword box calls LoadCandidate directly on the UI thread and does not use
        /// the worker.
        /// </summary>
        private void textBoxKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                LoadCandidate();
        }

        private void checkBoxSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGridViewCandidates.Rows)
            {
                // The header box's state is copied to every row of the current page only, because
                // the grid holds just one page.
                row.Cells[this.Column1.Name].Value = this.checkBoxSelectAll.Checked;
            }
        }

        /// <summary>
        /// Each paint draws a 1-pixel line in the border colour across the full width of the grid's
        /// top edge.
        /// </summary>
        private void dataGridViewCandidates_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawLine(new Pen(Color.FromArgb(164, 193, 211)), new Point(0, 0), new Point(dataGridViewCandidates.Width, 0));
        }

        private void itemReminder_Click(object sender, EventArgs e)
        {
            // Reminders from the status menu act on the checked rows.
            List<Candidate> selectItem = GetSelectedItems();
            if (selectItem.Count == 0)
            {
                InterviewBasics.ReminderNotSelect();
                return;
            }

            ReminderMethod(selectItem);
        }

        /// <summary>
        /// The "面试提醒" context-menu item is wired to this handler. A selected row without a
        /// Candidate is skipped.
        /// </summary>
        private void dataGridViewCandidates_CellDoubleClick_2(object sender, EventArgs e)
        {
            Candidate candida = dataGridViewCandidates.SelectedRows[0].DataBoundItem as Candidate;
            if (candida != null)
            {
                List<Candidate> selectItem = new List<Candidate>();
                selectItem.Add(candida);
                ReminderMethod(selectItem);
            }
        }

        private void ReminderMethod(List<Candidate> candidate)
        {
            // When any of these candidates already has a reminder tab, the helper handles it and
            // nothing new opens.
            if (CandidateInfoTabPageHelper.IsAnyCandidateExiteTabPage(ParentControl.tabControlEx, candidate, InterviewViewList.CandidateOperation.Reminder))
            {
                return;
            }
            CandidateInfoTabPageHelper.OpenCandidateOperating(candidate, ParentControl, ParentControl.tabControlEx, InterviewViewList.CandidateOperation.Reminder);
        }

        private void itemAllocationInterviewer_Click(object sender, EventArgs e)
        {
            // Interviewer assignment needs at least one checked row.
            List<Candidate> selectItem = GetSelectedItems();
            if (selectItem.Count == 0)
            {
                InterviewBasics.InterviewerNotSelect();
                return;
            }
            AllocationInterviewer(selectItem);
        }

        /// <summary>
        /// The "分配面试官" context-menu item is wired to this handler, so it assigns interviewers to
        /// the selected row.
        /// </summary>
        private void dataGridViewCandidates_CellDoubleClick_3(object sender, EventArgs e)
        {
            Candidate candida = dataGridViewCandidates.SelectedRows[0].DataBoundItem as Candidate;
            List<Candidate> selectItem = new List<Candidate>();
            selectItem.Add(candida);
            AllocationInterviewer(selectItem);
        }

        /// <summary>
        /// 设置面试官
        /// </summary>
        /// <param name="selectItem"></param>
        private void AllocationInterviewer(List<Candidate> selectItem)
        {
            // This list is replaced on the next line by the first candidate's current
            // interviewers.
            List<Interviewer> interviewers = new List<Interviewer>();
            // The pre-selected interviewers come from the first candidate only. The chosen list is
            // then written to every selected candidate's interview.
            interviewers = _interviewerRepository.GetInterviewToInterviewer(selectItem[0].Interview.InterviewId).ToList();
            // The choice form opens with the current interviewers pre-selected, and only OK writes
            // anything.
            InterviewerChoiceForm ct = new InterviewerChoiceForm(interviewers);
            if (ct.ShowDialog() == DialogResult.OK)
            {
                // The repository is resolved lazily here, because InviteMoreMenuStrip may or may
                // not have created it already.
                if (_recruitStatusRepository == null)
                {
                    _recruitStatusRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IRecruitStatusRepository>();
                }
                interviewers = ct.ChooseInterviewer.ToList();
                foreach (Candidate can in selectItem)
                {
                    // One update call is made per candidate, and every candidate gets the same
                    // chosen list.
                    _recruitStatusRepository.UpdateInterviewer(interviewers, can.Interview.InterviewId);
                }
                // The reload also re-runs CellFormatting, so the interviewer column shows the new
                // names.
                LoadCandidate();
            }
        }

        private void dataGridViewCandidates_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The header row, which is -1, has no bound Candidate and is skipped.
            if (e.RowIndex >= 0)
            {
                // The grid is bound to Candidate objects, so values nested in Resume and Interview
                // are set here for each column, overriding any DataPropertyName binding.
                Candidate candida = dataGridViewCandidates.Rows[e.RowIndex].DataBoundItem as Candidate;
                if (candida != null)
                {
                    if (e.ColumnIndex == this.Column4.Index)
                    {
                        // The name cell also gets custom painting. This value is what the grid
                        // holds for the cell.
                        e.Value = candida.Resume.Name;
                    }
                    if (e.ColumnIndex == this.BoleCode.Index)
                    {
                        e.Value = candida.Resume.BoleCode;
                    }
                    if (e.ColumnIndex == this.Column9.Index)
                    {
                        // A missing position, or one with an empty ID, shows as blank and not as a
                        // name.
                        e.Value = candida.InterviewJobPosition == null || candida.InterviewJobPosition.ID == Guid.Empty ? "" : candida.InterviewJobPosition.Name;
                    }
                    if (e.ColumnIndex == this.Column8.Index)
                    {
                        e.Value = candida.Resume.Education;
                    }
                    if (e.ColumnIndex == this.Column10.Index)
                    {
                        e.Value = candida.Resume.Age;
                    }
                    if (e.ColumnIndex == this.Column13.Index)
                    {
                        e.Value = candida.Resume.YrsofExperience;
                    }
                    if (e.ColumnIndex == this.ColumnInTime.Index)
                    {
                        // The raw DateTime is handed over, and its text comes from the cell
                        // style's formatting.
                        e.Value = candida.Interview.InterviewTime;
                    }
                    if (e.ColumnIndex == this.Column11.Index)
                    {
                        // The contact column falls back from mobile to work phone to home phone,
                        // using the first that is not empty.
                        string phone = !string.IsNullOrEmpty(candida.Resume.MobilePhone) ? candida.Resume.MobilePhone
                            : !string.IsNullOrEmpty(candida.Resume.WorkTel) ? candida.Resume.WorkTel : candida.Resume.HomeTel;
                        e.Value = phone;
                    }
                    if (e.ColumnIndex == this.Column14.Index)
                    {
                        e.Value = candida.Resume.Email;
                    }
                    if (e.ColumnIndex == this.Column15.Index)
                    {
                        List<Interviewer> interviewers = new List<Interviewer>();
                        // The interviewer names are queried from the repository each time this
                        // cell is formatted, and joined with commas. For example, "A,B".
                        interviewers = _interviewerRepository.GetInterviewToInterviewer(candida.Interview.InterviewId).ToList();
                        string names = string.Empty;
                        foreach (Interviewer interviewer in interviewers)
                        {
                            names = names + (string.IsNullOrEmpty(names) ? "" : ",") + interviewer.DisplayName;
                        }
                        // A candidate without interviewers shows an empty cell.
                        e.Value = names;
                    }
                }
            }
        }

        /// <summary>
        /// Both branches can run for one click. A right click in the check column moves the
        /// selection, opens the menu and also toggles the box.
        /// </summary>
        private void dataGridViewCandidates_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex > -1)
            {
                // A right click moves the selection to the clicked row before the menu opens,
                // because the menu handlers act on SelectedRows[0]. The menu is placed at the
                // point saved by MouseDown.
                dataGridViewCandidates.CurrentRow.Selected = false;
                dataGridViewCandidates.Rows[e.RowIndex].Selected = true;
                // The point comes from dataGridViewCandidates_MouseDown in grid coordinates, which
                // is the frame Show expects when the grid is passed as the owner.
                personInfoContextMenu.Show(dataGridViewCandidates, _pos);
            }
            // Any mouse button on a check-box cell toggles it, because the toggle is handled here
            // and not left to the grid.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && dataGridViewCandidates.Columns[e.ColumnIndex].Name == this.Column1.Name)
            {
                object value = dataGridViewCandidates.Rows[e.RowIndex].Cells[this.Column1.Index].Value;
                // The cell value is compared through its text, so both a bool and a "True" string
                // count as checked, and null counts as unchecked.
                bool isChecked = value != null && value.ToString().ToUpper() == "TRUE";
                // The edit is opened and committed around the change, so the new value is stored
                // at once and not left pending in the editor.
                dataGridViewCandidates.BeginEdit(true);
                dataGridViewCandidates.Rows[e.RowIndex].Cells[this.Column1.Index].Value = !isChecked;
                dataGridViewCandidates.EndEdit();
                // The header box is checked only when no row is unchecked. The first unchecked or
                // empty row clears it and ends the scan.
                foreach (DataGridViewRow row in dataGridViewCandidates.Rows)
                {
                    if (row.Cells[this.Column1.Index].Value == null || row.Cells[this.Column1.Index].Value.ToString().ToUpper() == "FALSE")
                    {
                        this.checkBoxSelectAll.Checked = false;
                        return;
                    }
                }
                // The header box is checked only after the scan finds no unchecked or empty row.
                // An empty page never reaches this point.
                this.checkBoxSelectAll.Checked = true;
            }
        }

        private void dataGridViewCandidates_MouseDown(object sender, MouseEventArgs e)
        {
            // The point is kept in the grid's own coordinates for the context menu that the
            // following CellMouseClick may show.
            _pos = new Point(e.X, e.Y);
        }

        private void dataGridViewCandidates_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the space key on an existing current row toggles a check box.
            if (e.KeyChar == ' ' && dataGridViewCandidates.CurrentRow != null)
            {
                // The space bar toggles the current row's check box in the same way as a mouse
                // click, including the sync of the header box.
                object value = dataGridViewCandidates.CurrentRow.Cells[this.Column1.Name].Value;
                bool isChecked = value != null && value.ToString().ToUpper() == "TRUE";
                dataGridViewCandidates.CurrentRow.Cells[this.Column1.Name].Value = !isChecked;
                // Unlike the mouse path, no BeginEdit comes first. The value is set on the cell
                // and the edit is then ended.
                dataGridViewCandidates.EndEdit();
                foreach (DataGridViewRow row in dataGridViewCandidates.Rows)
                {
                    if (row.Cells[this.Column1.Index].Value == null || row.Cells[this.Column1.Index].Value.ToString().ToUpper() == "FALSE")
                    {
                        this.checkBoxSelectAll.Checked = false;
                        return;
                    }
                }
                this.checkBoxSelectAll.Checked = true;
            }
        }

        private void dataGridViewCandidates_KeyDown(object sender, KeyEventArgs e)
        {
            // Return opens the current row's detail view. Marking it handled stops the grid from
            // also moving to the next row.
            if (e.KeyCode == Keys.Return)
            {
                // With no current row, Return is still swallowed and nothing opens.
                if (dataGridViewCandidates.CurrentRow != null)
                {
                    int index = dataGridViewCandidates.CurrentRow.Index;
                    Candidate candida = dataGridViewCandidates.CurrentRow.DataBoundItem as Candidate;
                    // The current row is marked selected so the grid selection matches the
                    // candidate being viewed.
                    dataGridViewCandidates.Rows[index].Selected = true;
                    // Work experience is loaded into the candidate's resume before the view tab is
                    // built, as in the other view paths.
                    candida.Resume.ResumeWorkExperienceList = _resumeReport.GetResumeWorkExperience(candida.Resume);
                    // This path opens the view without the duplicate-tab check that the
                    // double-click and toolbar paths run.
                    InterviewViewList info = new InterviewViewList(new List<Candidate> { candida }, ParentControl.tabControlEx, InterviewViewList.CandidateOperation.View);
                    InterviewBasics.ViewRecruitInfo(info, ParentControl);
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// 姓名列绘制性别图标及姓名
        /// </summary>
        private bool dataGridViewCandidates_RealCellContentPainting(object sender, int columnIndex, int rowIndex, PaintEventArgs e)
        {
            // Only Column4 is drawn here. Every other column returns false and is painted by the
            // grid.
            if (columnIndex > -1 && this.Column4 == dataGridViewCandidates.Columns[columnIndex])
            {
                Candidate candida = dataGridViewCandidates.Rows[rowIndex].DataBoundItem as Candidate;
                // A row without a Candidate or Resume is left to default painting.
                if (candida == null || candida.Resume == null)
                {
                    return false;
                }
                Image genderImage = null;
                // A null gender is turned into an empty string on the entity itself, so the
                // Contains checks below cannot fail on null.
                candida.Resume.Gender = string.IsNullOrEmpty(candida.Resume.Gender) ? "" : candida.Resume.Gender;
                // The checks match by substring, and male is tested first. A gender with neither
                // character gets no icon.
                if (candida.Resume.Gender.Contains("男"))
                {
                    genderImage = ResV2.男16x16;
                }
                else if (candida.Resume.Gender.Contains("女"))
                {
                    genderImage = ResV2.女16x16;
                }
                // The icon is 16x16 and centred vertically. For example, a 28-pixel-high cell puts
                // it at Y + 6.
                Rectangle rect = new Rectangle(e.ClipRectangle.X + 5, e.ClipRectangle.Y + (e.ClipRectangle.Height - 16) / 2, 16, 16);
                if (genderImage != null)
                {
                    e.Graphics.DrawImage(genderImage, rect);
                    // With an icon, the name starts 5 pixels to the right of it. Without one, it
                    // starts 2 pixels from the cell's left edge.
                    rect = new Rectangle(rect.Right + 5, rect.Y - 5, e.ClipRectangle.Width - rect.Width - 7, e.ClipRectangle.Height);
                }
                else
                {
                    // Without an icon, the text rectangle is 16 high at the same vertical offset
                    // as the icon. With a 28-pixel row the name is drawn at Y + 6 + 7 = Y + 13,
                    // and with an icon at Y + 1 + 7 = Y + 8.
                    rect = new Rectangle(e.ClipRectangle.X + 2, e.ClipRectangle.Y + (e.ClipRectangle.Height - 16) / 2, e.ClipRectangle.Width - 2, 16);
                }
                using (SolidBrush brush = new SolidBrush(dataGridViewCandidates.DefaultCellStyle.ForeColor))
                {
                    // The name uses the grid's default font and fore colour, so the drawn text
                    // follows changes to the grid's style.
                    e.Graphics.DrawString(candida.Resume.Name, dataGridViewCandidates.DefaultCellStyle.Font, brush, rect.X, rect.Y + 7);
                }
                // Returning true tells the grid this cell was drawn here. False leaves it to
                // default painting.
                return true;
            }
            return false;
        }

        /// <summary>
        /// 提醒列和备注列的图标
        /// </summary>
        private KeyValuePair<Image, string> dataGridViewCandidates_CellImagePainting(object sender, int columnIndex, int rowIndex)
        {
            // The candidate is read for every column, but only Column5 and Column6 use it.
            Candidate candida = dataGridViewCandidates.Rows[rowIndex].DataBoundItem as Candidate;
            if (this.Column5 == dataGridViewCandidates.Columns[columnIndex])
            {
                // The alignment is set again on every paint, which centres the icon in the cell.
                this.Column5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // An empty GUID for the notification ID means no reminder has been set.
                if (candida.Resume.ResumeNotificationID == Guid.Empty)
                {
                    // The second value is the text paired with the icon. Here it says that no
                    // reminder is set.
                    return new KeyValuePair<Image, string>(ResV2.提醒_关闭16x16, "未设置提醒");
                }
                return new KeyValuePair<Image, string>(ResV2.提醒_激活16x16, "已设置提醒");
            }
            if (this.Column6 == dataGridViewCandidates.Columns[columnIndex])
            {
                this.Column6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                if (string.IsNullOrEmpty(candida.Resume.Remark))
                {
                    // An empty remark gives the disabled memo icon and no tooltip text.
                    return new KeyValuePair<Image, string>(ResV3.备注_禁用16x16, "");
                }
                // The memo tooltip is set while the icon is being painted, so it holds the remark
                // as of the last repaint.
                dataGridViewCandidates.Rows[rowIndex].Cells[columnIndex].ToolTipText = "备注：" + candida.Resume.Remark;
                // The same remark is also placed in the cell tooltip above, with a "备注：" prefix.
                return new KeyValuePair<Image, string>(ResV3.备注16x16, "");
            }
            // Columns other than the two icon columns get the closed reminder icon with empty
            // text.
            return new KeyValuePair<Image, string>(ResV2.提醒_关闭16x16, "");
        }

        /// <summary>
        /// 状态按钮菜单设置
        /// </summary>
        private void InitializeEditMenuStrip()
        {
            //基本信息MENUSTRIP设置
            EditMenuStrip = new ExtContextMenuStrip();
            // Each status-menu item forwards to a toolbar handler with null arguments, so this
            // menu acts on the checked rows. personInfoContextMenu acts on the selected row
            // instead.
            ToolStripMenuItem itemEditPosition = new TagToolStripMenuItem("更改职位");
            itemEditPosition.Click += new EventHandler(itemMove_Click);
            EditMenuStrip.Items.Add(itemEditPosition);

            ToolStripMenuItem itemEditTime = new TagToolStripMenuItem("改变面试时间");
            itemEditTime.Click += new EventHandler(itemChange_Click);
            EditMenuStrip.Items.Add(itemEditTime);

            ToolStripMenuItem itemEditInterviewer = new TagToolStripMenuItem("分配面试官");
            itemEditInterviewer.Click += new EventHandler(itemAllocation_Click);
            EditMenuStrip.Items.Add(itemEditInterviewer);

            ToolStripMenuItem itemEditComment = new TagToolStripMenuItem("查看评语");
            itemEditComment.Click += new EventHandler(itemComment_Click);
            EditMenuStrip.Items.Add(itemEditComment);

            ToolStripMenuItem itemEditReminder = new TagToolStripMenuItem("面试提醒");
            itemEditReminder.Click += new EventHandler(itemRemind_Click);
            EditMenuStrip.Items.Add(itemEditReminder);

            ToolStripMenuItem itemEditMemo = new TagToolStripMenuItem("添加备注");
            itemEditMemo.Click += new EventHandler(itemMemo_Click);
            EditMenuStrip.Items.Add(itemEditMemo);

            // The "状态" button opens this menu under itself through moreOperationBtn_Click.
            btnEditMenu.Click += new EventHandler(moreOperationBtn_Click);
        }

        protected void InviteMoreMenuStrip()
        {
            // A new strip is built on every call, so its items always match the repository's
            // current stages.
            MoreStatusMenuStrip = new ExtContextMenuStrip();
            MoreStatusMenuStrip.Items.Clear();
            if (_recruitStatusRepository == null)
            {
                _recruitStatusRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IRecruitStatusRepository>();
            }
            // All stages are read, and the fixed ones are filtered out below.
            List<RecruitStatus> lisRecruitStatus = _recruitStatusRepository.QueryRecruitStatus();
            ToolStripMenuItem reminder;
            foreach (var recruitStatus in lisRecruitStatus)
            {
                // Only custom stages are listed. The RecruitStatus in Tag is what
                // MoreStatusMenuStrip_ItemClicked reads when an item is clicked.
                if (!recruitStatus.IsFixed)
                {
                    reminder = new TagToolStripMenuItem(recruitStatus.StatusName);
                    reminder.Tag = recruitStatus;
                    MoreStatusMenuStrip.Items.Add(reminder);
                }
            }
            // The handler is attached to this new strip, which starts with no handlers, so it runs
            // once per click.
            MoreStatusMenuStrip.ItemClicked += new ToolStripItemClickedEventHandler(MoreStatusMenuStrip_ItemClicked);
            // This method runs again on every LoadCandidate. Removing the handler before adding it
            // keeps moreStatusPic from gaining one more Click handler per reload.
            moreStatusPic.Click -= new EventHandler(moreStatusPic_Click);
            moreStatusPic.Click += new EventHandler(moreStatusPic_Click);
            // With no custom stages, the "more" icon is hidden and the three buttons shift right
            // by 26, which is the icon's width, to close the gap.
            if (MoreStatusMenuStrip.Items.Count == 0)
            {
                // Hiding the icon also stops the hover and click handlers from opening the menu.
                moreStatusPic.Visible = false;
                // The buttons follow each other leftwards from the icon's place with the designer's
                // gaps, so they keep the designer's scaled layout. A hidden icon is not moved by its
                // anchor under Mono, so its right edge is taken from 详细 (22 px left of it).
                sendNoticeBtn.Location = new Point(viewBtn.Left - 22 - sendNoticeBtn.Width, sendNoticeBtn.Location.Y);
                txNopass.Location = new Point(sendNoticeBtn.Left - 6 - txNopass.Width, txNopass.Location.Y);
                txtPass.Location = new Point(txNopass.Left - 6 - txtPass.Width, txtPass.Location.Y);
            }
            else
            {
                moreStatusPic.Visible = true;
                // The buttons are placed right to left from the icon with a 1-pixel gap, then
                // 6-pixel gaps. With the designer's icon at Left 458, the notice button lands at
                // 458 - 1 - 95 = 362, reject at 292 and pass at 222, which are the designer
                // positions.
                sendNoticeBtn.Location = new Point(moreStatusPic.Left - 1 - sendNoticeBtn.Width, 9);
                txNopass.Location = new Point(sendNoticeBtn.Left - 6 - txNopass.Width, 9);
                txtPass.Location = new Point(txNopass.Left - 6 - txtPass.Width, 9);
            }
        }

        /// <summary>
        /// 显示空白信息图片
        /// </summary>
        /// <param name="IsValue">为真时显示，反之不显示</param>
        private void ControlRecruitPanel(bool IsValue)
        {
            // CheckData can run from VisibleChanged or from the load path, so the call is
            // re-posted to the UI thread when needed before the panel is toggled.
            if (this.panelNoRecord.InvokeRequired)
            {
                // The call comes back on the UI thread with the same argument and then returns, so
                // the visibility change runs only once.
                this.panelNoRecord.Invoke(new Action<bool>(ControlRecruitPanel), IsValue);
                return;
            }
            this.panelNoRecord.Visible = IsValue;
            // The grid is disabled while the empty-state panel covers it and enabled again when
            // the panel hides.
            this.dataGridViewCandidates.Enabled = !IsValue;
        }

        private void CheckData()
        {
            // This may run from VisibleChanged before any load, so the repository is resolved here
            // as well.
            if (_candidateReport == null)
            {
                _candidateReport = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICandidateRepository>();
            }
            // The empty-state panel is driven by the repository's recruit record count, not by the
            // filtered result. A search with no hits still shows the grid.
            int count = _candidateReport.GetRecruitRecordNumber();
            // A zero or negative count shows the guide image. Any positive count hides it.
            ControlRecruitPanel(count <= 0 ? true : false);
        }

        private void InterviewControl_VisibleChanged(object sender, EventArgs e)
        {
            // Only becoming visible triggers the check, so hiding the control does no query.
            if (this.Visible) { CheckData(); }
        }

        #region Private Method


        private void SetDetailViewNotifyPoisition()
        {
            // The image is centred in the panel. For example, a 776x207 panel and a 776x305 image
            // give (0, -49), because a negative offset is allowed when the image is taller.
            this.pictureBoxGuide.Location = new Point((this.panelNoRecord.Width - this.pictureBoxGuide.Width) / 2, (this.panelNoRecord.Height - this.pictureBoxGuide.Height) / 2);
        }

        /// <summary>
        /// 重载清空资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The designer container holds the context menu and the label. The worker and the
            // menus built in code are not in it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InterviewControl));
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
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            this.textBoxKey = new ExtTextBox();
            this.cmb2 = new ExtCombobox();
            this.btnQuery = new ExtButtonEx();
            this.lbl = new ExtLabel(this.components);
            this.extPanelExList = new ExtPanel();
            this.panelNoRecord = new ExtPanel();
            this.pictureBoxGuide = new ExtPictureBox();
            this.moreStatusPic = new System.Windows.Forms.PictureBox();
            this.picture_Interview = new System.Windows.Forms.PictureBox();
            this.hBorder1 = new DravoNex.renveTra.Controls.Border();
            this.checkBoxSelectAll = new ExtCheckBox();
            this.pagerControl1 = new DravoNex.renveTra.Controls.PagerControl();
            this.dataGridViewCandidates = new ExtDataGridView();
            this.txNopass = new ExtButtonEx();
            this.btnEditMenu = new ExtButtonEx();
            this.sendNoticeBtn = new ExtButtonEx();
            this.txtPass = new ExtButtonEx();
            this.buttonExOut = new ExtButtonEx();
            this.viewBtn = new ExtButtonEx();
            this.removeBtn = new ExtButtonEx();
            this.personInfoContextMenu = new ExtContextMenuStrip(this.components);
            this.itemMovePosition = new ToolStripMenuItem();
            this.itemChangeInterviewDate = new ToolStripMenuItem();
            this.itemAllocationInterviewer = new ToolStripMenuItem();
            this.itemViewComment = new ToolStripMenuItem();
            this.itemReminder = new ToolStripMenuItem();
            this.itemMemo = new ToolStripMenuItem();
            this.hBorderTop = new DravoNex.renveTra.Controls.Border();
            this.refreshControl1 = new DravoNex.renveTra.HR.Controls.RefreshControl();
            this.PanelHeader = new ExtPanel();
            this.Column1 = new ExtDataGridViewCheckBoxColumn();
            this.BoleCode = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column9 = new DataGridViewTextBoxColumn();
            this.Column10 = new DataGridViewTextBoxColumn();
            this.Column8 = new DataGridViewTextBoxColumn();
            this.Column13 = new DataGridViewTextBoxColumn();
            this.Column11 = new DataGridViewTextBoxColumn();
            this.Column14 = new DataGridViewTextBoxColumn();
            this.ColumnInTime = new DataGridViewTextBoxColumn();
            this.Column15 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewImageColumn();
            this.Column6 = new DataGridViewImageColumn();
            this.extPanelExList.SuspendLayout();
            this.panelNoRecord.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGuide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moreStatusPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_Interview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCandidates)).BeginInit();
            this.personInfoContextMenu.SuspendLayout();
            this.PanelHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxKey
            // 
            this.textBoxKey.DisabledImage = null;
            this.textBoxKey.DisabledPlaceHolderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.textBoxKey.HoverImage = null;
            this.textBoxKey.Image = null;
            this.textBoxKey.Location = new System.Drawing.Point(9, 9);
            this.textBoxKey.MouseDownImage = null;
            this.textBoxKey.Name = "textBoxKey";
            this.textBoxKey.PlaceHolder = "请输入关键字";
            this.textBoxKey.Size = new System.Drawing.Size(242, 24);
            this.textBoxKey.TabIndex = 282;
            this.textBoxKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxKey_KeyPress);
            // 
            // cmb2
            // 
            this.cmb2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmb2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmb2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb2.FormattingEnabled = true;
            this.cmb2.ItemHeight = 18;
            this.cmb2.Location = new System.Drawing.Point(298, 9);
            this.cmb2.Name = "cmb2";
            this.cmb2.Size = new System.Drawing.Size(121, 24);
            this.cmb2.TabIndex = 276;
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor = System.Drawing.Color.Transparent;
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnQuery.CustomButtomImageContainer = null;
            this.btnQuery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuery.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.btnQuery.HoverBackgroundImage = null;
            this.btnQuery.ImageHeight = 0;
            this.btnQuery.ImageOffSet = 10;
            this.btnQuery.IsListBoxItemAutoSize = true;
            this.btnQuery.IsPaintTextWhenAway = false;
            this.btnQuery.Location = new System.Drawing.Point(425, 8);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.NormalBackgroundImage = null;
            this.btnQuery.NotAvailableBackgroundImage = null;
            this.btnQuery.PressBackgroundImage = null;
            this.btnQuery.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.TwinkleSytle;
            this.btnQuery.SelectItem = null;
            this.btnQuery.Size = new System.Drawing.Size(73, 26);
            this.btnQuery.TabIndex = 275;
            this.btnQuery.Text = "查    找";
            this.btnQuery.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.btnQuery.UseVisualStyleBackColor = false;
            this.btnQuery.Click += new System.EventHandler(this.refreshControl1_Click);
            // 
            // lbl
            // 
            this.lbl.BackColor = System.Drawing.Color.Transparent;
            this.lbl.FixedSize = false;
            this.lbl.IsPaintingByControl = false;
            this.lbl.LineDistance = 5;
            this.lbl.Location = new System.Drawing.Point(257, 14);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(42, 16);
            this.lbl.TabIndex = 5;
            this.lbl.Text = "按关键选";
            this.lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // extPanelExList
            // 
            this.extPanelExList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.extPanelExList.BackColor = System.Drawing.Color.Transparent;
            this.extPanelExList.BackgroundColor1 = System.Drawing.Color.Empty;
            this.extPanelExList.BackgroundColor2 = System.Drawing.Color.Empty;
            this.extPanelExList.BackgroundColor3 = System.Drawing.Color.Empty;
            this.extPanelExList.BorderColor = System.Drawing.Color.Empty;
            this.extPanelExList.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.extPanelExList.Controls.Add(this.panelNoRecord);
            this.extPanelExList.Controls.Add(this.moreStatusPic);
            this.extPanelExList.Controls.Add(this.picture_Interview);
            this.extPanelExList.Controls.Add(this.hBorder1);
            this.extPanelExList.Controls.Add(this.checkBoxSelectAll);
            this.extPanelExList.Controls.Add(this.pagerControl1);
            this.extPanelExList.Controls.Add(this.dataGridViewCandidates);
            this.extPanelExList.Controls.Add(this.txNopass);
            this.extPanelExList.Controls.Add(this.btnEditMenu);
            this.extPanelExList.Controls.Add(this.sendNoticeBtn);
            this.extPanelExList.Controls.Add(this.txtPass);
            this.extPanelExList.Controls.Add(this.buttonExOut);
            this.extPanelExList.Controls.Add(this.viewBtn);
            this.extPanelExList.Controls.Add(this.removeBtn);
            this.extPanelExList.FixedWidth = 0;
            this.extPanelExList.InnerBorderColor = System.Drawing.Color.Empty;
            this.extPanelExList.IsHasFixedWidth = false;
            this.extPanelExList.IsPaintByControl = false;
            this.extPanelExList.IsVertical = true;
            this.extPanelExList.Location = new System.Drawing.Point(0, 40);
            this.extPanelExList.Name = "extPanelExList";
            this.extPanelExList.Radius = 0;
            this.extPanelExList.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.extPanelExList.Size = new System.Drawing.Size(800, 362);
            this.extPanelExList.TabIndex = 48;
            // 
            // panelNoRecord
            // 
            this.panelNoRecord.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelNoRecord.BackColor = System.Drawing.Color.White;
            this.panelNoRecord.BackgroundColor1 = System.Drawing.Color.Empty;
            this.panelNoRecord.BackgroundColor2 = System.Drawing.Color.Empty;
            this.panelNoRecord.BackgroundColor3 = System.Drawing.Color.Empty;
            this.panelNoRecord.BorderColor = System.Drawing.Color.Empty;
            this.panelNoRecord.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.panelNoRecord.Controls.Add(this.pictureBoxGuide);
            this.panelNoRecord.FixedWidth = 0;
            this.panelNoRecord.InnerBorderColor = System.Drawing.Color.Empty;
            this.panelNoRecord.IsHasFixedWidth = false;
            this.panelNoRecord.IsPaintByControl = false;
            this.panelNoRecord.IsVertical = true;
            this.panelNoRecord.Location = new System.Drawing.Point(12, 78);
            this.panelNoRecord.Name = "panelNoRecord";
            this.panelNoRecord.Radius = 0;
            this.panelNoRecord.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.panelNoRecord.Size = new System.Drawing.Size(776, 207);
            this.panelNoRecord.TabIndex = 328;
            // 
            // pictureBoxGuide
            // 
            this.pictureBoxGuide.HoveImage = null;
            this.pictureBoxGuide.IsChangedImageByUser = false;
            this.pictureBoxGuide.Location = new System.Drawing.Point(3, 24);
            this.pictureBoxGuide.Name = "pictureBoxGuide";
            this.pictureBoxGuide.NormolImage = null;
            this.pictureBoxGuide.NotEnabledImage = null;
            this.pictureBoxGuide.PressedImage = null;
            this.pictureBoxGuide.Size = new System.Drawing.Size(698, 440);
            this.pictureBoxGuide.TabIndex = 0;
            this.pictureBoxGuide.TabStop = false;
            // 
            // moreStatusPic
            // 
            this.moreStatusPic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.moreStatusPic.Image = ((System.Drawing.Image)(resources.GetObject("moreStatusPic.Image")));
            this.moreStatusPic.Location = new System.Drawing.Point(458, 9);
            this.moreStatusPic.Name = "moreStatusPic";
            this.moreStatusPic.Size = new System.Drawing.Size(26, 26);
            this.moreStatusPic.TabIndex = 295;
            this.moreStatusPic.TabStop = false;
            this.moreStatusPic.MouseHover += new System.EventHandler(this.moreStatusPic_MouseHover);
            // 
            // picture_Interview
            // 
            this.picture_Interview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picture_Interview.Image = ((System.Drawing.Image)(resources.GetObject("picture_Interview.Image")));
            this.picture_Interview.Location = new System.Drawing.Point(485, 3);
            this.picture_Interview.Name = "picture_Interview";
            this.picture_Interview.Size = new System.Drawing.Size(14, 40);
            this.picture_Interview.TabIndex = 294;
            this.picture_Interview.TabStop = false;
            // 
            // hBorder1
            // 
            this.hBorder1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hBorder1.Dock = System.Windows.Forms.DockStyle.None;
            this.hBorder1.Location = new System.Drawing.Point(0, 319);
            this.hBorder1.Name = "hBorder1";
            this.hBorder1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.hBorder1.Size = new System.Drawing.Size(800, 2);
            this.hBorder1.TabIndex = 286;
            this.hBorder1.Text = "hBorder1";
            // 
            // checkBoxSelectAll
            // 
            this.checkBoxSelectAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.checkBoxSelectAll.DefaultBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(195)))), ((int)(((byte)(218)))));
            this.checkBoxSelectAll.Location = new System.Drawing.Point(48, 53);
            this.checkBoxSelectAll.MouseEnterBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(205)))), ((int)(((byte)(254)))));
            this.checkBoxSelectAll.Name = "checkBoxSelectAll";
            this.checkBoxSelectAll.Size = new System.Drawing.Size(15, 15);
            this.checkBoxSelectAll.TabIndex = 54;
            this.checkBoxSelectAll.UseVisualStyleBackColor = false;
            this.checkBoxSelectAll.Click += new System.EventHandler(this.checkBoxSelectAll_Click);
            // 
            // pagerControl1
            // 
            this.pagerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pagerControl1.BackColor = System.Drawing.Color.Transparent;
            this.pagerControl1.Location = new System.Drawing.Point(0, 320);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageSizes = new int[] {
        15,
        30,
        50};
            this.pagerControl1.Size = new System.Drawing.Size(800, 42);
            this.pagerControl1.TabIndex = 49;
            this.pagerControl1.Paging += new EventHandler<PagingEventArgs>(this.pagerControl1_Paging);
            // 
            // dataGridViewCandidates
            // 
            this.dataGridViewCandidates.AllowUserToAddRows = false;
            this.dataGridViewCandidates.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewCandidates.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewCandidates.AlternatingTopDetachDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewCandidates.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewCandidates.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewCandidates.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewCandidates.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCandidates.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewCandidates.ColumnHeadersHeight = 31;
            this.dataGridViewCandidates.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewCandidates.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.BoleCode,
            this.Column4,
            this.Column9,
            this.Column10,
            this.Column8,
            this.Column13,
            this.Column11,
            this.Column14,
            this.ColumnInTime,
            this.Column15,
            this.Column5,
            this.Column6});
            this.dataGridViewCandidates.DataGridViewType = DravoNex.renveTra.Controls.ExtDataGridViewType.Simple;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCandidates.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewCandidates.EnableHeadersVisualStyles = false;
            this.dataGridViewCandidates.GridColor = System.Drawing.Color.Gainsboro;
            this.dataGridViewCandidates.IsAllowedPaintContentByUser = false;
            this.dataGridViewCandidates.IsIgnoreDataError = true;
            this.dataGridViewCandidates.IsRowHeaderCellDetachBackground = false;
            this.dataGridViewCandidates.IsRowIndexVisible = true;
            this.dataGridViewCandidates.Location = new System.Drawing.Point(-1, 44);
            this.dataGridViewCandidates.MulitRowViewRowHeight = 28;
            this.dataGridViewCandidates.MultiSelect = false;
            this.dataGridViewCandidates.Name = "dataGridViewCandidates";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCandidates.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewCandidates.RowHeadersWidth = 35;
            this.dataGridViewCandidates.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewCandidates.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewCandidates.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dataGridViewCandidates.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dataGridViewCandidates.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            this.dataGridViewCandidates.RowTemplate.Height = 28;
            this.dataGridViewCandidates.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewCandidates.SimpleViewRowHeight = 28;
            this.dataGridViewCandidates.Size = new System.Drawing.Size(802, 276);
            this.dataGridViewCandidates.TabIndex = 53;
            this.dataGridViewCandidates.TopDetachBackColor = System.Drawing.Color.White;
            this.dataGridViewCandidates.TopDetachDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewCandidates.TopOddDetachBackColor = System.Drawing.Color.White;
            this.dataGridViewCandidates.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewCandidates_CellClick);
            this.dataGridViewCandidates.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewCandidates_CellFormatting);
            this.dataGridViewCandidates.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewCandidates_CellMouseClick);
            this.dataGridViewCandidates.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewCandidates_CellDoubleClick);
            this.dataGridViewCandidates.Paint += new System.Windows.Forms.PaintEventHandler(this.dataGridViewCandidates_Paint);
            this.dataGridViewCandidates.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewCandidates_KeyDown);
            this.dataGridViewCandidates.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridViewCandidates_KeyPress);
            this.dataGridViewCandidates.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridViewCandidates_MouseDown);
            // 
            // txNopass
            // 
            this.txNopass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txNopass.Cursor = System.Windows.Forms.Cursors.Default;
            this.txNopass.CustomButtomImageContainer = null;
            this.txNopass.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.txNopass.HoverBackgroundImage = null;
            this.txNopass.ImageHeight = 0;
            this.txNopass.ImageOffSet = 10;
            this.txNopass.IsListBoxItemAutoSize = true;
            this.txNopass.IsPaintTextWhenAway = false;
            this.txNopass.Location = new System.Drawing.Point(292, 9);
            this.txNopass.Name = "txNopass";
            this.txNopass.NormalBackgroundImage = null;
            this.txNopass.NotAvailableBackgroundImage = null;
            this.txNopass.PressBackgroundImage = null;
            this.txNopass.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.WhiteHighWhiteLow;
            this.txNopass.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.txNopass.SelectItem = null;
            this.txNopass.Size = new System.Drawing.Size(64, 26);
            this.txNopass.TabIndex = 46;
            this.txNopass.Text = "淘汰操作";
            this.txNopass.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.txNopass.UseVisualStyleBackColor = true;
            this.txNopass.Click += new System.EventHandler(this.txNopass_Click);
            // 
            // btnEditMenu
            // 
            this.btnEditMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditMenu.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnEditMenu.CustomButtomImageContainer = null;
            this.btnEditMenu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.btnEditMenu.HoverBackgroundImage = null;
            this.btnEditMenu.ImageHeight = 0;
            this.btnEditMenu.ImageOffSet = 10;
            this.btnEditMenu.IsListBoxItemAutoSize = true;
            this.btnEditMenu.IsPaintTextWhenAway = false;
            this.btnEditMenu.Location = new System.Drawing.Point(575, 9);
            this.btnEditMenu.Name = "btnEditMenu";
            this.btnEditMenu.NormalBackgroundImage = null;
            this.btnEditMenu.NotAvailableBackgroundImage = null;
            this.btnEditMenu.PressBackgroundImage = null;
            this.btnEditMenu.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.CommonUseSytle;
            this.btnEditMenu.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnEditMenu.SelectItem = null;
            this.btnEditMenu.Size = new System.Drawing.Size(64, 26);
            this.btnEditMenu.TabIndex = 40;
            this.btnEditMenu.Text = "状态";
            this.btnEditMenu.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.btnEditMenu.UseVisualStyleBackColor = true;
            // 
            // sendNoticeBtn
            // 
            this.sendNoticeBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sendNoticeBtn.Cursor = System.Windows.Forms.Cursors.Default;
            this.sendNoticeBtn.CustomButtomImageContainer = null;
            this.sendNoticeBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.sendNoticeBtn.HoverBackgroundImage = null;
            this.sendNoticeBtn.ImageHeight = 0;
            this.sendNoticeBtn.ImageOffSet = 10;
            this.sendNoticeBtn.IsListBoxItemAutoSize = true;
            this.sendNoticeBtn.IsPaintTextWhenAway = false;
            this.sendNoticeBtn.Location = new System.Drawing.Point(362, 9);
            this.sendNoticeBtn.Name = "sendNoticeBtn";
            this.sendNoticeBtn.NormalBackgroundImage = null;
            this.sendNoticeBtn.NotAvailableBackgroundImage = null;
            this.sendNoticeBtn.PressBackgroundImage = null;
            this.sendNoticeBtn.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.WhiteHighWhiteLow;
            this.sendNoticeBtn.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.sendNoticeBtn.SelectItem = null;
            this.sendNoticeBtn.Size = new System.Drawing.Size(95, 26);
            this.sendNoticeBtn.TabIndex = 46;
            this.sendNoticeBtn.Text = "面试通知";
            this.sendNoticeBtn.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.sendNoticeBtn.UseVisualStyleBackColor = true;
            this.sendNoticeBtn.Click += new System.EventHandler(this.sendNoticeBtn_Click);
            // 
            // txtPass
            // 
            this.txtPass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPass.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtPass.CustomButtomImageContainer = null;
            this.txtPass.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.txtPass.HoverBackgroundImage = null;
            this.txtPass.ImageHeight = 0;
            this.txtPass.ImageOffSet = 10;
            this.txtPass.IsListBoxItemAutoSize = true;
            this.txtPass.IsPaintTextWhenAway = false;
            this.txtPass.Location = new System.Drawing.Point(222, 9);
            this.txtPass.Name = "txtPass";
            this.txtPass.NormalBackgroundImage = null;
            this.txtPass.NotAvailableBackgroundImage = null;
            this.txtPass.PressBackgroundImage = null;
            this.txtPass.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.WhiteHighWhiteLow;
            this.txtPass.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.txtPass.SelectItem = null;
            this.txtPass.Size = new System.Drawing.Size(64, 26);
            this.txtPass.TabIndex = 46;
            this.txtPass.Text = "录用操作";
            this.txtPass.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.txtPass.UseVisualStyleBackColor = true;
            this.txtPass.Click += new System.EventHandler(this.txtPass_Click);
            // 
            // buttonExOut
            // 
            this.buttonExOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExOut.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonExOut.CustomButtomImageContainer = null;
            this.buttonExOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExOut.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.buttonExOut.HoverBackgroundImage = null;
            this.buttonExOut.ImageHeight = 0;
            this.buttonExOut.ImageOffSet = 10;
            this.buttonExOut.IsListBoxItemAutoSize = true;
            this.buttonExOut.IsPaintTextWhenAway = false;
            this.buttonExOut.Location = new System.Drawing.Point(715, 9);
            this.buttonExOut.Name = "buttonExOut";
            this.buttonExOut.NormalBackgroundImage = null;
            this.buttonExOut.NotAvailableBackgroundImage = null;
            this.buttonExOut.PressBackgroundImage = null;
            this.buttonExOut.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.WhiteHighWhiteLow;
            this.buttonExOut.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.buttonExOut.SelectItem = null;
            this.buttonExOut.Size = new System.Drawing.Size(74, 26);
            this.buttonExOut.TabIndex = 44;
            this.buttonExOut.Text = "导出";
            this.buttonExOut.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.buttonExOut.UseVisualStyleBackColor = true;
            this.buttonExOut.Click += new System.EventHandler(this.btnImport_Click_1);
            // 
            // viewBtn
            // 
            this.viewBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.viewBtn.Cursor = System.Windows.Forms.Cursors.Default;
            this.viewBtn.CustomButtomImageContainer = null;
            this.viewBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.viewBtn.HoverBackgroundImage = null;
            this.viewBtn.ImageHeight = 0;
            this.viewBtn.ImageOffSet = 10;
            this.viewBtn.IsListBoxItemAutoSize = true;
            this.viewBtn.IsPaintTextWhenAway = false;
            this.viewBtn.Location = new System.Drawing.Point(505, 9);
            this.viewBtn.Name = "viewBtn";
            this.viewBtn.NormalBackgroundImage = null;
            this.viewBtn.NotAvailableBackgroundImage = null;
            this.viewBtn.PressBackgroundImage = null;
            this.viewBtn.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.WhiteHighWhiteLow;
            this.viewBtn.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.viewBtn.SelectItem = null;
            this.viewBtn.Size = new System.Drawing.Size(64, 26);
            this.viewBtn.TabIndex = 39;
            this.viewBtn.Text = "详    细";
            this.viewBtn.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.viewBtn.UseVisualStyleBackColor = true;
            this.viewBtn.Click += new System.EventHandler(this.viewBtn_Click);
            // 
            // removeBtn
            // 
            this.removeBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.removeBtn.Cursor = System.Windows.Forms.Cursors.Default;
            this.removeBtn.CustomButtomImageContainer = null;
            this.removeBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.removeBtn.HoverBackgroundImage = null;
            this.removeBtn.ImageHeight = 0;
            this.removeBtn.ImageOffSet = 10;
            this.removeBtn.IsListBoxItemAutoSize = true;
            this.removeBtn.IsPaintTextWhenAway = false;
            this.removeBtn.Location = new System.Drawing.Point(645, 9);
            this.removeBtn.Name = "removeBtn";
            this.removeBtn.NormalBackgroundImage = null;
            this.removeBtn.NotAvailableBackgroundImage = null;
            this.removeBtn.PressBackgroundImage = null;
            this.removeBtn.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.WhiteHighWhiteLow;
            this.removeBtn.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.removeBtn.SelectItem = null;
            this.removeBtn.Size = new System.Drawing.Size(64, 26);
            this.removeBtn.TabIndex = 38;
            this.removeBtn.Text = "删    除";
            this.removeBtn.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.removeBtn.UseVisualStyleBackColor = true;
            this.removeBtn.Click += new System.EventHandler(this.removeBtn_Click);
            // 
            // personInfoContextMenu
            // 
            this.personInfoContextMenu.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.personInfoContextMenu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(102)))), ((int)(((byte)(148)))));
            this.personInfoContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemMovePosition,
            this.itemChangeInterviewDate,
            this.itemAllocationInterviewer,
            this.itemViewComment,
            this.itemReminder,
            this.itemMemo});
            this.personInfoContextMenu.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.personInfoContextMenu.Name = "personInfoContextMenu";
            this.personInfoContextMenu.ShowImageMargin = false;
            this.personInfoContextMenu.Size = new System.Drawing.Size(128, 158);
            // 
            // itemMovePosition
            // 
            this.itemMovePosition.BackColor = System.Drawing.Color.Transparent;
            this.itemMovePosition.Name = "itemMovePosition";
            this.itemMovePosition.Size = new System.Drawing.Size(127, 22);
            this.itemMovePosition.Text = "更改职位";
            this.itemMovePosition.Click += new System.EventHandler(this.dataGridViewCandidates_CellDoubleClick_1);
            // 
            // itemChangeInterviewDate
            // 
            this.itemChangeInterviewDate.BackColor = System.Drawing.Color.Transparent;
            this.itemChangeInterviewDate.Name = "itemChangeInterviewDate";
            this.itemChangeInterviewDate.Size = new System.Drawing.Size(127, 22);
            this.itemChangeInterviewDate.Text = "改变面试时间";
            this.itemChangeInterviewDate.Click += new System.EventHandler(this.itemChangeInterviewDate_Click);
            // 
            // itemAllocationInterviewer
            // 
            this.itemAllocationInterviewer.Name = "itemAllocationInterviewer";
            this.itemAllocationInterviewer.Size = new System.Drawing.Size(127, 22);
            this.itemAllocationInterviewer.Text = "分配面试官";
            this.itemAllocationInterviewer.Click += new System.EventHandler(this.dataGridViewCandidates_CellDoubleClick_3);
            // 
            // itemViewComment
            // 
            this.itemViewComment.Name = "itemViewComment";
            this.itemViewComment.Size = new System.Drawing.Size(127, 22);
            this.itemViewComment.Text = "查看评语";
            this.itemViewComment.Click += new System.EventHandler(this.dataGridViewCandidates_CellContentDoubleClick);
            // 
            // itemReminder
            // 
            this.itemReminder.Name = "itemReminder";
            this.itemReminder.Size = new System.Drawing.Size(127, 22);
            this.itemReminder.Text = "面试提醒";
            this.itemReminder.Click += new System.EventHandler(this.dataGridViewCandidates_CellDoubleClick_2);
            // 
            // itemMemo
            // 
            this.itemMemo.BackColor = System.Drawing.Color.Transparent;
            this.itemMemo.Name = "itemMemo";
            this.itemMemo.Size = new System.Drawing.Size(127, 22);
            this.itemMemo.Text = "添加备注";
            this.itemMemo.Click += new System.EventHandler(this.itemAddMemo_Click);
            // 
            // hBorderTop
            // 
            this.hBorderTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hBorderTop.Dock = System.Windows.Forms.DockStyle.None;
            this.hBorderTop.Location = new System.Drawing.Point(0, 40);
            this.hBorderTop.Name = "hBorderTop";
            this.hBorderTop.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.hBorderTop.Size = new System.Drawing.Size(800, 2);
            this.hBorderTop.TabIndex = 284;
            this.hBorderTop.Text = "hBorder1";
            // 
            // refreshControl1
            // 
            this.refreshControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.refreshControl1.BackColor = System.Drawing.Color.Transparent;
            this.refreshControl1.Location = new System.Drawing.Point(708, 11);
            this.refreshControl1.Name = "refreshControl1";
            this.refreshControl1.Size = new System.Drawing.Size(78, 18);
            this.refreshControl1.TabIndex = 291;
            this.refreshControl1.WorkerThread = null;
            this.refreshControl1.Click += new EventHandler(this.refreshControl1_Click_1);
            // 
            // PanelHeader
            // 
            this.PanelHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelHeader.BackColor = System.Drawing.Color.Transparent;
            this.PanelHeader.BackgroundColor1 = System.Drawing.Color.White;
            this.PanelHeader.BackgroundColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.PanelHeader.BackgroundColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.PanelHeader.BorderColor = System.Drawing.Color.Empty;
            this.PanelHeader.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.PanelHeader.Controls.Add(this.refreshControl1);
            this.PanelHeader.Controls.Add(this.textBoxKey);
            this.PanelHeader.Controls.Add(this.cmb2);
            this.PanelHeader.Controls.Add(this.btnQuery);
            this.PanelHeader.Controls.Add(this.lbl);
            this.PanelHeader.FixedWidth = 0;
            this.PanelHeader.InnerBorderColor = System.Drawing.Color.Empty;
            this.PanelHeader.IsHasFixedWidth = false;
            this.PanelHeader.IsPaintByControl = false;
            this.PanelHeader.IsVertical = true;
            this.PanelHeader.Location = new System.Drawing.Point(0, 0);
            this.PanelHeader.Name = "PanelHeader";
            this.PanelHeader.Radius = 0;
            this.PanelHeader.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.PanelHeader.Size = new System.Drawing.Size(801, 40);
            this.PanelHeader.TabIndex = 292;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle8.NullValue = false;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Column1.DefaultCellStyle = dataGridViewCellStyle8;
            this.Column1.FillWeight = 40F;
            this.Column1.Frozen = true;
            this.Column1.HeaderText = "";
            this.Column1.MinimumWidth = 40;
            this.Column1.Name = "Column1";
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.Width = 40;
            // 
            // BoleCode
            // 
            this.BoleCode.HeaderText = "伯乐编号";
            this.BoleCode.Name = "BoleCode";
            this.BoleCode.ReadOnly = true;
            this.BoleCode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.BoleCode.Width = 50;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "Name";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Column4.DefaultCellStyle = dataGridViewCellStyle9;
            this.Column4.FillWeight = 80F;
            this.Column4.HeaderText = "姓名";
            this.Column4.MinimumWidth = 60;
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "JobPositionName";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Column9.DefaultCellStyle = dataGridViewCellStyle10;
            this.Column9.FillWeight = 200F;
            this.Column9.HeaderText = "申请职位";
            this.Column9.MinimumWidth = 100;
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "Age";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Column10.DefaultCellStyle = dataGridViewCellStyle11;
            this.Column10.FillWeight = 80F;
            this.Column10.HeaderText = "年龄";
            this.Column10.MinimumWidth = 60;
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column10.Width = 60;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "Education";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Column8.DefaultCellStyle = dataGridViewCellStyle12;
            this.Column8.FillWeight = 80F;
            this.Column8.HeaderText = "教育水平";
            this.Column8.MinimumWidth = 60;
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column8.Width = 60;
            // 
            // Column13
            // 
            this.Column13.DataPropertyName = "YrsofExperience";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Column13.DefaultCellStyle = dataGridViewCellStyle13;
            this.Column13.FillWeight = 200F;
            this.Column13.HeaderText = "工作年限";
            this.Column13.MinimumWidth = 100;
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            this.Column13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column11
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Column11.DefaultCellStyle = dataGridViewCellStyle14;
            this.Column11.FillWeight = 200F;
            this.Column11.HeaderText = "联系电话";
            this.Column11.MinimumWidth = 100;
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column14
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Column14.DefaultCellStyle = dataGridViewCellStyle15;
            this.Column14.FillWeight = 200F;
            this.Column14.HeaderText = "邮箱";
            this.Column14.MinimumWidth = 100;
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            this.Column14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnInTime
            // 
            this.ColumnInTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ColumnInTime.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColumnInTime.FillWeight = 200F;
            this.ColumnInTime.HeaderText = "面试时间";
            this.ColumnInTime.MinimumWidth = 100;
            this.ColumnInTime.Name = "ColumnInTime";
            this.ColumnInTime.ReadOnly = true;
            this.ColumnInTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column15
            // 
            this.Column15.HeaderText = "面试官";
            this.Column15.Name = "Column15";
            this.Column15.ReadOnly = true;
            this.Column15.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "";
            this.Column5.MinimumWidth = 50;
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column5.Width = 50;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "";
            this.Column6.MinimumWidth = 50;
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column6.Width = 50;
            // 
            // InterviewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.PanelHeader);
            this.Controls.Add(this.hBorderTop);
            this.Controls.Add(this.extPanelExList);
            this.Name = "InterviewControl";
            this.Size = new System.Drawing.Size(800, 400);
            this.VisibleChanged += new System.EventHandler(this.InterviewControl_VisibleChanged);
            this.extPanelExList.ResumeLayout(false);
            this.panelNoRecord.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGuide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moreStatusPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_Interview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCandidates)).EndInit();
            this.personInfoContextMenu.ResumeLayout(false);
            this.PanelHeader.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// 改变职位
        /// </summary>
        private void itemMove_Click(object sender, EventArgs e)
        {
            // Like the other status-menu forwarders, this passes null sender and args, which the
            // toolbar handlers ignore.
            changePositionBtn_Click(null, null);
        }

        /// <summary>
        /// 改变面试时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemChange_Click(object sender, EventArgs e)
        {
            // This forwards to the same checked-rows interview-time change as the toolbar.
            btn2_Click(null, null);
        }

        /// <summary>
        /// This forwards to the checked-rows interviewer assignment.
        /// </summary>
        private void itemAllocation_Click(object sender, EventArgs e)
        {
            itemAllocationInterviewer_Click(null, null);
        }

        /// <summary>
        /// This forwards to the checked-rows comment view.
        /// </summary>
        private void itemComment_Click(object sender, EventArgs e)
        {
            itemViewComment_Click(null, null);
        }

        /// <summary>
        /// This forwards to the checked-rows reminder.
        /// </summary>
        private void itemRemind_Click(object sender, EventArgs e)
        {
            itemReminder_Click(null, null);
        }

        /// <summary>
        /// This forwards to the checked-rows memo.
        /// </summary>
        private void itemMemo_Click(object sender, EventArgs e)
        {
            addMemoBtn_Click(null, null);
        }

        private void moreOperationBtn_Click(object sender, EventArgs e)
        {
            // The menu opens in screen coordinates, just under the button. The -2 makes it overlap
            // the button's bottom edge slightly.
            EditMenuStrip.Show(btnEditMenu.Parent.PointToScreen(new Point(btnEditMenu.Location.X, btnEditMenu.Location.Y + btnEditMenu.Height - 2)));
        }

        /// <summary>
        /// The stage menu opens under the icon in screen coordinates, with the same 2-pixel overlap
        /// as the "状态" menu.
        /// </summary>
        private void moreStatusPic_Click(object sender, EventArgs e)
        {
            MoreStatusMenuStrip.Show(moreStatusPic.Parent.PointToScreen(new Point(moreStatusPic.Location.X, moreStatusPic.Location.Y + moreStatusPic.Height - 2)));
        }

        private void moreStatusPic_MouseHover(object sender, EventArgs e)
        {
            // Hovering opens the stage menu just as a click does.
            MoreStatusMenuStrip.Show(moreStatusPic.Parent.PointToScreen(new Point(moreStatusPic.Location.X, moreStatusPic.Location.Y + moreStatusPic.Height - 2)));
        }

        /// <summary>
        /// 改变更多状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MoreStatusMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The sender is the stage strip built by InviteMoreMenuStrip, whose items all carry a
            // RecruitStatus in Tag.
            var toolMenu = sender as ExtContextMenuStrip;
            // Every item is cast to ToolStripMenuItem. Only TagToolStripMenuItem entries are added
            // in InviteMoreMenuStrip, and the clicked one is found through Selected.
            foreach (ToolStripMenuItem inferior in toolMenu.Items)
            {
                if (inferior.Selected)
                {
                    // An item without a RecruitStatus tag is ignored.
                    var recruitStatus = inferior.Tag as RecruitStatus;
                    if (recruitStatus != null)
                    {
                        // When no Status handler is attached, a stage click does nothing at all,
                        // not even the no-selection message.
                        if (Status != null)
                        {
                            // The stage move acts on the checked rows of the current page.
                            List<Candidate> candidates = GetSelectedItems();
                            if (candidates.Count == 0)
                            {
                                InterviewBasics.MoveStatusNotSelect(recruitStatus.StatusName);
                                return;
                            }
                            // The prompt names the target stage. The caption is the same fixed
                            // text for every stage.
                            if (AllCandidateIntervierCompleted(candidates, "移至" + recruitStatus.StatusName,
                               "移到参加初试处理") == false)
                            {
                                return;
                            }
                            if (CandidateInfoTabPageHelper.CheckCandidateIdIsEdit(ParentControl.tabControlEx, candidates))
                            {
                                InterviewBasics.CandidateOptitioning();
                                return;
                            }
                            // The move itself is delegated to the Status handler. Counts and
                            // statistics are then refreshed, and the list is reloaded through the
                            // worker.
                            Status.Invoke(candidates, recruitStatus);
                            OnReferNumber(null);
                            HRSubSysManager.HRAppInstance.ResetInterviewStatistic(_candidateReport.GetInterviewRecordNumber(), false);
                            // The reload goes through the worker and is skipped when a reload is
                            // already running.
                            refreshControl1_Click(null, null);
                        }

                    }
                }
            }
        }
        #endregion Private Method

        #region Control

        /// <summary>
        /// This is a public delegate field that the host sets. When it stays null, clicks on custom
        /// stages have no effect.
        /// </summary>
        public UserSelfStatus Status;
        /// <summary>
        /// This is resolved lazily by InviteMoreMenuStrip or AllocationInterviewer, whichever runs
        /// first.
        /// </summary>
        private IRecruitStatusRepository _recruitStatusRepository;
        /// <summary>
        /// This is resolved lazily by LoadCandidate or CheckData. The delete, hire, reject and
        /// stage paths use it for their statistics.
        /// </summary>
        private ICandidateRepository _candidateReport;
        /// <summary>
        /// This is resolved in the constructor and used to load resume work and education lists
        /// before views and notices.
        /// </summary>
        private IResumeRepository _resumeReport;
        /// <summary>
        /// This is resolved lazily on the first LoadCandidate.
        /// </summary>
        private ICandidateInterviewRepository _interviewDb;

        /// <summary>
        /// 应聘者集合
        /// </summary>
        public IList<DravoNex.renveTra.Entities.Candidate> result;
        /// <summary>
        /// This is created once in RebuildCandidateHolder and shared with refreshControl1.
        /// </summary>
        private BackgroundWorker _backgroundWorker;
        /// <summary>
        /// 每页记录数
        /// </summary>
        private int _pageCount;
        /// <summary>
        /// This is resolved in the constructor and queried for each interviewer cell that is
        /// formatted and for the pre-selection in AllocationInterviewer.
        /// </summary>
        private IInterviewerRepository _interviewerRepository;

        /// <summary>
        /// 鼠标相对应单元格坐标
        /// </summary>
        private Point _pos;
        /// <summary>
        /// This is the designer's container, and Dispose disposes it.
        /// </summary>
        private IContainer components;
        private ExtLabel lbl;
        private ExtPanel extPanelExList;
        private ExtButtonEx removeBtn;
        private ExtButtonEx viewBtn;
        private ExtButtonEx buttonExOut;
        private ExtButtonEx txtPass;
        private ExtButtonEx txNopass;
        private ExtButtonEx sendNoticeBtn;
        /// <summary>
        /// The pager offers page sizes of 15, 30 and 50, and its Paging event drives both page
        /// moves and reloads.
        /// </summary>
        private DravoNex.renveTra.Controls.PagerControl pagerControl1;
        /// <summary>
        /// The grid is bound to one page of Candidate objects, with full-row selection and single
        /// selection.
        /// </summary>
        private ExtDataGridView dataGridViewCandidates;
        private ExtButtonEx btnEditMenu;
        /// <summary>
        /// This right-click menu acts on the single selected row, which the right click moves to
        /// the clicked row.
        /// </summary>
        private ExtContextMenuStrip personInfoContextMenu;
        private ToolStripMenuItem itemMovePosition;
        private ToolStripMenuItem itemChangeInterviewDate;
        private ToolStripMenuItem itemViewComment;
        private ToolStripMenuItem itemMemo;
        /// <summary>
        /// This combo holds the search-field choice, whose values are parsed as integers in
        /// LoadCandidate.
        /// </summary>
        private ExtCombobox cmb2;
        /// <summary>
        /// This is the header check box that mirrors whether every row on the page is checked.
        /// </summary>
        private ExtCheckBox checkBoxSelectAll;
        /// <summary>
        /// The placeholder text of this box is treated as an empty keyword in LoadCandidate.
        /// </summary>
        private ExtTextBox textBoxKey;
        private DravoNex.renveTra.Controls.Border hBorderTop;
        private Border hBorder1;
        /// <summary>
        /// This control shares the reload worker and is visible only for user-centre logins.
        /// </summary>
        private DravoNex.renveTra.HR.Controls.RefreshControl refreshControl1;
        private PictureBox picture_Interview;
        /// <summary>
        /// This icon opens the custom-stage menu on click or hover, and it is hidden when there are
        /// no custom stages.
        /// </summary>
        private PictureBox moreStatusPic;
        private ExtPanel PanelHeader;
        /// <summary>
        /// This panel shows the guide image and disables the grid when the repository reports no
        /// recruit records.
        /// </summary>
        private ExtPanel panelNoRecord;
        private ExtPictureBox pictureBoxGuide;
        private ToolStripMenuItem itemReminder;
        private ToolStripMenuItem itemAllocationInterviewer;
        private ExtButtonEx btnQuery;
        /// <summary>
        /// This is the check-box column, whose cell values decide which candidates the batch
        /// actions use.
        /// </summary>
        private ExtDataGridViewCheckBoxColumn Column1;
        private DataGridViewTextBoxColumn BoleCode;
        /// <summary>
        /// This is the name column, drawn by the custom painting hook with a gender icon.
        /// </summary>
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column13;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewTextBoxColumn Column14;
        private DataGridViewTextBoxColumn ColumnInTime;
        /// <summary>
        /// This is the interviewer column, filled during formatting with comma-joined display
        /// names.
        /// </summary>
        private DataGridViewTextBoxColumn Column15;
        /// <summary>
        /// This is the reminder icon column, and clicking a cell opens that candidate's reminder
        /// tab.
        /// </summary>
        private DataGridViewImageColumn Column5;
        /// <summary>
        /// This is the memo icon column, and clicking a cell opens that candidate's remark tab.
        /// </summary>
        private DataGridViewImageColumn Column6;

        #endregion

    }
}
