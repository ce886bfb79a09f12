/*
 * Shows one job site's résumé search results in a paged grid, with a status header and a toolbar
 * of actions, and follows a SiteSearchResumeContainer that runs the searches. The container is
 * attached once through AddSiteSearchResumeContainer. Its StatusChanged events set the header
 * icon, the text, the retry button and the toolbar visibility. Its GetTopResultListCompleted
 * events send each fetched batch through the DataSource setter into the grid. Paging runs the
 * other way: the pager asks the container for a page already read, for the next batch, or for the
 * last page of a finished search. Button and menu actions go to SiteResumeResultOperateUILogic,
 * and each one also writes a click log entry.
 */
#region using
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Site.Core.ResumeCatch;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.ResumeManagement.Utility;
using DravoNex.renveTra.Controls.ExtContextMenuStrip;
using DravoNex.renveTra.Controls.ExtButton;
using DravoNex.renveTra.Controls.ExtCheckBox;
using DravoNex.renveTra.SiteManagement;
using DravoNex.renveTra.Entities;
using System.Collections;
using DravoNex.renveTra.ResumeManagement;
using DravoNex.renveTra.AdoDataAccess.Factory;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.TabControls;
using DravoNex.renveTra.Controls.Render;
using DravoNex.renveTra.Sites;
#endregion
namespace DravoNex.renveTra.ResumeManagement
{
    /// <summary>
    /// Both container event handlers marshal their work to the UI thread, so every control change
    /// made in answer to a container event happens on that thread.
    /// </summary>
    public class SiteResumeSearchResultUserControl : UserControl
    {
        #region Private Field
        /// <summary>
        /// Built around IQICDData in the constructor. Every batch from the container passes through
        /// its UpdateListByDbData before it reaches the DataSource setter.
        /// </summary>
        private SiteSearchResultUILogic _siteSearchResultUILogic;
        /// <summary>
        /// Owns the action handlers for the toolbar buttons and their matching context menu items.
        /// It gets the grid, the tab control, the site mapping and the parent page when it is
        /// built.
        /// </summary>
        private SiteResumeResultOperateUILogic _siteOperateUILogic;
        /// <summary>
        /// Null until AddSiteSearchResumeContainer runs. SiteTitle, retry, paging and the status
        /// handler all read it, so the container has to be set before any of them runs.
        /// </summary>
        private SiteSearchResumeContainer _siteSearchResumeContainer;
        /// <summary>
        /// Set to true when a search starts or fails, and set to false on Finished. The error
        /// branch shows retry only while this is true.
        /// </summary>
        private bool _showRetryButtonBool = true;
        /// <summary>
        /// Retries left. Each retry click takes one off. An advanced search sets it to zero, and
        /// the error branch shows retry only while it is above zero.
        /// </summary>
        private int _retryCounter = 999999;
        /// <summary>
        /// Handed to the operate logic. It is null for the free-search form built by the
        /// parameterless constructor.
        /// </summary>
        private TabPage parentPage;

        private IContainer components;
        /// <summary>
        /// Result grid. Its Checked column holds the per-row selection that select-all and the
        /// action handlers read.
        /// </summary>
        private ExtDataGridView IQICDData;
        private ExtButtonEx FavoriteBtn;
        private ExtButtonEx ViewBtn;
        private ExtButtonEx SendBtn;
        private ExtButtonEx DownLoadBtn;
        private ExtButtonEx RefreshBtn;
        /// <summary>
        /// Select-all box above the check column. Its Click event, wired in the designer, copies
        /// its state to every row through lblCheck_Click.
        /// </summary>
        private ExtCheckBox CheckedAll;
        /// <summary>
        /// Pager below the grid. PageSizes starts as an empty array and is filled from the size of
        /// the first batch that arrives.
        /// </summary>
        private PagerControl YJumppager;
        private Label label1;
        private PictureBox Shefezhi;
        private ExtContextMenuStrip rightMenu;
        private ToolStripMenuItem mnuView;
        private ToolStripMenuItem mnuFavorite;
        private ToolStripMenuItem mnuSnatch;
        private ToolStripMenuItem mnuResume;
        private ToolStripMenuItem mnuBlack;
        private Label TitleLab;
        private Label lblTitle;
        private Label lblCount;
        private Label label3;
        private Label label2;
        /// <summary>
        /// Shown only by the error branch of the status handler. On a licence error it is
        /// relabelled and its click handler is swapped for ReconfigureButton_Click.
        /// </summary>
        private ExtButtonEx retryButton;
        private PictureBox PicRefresh;
        /// <summary>
        /// Status icon at the left of the header. UIChrome chains the header labels from its right
        /// edge, and ControlsVisable leaves it visible.
        /// </summary>
        private PictureBox PicPicture;
        private ExtButtonEx TalentBtn;
        private ToolStripMenuItem mnuTalent;
        private Panel panel1;
        /// <summary>
        /// Top toolbar panel. ControlsVisable toggles the buttons and picture boxes placed directly
        /// in it.
        /// </summary>
        private ExtPanel extPanel1;
        private ToolStripMenuItem mnuUnvisiable;
        private DataGridViewTextBoxColumn SerialNumber;
        /// <summary>
        /// Bound to the Checked property of each TempResume, so a row's tick lives on the bound
        /// item.
        /// </summary>
        private ExtDataGridViewCheckBoxColumn Checked;
        private DataGridViewImageColumn ImgPhoto;
        private DataGridViewTextBoxColumn ResumeTitle;
        private DataGridViewTextBoxColumn TbName;
        private DataGridViewTextBoxColumn Sex;
        private DataGridViewTextBoxColumn Age;
        private DataGridViewTextBoxColumn TbIntention;
        private DataGridViewTextBoxColumn Company;
        private DataGridViewTextBoxColumn Phone;
        private DataGridViewTextBoxColumn ResumeID;
        private DataGridViewTextBoxColumn SiteID;
        private DataGridViewTextBoxColumn Email;
        private DataGridViewTextBoxColumn _Summary;
        private DataGridViewTextBoxColumn DistributeTime;
        /// <summary>
        /// Tab control handed to the operate logic at construction.
        /// </summary>
        private ExtTabControlGarvilia _tabGarvilia;

        #endregion
        /// <summary>
        /// 简历容器
        /// </summary>
        public SiteSearchResumeContainer SiteSearchResumeContainer
        {
            get { return _siteSearchResumeContainer; }
        }

        public string SiteTitle
        {
            // This throws while no container has been added.
            get { return _siteSearchResumeContainer.SiteMapping.Title; }
        }
        /// <summary>
        /// 数据源
        /// </summary>
        public IList<TempResume> DataSource
        {
            set
            {
                // A null list clears the grid and hides the count labels, the action controls and
                // the right-click menu. An empty list only rebinds the grid and leaves the
                // controls as they were.
                if (value == null)
                {
                    this.IQICDData.DataSource = null;
                    lblCount.Visible = false;
                    TitleLab.Visible = false;
                    label3.Visible = false;
                    ControlsVisable(false);
                    IQICDData.ContextMenuStrip = null;
                    return;
                }
                // A new BindingView is built on every set, so the grid only ever shows the rows of
                // the list just passed in.
                BindingView<TempResume> tempResumeList = new BindingView<TempResume>();
                // Each passed item's Summary is written here, so the caller's objects are changed
                // as well as the bound copies.
                foreach (TempResume item in value)
                {
                    // The summary is computed on each item before binding, so the Summary column
                    // already has its text on first paint.
                    item.Summary = ResumeUIHelper.GetSummary(item);
                    tempResumeList.Add(item);
                }
                BindingSource bs = new BindingSource();
                bs.DataSource = tempResumeList;
                // The action controls and the menu are turned on only when at least one résumé is
                // bound.
                if (tempResumeList.Count > 0)
                {
                    ControlsVisable(true);
                    IQICDData.ContextMenuStrip = rightMenu;
                }
                // The grid is rebound in both cases. An empty list still replaces the old
                // BindingSource, so the rows of the previous page disappear.
                this.IQICDData.DataSource = bs;
            }
        }
        /// <summary>
        /// 判断当前列表是否有选中的简历
        /// </summary>
        public bool IsCheckedAll
        {
            // Checks the rows in order and returns false at the first row that is not ticked.
            get
            {
                foreach (DataGridViewRow row in IQICDData.Rows)
                {
                    // The cell being edited still holds its old Value, so its pending formatted
                    // value is read instead.
                    if (row.Cells[Checked.Index].Selected)
                    {
                        if (!(bool)((DataGridViewCheckBoxCell)row.Cells[Checked.Index]).EditingCellFormattedValue)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // A null cell counts as unchecked. An empty grid returns true.
                        if (row.Cells[Checked.Index].Value ==null ||(!(bool)row.Cells[Checked.Index].Value))
                        {
                            return false;
                        }
                    }
                    
                }
                return true;
            }
            set
            {
                // Only the grid cells are set. The CheckedAll box itself is not changed here.
                foreach (DataGridViewRow row in IQICDData.Rows)
                {
                    row.Cells[Checked.Index].Value = value;
                }
            }
        }

        /// <summary>
        /// Setting this later changes only the field. The operate logic keeps the tab control it
        /// was given in the constructor.
        /// </summary>
        public ExtTabControlGarvilia TabGarvilia
        {
            get { return _tabGarvilia; }
            set { _tabGarvilia = value; }
        }

        /// <summary>
        /// 构建函数(自由搜索)
        /// </summary>
        public SiteResumeSearchResultUserControl()
            : this(null, null, null)
        {
        }
        /// <summary>
        /// Pass a null tab control, site mapping and parent page to get the free-search form. The
        /// container is not set here and must be supplied once through AddSiteSearchResumeContainer
        /// before any search event, retry or page change reaches this control.
        /// </summary>
        public SiteResumeSearchResultUserControl(ExtTabControlGarvilia tabGarvilia, SiteMapping currentSiteMap, TabPage parentPage)
        {
            _showRetryButtonBool = true;
            // InitializeComponent has to run first, because every line after it uses the controls
            // it creates.
            InitializeComponent();
            // The loading animation stays until a status event changes the icon.
            PicPicture.Image = ResV2.loading_gif;
            // Keeps the grid fitted between the toolbar and the pager on every resize.
            this.SizeChanged += SiteResumeSearchResultUserControl_SizeChanged;
            // The handler is called once by hand with null arguments so the grid is laid out
            // before the first resize happens.
            SiteResumeSearchResultUserControl_SizeChanged(null, null);
            //为简历列表的控件设置相应的处理
            ExtDataGridViewHelper.AddDataGridViewTypeEvents(IQICDData, Shefezhi, PicRefresh);
            // The send button starts in the email-not-configured state. UpdateSendButtonState
            // moves it in or out of that state later.
            ExtButtonExHelper.AddGlobalUsedEmailButtonCustomState(SendBtn, null);
            //分页控件加载
            YJumppager.PageIndexChanging += YJumppager_PageSelect;
            // The result logic gets only the grid. Converting batches does not depend on the site
            // mapping or the tab.
            this._siteSearchResultUILogic = new SiteSearchResultUILogic(IQICDData);
            this._tabGarvilia = tabGarvilia;
            // Null for the free-search form. In that case the operate logic also gets a null page.
            this.parentPage = parentPage;
            // The operate logic is built before any handler is wired, because every
            // Add...ClickHandler call below depends on it.
            this._siteOperateUILogic = new SiteResumeResultOperateUILogic(IQICDData, ResumeGridDataSource.SearchResume, null, this._tabGarvilia, "", currentSiteMap, this.parentPage);
            //--------绑定按钮事件------------
            //预览按钮
            _siteOperateUILogic.AddViewControlClickHandler(ViewBtn, mnuView);
            //预览按钮使用率日志
            ViewBtn.Click += LogViewClick;
            mnuView.Click += LogViewClick;

            //收藏按钮
            _siteOperateUILogic.AddFavoriteControlClickHandler(FavoriteBtn, mnuFavorite);
            //收藏按钮使用率统计
            mnuFavorite.Click += LogFavoriteClick;
            FavoriteBtn.Click += LogFavoriteClick;

            //发送
            _siteOperateUILogic.AddSendControlClickHandler(SendBtn, mnuSnatch);
            //发送统计
            SendBtn.Click += LogSendClick;
            mnuSnatch.Click += LogSendClick;

            //下载
            _siteOperateUILogic.AddDownloadControlClickHandler(DownLoadBtn, mnuResume);
            DownLoadBtn.Click += LogDownloadClick;
            mnuResume.Click += LogDownloadClick;
            // 归入
            _siteOperateUILogic.AddTalentControlClickHandler(TalentBtn, mnuTalent);
            TalentBtn.Click += LogTalentClick;
            mnuTalent.Click += LogTalentClick;
            // 隐藏简历按钮事件
            _siteOperateUILogic.AddExportControlClickHandler(RefreshBtn, null);
            RefreshBtn.Click += LogRefreshClick;

            _siteOperateUILogic.AddSendRemindAndGenderIcon(this.SerialNumber, this.TbName);
            // The designer attaches the right-click menu, but it stays detached until the
            // DataSource setter binds at least one résumé.
            IQICDData.ContextMenuStrip = null;
            // Wired once here. The licence-error path removes this handler, and
            // ReconfigureButton_Click adds it back.
            retryButton.Click += retryButton_Click;
            //改变控件Style
            ChangeControlStyle();
        }

        /// <summary>
        /// Reruns the last search of the same type using the stored conditions or searcher. The
        /// button hides itself first so it cannot be clicked again while the search runs. Each
        /// click uses up one from _retryCounter.
        /// </summary>
        private void retryButton_Click(object sender, EventArgs e)
        {
            retryButton.Visible = false;
            _retryCounter--;
            // For a search type other than these three, the click only hides the button and spends
            // one retry.
            if (_siteSearchResumeContainer.SearchType == SearchType.SearchByKeyWord)
            {
                // Reuses the keyword conditions stored by the last keyword search, so the rerun
                // asks for the same thing.
                _siteSearchResumeContainer.SearchByKeyWordAsync(_siteSearchResumeContainer.LastSearchCoditions);
            }
            else if (_siteSearchResumeContainer.SearchType == SearchType.SearchBySearcher)
            {
                _siteSearchResumeContainer.SearchBySearcherAsync(_siteSearchResumeContainer.LastResumeSearcher);
            }
            else if (_siteSearchResumeContainer.SearchType == SearchType.SearchByAdvance)
            {
                _siteSearchResumeContainer.SearchByAdvanceAsync();
            }
        }

        #region ChangeControlStyle
        /// <summary>
        /// 改变控件的Style
        /// </summary>
        private void ChangeControlStyle()
        {
            // Double buffering with all painting in WM_PAINT cuts flicker while the grid and
            // toolbar repaint on resize.
            SetStyle(ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer, true);
            // UpdateStyles applies the new style bits to the control, which already exists at this
            // point.
            UpdateStyles();
            DoubleBuffered = true;
        }
        #endregion
        /// <summary>
        /// Lets other code bring the send button in line with the current email setting, for
        /// example after the settings have been changed elsewhere.
        /// </summary>
        internal void UpdateSendButtonState()
        {
            // When email sending is not configured, the send button gets the global email custom
            // state. When it is configured, that state is removed.
            if (!DravoNex.renveTra.HR.API.SMEmailHelper.IsEmailSettingEnable())
            {
                ExtButtonExHelper.AddGlobalUsedEmailButtonCustomState(SendBtn, null);
            }
            else
            {
                ExtButtonExHelper.RemoveGlobalUsedEmailButtonCustomState(SendBtn);
            }
        }
        #region CheckedAll_CheckedChanged
        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CheckedAll_CheckedChanged(object sender, EventArgs e)
        {
            this.IsCheckedAll = this.CheckedAll.Checked;
        }
        #endregion

        #region YJumppager_PageSelect
        /// <summary>
        /// 分页事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void YJumppager_PageSelect(object sender, PageIndexEventArgs e)
        {
            // IsReadCount is the number of pages already fetched, and page indexes are zero-based.
            // A page below IsReadCount is served from data already read. GoToPage takes a
            // one-based number, so index 2 asks for page 3.
            if (e.PageIndex >= _siteSearchResumeContainer.IsReadCount)
            {
                // Past the read pages, only the last page of a finished search can be shown
                // directly. Any other page cancels the pager move.
                if (_siteSearchResumeContainer.IsEnd
                    && e.PageIndex + 1 == this._siteSearchResumeContainer.SumPageCount)
                {
                    this.CheckedAll.Checked = false;
                    this.DataSource =
                        this._siteSearchResultUILogic.UpdateListByDbData(
                            this._siteSearchResumeContainer.GoToPage(e.PageIndex + 1));
                }
                else
                {
                    e.Cancel = true;
                    // For example, on a finished search of 10 pages with 3 read, index 5 ends up
                    // here and is refused. Index 9 would have shown page 10 through the branch
                    // above.
                    if (this._siteSearchResumeContainer.IsEnd)
                    {
                        // A finished search that still reaches this point has no more pages to
                        // fetch, so the user is told why the page will not open.
                        DravoNex.renveTra.HR.API.MessBoxHelper.MessBoxInfo("该站点搜索到的全部简历请最大分页数为100页", "只能显示最新搜索的简历", MessageBoxButtons.OK);
                    }
                    else
                    {
                        if (_siteSearchResumeContainer.IsSearchBusy == true)
                        {
                            // Only one fetch may run at a time, so paging is refused while the
                            // container is busy.
                            DravoNex.renveTra.HR.API.MessBoxHelper.MessBoxInfo("正在搜索中，请等待当前搜索完成后继续翻页", "翻页提示", MessageBoxButtons.OK);
                        }
                        else
                        {
                            // Cleared before the fetch starts, because the batch that comes back
                            // replaces every row.
                            this.CheckedAll.Checked = false;
                            // Fetches the next batch in the background. The page is shown later by
                            // _siteSearchResumeContainer_GetTopResultListCompleted, not here.
                            this._siteSearchResumeContainer.NextAsync();
                        }

                    }
                }
            }
            else
            {
                // Every page change clears select-all, because the new rows start unchecked.
                this.CheckedAll.Checked = false;
                this.DataSource =
                        this._siteSearchResultUILogic.UpdateListByDbData(
                            this._siteSearchResumeContainer.GoToPage(e.PageIndex + 1));
            }
        }



        #endregion

        #region Size_Change
        /// <summary>
        /// 改变大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SiteResumeSearchResultUserControl_SizeChanged(object sender, EventArgs e)
        {
            // Leaves 45 px at the top for the toolbar and 45 px at the bottom for the pager. For
            // example, a 906×573 control gives a 904×483 grid placed at (1,45).
            this.IQICDData.Size = new Size(this.Width - 2, this.Height - 90);
            this.IQICDData.Location = new Point(1, 45);
        }
        #endregion
        /// <summary>
        /// 外部更新本控件使用的容器对象
        /// </summary>
        /// <param name="cantainer"></param>
        public void AddSiteSearchResumeContainer(SiteSearchResumeContainer cantainer)
        {
            // The container can be set only once. A second call throws, so the event subscriptions
            // below are never made twice.
            if (_siteSearchResumeContainer != null)
            {
                throw new ArgumentException("该方法在创建了SiteResumeSearchResultUserControl控件之后不应该被调用");
            }
            // Stored before the subscriptions, so either handler can read it as soon as its event
            // fires.
            this._siteSearchResumeContainer = cantainer;
            _siteSearchResumeContainer.StatusChanged += _siteSearchResumeContainer_StatusChanged;
            // Batches from the first search and from later NextAsync calls both arrive through
            // this handler.
            _siteSearchResumeContainer.GetTopResultListCompleted += _siteSearchResumeContainer_GetTopResultListCompleted;
        }
        /// <summary>
        /// 搜索简历后，展示最先搜索到的简历结果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _siteSearchResumeContainer_GetTopResultListCompleted(object sender, SiteSearchResumeResultArgs e)
        {
            // Container events may be raised off the UI thread, so the work is marshalled through
            // Invoke. When the call is already on the UI thread, it runs directly.
            MethodInvoker invoker = new MethodInvoker(delegate
                {

                    // The page size is taken from the first batch only. For example, a first batch
                    // of 20 fixes the pager at 20 per page for the life of the control.
                    if (YJumppager.PageSizes.Count() == 0)
                    {
                        YJumppager.PageSizes = new int[] { e.TempResumeList.Count };
                        YJumppager.PageSize = e.TempResumeList.Count;
                    }
                    // CurrentIndex is one-based and the pager index is zero-based, so 1 becomes 0.
                    YJumppager.PageIndex = e.CurrentIndex - 1;
                    // The result count labels are shown only when the site reports a positive
                    // total. A total of zero leaves them as they were.
                    if (e.SumResumeCount > 0)
                    {
                        lblCount.Visible = true;
                        TitleLab.Visible = true;
                        label3.Visible = true;
                        TitleLab.Text = e.SumResumeCount.ToString();
                    }
                    // The labels are realigned before the grid is rebound, because the header text
                    // and count may have changed width.
                    UIChrome();
                    // UpdateListByDbData turns the raw batch into the list that the DataSource
                    // setter binds and summarises.
                    this.DataSource = this._siteSearchResultUILogic.UpdateListByDbData(e.TempResumeList);

                });
            // Invoke is synchronous: the thread that raised the event waits until the UI thread
            // has rebound the grid.
            if (this.InvokeRequired)
            {
                this.Invoke(invoker);
            }
            else
            {
                invoker.Invoke();
            }
        }

        /// <summary>
        /// Only direct children of the top panel are checked. retryButton is always skipped so that
        /// its visibility is decided only by the search status, and the status icon stays shown.
        /// </summary>
        private void ControlsVisable(bool b)
        {
            foreach (Control item in this.extPanel1.Controls)
            {
                // Labels in the panel are left alone. The count labels are shown and hidden on
                // their own by the DataSource setter and the status handler.
                if (item is ExtButtonEx || item is PictureBox)
                {
                    if (item != retryButton && item != PicPicture)
                    {
                        item.Visible = b;
                    }
                }
            }
        }

        /// <summary>
        /// 控件Chrome位置
        /// </summary>
        private void UIChrome()
        {
            // The title is reset to its 300 px cap on every pass before it is shrunk again below,
            // so the width can grow back after the retry button hides.
            lblTitle.MaximumSize = new Size(300, 0);
            // The header labels are chained left to right from the status icon, with each one
            // starting at the previous one's Right.
            int x3 = (PicPicture.Right);
            // For example, with the icon at x 9 and 20 px wide, label2 starts at 29. label1
            // follows with no gap. lblTitle and lblCount each get a 5 px gap, and TitleLab and
            // label3 follow directly.
            label2.Location = (new Point(x3, this.label2.Location.Y));
            label1.Location = new
                Point((this.label2.Right), this.label2.Location.Y);
            lblTitle.Location = new
                Point((this.label1.Right + 5), this.label2.Location.Y);
            lblCount.Location = new
                Point((this.lblTitle.Right + 5), this.label2.Location.Y);
            TitleLab.Location = new
                Point((this.lblCount.Right), this.label2.Location.Y);
            label3.Location = new
                Point((this.TitleLab.Right), this.label2.Location.Y);
            // Parked 1 px left of the View button. With ViewBtn at 358 and the retry button 75 px
            // wide, it lands at 282.
            retryButton.Location =
                new Point(this.ViewBtn.Left - retryButton.Width - 1, this.ViewBtn.Location.Y);
            // Only a visible retry button limits the title's width. A hidden one leaves the 300 px
            // cap set above.
            if (this.retryButton.Visible)
            {
                if (this.retryButton.Right > this.ViewBtn.Left)
                {
                    retryButton.Location =
                new Point(this.ViewBtn.Left - retryButton.Width - 1, this.ViewBtn.Location.Y);
                }
                // The title is narrowed so it stops 5 px short of a visible retry button. For
                // example, with retry.Left 280 and lblTitle.Left 60, the cap becomes 215 px.
                if (this.lblTitle.Right > this.retryButton.Left)
                {
                    lblTitle.MaximumSize = new Size(this.retryButton.Left - lblTitle.Left - 5, 0);
                }

            }
        }

        /// <summary>
        /// Maps raw status text to a friendlier message using a case-insensitive substring match.
        /// Null is treated as empty, and text that matches neither pattern is returned unchanged.
        /// </summary>
        private string ChangeStrToShow(string tempStr)
        {
            if (tempStr == null)
            {
                tempStr = "";
            }
            // Both tests upper-case the text, which makes the match case-insensitive. The network
            // test runs first, so text that holds both patterns gets the network message.
            if (tempStr.ToUpper().Contains("UNI"))
            {
                return "网络异常，请求失败，点击重试";
            }
            if (tempStr.ToUpper().Contains("ACCOUNTERROR"))
            {
                return "帐号信息异常，请配置您的帐号信息";
            }
            return tempStr;
        }
        /// <summary>
        /// 事件响应，更新当前状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _siteSearchResumeContainer_StatusChanged(object sender, SiteSearchResumeStatusArgs e)
        {
                // All status handling sits in one delegate so it can be marshalled as a single
                // unit. A return inside it leaves the delegate and skips the later UIChrome and
                // BringToFront calls.
                MethodInvoker invoker = new MethodInvoker(delegate{
                // A page count of zero or less leaves the pager's page count unchanged.
                if (e.PageCount > 0)
                {
                    // A page count can come with any status, and it is applied before the status
                    // itself is looked at.
                    this.YJumppager.PageCount = e.PageCount;
                }
                switch (e.Status)
                {
                    // A status not listed changes only the page count and the title label's
                    // z-order.
                    default: 
                        break;
                    // Before a search starts, the actions are hidden and the loading icon is
                    // shown.
                    case SearchStatusEnum.Ready:
                    case SearchStatusEnum.Initializing:
                        ControlsVisable(false);
                        PicPicture.Image = ResV2.loading_gif;
                        break;
                    // While logging in, only the icon changes. The toolbar keeps whatever
                    // visibility it had.
                    case SearchStatusEnum.Logining:
                        PicPicture.Image = ResV2.loading_gif;
                        break;
                    case SearchStatusEnum.SearchStart:
                        ControlsVisable(false);
                        PicPicture.Image = ResV2.loading_gif;
                        // Read from the container, not from the event arguments, so it follows the
                        // search type the container holds now.
                        SearchType tp = _siteSearchResumeContainer.SearchType;
                        switch (tp)
                        {
                            // For any search type not listed, the delegate returns at once after
                            // hiding the controls, and the header text is not touched.
                            default:
                                return;
                            case SearchType.SearchByKeyWord:
                                _showRetryButtonBool = true;
                                label2.Text = "关键词：";
                                // The keyword goes through GetLenString with 18 before it fills
                                // the header label.
                                label1.Text = StaticUtility.GetLenString(_siteSearchResumeContainer.LastSearchCoditions.KeyWord, 18);
                                lblCount.Visible = false;
                                TitleLab.Visible = false;
                                label3.Visible = false;
                                UIChrome();
                                break;
                            case SearchType.SearchBySearcher:
                                _showRetryButtonBool = true;
                                label2.Text = "搜索器：";
                                label1.Text = StaticUtility.GetLenString(_siteSearchResumeContainer.LastResumeSearcher.Name, 18);
                                lblCount.Visible = false;
                                TitleLab.Visible = false;
                                label3.Visible = false;
                                UIChrome();
                                break;
                        }
                        break;
                    case SearchStatusEnum.Searching:
                        ControlsVisable(false);
                        PicPicture.Image = ResV2.loading_gif;
                        // For a search type not listed, the delegate returns here, so the title
                        // keeps its earlier text.
                        switch (_siteSearchResumeContainer.SearchType)
                        {
                            default:
                                return;
                            case SearchType.SearchByKeyWord:
                                _showRetryButtonBool = true;
                                lblTitle.Text = "关键词正在搜索中，请稍候...";
                                break;
                            // The searcher case leaves _showRetryButtonBool and the count labels
                            // as they were.
                            case SearchType.SearchBySearcher:
                                lblTitle.Text = "搜索器搜索中，请稍候...";
                                break;
                            case SearchType.SearchByAdvance:
                                _showRetryButtonBool = true;
                                // Setting the counter to zero means an advanced-search error never
                                // offers the retry button, because the error branch requires
                                // _retryCounter > 0.
                                _retryCounter = 0;
                                lblCount.Visible = false;
                                TitleLab.Visible = false;
                                label3.Visible = false;
                                lblTitle.Text = "高级搜索搜索中，请稍候...";
                                break;
                        }
                        break;
                    // Retry is hidden on finish whatever state it was in, and the header is
                    // realigned because the title text has changed.
                    case SearchStatusEnum.Finished:
                        _showRetryButtonBool = false;
                        retryButton.Visible = false;
                        PicPicture.Image = ResV2.loading_gif;
                        lblTitle.Text = "任务结束";
                        UIChrome();
                        break;
                    // Waiting shows the search icon and a waiting message and leaves the toolbar
                    // alone.
                    case SearchStatusEnum.Waiting:
                        PicPicture.Image = ResV2.搜索标识_14x14;
                        lblTitle.Text = "任务等待中,请稍候...";
                        UIChrome();
                        break;
                    case SearchStatusEnum.LoginError:
                    case SearchStatusEnum.SearchError:
                    case SearchStatusEnum.Error:
                        // The three error statuses share one path. Only the status text decides
                        // between the licence handling and the normal error handling.
                        PicPicture.Image = ResV2.发送错误16x16;
                        // A licence error is handled apart from the others. The retry button is
                        // turned into a reconfigure button instead of being hidden or shown as
                        // usual.
                        if (!e.StatusString.Contains("许可配置错误"))
                        {
                            // The displayed message goes through ChangeStrToShow, while the tests
                            // below still look at the raw status text.
                            lblTitle.Text = "错误：" + ChangeStrToShow(e.StatusString);
                            _showRetryButtonBool = true;
                            // Blacklist and no-valid-account errors cannot be solved by repeating
                            // the search, so retry stays hidden.
                            if (e.StatusString.Contains("黑名单限制") || e.StatusString.Contains("没有有效的搜索账户"))
                            {
                                retryButton.Visible = false;
                            }
                            else if (_retryCounter > 0 && _showRetryButtonBool)
                            {
                                // Retry appears only while the result buttons are hidden, meaning
                                // no results are on show. It also needs retries left, and
                                // _retryCounter starts at 999999.
                                retryButton.Visible = !ViewBtn.Visible;
                            }

                        }
                        else
                        {
                            lblTitle.Text = "未获取到授权:站点授权无效，请重新配置鉴权码";
                            lblTitle.ForeColor = Color.Red;
                            retryButton.Visible = true;
                            retryButton.Text = "重新配置";
                            // Widened to 100 px to fit the longer label. ReconfigureButton_Click
                            // sets it back to 75 px.
                            retryButton.Size = new Size(100, 26);
                            // The handler is swapped rather than added, so a click opens the
                            // settings instead of rerunning the search. ReconfigureButton_Click
                            // swaps it back.
                            retryButton.Click -= retryButton_Click;
                            retryButton.Click += new EventHandler(ReconfigureButton_Click);
                        }
                        // Runs after the retry button may have appeared or grown, so the title is
                        // narrowed to stop short of it.
                        UIChrome();
                        break;
                    // Account expiry and a used-up search quota show a notice icon and a message.
                    // Retry and the toolbar stay as they were.
                    case SearchStatusEnum.AccountExpired:
                        PicPicture.Image = ResV2.提示信息16x16;
                        lblTitle.Text = "提示：搜索账户过期，请换账户重新搜索";
                        UIChrome();
                        break;
                    case SearchStatusEnum.SearchCountUsedUp:
                        PicPicture.Image = ResV2.提示信息16x16;
                        lblTitle.Text = "提示：搜索量用完,请重新搜索或换搜索账户";
                        UIChrome();
                        break;
                }
                // The status line lies over the tool bar panel (extPanel1). Under Mono the label,
                // created with no size, is stacked beneath that panel once its text gives it one,
                // unless it is brought to the front then.
                lblTitle.BringToFront();
                }
                );
            if (this.InvokeRequired)
            {
                this.Invoke(invoker);
            }
            else
            {
                invoker.Invoke();
            }
        }
        /// <summary>
        /// 重新配置button click 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReconfigureButton_Click(object sender, EventArgs e)
        {
            // The handler swap comes first. So even if the dialog or the rerun throws, the button
            // is already back on retryButton_Click, and the catch only resets its look.
            try
            {
                //原有button还原
                this.retryButton.Click += retryButton_Click;
                this.retryButton.Click -= ReconfigureButton_Click;
                // SiteTitle reads the container's site mapping, and any throw while reading it
                // ends up in the catch below.
                SettingForm f = new SettingForm(this.SiteTitle);
                f.StartPosition = FormStartPosition.CenterScreen;
                // Pending messages are pumped before the modal dialog opens.
                Application.DoEvents();
                // ShowDialog blocks until the settings dialog closes. The rerun below follows
                // however the dialog was closed.
                f.ShowDialog();
                // Text, colour and size go back to the designer values before the rerun.
                retryButton.Text = "重试";
                lblTitle.ForeColor = SystemColors.ControlText;
                retryButton.Size = new Size(75, 26);
                // After the settings dialog closes, the search is rerun at once with the new
                // authorisation. This also uses up one retry.
                retryButton_Click(sender, e);
            }
            catch
            {
                retryButton.Text = "重试";
                lblTitle.ForeColor = SystemColors.ControlText;
                retryButton.Size = new Size(75, 26);
            }
        }
        /// <summary>
        /// 查看简历
        /// </summary>
        private void ResumeView()
        {
            // Only the first selected résumé is used below.
            List<TempResume> viewResumeCols = _siteOperateUILogic.GetSelectItemSource("请先选择要查看的简历", "简历查看", false);
            // With nothing selected, the method ends with no viewer and no export.
            if (viewResumeCols == null || viewResumeCols.Count() == 0)
            {
                return;
            }
            // The viewer is opened only for a résumé whose IsHasView is 0. Export to MHT happens
            // in either case.
            if (viewResumeCols[0].IsHasView == 0)
            {
                Utility.ResumeOperate.View(this, IQICDData, viewResumeCols, ResumeGridDataSource.SearchResume, false);
            }
            if (viewResumeCols != null && viewResumeCols.Count() > 0)
            {
                // The new TempResume is replaced at once by the selected item, so the export works
                // on the grid's own object.
                TempResume temp = new TempResume();
                temp = viewResumeCols[0];
                ResumeExporter.ExportResumeToMht(temp);
            }
        }
        /// <summary>
        /// 选择框选中事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IQICDData_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on the header row, on column index -1 or on any column other than the check
            // column are ignored.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && IQICDData.Columns[e.ColumnIndex].Name == Checked.Name)
            {
                // The stored value is read as text, so both a bool and the string "True" count as
                // checked. A null value counts as unchecked.
                bool _isChecked = IQICDData.Rows[e.RowIndex].Cells[Checked.Index].Value == null ? false : IQICDData.Rows[e.RowIndex].Cells[Checked.Index].Value.ToString().ToUpper() == "TRUE" ? true : false;
                // The new value is set inside BeginEdit/EndEdit so the change is committed, and
                // the loop below then reads committed values.
                IQICDData.BeginEdit(true);
                IQICDData.Rows[e.RowIndex].Cells[Checked.Index].Value = !_isChecked;
                this.IQICDData.EndEdit();
                // Select-all is kept in step with the rows. A single unchecked or null row clears
                // it, and it is ticked only when every row is checked.
                foreach (DataGridViewRow item in IQICDData.Rows)
                {
                    if (item.Cells[Checked.Index].Value == null || item.Cells[Checked.Index].Value.ToString().ToUpper() == "FALSE")
                    {
                        // Stops at the first unticked row, so select-all is cleared without
                        // looking at the rest.
                        CheckedAll.Checked = false;
                        return;
                    }
                }
                // Reached only when every row is ticked. A row was just clicked, so the grid is
                // not empty here.
                CheckedAll.Checked = true;
            }
        }

        /// <summary>
        /// 更改全部选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblCheck_Click(object sender, EventArgs e)
        {
            // Runs on Click, so it sees the checkbox state after the toggle and copies it to every
            // row.
            foreach (DataGridViewRow row in this.IQICDData.Rows)
            {
                // The column is looked up by its name, which the designer sets to Checked.
                row.Cells["Checked"].Value = this.CheckedAll.Checked;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container. Child controls are disposed by
            // base.Dispose.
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
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.YJumppager = new DravoNex.renveTra.Controls.PagerControl();
            this.CheckedAll = new DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox();
            this.IQICDData = new DravoNex.renveTra.Controls.ExtDataGridView();
            this.rightMenu = new DravoNex.renveTra.Controls.ExtContextMenuStrip.ExtContextMenuStrip(this.components);
            this.mnuView = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUnvisiable = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFavorite = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSnatch = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuResume = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTalent = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBlack = new System.Windows.Forms.ToolStripMenuItem();
            this.extPanel1 = new DravoNex.renveTra.Controls.ExtPanel();
            this.retryButton = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.ViewBtn = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.FavoriteBtn = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.DownLoadBtn = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.Shefezhi = new System.Windows.Forms.PictureBox();
            this.SendBtn = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.PicRefresh = new System.Windows.Forms.PictureBox();
            this.PicPicture = new System.Windows.Forms.PictureBox();
            this.TalentBtn = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.lblCount = new System.Windows.Forms.Label();
            this.TitleLab = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.RefreshBtn = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.SerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Checked = new DravoNex.renveTra.Controls.ExtDataGridViewCheckBoxColumn();
            this.ImgPhoto = new System.Windows.Forms.DataGridViewImageColumn();
            this.ResumeTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TbName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Age = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TbIntention = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Company = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResumeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SiteID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._Summary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DistributeTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IQICDData)).BeginInit();
            this.rightMenu.SuspendLayout();
            this.extPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Shefezhi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(34, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 12);
            this.label2.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoEllipsis = true;
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(42, 14);
            this.lblTitle.MaximumSize = new System.Drawing.Size(300, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(0, 12);
            this.lblTitle.TabIndex = 42;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(38, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 12);
            this.label1.TabIndex = 38;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.YJumppager);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 529);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(906, 44);
            this.panel1.TabIndex = 51;
            // 
            // YJumppager
            // 
            this.YJumppager.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Bottom)));
            this.YJumppager.BackColor = System.Drawing.Color.Transparent;
            this.YJumppager.Location = new System.Drawing.Point(0, 0);
            this.YJumppager.Name = "YJumppager";
            this.YJumppager.PageSizes = new int[0];
            this.YJumppager.Size = new System.Drawing.Size(906, 42);
            this.YJumppager.TabIndex = 1;
            // 
            // CheckedAll
            // 
            this.CheckedAll.BackColor = System.Drawing.Color.Transparent;
            this.CheckedAll.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.CheckedAll.DefaultBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(195)))), ((int)(((byte)(218)))));
            this.CheckedAll.Location = new System.Drawing.Point(49, 53);
            this.CheckedAll.MouseEnterBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(205)))), ((int)(((byte)(254)))));
            this.CheckedAll.Name = "CheckedAll";
            this.CheckedAll.Size = new System.Drawing.Size(14, 14);
            this.CheckedAll.TabIndex = 0;
            this.CheckedAll.UseVisualStyleBackColor = false;
            this.CheckedAll.Click += new System.EventHandler(this.lblCheck_Click);
            // 
            // IQICDData
            // 
            this.IQICDData.AllowUserToAddRows = false;
            this.IQICDData.AllowUserToDeleteRows = false;
            this.IQICDData.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            this.IQICDData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.IQICDData.AlternatingTopDetachDefaultCellStyle = dataGridViewCellStyle6;
            this.IQICDData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.IQICDData.BackgroundColor = System.Drawing.Color.White;
            this.IQICDData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.IQICDData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.IQICDData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.IQICDData.ColumnHeadersHeight = 30;
            this.IQICDData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.IQICDData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SerialNumber,
            this.Checked,
            this.ImgPhoto,
            this.ResumeTitle,
            this.TbName,
            this.Sex,
            this.Age,
            this.TbIntention,
            this.Company,
            this.Phone,
            this.ResumeID,
            this.SiteID,
            this.Email,
            this._Summary,
            this.DistributeTime});
            this.IQICDData.ContextMenuStrip = this.rightMenu;
            this.IQICDData.DataGridViewType = DravoNex.renveTra.Controls.ExtDataGridViewType.SimpleView;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.IQICDData.DefaultCellStyle = dataGridViewCellStyle3;
            this.IQICDData.EnableHeadersVisualStyles = false;
            this.IQICDData.GridColor = System.Drawing.Color.Gainsboro;
            this.IQICDData.IsAllowedPaintContentByUser = false;
            this.IQICDData.IsIgnoreDataError = true;
            this.IQICDData.IsRowHeaderCellDetachBackground = false;
            this.IQICDData.IsRowIndexVisible = false;
            this.IQICDData.Location = new System.Drawing.Point(0, 40);
            this.IQICDData.MultiSelect = false;
            this.IQICDData.Name = "IQICDData";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.IQICDData.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.IQICDData.RowHeadersVisible = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(5);
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.IQICDData.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.IQICDData.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.IQICDData.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.IQICDData.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.IQICDData.RowTemplate.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            this.IQICDData.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            this.IQICDData.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.IQICDData.RowTemplate.Height = 100;
            this.IQICDData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.IQICDData.SimpleViewRowHeight = 28;
            this.IQICDData.Size = new System.Drawing.Size(906, 483);
            this.IQICDData.TabIndex = 11;
            this.IQICDData.TopDetachBackColor = System.Drawing.Color.White;
            this.IQICDData.TopDetachDefaultCellStyle = dataGridViewCellStyle7;
            this.IQICDData.TopOddDetachBackColor = System.Drawing.Color.White;
            this.IQICDData.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.IQICDData_CellMouseClick);
            // 
            // rightMenu
            // 
            this.rightMenu.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rightMenu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(102)))), ((int)(((byte)(148)))));
            this.rightMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuView,
            this.mnuUnvisiable,
            this.mnuFavorite,
            this.mnuSnatch,
            this.mnuResume,
            this.mnuTalent,
            this.mnuBlack});
            this.rightMenu.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.rightMenu.Name = "rightMenu";
            this.rightMenu.ShowImageMargin = false;
            this.rightMenu.Size = new System.Drawing.Size(118, 158);
            // 
            // mnuView
            // 
            this.mnuView.Name = "mnuView";
            this.mnuView.Size = new System.Drawing.Size(117, 22);
            this.mnuView.Text = "查看简历(&V)";
            // 
            // mnuUnvisiable
            // 
            this.mnuUnvisiable.Name = "mnuUnvisiable";
            this.mnuUnvisiable.Size = new System.Drawing.Size(117, 22);
            this.mnuUnvisiable.Text = "不再显示(&B)";
            this.mnuUnvisiable.Click += new System.EventHandler(this.mnuUnvisiable_Click);
            // 
            // mnuFavorite
            // 
            this.mnuFavorite.Name = "mnuFavorite";
            this.mnuFavorite.Size = new System.Drawing.Size(117, 22);
            this.mnuFavorite.Text = "添加收藏(&F)";
            // 
            // mnuSnatch
            // 
            this.mnuSnatch.Name = "mnuSnatch";
            this.mnuSnatch.Size = new System.Drawing.Size(117, 22);
            this.mnuSnatch.Text = "发送简历(&S)";
            // 
            // mnuResume
            // 
            this.mnuResume.Name = "mnuResume";
            this.mnuResume.Size = new System.Drawing.Size(117, 22);
            this.mnuResume.Text = "下载简历(&D)";
            // 
            // mnuTalent
            // 
            this.mnuTalent.Name = "mnuTalent";
            this.mnuTalent.Size = new System.Drawing.Size(117, 22);
            this.mnuTalent.Text = "归入人才库";
            // 
            // mnuBlack
            // 
            this.mnuBlack.Checked = true;
            this.mnuBlack.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuBlack.Name = "mnuBlack";
            this.mnuBlack.Size = new System.Drawing.Size(117, 22);
            this.mnuBlack.Text = "加入黑名单(&F)";
            this.mnuBlack.Visible = false;
            // 
            // extPanel1
            // 
            this.extPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.extPanel1.BackColor = System.Drawing.Color.Transparent;
            this.extPanel1.BackgroundColor1 = System.Drawing.Color.White;
            this.extPanel1.BackgroundColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.extPanel1.BackgroundColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.extPanel1.BorderColor = System.Drawing.Color.Empty;
            this.extPanel1.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.extPanel1.Controls.Add(this.retryButton);
            this.extPanel1.Controls.Add(this.ViewBtn);
            this.extPanel1.Controls.Add(this.FavoriteBtn);
            this.extPanel1.Controls.Add(this.DownLoadBtn);
            this.extPanel1.Controls.Add(this.Shefezhi);
            this.extPanel1.Controls.Add(this.SendBtn);
            this.extPanel1.Controls.Add(this.PicRefresh);
            this.extPanel1.Controls.Add(this.PicPicture);
            this.extPanel1.Controls.Add(this.TalentBtn);
            this.extPanel1.Controls.Add(this.lblCount);
            this.extPanel1.Controls.Add(this.TitleLab);
            this.extPanel1.Controls.Add(this.label3);
            this.extPanel1.Controls.Add(this.RefreshBtn);
            this.extPanel1.FixedWidth = 0;
            this.extPanel1.InnerBorderColor = System.Drawing.Color.Empty;
            this.extPanel1.IsHasFixedWidth = false;
            this.extPanel1.IsPaintByControl = false;
            this.extPanel1.IsVertical = true;
            this.extPanel1.Location = new System.Drawing.Point(0, 0);
            this.extPanel1.Name = "extPanel1";
            this.extPanel1.Radius = 0;
            this.extPanel1.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.extPanel1.Size = new System.Drawing.Size(906, 40);
            this.extPanel1.TabIndex = 52;
            // 
            // retryButton
            // 
            this.retryButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.retryButton.CustomButtomImageContainer = null;
            this.retryButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.retryButton.HoverBackgroundImage = null;
            this.retryButton.ImageHeight = 0;
            this.retryButton.ImageOffSet = 10;
            this.retryButton.IsListBoxItemAutoSize = true;
            this.retryButton.IsPaintTextWhenAway = false;
            this.retryButton.Location = new System.Drawing.Point(278, 7);
            this.retryButton.Name = "retryButton";
            this.retryButton.NormalBackgroundImage = null;
            this.retryButton.NotAvailableBackgroundImage = null;
            this.retryButton.PressBackgroundImage = null;
            this.retryButton.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Office2007_01;
            this.retryButton.SelectItem = null;
            this.retryButton.Size = new System.Drawing.Size(75, 26);
            this.retryButton.TabIndex = 43;
            this.retryButton.Text = "重试";
            this.retryButton.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.retryButton.UseVisualStyleBackColor = true;
            this.retryButton.Visible = false;
            // 
            // ViewBtn
            // 
            this.ViewBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ViewBtn.CustomButtomImageContainer = null;
            this.ViewBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.ViewBtn.HoverBackgroundImage = null;
            this.ViewBtn.ImageHeight = 0;
            this.ViewBtn.ImageOffSet = 10;
            this.ViewBtn.IsListBoxItemAutoSize = true;
            this.ViewBtn.IsPaintTextWhenAway = false;
            this.ViewBtn.Location = new System.Drawing.Point(358, 7);
            this.ViewBtn.Name = "ViewBtn";
            this.ViewBtn.NormalBackgroundImage = null;
            this.ViewBtn.NotAvailableBackgroundImage = null;
            this.ViewBtn.PressBackgroundImage = null;
            this.ViewBtn.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Office2007_02;
            this.ViewBtn.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.ViewBtn.SelectItem = null;
            this.ViewBtn.Size = new System.Drawing.Size(65, 26);
            this.ViewBtn.TabIndex = 0;
            this.ViewBtn.Text = "查看";
            this.ViewBtn.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.ViewBtn.UseVisualStyleBackColor = true;
            // 
            // FavoriteBtn
            // 
            this.FavoriteBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.FavoriteBtn.CustomButtomImageContainer = null;
            this.FavoriteBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.FavoriteBtn.HoverBackgroundImage = null;
            this.FavoriteBtn.ImageHeight = 0;
            this.FavoriteBtn.ImageOffSet = 10;
            this.FavoriteBtn.IsListBoxItemAutoSize = true;
            this.FavoriteBtn.IsPaintTextWhenAway = false;
            this.FavoriteBtn.Location = new System.Drawing.Point(424, 7);
            this.FavoriteBtn.Name = "FavoriteBtn";
            this.FavoriteBtn.NormalBackgroundImage = null;
            this.FavoriteBtn.NotAvailableBackgroundImage = null;
            this.FavoriteBtn.PressBackgroundImage = null;
            this.FavoriteBtn.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Office2007_02;
            this.FavoriteBtn.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.FavoriteBtn.SelectItem = null;
            this.FavoriteBtn.Size = new System.Drawing.Size(65, 26);
            this.FavoriteBtn.TabIndex = 1;
            this.FavoriteBtn.Text = "收藏";
            this.FavoriteBtn.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.FavoriteBtn.UseVisualStyleBackColor = true;
            // 
            // DownLoadBtn
            // 
            this.DownLoadBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DownLoadBtn.CustomButtomImageContainer = null;
            this.DownLoadBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.DownLoadBtn.HoverBackgroundImage = null;
            this.DownLoadBtn.ImageHeight = 0;
            this.DownLoadBtn.ImageOffSet = 10;
            this.DownLoadBtn.IsListBoxItemAutoSize = true;
            this.DownLoadBtn.IsPaintTextWhenAway = false;
            this.DownLoadBtn.Location = new System.Drawing.Point(577, 7);
            this.DownLoadBtn.Name = "DownLoadBtn";
            this.DownLoadBtn.NormalBackgroundImage = null;
            this.DownLoadBtn.NotAvailableBackgroundImage = null;
            this.DownLoadBtn.PressBackgroundImage = null;
            this.DownLoadBtn.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Office2007_02;
            this.DownLoadBtn.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.DownLoadBtn.SelectItem = null;
            this.DownLoadBtn.Size = new System.Drawing.Size(90, 26);
            this.DownLoadBtn.TabIndex = 4;
            this.DownLoadBtn.Text = "下载内容";
            this.DownLoadBtn.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.DownLoadBtn.UseVisualStyleBackColor = true;
            // 
            // Shefezhi
            // 
            this.Shefezhi.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Shefezhi.Location = new System.Drawing.Point(836, 7);
            this.Shefezhi.Name = "Shefezhi";
            this.Shefezhi.Size = new System.Drawing.Size(28, 26);
            this.Shefezhi.TabIndex = 44;
            this.Shefezhi.TabStop = false;
            // 
            // SendBtn
            // 
            this.SendBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SendBtn.CustomButtomImageContainer = null;
            this.SendBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.SendBtn.HoverBackgroundImage = null;
            this.SendBtn.ImageHeight = 0;
            this.SendBtn.ImageOffSet = 10;
            this.SendBtn.IsListBoxItemAutoSize = true;
            this.SendBtn.IsPaintTextWhenAway = false;
            this.SendBtn.Location = new System.Drawing.Point(490, 7);
            this.SendBtn.Name = "SendBtn";
            this.SendBtn.NormalBackgroundImage = null;
            this.SendBtn.NotAvailableBackgroundImage = null;
            this.SendBtn.PressBackgroundImage = null;
            this.SendBtn.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Office2007_02;
            this.SendBtn.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.SendBtn.SelectItem = null;
            this.SendBtn.Size = new System.Drawing.Size(86, 26);
            this.SendBtn.TabIndex = 3;
            this.SendBtn.Text = "发送简历";
            this.SendBtn.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.SendBtn.UseVisualStyleBackColor = true;
            // 
            // PicRefresh
            // 
            this.PicRefresh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PicRefresh.Location = new System.Drawing.Point(864, 7);
            this.PicRefresh.Name = "PicRefresh";
            this.PicRefresh.Size = new System.Drawing.Size(28, 26);
            this.PicRefresh.TabIndex = 45;
            this.PicRefresh.TabStop = false;
            // 
            // PicPicture
            // 
            this.PicPicture.Location = new System.Drawing.Point(9, 10);
            this.PicPicture.Name = "PicPicture";
            this.PicPicture.Size = new System.Drawing.Size(20, 20);
            this.PicPicture.TabIndex = 1;
            this.PicPicture.TabStop = false;
            // 
            // TalentBtn
            // 
            this.TalentBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.TalentBtn.CustomButtomImageContainer = null;
            this.TalentBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.TalentBtn.HoverBackgroundImage = null;
            this.TalentBtn.ImageHeight = 0;
            this.TalentBtn.ImageOffSet = 10;
            this.TalentBtn.IsListBoxItemAutoSize = true;
            this.TalentBtn.IsPaintTextWhenAway = false;
            this.TalentBtn.Location = new System.Drawing.Point(668, 7);
            this.TalentBtn.Name = "TalentBtn";
            this.TalentBtn.NormalBackgroundImage = null;
            this.TalentBtn.NotAvailableBackgroundImage = null;
            this.TalentBtn.PressBackgroundImage = null;
            this.TalentBtn.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Office2007_02;
            this.TalentBtn.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.TalentBtn.SelectItem = null;
            this.TalentBtn.Size = new System.Drawing.Size(86, 26);
            this.TalentBtn.TabIndex = 49;
            this.TalentBtn.Text = "归入人才库";
            this.TalentBtn.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.TalentBtn.UseVisualStyleBackColor = true;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(102, 13);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(17, 12);
            this.lblCount.TabIndex = 39;
            this.lblCount.Text = "0份";
            this.lblCount.Visible = false;
            // 
            // TitleLab
            // 
            this.TitleLab.AutoSize = true;
            this.TitleLab.ForeColor = System.Drawing.Color.Red;
            this.TitleLab.Location = new System.Drawing.Point(126, 13);
            this.TitleLab.Name = "TitleLab";
            this.TitleLab.Size = new System.Drawing.Size(11, 12);
            this.TitleLab.TabIndex = 40;
            this.TitleLab.Text = "*";
            this.TitleLab.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(144, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 41;
            this.label3.Text = "的结果";
            this.label3.Visible = false;
            // 
            // RefreshBtn
            // 
            this.RefreshBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.RefreshBtn.CustomButtomImageContainer = null;
            this.RefreshBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.RefreshBtn.HoverBackgroundImage = null;
            this.RefreshBtn.ImageHeight = 0;
            this.RefreshBtn.ImageOffSet = 10;
            this.RefreshBtn.IsListBoxItemAutoSize = true;
            this.RefreshBtn.IsPaintTextWhenAway = false;
            this.RefreshBtn.Location = new System.Drawing.Point(755, 7);
            this.RefreshBtn.Name = "RefreshBtn";
            this.RefreshBtn.NormalBackgroundImage = null;
            this.RefreshBtn.NotAvailableBackgroundImage = null;
            this.RefreshBtn.PressBackgroundImage = null;
            this.RefreshBtn.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Office2007_02;
            this.RefreshBtn.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.RefreshBtn.SelectItem = null;
            this.RefreshBtn.Size = new System.Drawing.Size(75, 26);
            this.RefreshBtn.TabIndex = 2;
            this.RefreshBtn.Text = "隐藏简历";
            this.RefreshBtn.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.RefreshBtn.UseVisualStyleBackColor = true;
            // 
            // SerialNumber
            // 
            this.SerialNumber.FillWeight = 40F;
            this.SerialNumber.Frozen = true;
            this.SerialNumber.HeaderText = "";
            this.SerialNumber.Name = "SerialNumber";
            this.SerialNumber.ReadOnly = true;
            this.SerialNumber.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SerialNumber.Width = 40;
            // 
            // Checked
            // 
            this.Checked.DataPropertyName = "Checked";
            this.Checked.FillWeight = 20F;
            this.Checked.Frozen = true;
            this.Checked.HeaderText = "";
            this.Checked.Name = "Checked";
            this.Checked.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Checked.Width = 30;
            // 
            // ImgPhoto
            // 
            this.ImgPhoto.DataPropertyName = "Photo";
            this.ImgPhoto.HeaderText = "";
            this.ImgPhoto.Name = "ImgPhoto";
            this.ImgPhoto.ReadOnly = true;
            this.ImgPhoto.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ImgPhoto.Width = 50;
            // 
            // ResumeTitle
            // 
            this.ResumeTitle.DataPropertyName = "ResumeTitle";
            this.ResumeTitle.FillWeight = 250F;
            this.ResumeTitle.HeaderText = "简历标题";
            this.ResumeTitle.MinimumWidth = 100;
            this.ResumeTitle.Name = "ResumeTitle";
            this.ResumeTitle.ReadOnly = true;
            this.ResumeTitle.Width = 240;
            // 
            // TbName
            // 
            this.TbName.DataPropertyName = "Name";
            this.TbName.HeaderText = "姓名";
            this.TbName.MinimumWidth = 50;
            this.TbName.Name = "Name";
            this.TbName.ReadOnly = true;
            this.TbName.Width = 70;
            // 
            // Sex
            // 
            this.Sex.DataPropertyName = "Sex";
            this.Sex.HeaderText = "性别";
            this.Sex.Name = "Sex";
            this.Sex.Visible = false;
            // 
            // Age
            // 
            this.Age.DataPropertyName = "Age";
            this.Age.HeaderText = "年龄";
            this.Age.MinimumWidth = 70;
            this.Age.Name = "Age";
            this.Age.ReadOnly = true;
            this.Age.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // TbIntention
            // 
            this.TbIntention.DataPropertyName = "Intention";
            this.TbIntention.HeaderText = "意向职位";
            this.TbIntention.MinimumWidth = 50;
            this.TbIntention.Name = "TbIntention";
            this.TbIntention.ReadOnly = true;
            this.TbIntention.Visible = false;
            this.TbIntention.Width = 70;
            // 
            // Company
            // 
            this.Company.DataPropertyName = "Company";
            this.Company.HeaderText = "公司";
            this.Company.MinimumWidth = 70;
            this.Company.Name = "Company";
            this.Company.ReadOnly = true;
            this.Company.Visible = false;
            // 
            // Phone
            // 
            this.Phone.DataPropertyName = "Phone";
            this.Phone.HeaderText = "手机";
            this.Phone.MinimumWidth = 50;
            this.Phone.Name = "Phone";
            this.Phone.ReadOnly = true;
            this.Phone.Visible = false;
            // 
            // ResumeID
            // 
            this.ResumeID.DataPropertyName = "ResumeID";
            this.ResumeID.FillWeight = 150F;
            this.ResumeID.HeaderText = "简历ID";
            this.ResumeID.MinimumWidth = 100;
            this.ResumeID.Name = "ResumeID";
            this.ResumeID.ReadOnly = true;
            this.ResumeID.Width = 150;
            // 
            // SiteID
            // 
            this.SiteID.DataPropertyName = "SiteID";
            this.SiteID.FillWeight = 150F;
            this.SiteID.HeaderText = "站点ID";
            this.SiteID.MinimumWidth = 100;
            this.SiteID.Name = "SiteID";
            this.SiteID.ReadOnly = true;
            this.SiteID.Width = 150;
            // 
            // Email
            // 
            this.Email.DataPropertyName = "Email";
            this.Email.FillWeight = 80F;
            this.Email.HeaderText = "Email";
            this.Email.MinimumWidth = 70;
            this.Email.Name = "Email";
            this.Email.ReadOnly = true;
            // 
            // _Summary
            // 
            this._Summary.DataPropertyName = "Summary";
            this._Summary.HeaderText = "摘要";
            this._Summary.MinimumWidth = 60;
            this._Summary.Name = "_Summary";
            this._Summary.ReadOnly = true;
            this._Summary.Width = 60;
            // 
            // DistributeTime
            // 
            this.DistributeTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DistributeTime.DataPropertyName = "DistributeTime";
            this.DistributeTime.HeaderText = "收集日期";
            this.DistributeTime.MinimumWidth = 70;
            this.DistributeTime.Name = "DistributeTime";
            this.DistributeTime.ReadOnly = true;
            // 
            // SiteResumeSearchResultUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.CheckedAll);
            this.Controls.Add(this.IQICDData);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.extPanel1);
            this.Name = "SiteResumeSearchResultUserControl";
            this.Size = new System.Drawing.Size(906, 573);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IQICDData)).EndInit();
            this.rightMenu.ResumeLayout(false);
            this.extPanel1.ResumeLayout(false);
            this.extPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Shefezhi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicPicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// This menu item runs ResumeView: the first selected résumé is opened in the viewer when
        /// its IsHasView is 0, and it is exported in every case.
        /// </summary>
        private void mnuUnvisiable_Click(object sender, EventArgs e)
        {
            ResumeView();
        }
        /// 预览按钮使用率日志
        private static void LogViewClick(object sender, EventArgs e)
        {
            // The log handlers are static and record the click against the user who is logged in
            // at the moment of the click.
            LogFactory.WriteClickLog(DataPointTypeEnum.搜索简历查看简历, UserManager.CurrentUser.UserId);
        }
        //收藏按钮使用率统计
        private static void LogFavoriteClick(object sender, EventArgs e)
        {
            // Wired to both the favourite button and its menu item, so either one writes the same
            // data point.
            LogFactory.WriteClickLog(DataPointTypeEnum.添加收藏搜索简历, UserManager.CurrentUser.UserId);
        }
        //发送统计
        private static void LogSendClick(object sender, EventArgs e)
        {
            // Wired to both the send button and its menu item.
            LogFactory.WriteClickLog(DataPointTypeEnum.搜索简历发送简历, UserManager.CurrentUser.UserId);
        }
        // 下载
        private static void LogDownloadClick(object sender, EventArgs e)
        {
            // Wired to both the download button and its menu item.
            LogFactory.WriteClickLog(DataPointTypeEnum.搜索简历下载简历, UserManager.CurrentUser.UserId);
        }
        // 归入
        private static void LogTalentClick(object sender, EventArgs e)
        {
            // Wired to both the talent-pool button and its menu item.
            LogFactory.WriteClickLog(DataPointTypeEnum.归入人才库, UserManager.CurrentUser.UserId);
        }
        // 隐藏简历按钮
        private static void LogRefreshClick(object sender, EventArgs e)
        {
            // Wired only to RefreshBtn, because that button has no matching menu item.
            LogFactory.WriteClickLog(DataPointTypeEnum.刷新搜索简历, UserManager.CurrentUser.UserId);
        }

    }
}
