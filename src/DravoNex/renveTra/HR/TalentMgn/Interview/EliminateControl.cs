/*
 * Lists candidate records and lets the user act on the rows they have checked. LoadCandidate asks
 * the candidate repository for every record matching a fixed status code, the typed keyword and
 * the period chosen in cbxStatus, and keeps the whole list in result. pageControl then shows one
 * in-memory slice of that list at a time. Because AutoGenerateColumns is off, CellFormatting and
 * two painting callbacks fill the cells from each Candidate's Resume. Most actions work on the
 * checked rows of the current page and stop early if none are checked or if a candidate is already
 * open in ParentControl's tab control, so ParentControl must be set first. Refreshes started by
 * the search button, the refresh link, the pager and the stage menu go through a BackgroundWorker
 * whose DoWork only marshals LoadCandidate back to the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.Entities;
using System.Collections;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Controls.ExtButton;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AdoDataAccess.Factory;
using System.IO;
using DravoNex.renveTra.Entities.Interactive;
using System.Drawing;

namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    /// <summary>
    /// 已淘汰
    /// </summary>
    public partial class EliminateControl : UserControl
    {
        /// <summary>
        /// 转移候选人状态的回调.
        /// </summary>
        public UserSelfStatus Status;

        /// <summary>
        /// 招聘阶段访问器
        /// </summary>
        IRecruitStatusRepository recruitStatusManager;

        /// <summary>
        /// 候选人访问器.
        /// </summary>
        ICandidateRepository candidateManager;

        /// <summary>
        /// Resolved in the constructor. Before the view, double-click, Enter-key and re-invite
        /// actions use a candidate's resume, this loads the resume's work (and for re-invite,
        /// education) experience lists.
        /// </summary>
        IResumeRepository resumeBaseManager;
        /// <summary>
        /// 状态图片
        /// </summary>
        ImageList imageStatus = new ImageList();
        /// <summary>
        /// 结果集.
        /// </summary>
        public IList<Candidate> result = new List<Candidate>();

        /// <summary>
        /// 刷新用的后台线程
        /// </summary>
        private System.ComponentModel.BackgroundWorker workerThread;

        /// <summary>
        /// 查询结果分类
        /// </summary>
        private EventHandler<EventArgs> referNumber;
        /// <summary>
        /// Raised with null EventArgs after a load, a delete, a stage move or a re-invite, so
        /// subscribers must not rely on the args being non-null.
        /// </summary>
        public event EventHandler<EventArgs> ReferNumber
        {
            add { referNumber += value; }
            remove { referNumber -= value; }
        }
        private void OnReferNumber(EventArgs e)
        {
            // The backing delegate is null while nobody has subscribed, so the call is skipped.
            if (referNumber != null)
            {
                referNumber(this, e);
            }
        }

        /// <summary>
        /// 更多操作
        /// </summary> 
        public DravoNex.renveTra.Controls.ExtContextMenuStrip.ExtContextMenuStrip MoreStatusMenuStrip { get; set; }

        /// <summary>
        /// Built once by InitEditMenusStrip and shown below btnEdit by btnEdit_Click. Its four
        /// items act on the checked rows, whereas cmsOperation acts on the single right-clicked
        /// row.
        /// </summary>
        protected DravoNex.renveTra.Controls.ExtContextMenuStrip.ExtContextMenuStrip EditMenuStrip { get; set; }

        /// <summary>
        /// Rebuilds the stage menu from the repository each time it runs, from the constructor and
        /// again at the end of every LoadCandidate. A new strip replaces the previous one, and only
        /// statuses whose IsFixed is false become items; fixed statuses are left out.
        /// </summary>
        protected void InviteMoreMenuStrip()
        {
            // The repository is resolved lazily here and then kept, so later rebuilds reuse the
            // same accessor.
            if (recruitStatusManager == null)
            {
                recruitStatusManager = DravoNex.renveTra.Utilities.Container.Default.Resolve<IRecruitStatusRepository>();
            }
            var status = recruitStatusManager.QueryRecruitStatus();
            MoreStatusMenuStrip = new DravoNex.renveTra.Controls.ExtContextMenuStrip.ExtContextMenuStrip();
            MoreStatusMenuStrip.Items.Clear();
            foreach (RecruitStatus stat in status)
            {
                if (!stat.IsFixed)
                {
                    // The RecruitStatus is kept in Tag so MoreStatusMenuStrip_ItemClicked can read
                    // it back and pass it to the Status callback.
                    ToolStripMenuItem item = new TagToolStripMenuItem(stat.StatusName);
                    item.Tag = stat;
                    MoreStatusMenuStrip.Items.Add(item);
                    // This runs once per added item, so it removes the handler before adding it.
                    // That leaves exactly one subscription on the new strip however many statuses
                    // it holds.
                    MoreStatusMenuStrip.ItemClicked -= MoreStatusMenuStrip_ItemClicked;
                    MoreStatusMenuStrip.ItemClicked += MoreStatusMenuStrip_ItemClicked;
                }
            }

            // btnMoreOperatints outlives each rebuilt strip. Without the removal, every
            // LoadCandidate would add another click handler and open the menu once more per click.
            btnMoreOperatints.Click -= btnMoreOperatints_Click;
            btnMoreOperatints.Click += btnMoreOperatints_Click;

            // With no custom stages the more button is hidden, and the re-invite button moves
            // right by the button's 26 pixel width to close the gap: it ends 32 px left of the view
            // button (a hidden button is not moved by its anchor under Mono), else 6 px left of the
            // more button.
            if (MoreStatusMenuStrip.Items.Count == 0)
            {
                btnMoreOperatints.Visible = false;
                // With the designer layout, btnView.Left is 505 and btnEliminateSet is 95 wide, so
                // the button moves to X = 505 - 32 - 95 = 378 and keeps its current Y.
                btnEliminateSet.Location = new Point(btnView.Left - 32 - btnEliminateSet.Width, ((Control)btnEliminateSet).Location.Y);
                return;
            }
            else
            {
                btnMoreOperatints.Visible = true;
                // With the designer layout, btnMoreOperatints.Left is 453, so X = 453 - 6 - 95 =
                // 352, which is the designer position. Y is reset to the fixed row of 9.
                btnEliminateSet.Location = new Point(btnMoreOperatints.Left - 6 - btnEliminateSet.Width, 9);
            }
        }

        /// <summary>
        /// Called once from the constructor. Each item routes to the same handler as the matching
        /// checked-row action, and btnEdit's click handler is attached here so the strip exists
        /// before it can be shown.
        /// </summary>
        protected void InitEditMenusStrip()
        {
            EditMenuStrip = new DravoNex.renveTra.Controls.ExtContextMenuStrip.ExtContextMenuStrip();

            ToolStripMenuItem change = new TagToolStripMenuItem(LanguageMessage.GetMessage("EliminateControl.change"));
            change.Click += new EventHandler(editMenu_change);
            EditMenuStrip.Items.Add(change);

            ToolStripMenuItem request = new TagToolStripMenuItem(LanguageMessage.GetMessage("EliminateControl.view"));
            request.Click += new EventHandler(editMenu_request);
            EditMenuStrip.Items.Add(request);

            ToolStripMenuItem remind = new TagToolStripMenuItem(LanguageMessage.GetMessage("EliminateControl.Reminder"));
            remind.Click += new EventHandler(editMenu_remind);
            EditMenuStrip.Items.Add(remind);

            ToolStripMenuItem memo = new TagToolStripMenuItem(LanguageMessage.GetMessage("EliminateControl.comment"));
            memo.Click += new EventHandler(editMenu_memo);
            EditMenuStrip.Items.Add(memo);

            btnEdit.Click += new EventHandler(btnEdit_Click);
        }

        /// <summary>
        /// Finds the chosen entry by checking which item is Selected (highlighted) rather than
        /// reading the event's clicked item. Nothing happens unless that item carries a
        /// RecruitStatus and the owner has assigned the Status callback.
        /// </summary>
        void MoreStatusMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The sender is the strip built by InviteMoreMenuStrip, because that is the only place
            // this handler is attached.
            DravoNex.renveTra.Controls.ExtContextMenuStrip.ExtContextMenuStrip items = sender as DravoNex.renveTra.Controls.ExtContextMenuStrip.ExtContextMenuStrip;
            foreach (ToolStripMenuItem item in items.Items)
            {
                if (item.Selected)
                {
                    RecruitStatus tag = item.Tag as RecruitStatus;
                    if (tag != null)
                    {
                        if (Status != null)
                        {
                            // Only the checked rows on the current page are collected. With none
                            // checked, a message names the target stage and the move is abandoned.
                            List<Candidate> candidate = GetCurrentSelectCandidate();
                            if (candidate.Count == 0)
                            {
                                InterviewBasics.MoveStatusNotSelect(tag.StatusName);
                                return;
                            }
                            // Candidates open for editing in the parent's tab control block the
                            // move, which requires ParentControl to be set.
                            if (CandidateInfoTabPageHelper.CheckCandidateIdIsEdit(ParentControl.tabControlEx, candidate))
                            {
                                InterviewBasics.CandidateOptitioning();
                                return;
                            }
                            // The callback performs the actual move. Afterwards this control
                            // notifies listeners and reloads asynchronously through
                            // btnSearch_Click, which does nothing if a refresh is already running.
                            Status(candidate, tag);
                            OnReferNumber(null);
                            btnSearch_Click(null, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 候选人父级控件.
        /// </summary>
        public CandidatesControl ParentControl { get; set; }

        /// <summary>
        /// 初始化.
        /// </summary>
        public EliminateControl()
        {
            // InitializeComponent must run first, since every later step touches designer-created
            // controls.
            InitializeComponent();
            // Only the designer columns are shown. Their cell values come from
            // candidatesGridView_CellFormatting and the painting callbacks, not from automatic
            // binding.
            candidatesGridView.AutoGenerateColumns = false;
            resumeBaseManager = DravoNex.renveTra.Utilities.Container.Default.Resolve<IResumeRepository>();

            // The order below matters. InitCombobox must run before any LoadCandidate, because
            // LoadCandidate casts cbxStatus.SelectedItem. InitWorkerThread must run before
            // btnSearch_Click can be used.
            SetRefreshControlVisible();
            InitCellImagePainting();
            imageStatus.Images.Add(ResV2.提醒_关闭16x16);
            imageStatus.Images.Add(ResV2.提醒_激活16x16);

            InitCombobox();
            IntialSearchControl();
            SetSearchControlStyle();
            InitWorkerThread();
            // Builds the stage menu now, so the more button's visibility and the re-invite
            // button's position are set before the first load.
            InviteMoreMenuStrip();
            InitEditMenusStrip();
            // Overrides the designer size of the guide picture so it matches the image.
            pictureBox2.Size = new Size(776, 305);
            pictureBox2.Image = Guide.新手引导_招聘管理776x305;
            // Keeps the guide picture centred in its panel. With the designer's 776x207 panel, X =
            // (776 - 776) / 2 = 0 and Y = (207 - 305) / 2 = -49, so the picture overhangs equally
            // top and bottom.
            pnlGuide.SizeChanged += (x, y) =>
            {
                pictureBox2.Location = new Point((pnlGuide.Width - pictureBox2.Width) / 2, (pnlGuide.Height - pictureBox2.Height) / 2);
            };
            // Holds the starting page size (the first PageSizes entry), which pageControl_Paging
            // compares against to detect a page-size change.
            _orgPageSize = pageControl.PageSize;

        }

        /// <summary>
        /// 创建刷新用的后台线程.
        /// </summary>
        private void InitWorkerThread()
        {
            // The worker's only job is to marshal LoadCandidate onto the UI thread. Handing it to
            // refreshControl1 lets that control use the same worker.
            workerThread = new System.ComponentModel.BackgroundWorker();
            workerThread.DoWork += new System.ComponentModel.DoWorkEventHandler(refreshControl1_DoWork);
            refreshControl1.WorkerThread = workerThread;
        }

        /// <summary>
        /// 刷新按钮只在对应的登录方式下显示.
        /// </summary>
        private void SetRefreshControlVisible()
        {
            // The refresh link is hidden for any login type other than Online.
            refreshControl1.Visible = SystemInfo.LoginType == LoginType.Online;
        }

        private void InitCellImagePainting()
        {
            // The grid asks this callback for the image and text of its image cells, which are the
            // reminder and remark columns.
            candidatesGridView.CellImagePainting += CandidatesGridView_CellImagePainting;
        }

        private void SetSearchControlStyle()
        {
            // Combines user painting with double buffering, so the control is redrawn on resize
            // and paints without flicker.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            this.DoubleBuffered = true;
        }
        private void IntialSearchControl()
        {
            //设置DataGridView行标题可视
            candidatesGridView.IsRowIndexVisible = true;
            // The grid calls this hook for every cell; it draws the name column itself and leaves
            // other columns to default painting.
            candidatesGridView.RealCellContentPainting += CandidatesGridView_RealCellContentPainting;

        }

        /// <summary>
        /// Owner-draw routine for cbxStatus entries. It paints the background, the item's ToString
        /// text in a 9-point font with a black brush, and the focus rectangle, using e.Index to
        /// pick the item.
        /// </summary>
        private void Cbx_JobOrder_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            Brush myBrush = Brushes.Black;
            Font font = new Font("微软雅黑", 9);
            e.Graphics.DrawString(cbxStatus.Items[e.Index].ToString(), font, myBrush, e.Bounds, StringFormat.GenericDefault);
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// 加载淘汰中的候选人.
        /// </summary>
        public void LoadCandidate()
        {
            // The header box is cleared because the rows it summarised are about to be replaced.
            chkHead.Checked = false;
            if (candidateManager == null)
            {
                candidateManager = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICandidateRepository>();
            }
            // The selected item's Value is one of the strings "1" to "4" set in InitCombobox, and
            // it is parsed to an int below.
            string select = ((ListItem<string>)cbxStatus.SelectedItem).Value.ToString();
            string keyWord=string.Empty;
            // When the box still shows the fixed prompt text, the keyword stays empty instead of
            // being searched for.
            if (txtSearchKey.Text.Trim() != "请输入姓名")
            {
                keyWord = txtSearchKey.Text.Trim();
            }
            // Passes the fixed first argument 4 with the keyword and period code. The full match
            // list replaces result, and paging below only slices it.
            result = candidateManager.GetCandidateInterviewStatus(4, keyWord, int.Parse(select));
            // Shows or hides the guide picture before the grid is rebound.
            GetRecordsNumber();
            // Binds the first page and resets the pager to it, so a reload never stays on a page
            // number from the old result.
            listSearchResult(0, pageControl.PageSize);
            pageControl.PageIndex = 0;
            OnReferNumber(null);
            // The stage menu is rebuilt after every load, so changes to recruit statuses show up
            // without recreating the control.
            InviteMoreMenuStrip();
        }

        /// <summary>
        /// 初始化下拉box.
        /// </summary>
        private void InitCombobox()
        {
            // The Value strings are parsed as the period code in LoadCandidate. Index 0 is
            // preselected so SelectedItem is never null there.
            cbxStatus.Items.Add(new ListItem<string>(LanguageMessage.GetMessage("EliminateControl.CommonStatus"), "1"));
            cbxStatus.Items.Add(new ListItem<string>(LanguageMessage.GetMessage("EliminateControl.YesterdayStatus"), "2"));
            cbxStatus.Items.Add(new ListItem<string>(LanguageMessage.GetMessage("EliminateControl.WeekStatus"), "3"));
            cbxStatus.Items.Add(new ListItem<string>(LanguageMessage.GetMessage("EliminateControl.MonthStatus"), "4"));
            cbxStatus.SelectedIndex = 0;
        }        

        /// <summary>
        /// 显示查询时候每页最大的数量的改变.
        /// </summary>
        private int _orgPageSize;
        private void pageControl_Paging(object sender, PagingEventArgs e)
        {

            // A page-size change triggers a full reload through the worker. LoadCandidate then
            // starts at page 0 with the new size.
            if (_orgPageSize != e.PageSize)
            {
                _orgPageSize = e.PageSize;
                btnSearch_Click(null, null);
                return;
            }
            int pageIndex = e.PageIndex;
            int pageSize = e.PageSize;
            // With an empty or null result there is nothing to slice, so the grid keeps its
            // current binding.
            if (result != null && result.Count > 0)
            {
                listSearchResult(pageIndex, pageSize);
            }
        }

        /// <summary>
        /// 显示(翻页).
        /// </summary>
        private void listSearchResult(int p, int num)
        {
            // count receives the size of the full result, not of the returned page.
            int count;
            IList<Candidate> a = getCandidatesPage(p, num, out count);
            // Ceiling division for the page count, e.g. 31 records at 15 per page give 31 / 15 = 2
            // plus 1 for the remainder, so 3 pages; 0 records give 0 pages. num comes from
            // PageSizes (15, 30 or 50).
            pageControl.PageCount = count / num + (count % num == 0 ? 0 : 1);
            candidatesGridView.DataSource = a;
        }
        private IList<Candidate> getCandidatesPage(int p, int num, out int count)
        {
            count = result.Count;
            // Page p of size num covers items p*num onwards, e.g. p = 2 and num = 15 take items 30
            // to 44. A page beyond the end yields an empty list.
            return result.Skip(p * num).Take(num).ToList();
        }

        /// <summary>
        /// 全选/全不选
        /// </summary>
        private void chkHead_Click(object sender, EventArgs e)
        { 
            // Only the rows of the page currently bound are set; rows on other pages of result are
            // not affected.
            foreach (DataGridViewRow row in candidatesGridView.Rows)
            {
                row.Cells["colSelect"].Value = chkHead.Checked; ;
            }
        }

        /// <summary>
        /// 绘制姓名列(性别图标和姓名).
        /// </summary>
        private bool CandidatesGridView_RealCellContentPainting(object sender, int columnIndex, int rowIndex, PaintEventArgs e)
        {
            // Returning true tells the grid the cell is already painted. Any other column, or a
            // row without a Candidate or Resume, returns false for default painting.
            if (columnIndex > -1 && colName.Equals(candidatesGridView.Columns[columnIndex]))
            {
                Candidate c = candidatesGridView.Rows[rowIndex].DataBoundItem as Candidate;
                if (c != null && c.Resume != null)
                {
                    Image genderImg = null;
                    // Null gender is written back to the entity as an empty string, so the
                    // Contains checks below cannot throw.
                    c.Resume.Gender = string.IsNullOrEmpty(c.Resume.Gender) ? "" : c.Resume.Gender;
                    // One of two gender icons is chosen by which character the Gender text
                    // contains. Text containing neither gets no icon, and the name is shifted left
                    // instead.
                    if (c.Resume.Gender.Contains("男"))
                    {
                        genderImg = ResV2.男16x16;
                    }
                    else if (c.Resume.Gender.Contains("女"))
                    {
                        genderImg = ResV2.女16x16;
                    }

                    // A 16x16 icon box 5 px from the cell's left edge, vertically centred. In a 28
                    // px row its Y is ClipRectangle.Y + (28 - 16) / 2 = Y + 6.
                    Rectangle txtBounds = new Rectangle(e.ClipRectangle.X + 5,
                        e.ClipRectangle.Y + (e.ClipRectangle.Height - 16) / 2, 16, 16);

                    if (genderImg != null)
                    {
                        e.Graphics.DrawImage(genderImg, txtBounds);
                        // The text starts 5 px right of the icon and 5 px above the icon's top,
                        // with the width reduced by the icon and 7 px.
                        txtBounds = new Rectangle(txtBounds.Right + 5, txtBounds.Y - 5, e.ClipRectangle.Width - txtBounds.Width - 7, e.ClipRectangle.Height);
                    }
                    else
                    {
                        txtBounds = new Rectangle(e.ClipRectangle.X + 2, e.ClipRectangle.Y + (e.ClipRectangle.Height - 16) / 2, e.ClipRectangle.Width - 2, 16);
                    }

                    using (Brush brush = new SolidBrush(candidatesGridView.DefaultCellStyle.ForeColor))
                    {
                        // The +7 offset positions the baseline. In a 28 px row at Y = 0, text with
                        // an icon is drawn at 6 - 5 + 7 = 8, and without an icon at 6 + 7 = 13.
                        e.Graphics.DrawString(c.Resume.Name,
                            candidatesGridView.DefaultCellStyle.Font,
                            brush,
                            txtBounds.X,
                            txtBounds.Y + 7);
                    }

                    return true;
                }
            }
            return false;
        }
      
        /// <summary>
        /// Returns the image to draw in a cell, with an empty text. Any column other than the
        /// reminder and remark columns falls through to the reminder-off image.
        /// </summary>
        private KeyValuePair<Image, string> CandidatesGridView_CellImagePainting(object sender, int columnIndex,
        int rowIndex)
        {
            Candidate c = candidatesGridView.Rows[rowIndex].DataBoundItem as Candidate;
            if (colIsRemind == candidatesGridView.Columns[columnIndex])
            {
                colIsRemind.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                
                // An empty ResumeNotificationID marks a resume with no reminder, which shows the
                // inactive icon; any other ID shows the active one.
                if (((DravoNex.renveTra.Entities.Candidate)(candidatesGridView.Rows[rowIndex].DataBoundItem)).Resume.ResumeNotificationID == Guid.Empty)
                {
                    return new KeyValuePair<Image, string>(ResV2.提醒_关闭16x16, "");
                }
                else
                {
                    return new KeyValuePair<Image, string>(ResV2.提醒_激活16x16, "");
                }
            }
            if (colRemark == candidatesGridView.Columns[columnIndex])
            {
                colRemark.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                //判断当前行是否有备注，如果有则用显示备注的图片，否则使用空白的图片
                if (string.IsNullOrEmpty(c.Resume.Remark))
                {
                    return new KeyValuePair<Image, string>(ResV3.备注_禁用16x16, "");
                }
                else
                {
                    // As a side effect, the cell's tooltip is set to a fixed prefix followed by
                    // the remark text whenever a remark exists.
                    candidatesGridView.Rows[rowIndex].Cells[columnIndex].ToolTipText = "备注：" + c.Resume.Remark;
                    return new KeyValuePair<Image, string>(ResV3.备注16x16, "");
                }
            }
            return new KeyValuePair<Image, string>(ResV2.提醒_关闭16x16, "");
        }
        #region 数据操作
        /// <summary>
        /// Delete flow: require checked rows, refuse if any is open for editing, ask for
        /// confirmation, delete by CandidateID, reload, notify listeners, and report the count. A
        /// failure is logged only; no message is shown and the grid is not reloaded.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            List<Candidate> candidates = GetCurrentSelectCandidate();
            if (candidates.Count == 0)
            {
                InterviewBasics.RemovingNotSelect();
                return;
            }
            if (CandidateInfoTabPageHelper.CheckCandidateIdIsEdit(ParentControl.tabControlEx, candidates))
            {
                InterviewBasics.CandidateOptitioning();
                return;
            }
            if (InterviewBasics.RemoveQuestion() != System.Windows.Forms.DialogResult.OK)
                return;
            try
            {
                // candidateManager is assigned by LoadCandidate or GetRecordsNumber, one of which
                // has run before any rows can be checked.
                candidateManager.DeleteCandidate(candidates.Select(r => r.CandidateID).ToList());
                // Reloads synchronously on the UI thread rather than through the worker.
                LoadCandidate();
                OnReferNumber(null);//刷新候选人管理未处理数；
                InterviewBasics.RemovedSuccess(candidates.Count);
            }
            catch (Exception ex)
            {
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.TalentMgnError0003007, LanguageMessage.GetMessage("EliminateControl.DelFail"), ExceptionLevelEnum.RuntimeException);
            }
        }
        private List<Candidate> GetCurrentSelectCandidate()
        {
            // A row counts only if its check cell holds true; a null value counts as unchecked.
            // Only rows of the current page are seen, and each row's bound object is cast to
            // Candidate.
            return new List<Candidate>(from DataGridViewRow r in candidatesGridView.Rows where r.Cells[colSelect.Name].Value != null && (bool)r.Cells[colSelect.Name].Value == true select r.DataBoundItem as Candidate);
        }
        #endregion		

        #region 详细(面试流程)
        /// <summary>
        /// 查看详细.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            this.viewData(true);
        }

        /// <summary>
        /// 查看选中候选人详细信息
        /// </summary>
        /// <param name="isSelectedResume">判断是否是选中候选人查看详细信息</param>
        private void viewData(bool isSelectedResume = true)
        {
            // Loads work experience for every checked candidate, then opens them together in one
            // view. Nothing opens if any of them already has a view tab.
            List<Candidate> candidates = null;
            try
            {
                candidates = GetCurrentSelectCandidate();
                if (candidates == null || candidates.Count == 0)
                {
                    InterviewBasics.ViewNotSelect();
                    return;
                }
                List<Candidate> inviteCandidateList = new List<Candidate>();
                foreach (Candidate candidate in candidates)
                {
                    // The work-experience list is fetched and stored on the shared Resume object
                    // before the view is opened.
                    candidate.Resume.ResumeWorkExperienceList = resumeBaseManager.GetResumeWorkExperience(candidate.Resume);
                    inviteCandidateList.Add(candidate);
                }

                // If any of these candidates already has a View tab, that check handles it and no
                // new view is built.
                if (CandidateInfoTabPageHelper.IsAnyCandidateExiteTabPage(ParentControl.tabControlEx, inviteCandidateList, InterviewViewList.CandidateOperation.View))
                {
                    return;
                }
                InterviewViewList blogUsed = new InterviewViewList(inviteCandidateList, ParentControl.tabControlEx, InterviewViewList.CandidateOperation.View);
                InterviewBasics.ViewRecruitInfo(blogUsed, ParentControl);

            }
            catch (Exception ex)
            {
                MessBoxHelper.MessBoxCatchException(LanguageMessage.GetMessage("EliminateControl.message"), LanguageMessage.GetMessage("EliminateControl.messageContent"), ex, LanguageMessage.GetMessage("EliminateControl.Sure"), LanguageMessage.GetMessage("EliminateControl.Show"), System.Windows.Forms.MessageBoxButtons.OK, MessBoxIcons.Error);
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.TalentMgnError0003007, LanguageMessage.GetMessage("EliminateControl.checkFail"), ExceptionLevelEnum.RuntimeException);
            }
            // Runs after normal completion or after a caught exception; the early returns above
            // leave the method before reaching it.
            WaitDialogHelper.CloseWaitDialog(this);

        }

        /// <summary>
        /// 双击详细.
        /// </summary>
        void candidatesGridView_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header double-clicks (row -1) are ignored. The candidate comes from SelectedRows[0];
            // with full-row selection and MultiSelect off, that is the clicked row. Unlike the
            // button, this ignores the check boxes.
            if (e.RowIndex > -1)
            {
                Candidate c = candidatesGridView.SelectedRows[0].DataBoundItem as Candidate;
                c.Resume.ResumeWorkExperienceList = resumeBaseManager.GetResumeWorkExperience(c.Resume);
                if (CandidateInfoTabPageHelper.IsAnyCandidateExiteTabPage(ParentControl.tabControlEx, new List<Candidate>() { c }, InterviewViewList.CandidateOperation.View))
                {
                    return;
                }
                InterviewViewList blogUsed = new InterviewViewList(new List<DravoNex.renveTra.Entities.Candidate>() { c }, ParentControl.tabControlEx, InterviewViewList.CandidateOperation.View);
                InterviewBasics.ViewRecruitInfo(blogUsed, ParentControl);
            }
        }

        #endregion

        #region 导出数据

        private void btnOut_Click(object sender, EventArgs e)
        {
            // The click is logged before the selection check, so it is recorded even when nothing
            // is exported.
            LogFactory.WriteClickLog(DataPointTypeEnum.EliminateExport, UserManager.CurrentUser.UserId);
            List<Candidate> candidates = GetCurrentSelectCandidate();
            if (candidates == null || candidates.Count == 0)
            {
                InterviewBasics.ImportNotSelect();
                return;
            }
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                try
                {
                    sfd.Title = LanguageMessage.GetMessage("EliminateControl.ExportPosition");
                    // The file-type filter string is read from the language resources by its key.
                    sfd.Filter = LanguageMessage.GetMessage("EliminateControl.Excel文件|*xlsx|Excel文件-97版本|*xls");
                    // The default name is a localized prefix followed by today's date in yyyyMMdd
                    // form.
                    sfd.FileName = LanguageMessage.GetMessage("EliminateControl.FileName") + DateTime.Now.ToString("yyyyMMdd");
                    // The dialog's own overwrite prompt is off and replaced by the FileOk handler
                    // below. Answering No there cancels the OK, so the dialog stays open for
                    // another name.
                    sfd.OverwritePrompt = false;
                    sfd.FileOk += (obj, ex) =>
                    {
                        SaveFileDialog dialog = (SaveFileDialog)obj;
                        if (System.IO.File.Exists(dialog.FileName))
                        {
                            if (MessBoxHelper.MessBoxQuestion(LanguageMessage.GetMessage("EliminateControl.message11") + dialog.FileName + LanguageMessage.GetMessage("EliminateControl.coverPasteMessage"), LanguageMessage.GetMessage("EliminateControl.ExportPositionFail"), MessageBoxButtons.YesNo, MessBoxIcons.Warn) == DialogResult.No)
                            {
                                ex.Cancel = true;
                            }
                        }
                    }; if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        // The checked candidates are written to the chosen file using the template
                        // from ResV2, with the fixed last argument 4.
                        ResumeExporter.ExportCandidateXls(candidates, sfd.FileName, ResV2.OutCandidateTempletsNew, 4);
                        MessBoxHelper.MessBoxSuccess(LanguageMessage.GetMessage("EliminateControl.ExportPositionInfo"), LanguageMessage.GetMessage("EliminateControl.ExportPositionSuccess"), MessageBoxButtons.OK);
                    }
                }
                catch (Exception ex)
                {
                    String error = LanguageMessage.GetMessage("EliminateControl.SystemError");
                    // If the exception text contains the localized remote-failure marker, the raw
                    // message is shown; otherwise a generic failure text is appended.
                    if (ex.Message.Contains(LanguageMessage.GetMessage("EliminateControl.RemoteFailure")))
                    {
                        error += ex.Message;
                    }
                    else
                    {
                        error += LanguageMessage.GetMessage("EliminateControl.Failure");
                    }
                    MessBoxHelper.MessBoxCatchException(LanguageMessage.GetMessage("EliminateControl.ExportFail"),  LanguageMessage.GetMessage("EliminateControl.targeted") + error, ex, LanguageMessage.GetMessage("EliminateControl.EliminateControl.Sure"), LanguageMessage.GetMessage("EliminateControl.EliminateControl.ExportFail"), MessageBoxButtons.OK, MessBoxIcons.Error);
                    LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.TalentMgnError0003007, LanguageMessage.GetMessage("EliminateControl.ExportFaild"), ExceptionLevelEnum.RuntimeException);
                }
                finally
                {
                    //如果点击取消导出Excel，则将工作目录重新设置Dll所在目录
                    System.Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                }
            }
        }
        #endregion

        #region 重新邀约面试

        /// <summary>
        /// 重新发送面试通知.
        /// </summary>
        private void btnEliminateSet_Click(object sender, EventArgs e)
        {
            // Re-invite flow: require checked rows, load each resume's education and work
            // experience, require a single shared job position, check the resumes' e-mail, refuse
            // if any candidate is being edited, then open the notice form.
            List<Candidate> candidates = GetCurrentSelectCandidate();
            if (candidates.Count == 0)
            {
                InterviewBasics.ResetInterviewNotSelect();
                return;
            }
            // The first candidate's position is the reference that every other checked candidate
            // must match.
            InterviewJobPosition position = candidates[0].InterviewJobPosition;
            List<Resume> resumes = new List<Resume>();
            foreach (Candidate candidate in candidates)
            {
                Resume resume = candidate.Resume;
                resume.ResumeEduExperienceList = resumeBaseManager.GetResumeEduExperience(resume);
                resume.ResumeWorkExperienceList = resumeBaseManager.GetResumeWorkExperience(resume);
                resumes.Add(resume);
                // If either position is null, the pair only matches when both are null; otherwise
                // the IDs are compared. E.g. a reference ID A against a candidate's ID B shows a
                // message and stops. Experience lists already loaded for earlier candidates stay
                // on their resumes.
                if (position == null || candidate.InterviewJobPosition == null
                    ? position != candidate.InterviewJobPosition
                    : !position.ID.Equals(candidate.InterviewJobPosition.ID))
                {
                    InterviewBasics.SendNoticeIsPositions();
                    return;
                }
            }
            // The flow continues only when this helper returns true.
            if (!InterviewBasics.ResumeEmailIsEmpty(resumes))
            {
                return;
            }
            if (CandidateInfoTabPageHelper.CheckCandidateIdIsEdit(ParentControl.tabControlEx, candidates))
            {
                InterviewBasics.CandidateOptitioning();
                return;
            }
            // The notice form gets the resumes and the shared position, with true as its third
            // argument.
            InterviewNoticeForm noticeForm = new InterviewNoticeForm(resumes, position, true);
            if (noticeForm.ShowDialog() == DialogResult.OK)
            {
                // Only a confirmed form reloads the list, notifies listeners and pushes the
                // current interview record number to the HR application statistics.
                LoadCandidate();
                OnReferNumber(null);
                HRSubSysManager.HRAppInstance.ResetInterviewStatistic(candidateManager.GetInterviewRecordNumber(), false);
            }
        }

        #endregion

        #region 修改阶段

        /// <summary>
        /// Works on the checked rows, unlike changeMenu_Click, which uses the right-clicked row.
        /// </summary>
        private void editMenu_change(object sender, EventArgs e)
        {
            List<Candidate> candidate = GetCurrentSelectCandidate();
            if (candidate.Count == 0)
            {
                InterviewBasics.ChangePositionNotSelect();
                return;
            }
            ChangePosition(candidate);
        }

        /// <summary>
        /// Delegates to the checked-rows comment action, with its empty-selection message.
        /// </summary>
        private void editMenu_request(object sender, EventArgs e)
        {
            btnComment_Click(null, null);
        }

        /// <summary>
        /// 修改阶段.
        /// </summary>
        private void btnClassify_Click(object sender, EventArgs e)
        {
            // The same checked-rows stage change as editMenu_change.
            List<Candidate> candidate = GetCurrentSelectCandidate();
            if (candidate.Count == 0)
            {
                InterviewBasics.ChangePositionNotSelect();
                return;
            }
            ChangePosition(candidate);
        }

        /// <summary>
        /// 修改阶段.
        /// </summary>
        private void ChangePosition(List<Candidate> candidate)
        {
            // Shared by the checked-rows and right-click paths. Candidates already open for
            // editing block the change.
            if (CandidateInfoTabPageHelper.CheckCandidateIdIsEdit(ParentControl.tabControlEx, candidate))
            {
                InterviewBasics.CandidateOptitioning();
                return;
            }

            // The list is reloaded only when the helper reports the change was made. The two flag
            // arguments are passed as false and true.
            if (InterviewBasics.ChangePosition(candidate, false, true))
            {
                LoadCandidate();
            }
        }
        #endregion

        #region 面试评价

        /// <summary>
        /// 查看选中候选人的面试评价
        /// </summary>
        private void btnComment_Click(object sender, EventArgs e)
        {
            // Requires at least one checked row before the comment view is opened.
            List<Candidate> candi = GetCurrentSelectCandidate();
            if (candi.Count == 0)
            {
                InterviewBasics.ViewInterviewCommentNotSelect();
                return;
            }
            ViewComment(candi, true);
        }

        /// <summary>
        /// 面试评价
        /// </summary>
        private void ViewComment(List<Candidate> candidate, bool isSelected = true)
        {
            // Candidates that already have a Comment tab stop the call; otherwise a comment page
            // is opened for the whole list.
            if (CandidateInfoTabPageHelper.IsAnyCandidateExiteTabPage(ParentControl.tabControlEx, candidate, InterviewViewList.CandidateOperation.Comment))
            {
                return;
            }
            CandidateInfoTabPageHelper.OpenCandidateOperating(candidate, ParentControl, ParentControl.tabControlEx, InterviewViewList.CandidateOperation.Comment);
        }

        #endregion

        #region 备注

        /// <summary>
        /// 备注选中候选人
        /// </summary>
        private void btnMemo_Click(object sender, EventArgs e)
        {
            // Requires at least one checked row before the remark page is opened.
            List<Candidate> candi = GetCurrentSelectCandidate();
            if (candi.Count == 0)
            {
                InterviewBasics.AddMemoNotSelect();
                return;
            }
            RemarkSomebody(candi);
        }

        private void editMenu_memo(object sender, EventArgs e)
        {
            btnMemo_Click(null, null);
        }

        /// <summary>
        /// 备注
        /// </summary>
        /// <param name="changeCandidate"></param>
        private void RemarkSomebody(List<Candidate> changeCandidate)
        {
            // An existing Remark tab for any of these candidates stops the call; otherwise the
            // parent opens one remark page for the list.
            if (CandidateInfoTabPageHelper.IsAnyCandidateExiteTabPage(ParentControl.tabControlEx, changeCandidate, InterviewViewList.CandidateOperation.Remark))
            {
                return;
            }
            CandidateInfoTabPageHelper.OpenCandidateOperating(changeCandidate, ParentControl, ParentControl.tabControlEx, InterviewViewList.CandidateOperation.Remark);

        }

        #endregion

        #region 提醒

        /// <summary>
        /// 提醒
        /// </summary>
        private void btnRemind_Click(object sender, EventArgs e)
        {
            // Requires at least one checked row before the reminder page is opened.
            List<Candidate> candi = GetCurrentSelectCandidate();
            if (candi.Count == 0)
            {
                InterviewBasics.ReminderNotSelect();
                return;
            }
            SetRemaindSomebody(candi);
        }

        private void editMenu_remind(object sender, EventArgs e)
        {
            btnRemind_Click(null, null);
        }

        /// <summary>
        /// 设置提醒
        /// </summary>
        /// <param name="changeCandidate"></param>
        private void SetRemaindSomebody(List<Candidate> changeCandidate)
        {
            // An existing Reminder tab for any of these candidates stops the call; otherwise the
            // parent opens one reminder page for the list.
            if (CandidateInfoTabPageHelper.IsAnyCandidateExiteTabPage(ParentControl.tabControlEx, changeCandidate, InterviewViewList.CandidateOperation.Reminder))
            {
                return;
            }
            CandidateInfoTabPageHelper.OpenCandidateOperating(changeCandidate, ParentControl, ParentControl.tabControlEx, InterviewViewList.CandidateOperation.Reminder);
        }

        #endregion
        #region 右键菜单

        /// <summary>
        /// Handles two cases. A right click on a data row moves the selection to that row and opens
        /// cmsOperation. A click of any button on the check column toggles that row and recomputes
        /// the header box.
        /// </summary>
        private void candidatesGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex > -1)
                {
                    // Clearing the previous current row first keeps exactly one row selected,
                    // which the cmsOperation handlers then read through SelectedRows[0].
                    candidatesGridView.CurrentRow.Selected = false;
                    candidatesGridView.Rows[e.RowIndex].Selected = true;
                    // pressPoint is recorded in candidatesGridView_MouseDown, which fires before
                    // this handler. It is relative to the grid, as Show expects here.
                    cmsOperation.Show(candidatesGridView, pressPoint);
                }
            }
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && candidatesGridView.Columns[e.ColumnIndex].Name == colSelect.Name)
            {
                // The cell value is read through its string form; null counts as unchecked, and
                // only "TRUE" in any case counts as checked.
                bool tag = candidatesGridView.Rows[e.RowIndex].Cells[colSelect.Index].Value == null ? false : candidatesGridView.Rows[e.RowIndex].Cells[colSelect.Index].Value.ToString().ToUpper() == "TRUE";
                // The toggle is wrapped in an edit and committed immediately, so the new value is
                // visible to the loop below.
                candidatesGridView.BeginEdit(true);
                candidatesGridView.Rows[e.RowIndex].Cells[colSelect.Index].Value = !tag;
                candidatesGridView.EndEdit();
                // The header box is ticked only when every row on the page is checked. The first
                // unchecked or null row clears it and ends the handler.
                foreach (DataGridViewRow r in candidatesGridView.Rows)
                {
                    if (r.Cells[colSelect.Index].Value == null || r.Cells[colSelect.Index].Value.ToString().ToUpper() == "FALSE")
                    { chkHead.Checked = false; return; }
                }
                chkHead.Checked = true;
            }
        }

        //记录鼠标按下的左边
        private Point pressPoint = new Point(0, 0);
        private void candidatesGridView_MouseDown(object sender, MouseEventArgs e)
        {
            // Kept so that the context menu opens where the mouse was pressed.
            pressPoint = new Point(e.X, e.Y);
        }


        //右键菜单-修改阶段
        private void changeMenu_Click(object sender, EventArgs e)
        {
            // Uses the row selected by the right click in candidatesGridView_CellMouseClick.
            Candidate candidate = candidatesGridView.SelectedRows[0].DataBoundItem as Candidate;
            List<Candidate> list = new List<Candidate>();
            list.Add(candidate);
            ChangePosition(list);
        }

        //右键菜单-面试评价
        private void commentMenu_Click(object sender, EventArgs e)
        {
            Candidate candidate = candidatesGridView.SelectedRows[0].DataBoundItem as Candidate;
            List<Candidate> list = new List<Candidate>();
            list.Add(candidate);
            ViewComment(list, true);
        }

        //右键菜单-提醒
        private void remindMenu_Click(object sender, EventArgs e)
        {
            // A row without a bound Candidate opens nothing.
            Candidate candidate = candidatesGridView.SelectedRows[0].DataBoundItem as Candidate;
            if (candidate == null)
            {
                return;
            }

            List<Candidate> list = new List<Candidate>();
            list.Add(candidate);
            SetRemaindSomebody(list);
        }

        //右键菜单-备注
        private void remarkMenu_Click(object sender, EventArgs e)
        {
            Candidate candidate = candidatesGridView.SelectedRows[0].DataBoundItem as Candidate;
            List<Candidate> list = new List<Candidate>();
            list.Add(candidate);
            RemarkSomebody(list);
        }


        #endregion

        /// <summary>
        /// 点击提醒、备注图标列.
        /// </summary>
        private void candidatesGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the reminder or remark icon column opens that page for the clicked row
            // alone, independent of the check boxes.
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == colIsRemind.Index)
                {
                    Candidate candidate = candidatesGridView.Rows[e.RowIndex].DataBoundItem as Candidate;
                    List<Candidate> list = new List<Candidate>();
                    list.Add(candidate);
                    SetRemaindSomebody(list);
                    return;
                }
                if (e.ColumnIndex == colRemark.Index)
                {
                    Candidate candidate = candidatesGridView.Rows[e.RowIndex].DataBoundItem as Candidate;
                    List<Candidate> list = new List<Candidate>();
                    list.Add(candidate);
                    RemarkSomebody(list);
                }
            }
        }

        private void candidatesGridView_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 1 px line across the top edge of the grid after it paints.
            e.Graphics.DrawLine(new Pen(Color.FromArgb(164, 193, 211)), new Point(0, 0), new Point(candidatesGridView.Width, 0));
        }

        private void txtSearchKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the search box reloads synchronously, bypassing the worker that the search
            // button uses.
            if (e.KeyChar == '\r')
            {
                LoadCandidate();
            }
        }

        private void candidatesGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                Candidate c = candidatesGridView.Rows[e.RowIndex].DataBoundItem as Candidate;
                if (c != null)
                {

                    if (e.ColumnIndex == colName.Index)
                    {
                        e.Value = c.Resume.Name;
                    }
                    //候选人简历编号
                    if (e.ColumnIndex == colBoleCode.Index)
                    {
                        e.Value = c.Resume.BoleCode;
                    }
                    //应聘职位
                    if (e.ColumnIndex == colJobPosition.Index)
                    {
                        // An empty cell is shown when there is no position or its ID is
                        // Guid.Empty.
                        e.Value = c.InterviewJobPosition == null || c.InterviewJobPosition.ID == Guid.Empty ? "" : c.InterviewJobPosition.Name;
                    }
                    //学历
                    if (e.ColumnIndex == colEducation.Index)
                    {
                        e.Value = c.Resume.Education;
                    }
                    //年龄
                    if (e.ColumnIndex == colAge.Index)
                    {
                        e.Value = c.Resume.Age;
                    }
                    //经验要求
                    if (e.ColumnIndex == colYears.Index)
                    {
                        e.Value = c.Resume.YrsofExperience;
                    }
                    //淘汰时间
                    if (e.ColumnIndex == colEliminateTime.Index)
                    {
                        e.Value = c.EliminateTime;
                    }
                    //联系方式
                    if (e.ColumnIndex == colTel.Index)
                    {
                        // Shows the first non-empty number, trying mobile, then work, then home,
                        // e.g. an empty mobile and a set work number show the work number.
                        e.Value = !string.IsNullOrEmpty(c.Resume.MobilePhone) ? c.Resume.MobilePhone : !string.IsNullOrEmpty(c.Resume.WorkTel) ? c.Resume.WorkTel : c.Resume.HomeTel;
                    }
                    //Email
                    if (e.ColumnIndex == colEmail.Index)
                    {
                        e.Value = c.Resume.Email;
                    }
                }
            }
        }
        /// <summary>
        /// The space key toggles the current row's check box and then applies the same all-checked
        /// rule as the mouse path.
        /// </summary>
        private void candidatesGridView_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ' && candidatesGridView.CurrentRow != null)
            {
                bool tag = candidatesGridView.CurrentRow.Cells[colSelect.Name].Value == null ? false : candidatesGridView.CurrentRow.Cells[colSelect.Name].Value.ToString().ToUpper() == "TRUE";
                candidatesGridView.CurrentRow.Cells[colSelect.Name].Value = !tag;
                candidatesGridView.EndEdit();

                foreach (DataGridViewRow r in candidatesGridView.Rows)
                {
                    if (r.Cells[colSelect.Index].Value == null || r.Cells[colSelect.Index].Value.ToString().ToUpper() == "FALSE")
                    { chkHead.Checked = false; return; }
                }
                chkHead.Checked = true;
            }
        }
        /// <summary>
        /// Enter opens the detail view for the current row and is marked handled, so the grid does
        /// not also move to the next row. Unlike the double-click path, no existing-tab check is
        /// made here.
        /// </summary>
        private void candidatesGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (candidatesGridView.CurrentRow != null)
                {
                    int select = candidatesGridView.CurrentRow.Index;
                    Candidate c = candidatesGridView.CurrentRow.DataBoundItem as Candidate;
                    candidatesGridView.Rows[select].Selected = true;

                    c.Resume.ResumeWorkExperienceList = resumeBaseManager.GetResumeWorkExperience(c.Resume);
                    // 简历详细.
                    InterviewViewList viewInterviewViewList = new InterviewViewList(new List<Candidate>() { c }, ParentControl.tabControlEx, InterviewViewList.CandidateOperation.View);
                    InterviewBasics.ViewRecruitInfo(viewInterviewViewList, ParentControl);
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs the same worker-based reload as the search button.
        /// </summary>
        private void refreshControl1_Click(object sender, EventArgs e)
        {
            btnSearch_Click(null, null);
        }

        /// <summary>
        /// 显示或隐藏新手引导图.
        /// </summary>
        void SetSplitLine(bool b = true)
        {
            // May be reached from a non-UI thread, so the call is re-posted through Invoke with
            // the same argument.
            if (pnlGuide.InvokeRequired)
            {
                pnlGuide.Invoke(new Action<bool>(SetSplitLine), new object[] { b });
            }
            else
            {
                // While the guide is visible the grid is disabled, and hiding the guide enables it
                // again.
                pnlGuide.Visible = b;
                candidatesGridView.Enabled = !b;
            }
        }
        /// <summary>
        /// 刚进入模块时显示新手引导图
        /// </summary>
        private void GetRecordsNumber()
        {
            if (candidateManager == null)
            {
                candidateManager = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICandidateRepository>();
            }
            // A record number of 0 or less shows the guide, e.g. 0 shows it and 3 hides it. The
            // guide does not depend on the current filter.
            int count = candidateManager.GetRecruitRecordNumber();
            SetSplitLine(count <= 0 ? true : false);
        }

        private void EliminateControl_VisibleChanged(object sender, EventArgs e)
        {
            // The guide state is rechecked each time the control becomes visible, not only on
            // load.
            if (this.Visible)
            {
                GetRecordsNumber();
            }
        }
        /// <summary>
        /// 更多操作按钮事件
        /// </summary>
        private void btnMoreOperatints_Click(object sender, EventArgs e)
        {
            // Opens the stage menu in screen coordinates, just under the button and overlapping
            // its bottom edge by 2 px. The hover handler below opens it the same way.
            MoreStatusMenuStrip.Show(btnMoreOperatints.Parent.PointToScreen(new Point(btnMoreOperatints.Location.X, btnMoreOperatints.Location.Y + btnMoreOperatints.Height - 2)));
        }

        private void btnMoreOperatints_MouseHover(object sender, EventArgs e)
        {
            MoreStatusMenuStrip.Show(btnMoreOperatints.Parent.PointToScreen(new Point(btnMoreOperatints.Location.X, btnMoreOperatints.Location.Y + btnMoreOperatints.Height - 2)));
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container and the components registered with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shows the checked-rows edit menu just below btnEdit, converted through its parent to
        /// screen coordinates.
        /// </summary>
        void btnEdit_Click(object sender, EventArgs e)
        {
            ((ToolStripDropDown)EditMenuStrip).Show(btnEdit.Parent.PointToScreen(new Point(btnEdit.Location.X, btnEdit.Location.Y + btnEdit.Height - 2)));
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A request made while a refresh is still running is dropped rather than queued.
            if (!workerThread.IsBusy)
            {
                workerThread.RunWorkerAsync();
            }
        }

        private void refreshControl1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // Invoke runs LoadCandidate on the UI thread and blocks the worker until it
                // finishes. Exceptions thrown by the load come back here and are only logged.
                this.Invoke(new Action(LoadCandidate));
            }
            catch (Exception ex)
            {
                DravoNex.renveTra.HR.API.LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.TalentMgnError0003007, LanguageMessage.GetMessage("EliminateControl.ReloadFail"), ExceptionLevelEnum.RuntimeException);
            }
        }
    }

}
