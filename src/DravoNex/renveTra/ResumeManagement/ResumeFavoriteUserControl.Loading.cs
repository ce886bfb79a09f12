/*
 * Loads pages of favorite resumes into one of two grids, dgvFavorites or dgvFavoritesOther, picked
 * by whether currentDataGridView()'s name contains "Other". A search click sets the condition
 * labels, resets paging and starts m_worker with a MessageType. On the worker thread,
 * loadResumeWorker_DoWork picks the active grid's page index and size and calls
 * SendLoadResumeListMessage. That method queries ITempResumeFavoriteRepository, toggles the guide
 * panel and rebinds the grid through LoadExtDataGridView, which moves onto the UI thread with
 * Invoke, then restores the column filter values saved before the query. Each grid keeps its own
 * conditions, page index and size, message type and totalCountRealMax field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.IDataAccess;
using System.Drawing;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AdoDataAccess.Factory;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.ResumeManagement.Utility;

namespace DravoNex.renveTra.ResumeManagement
{
    public partial class ResumeFavoriteUserControl : UserControl
    {
        #region Initializing

        /// <summary>
        /// 绑定数据(异步)至ExtDataGridView
        /// </summary>
        /// <param name="resumeList">简历列表</param>
        /// <param name="sumResultCount">总数</param>
        /// <param name="isSearch">是否查询</param>
        private void LoadExtDataGridView(IList<TempResume> resumeList, int sumResultCount, bool isSearch)
        {
            // Both branches do the same work on different grids and pagers. The branch is chosen
            // by the name of the grid currently shown, not by a parameter.
            if (!currentDataGridView().Name.Contains("Other"))
            {
                BindingView<TempResume> books = new BindingView<TempResume>();
                for (int i = 0; i < resumeList.Count; i++)
                {
                    TempResume resume = resumeList[i];
                    resume.Summary = ResumeUIHelper.GetSummary(resume);
                    if (resume != null)
                    {
                        resume.IsHasView = 1;
                        // Only entries whose position is below the pager's page size are bound.
                        // With PageSize 20 and 25 returned items, indexes 0 to 19 are added and
                        // the last five are dropped. A null entry still uses up a position.
                        if (i < pagerFavorites.PageSize) books.Add(resume);
                    }
                }

                // The BindingSource is built on the calling thread, which here is the worker
                // thread. Only the grid itself is touched inside Invoke.
                BindingSource source = new BindingSource();
                source.DataSource = books;
                // Invoke is synchronous, so the worker waits until the grid is rebound. The caller
                // relies on this when it restores filter header values right after this method
                // returns.
                Invoke(new Action(() =>
                {
                    // SuspendLayout and ResumeLayout at the end bracket the rebinding, so the grid
                    // lays itself out once rather than after each change.
                    dgvFavorites.SuspendLayout();
                    dgvFavorites.RowsDefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(238, 248, 255);
                    dgvFavorites.RowsDefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
                    // The data source, the full list, the total count and the search flag are
                    // handed to FavoriteGridBinding, whose Apply runs inside this same UI-thread
                    // call.
                    new FavoriteGridBinding { state = new SearchState { owner = this, resumeList = resumeList, sumResultCount = sumResultCount, isSearch = isSearch }, source = source }.Apply();

                    // A sort by colCreatedTime is applied only when SortType is the CreateTime
                    // member. A SortOrder of 0 sorts ascending and any other value sorts
                    // descending.
                    switch (SortType)
                    {
                        case SortTypeEnum.CreateTime:
                            dgvFavorites.Sort(colCreatedTime, (SortOrder == 0 ? System.ComponentModel.ListSortDirection.Ascending : System.ComponentModel.ListSortDirection.Descending));
                            break;
                    }
                    dgvFavorites.ResumeLayout();
                }));
            }
            else
            {
                BindingView<TempResume> books = new BindingView<TempResume>();
                for (int i = 0; i < resumeList.Count; i++)
                {
                    TempResume resume = resumeList[i];
                    resume.Summary = ResumeUIHelper.GetSummary(resume);
                    if (resume != null)
                    {
                        resume.IsHasView = 1;
                        if (i < pagerFavoritesOther.PageSize) books.Add(resume);
                    }
                }

                BindingSource source = new BindingSource();
                source.DataSource = books;
                Invoke(new Action(() =>
                {
                    dgvFavoritesOther.SuspendLayout();
                    dgvFavoritesOther.RowsDefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(238, 248, 255);
                    dgvFavoritesOther.RowsDefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
                    // The second grid is bound through OtherGridBinding with the same state fields
                    // as the first grid.
                    new OtherGridBinding { state = new SearchState { owner = this, resumeList = resumeList, sumResultCount = sumResultCount, isSearch = isSearch }, source = source }.Apply();

                    switch (SortType)
                    {
                        case SortTypeEmail.CreatedTime:
                            // Here the direction test is the reverse of the first grid's: a
                            // nonzero SortOrder gives ascending, and 0 gives descending.
                            dgvFavoritesOther.Sort(colCreateZhipin, (SortOrder != 0 ? System.ComponentModel.ListSortDirection.Ascending : System.ComponentModel.ListSortDirection.Descending));
                            break;
                    }
                    dgvFavoritesOther.ResumeLayout();
                }));
            }
        }

        /// <summary>
        /// Runs on m_worker's thread. The argument is the MessageType passed to RunWorkerAsync. Any
        /// message type other than the three listed does nothing.
        /// </summary>
        private void loadResumeWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            MessageType sendType = (MessageType)e.Argument;
            if (!currentDataGridView().Name.Contains("Other"))
            {
                switch (sendType)
                {
                    case MessageType.FormSearchMore:
                    case MessageType.FormSearch:
                        // FormSearch and FormSearchMore both pass isSearch true. LoadPageData
                        // passes false. The page index and size come from fields that the click
                        // handler set before starting the worker.
                        SendLoadResumeListMessage(true, favoritePageIndex, favoritePageSize);
                        // An operation log entry is written after the load returns. It is also
                        // written when the load fails, because SendLoadResumeListMessage catches
                        // its own exceptions.
                        ResumeOperate.LogOperateForResumeModule("邮箱简历搜索", "邮箱简历搜索", "简历搜索-邮箱简历-搜索，缩小范围");
                        break;
                    case MessageType.LoadPageData:
                        SendLoadResumeListMessage(false, favoritePageIndex, favoritePageSize);
                        ResumeOperate.LogOperateForResumeModule("邮箱简历分页", "邮箱简历分页", "简历搜索-邮箱简历-分页");
                        break;
                }
            }
            else
            {
                switch (sendType)
                {
                    case MessageType.FormSearchMore:
                    case MessageType.FormSearch:
                        SendLoadResumeListMessage(true, otherPageIndex, otherPageSize);
                        ResumeOperate.LogOperateForResumeModule("手机简历搜索", "手机简历搜索", "简历搜索-手机简历-搜索，缩小范围");
                        break;
                    case MessageType.LoadPageData:
                        SendLoadResumeListMessage(false, otherPageIndex, otherPageSize);
                        ResumeOperate.LogOperateForResumeModule("手机简历分页", "手机简历分页", "简历搜索-手机简历-分页");
                        break;
                }
            }
        }

        #endregion

        /// <summary>
        /// 调整人才搜索所需的参数上的控制项
        /// </summary>
        private void AdjustKeywordsFilter()
        {
            // The condition labels sit in one row after the loading picture box. Each label starts
            // at the right edge of the one before it, and all share label3's Y.
            if (tabControlFavorites.SelectedExtTab == tabPageFavorites)
            {
                label1.Location = new Point(pictureBox1.Right + 5, label3.Location.Y);
                label2.Location = new Point(label1.Right, label3.Location.Y);
                label3.Location = new Point(label2.Right, label3.Location.Y);
                bool tagIsNull = string.IsNullOrEmpty(label1.Text) && string.IsNullOrEmpty(label2.Text) && string.IsNullOrEmpty(label3.Text);
                // If all three labels before label4 are empty, label4 moves up to the picture box.
                // For example, with pictureBox1.Right at 40 it goes to x 45. Otherwise it is
                // placed 20 pixels past label3.
                label4.Location = new Point(tagIsNull ? pictureBox1.Right + 5 : label3.Right + 20, label3.Location.Y);
                label5.Location = new Point(label4.Right, label3.Location.Y);
                label6.Location = new Point(label5.Right, label3.Location.Y);
            }
            else
            {
                label7.Location = new Point(pictureBox2.Right + 5, label9.Location.Y);
                label8.Location = new Point(label7.Right, label9.Location.Y);
                label9.Location = new Point(label8.Right, label9.Location.Y);
                // This tab tests label3, a label of the first tab, alongside its own two
                // labels.
                bool tagIsNull = string.IsNullOrEmpty(label7.Text) && string.IsNullOrEmpty(label8.Text) && string.IsNullOrEmpty(label3.Text);
                label10.Location = new Point(tagIsNull ? pictureBox2.Right + 5 : label9.Right + 20, label9.Location.Y);
                label11.Location = new Point(label10.Right, label9.Location.Y);
                label12.Location = new Point(label11.Right, label9.Location.Y);
            }

        }

        /// <summary>
        /// 设置样式
        /// </summary>
        private void SetStyle()
        {
            // This calls the base Control.SetStyle overload with two arguments. It turns on user
            // painting, redraw on resize and double buffering. UpdateStyles then applies the new
            // flags to the existing window.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            this.DoubleBuffered = true;
        }

        private void ShowLoadingImageYPK(bool isBusyCheck)
        {
            // When called from the worker thread, the method calls itself again on the UI thread
            // through Invoke and does nothing more on the worker.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<bool>(ShowLoadingImageYPK), new object[] { isBusyCheck });
            }
            else
            {
                // A true value shows panelGuide and disables the grid. SendLoadResumeListMessage
                // passes true when the user has no matching resumes at all.
                panelGuide.Visible = isBusyCheck;
                dgvFavorites.Enabled = !isBusyCheck;
            }
        }

        private void ShowLoadingImageEmail(bool isBusyCheck)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<bool>(ShowLoadingImageEmail), new object[] { isBusyCheck });
            }
            else
            {
                // Same as ShowLoadingImageYPK, but for the second grid's guide panel.
                panelGuideOther.Visible = isBusyCheck;
                dgvFavoritesOther.Enabled = !isBusyCheck;
            }
        }

        /// <summary>
        /// 发送命令
        /// </summary>
        /// <param name="isSearch">是否为查询</param>
        /// <param name="pageNumberParam">第几页</param>
        /// <param name="pageSizeParam">每页条数</param>
        private void SendLoadResumeListMessage(bool isSearch, int pageNumberParam, int pageSizeParam)
        {
            try
            {

                // The repository is resolved from the container on the first call and reused
                // afterwards.
                if (m_tempResumeFavoriteRepository == null)
                {
                    m_tempResumeFavoriteRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<ITempResumeFavoriteRepository>();
                }
                // The selected filter value of every FilterDataGridViewHeaderCell in the active
                // grid is saved, keyed by the cell, before the grid is rebound. Clearing first
                // keeps values from the other grid out of the map.
                m_filterHeaderCells.Clear();
                foreach (var headerCell in currentDataGridView().Columns.Cast<DataGridViewColumn>
                    ().Select
                    (t => t.HeaderCell))
                {
                    if (headerCell is FilterDataGridViewHeaderCell)
                    {
                        var filterCell = headerCell as FilterDataGridViewHeaderCell;
                        m_filterHeaderCells.Add(filterCell, filterCell.SelectedFilterValue);
                    }
                }
                int Count = 0;
                if (!currentDataGridView().Name.Contains("Other"))
                {
                    // Conditions are rebuilt from the controls only when messageType is
                    // FormSearch. Otherwise the previous curSearchCoditions are reused, so paging
                    // keeps the last search's filter.
                    if (messageType == MessageType.FormSearch) curSearchCoditions = UserSearchConditions();
                    favortieAllTempResumeList = m_tempResumeFavoriteRepository.SearchPageResult(curSearchCoditions, pageNumberParam, pageSizeParam, isSearch, out Count);
                    bool isNull = favortieAllTempResumeList == null || favortieAllTempResumeList.Count < 1;
                    // An empty result under active conditions may only mean the filter matched
                    // nothing. A second query of up to two rows, limited to source Email and the
                    // current user, checks whether the user has any such resumes. The guide panel
                    // is shown only if that query is empty too.
                    if (isNull && curSearchCoditions != null && curSearchCoditions.Count > 0)
                    {
                        Dictionary<string, object> searchCoditions = new Dictionary<string, object>();
                        int tempCount = 0;
                        searchCoditions.Add("SearchResultSource_Equal", "Email");
                        searchCoditions.Add("OwnerId_Equal", SystemInfo.CurrentUser.UserId);
                        var listData = m_tempResumeFavoriteRepository.SearchPageResult(searchCoditions, 0, 2, true, out tempCount);
                        isNull = listData == null || listData.Count < 1;
                    }
                    ShowLoadingImageYPK(isNull);
                    // When totalCountRealMax is set and no conditions are in use, the reported total
                    // becomes the number of rows actually returned, not the count from the
                    // repository.
                    if (totalCountRealMax > 0 && curSearchCoditions.Count == 0)
                    {
                        Count = favortieAllTempResumeList.Count;
                    }
                    // Count is the total that goes with this page. It is passed on to the binding
                    // step with the page's items.
                    LoadExtDataGridView(favortieAllTempResumeList, Count, isSearch);
                    // Filter values saved before the query are put back. An empty saved value
                    // leaves its header cell as the rebind set it.
                    foreach (var columnHeader in m_filterHeaderCells.Keys)
                    {
                        var customFilters = columnHeader.CustomFilters;
                        if (!string.IsNullOrEmpty(m_filterHeaderCells[columnHeader]))
                        {
                            columnHeader.SetSelectedFilterValue(m_filterHeaderCells[columnHeader]);
                        }
                    }
                    // An empty result removes the grid's context menu, so right-clicking an empty
                    // grid offers no actions.
                    if (favortieAllTempResumeList == null || favortieAllTempResumeList.Count == 0)
                    {
                        currentDataGridView().ContextMenuStrip = null;
                    }
                    else
                    {
                        currentDataGridView().ContextMenuStrip = contextMenuFavorites;
                    }

                }
                else
                {
                    if (tmpMessageType == MessageType.FormSearch) curSearchCoditionsOther = UserSearchConditions();
                    tmpTempResumeList = m_tempResumeFavoriteRepository.SearchPageResult(curSearchCoditionsOther, pageNumberParam, pageSizeParam, isSearch, out Count);
                    bool isNull = tmpTempResumeList == null || tmpTempResumeList.Count < 1;
                    // Same fallback check as the first grid, but the probe asks for resumes whose
                    // source is not Email.
                    if (isNull && curSearchCoditionsOther != null && curSearchCoditionsOther.Count > 0)
                    {
                        Dictionary<string, object> searchCoditions = new Dictionary<string, object>();
                        int tempCount = 0;
                        searchCoditions.Add("SearchResultSource_NotEqual", "Email");
                        searchCoditions.Add("OwnerId_Equal", SystemInfo.CurrentUser.UserId);
                        IList<TempResume> listData = m_tempResumeFavoriteRepository.SearchPageResult(searchCoditions, 0, 2, true, out tempCount);
                        isNull = listData == null || listData.Count < 1;
                    }
                    ShowLoadingImageEmail(isNull);
                    // As with the first grid, a positive totalCountRealMaxOther and no conditions
                    // make the returned row count the total.
                    if (totalCountRealMaxOther > 0 && curSearchCoditionsOther.Count == 0)
                    {
                        Count = tmpTempResumeList.Count;
                    }
                    LoadExtDataGridView(tmpTempResumeList, Count, isSearch);
                    foreach (var columnHeader in m_filterHeaderCells.Keys)
                    {
                        var customFilters = columnHeader.CustomFilters;
                        if (!string.IsNullOrEmpty(m_filterHeaderCells[columnHeader]))
                        {
                            columnHeader.SetSelectedFilterValue(m_filterHeaderCells[columnHeader]);
                        }
                    }
                    if (tmpTempResumeList == null || tmpTempResumeList.Count == 0)
                    {
                        currentDataGridView().ContextMenuStrip = null;
                    }
                    else
                    {
                        currentDataGridView().ContextMenuStrip = contextMenuFavorites;//移出收藏邮箱
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the query or binding is caught here. The message box is queued to
                // the UI thread with BeginInvoke, so the worker does not wait for it to close.
                this.BeginInvoke(new Action(() => { MessageBoxEx.ShowError(this, ex.Message); }));
            }
        }

        #region 人才检索搜索框

        private void btnKeywordsYpk_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws while the worker is running, so a click during a load starts
            // nothing. The click log at the end is still written.
            if (!m_worker.IsBusy)
            {
                if (tabControlFavorites.SelectedExtTab == tabPageFavorites)
                {
                    // A null sender marks a call made from code; only a real click clears
                    // totalCountRealMax and writes the click log.
                    if (sender != null) totalCountRealMax = 0;
                    chkSelectAll.Checked = false;
                    pictureBox1.Image = ResV2.loading_gif;
                    label3.Text = ResourceManager.GetString("ResumeModule_ResumeListYpk_filter_lbConditionYpk");
                    // When the combo box still shows the placeholder text from resources, that
                    // counts as no keyword.
                    string strKeywordZhipin = cmbPositionName.Text.Trim() == ResourceManager.GetString("emailResumeGradeTextbox_Text") ? "" : cmbPositionName.Text.Trim();
                    // The prefix label is filled when there is a keyword, when a combo box entry
                    // past index 0 is chosen, or when totalCountRealMax is set. Index 0 counts as
                    // no selection.
                    label1.Text = !string.IsNullOrWhiteSpace(strKeywordZhipin) || extCombobox1.SelectedIndex > 0 || totalCountRealMax > 0 ? "备注：" : "";
                    label2.Text = "";
                    if (!string.IsNullOrWhiteSpace(strKeywordZhipin))
                    {
                        label2.Tag = strKeywordZhipin;
                        // The label shows GetLenString of the keyword with 15. Tag keeps the full
                        // keyword for the tooltip.
                        label2.Text = StaticUtility.GetLenString(strKeywordZhipin, 15);
                    }


                    if (extCombobox1.SelectedIndex > 0)
                    {
                        if (string.IsNullOrEmpty(label2.Text))
                        {
                            label2.Text = extCombobox1.Text;
                            label2.Tag = extCombobox1.Text;
                        }
                        else
                        {
                            // The combo text is joined with a full-width comma. For a keyword
                            // "Sales" and a combo entry "Beijing", Text and Tag both become
                            // "Sales，Beijing", and Text carries the shortened keyword.
                            label2.Text += @"，" + extCombobox1.Text;
                            label2.Tag = strKeywordZhipin + @"，" + extCombobox1.Text;
                        }
                    }
                    if (totalCountRealMax > 0)
                    {
                        // When totalCountRealMax is set, this fixed resource text replaces any keyword
                        // and city shown.
                        label2.Text = ResourceManager.GetString("ResumeManagementModule_ResumeListYpk_filter_lbcityZhipin");
                    }
                    // Tag is not cleared at the start of a search, so the tooltip can still show
                    // text from an earlier search.
                    if (label2.Tag != null)
                        extToolTip1.SetToolTip(label2, label2.Tag.ToString());

                    AdjustKeywordsFilter();

                    // A new search always starts from page 1 with the pager's page size, unless
                    // totalCountRealMax gives a size of its own.
                    favoritePageSize = pagerFavorites.PageSize;
                    favoritePageIndex = 1;
                    if (totalCountRealMax > 0)
                    {
                        favoritePageSize = totalCountRealMax;
                    }
                    // messageType must be set before the worker starts, because
                    // SendLoadResumeListMessage reads it on the worker thread to decide whether to
                    // rebuild conditions.
                    messageType = MessageType.FormSearch;
                    m_worker.RunWorkerAsync(MessageType.FormSearch);
                }
                else
                {
                    if (sender != null) totalCountRealMaxOther = 0;
                    chkSelectAllOther.Checked = false;
                    pictureBox2.Image = ResV2.loading_gif;
                    label9.Text = ResourceManager.GetString("ResumeModule_ResumeListYpk_filter_lbConditionYpk");
                    // Second-tab version of the same steps. It uses its own combo boxes, labels 7
                    // to 9, totalCountRealMaxOther and otherPage fields.
                    string strKeywordZhipin = cmbJobPositionName.Text.Trim() == ResourceManager.GetString("ZhaopinResumeGradeTextbox_Text") ? "" : cmbJobPositionName.Text.Trim();
                    label7.Text = !string.IsNullOrWhiteSpace(strKeywordZhipin) || extCombobox2.SelectedIndex > 0 || totalCountRealMaxOther > 0 ? "备注：" : "";
                    label8.Text = "";
                    if (!string.IsNullOrWhiteSpace(strKeywordZhipin))
                    {
                        label8.Tag = strKeywordZhipin;
                        label8.Text = StaticUtility.GetLenString(strKeywordZhipin, 15);
                    }


                    if (extCombobox2.SelectedIndex > 0)
                    {
                        if (string.IsNullOrEmpty(label8.Text))
                        {
                            label8.Text = extCombobox2.Text;
                            label8.Tag = extCombobox2.Text;
                        }
                        else
                        {
                            label8.Text += @"，" + extCombobox2.Text;
                            label8.Tag = strKeywordZhipin + @"，" + extCombobox2.Text;
                        }
                    }
                    if (totalCountRealMaxOther > 0)
                    {
                        label8.Text = ResourceManager.GetString("ResumeManagementModule_ResumeListYpk_filter_lbcityZhipin");
                    }
                    if (label8.Tag != null)
                        extToolTip1.SetToolTip(label8, label8.Tag.ToString());

                    AdjustKeywordsFilter();

                    otherPageSize = pagerFavoritesOther.PageSize;
                    otherPageIndex = 1;
                    if (totalCountRealMaxOther > 0)
                    {
                        otherPageSize = totalCountRealMaxOther;
                    }
                    // tmpMessageType is the second grid's counterpart of messageType and is read
                    // the same way in SendLoadResumeListMessage.
                    tmpMessageType = MessageType.FormSearch;
                    m_worker.RunWorkerAsync(MessageType.FormSearch);
                }

            }
            // This runs whether or not a search was started. A null sender skips it.
            if (sender != null) DravoNex.renveTra.AdoDataAccess.Factory.LogFactory.WriteClickLog(DataPointTypeEnum.OwnerPeopleTempSearchTeResume, UserManager.CurrentUser.UserId);
        }

        /// <summary>
        /// 取得参数列表
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, object> UserSearchConditions()
        {
            // BuildSearchConditions reads the controls, so when called from the worker it runs on
            // the UI thread through Invoke, and its dictionary is returned across.
            Func<Dictionary<string, object>> userSearchConditions = new Func<Dictionary<string, object>>(BuildSearchConditions);
            if (this.InvokeRequired)
            {
                return (Dictionary<string, object>)this.Invoke(userSearchConditions);
            }
            else
            {
                return userSearchConditions();
            }
        }

        private void txtKeywordsYpk_KeyDown(object sender, KeyEventArgs e)
        {
        }
        #endregion

        private void dataGridYpk_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The column index is looked up by the name of dataGridViewTextBoxColumn2 on each
            // formatting call. Only that column's cells are changed.
            if (e.ColumnIndex == dgvFavorites.Columns[dataGridViewTextBoxColumn2.Name].Index)
            {
                // The stored value is shown as the result of ComputeAge. A value that is not a
                // DateTime reaches ComputeAge as null.
                e.Value = StaticUtility.ComputeAge(e.Value as DateTime?);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Forwards to OperatingRoleText with true.
            OperatingRoleText(true);
        }
    }
}
