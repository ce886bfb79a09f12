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
            // Which tab is active is decided by the grid name: any grid whose name contains
            // "Other" is treated as the non-email tab, everything else as the email tab.
            if (!atvwW1i5Od().Name.Contains("Other"))
            {
                BindingView<TempResume> books = new BindingView<TempResume>();
                for (int i = 0; i < resumeList.Count; i++)
                {
                    TempResume resume = resumeList[i];
                    // GetSummary is called before the null check, so a null item in the list
                    // throws here rather than being skipped.
                    resume.Summary = ResumeUIHelper.GetSummary(resume);
                    if (resume != null)
                    {
                        resume.IsHasView = 1;
                        // Only the first PageSize items are bound; the index counts null items
                        // too, so with PageSize 20 and one null among the first 20, only 19 rows
                        // are shown.
                        if (i < D26Xr7P8aB.PageSize) books.Add(resume);
                    }
                }

                BindingSource source = new BindingSource();
                source.DataSource = books;
                // The list is built on the calling thread and only the grid update is marshalled
                // to the UI thread; Invoke blocks until the grid has been rebound.
                Invoke(new Action(() =>
                {
                    IQTXPl4nx5.SuspendLayout();
                    IQTXPl4nx5.RowsDefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(238, 248, 255);
                    IQTXPl4nx5.RowsDefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
                    new FavoriteGridBinding { state = new SearchState { owner = this, resumeList = resumeList, sumResultCount = sumResultCount, isSearch = isSearch }, source = source }.Apply();

                    switch (SortType)
                    {
                        case SortTypeEnum.CreateTime:
                            // Here SortOrder 0 means ascending.
                            IQTXPl4nx5.Sort(colCreatedTime, (SortOrder == 0 ? System.ComponentModel.ListSortDirection.Ascending : System.ComponentModel.ListSortDirection.Descending));
                            break;
                    }
                    IQTXPl4nx5.ResumeLayout();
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
                        if (i < r2t99wmF28.PageSize) books.Add(resume);
                    }
                }

                BindingSource source = new BindingSource();
                source.DataSource = books;
                Invoke(new Action(() =>
                {
                    VQY9t3B7kC.SuspendLayout();
                    VQY9t3B7kC.RowsDefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(238, 248, 255);
                    VQY9t3B7kC.RowsDefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
                    new OtherGridBinding { state = new SearchState { owner = this, resumeList = resumeList, sumResultCount = sumResultCount, isSearch = isSearch }, source = source }.Apply();

                    switch (SortType)
                    {
                        case SortTypeEmail.CreatedTime:
                            // On this tab the mapping is reversed: SortOrder 0 sorts descending.
                            VQY9t3B7kC.Sort(colCreateZhipin, (SortOrder != 0 ? System.ComponentModel.ListSortDirection.Ascending : System.ComponentModel.ListSortDirection.Descending));
                            break;
                    }
                    VQY9t3B7kC.ResumeLayout();
                }));
            }
        }

        private void loadResumeWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The worker argument must be a MessageType; other values are ignored by both
            // switches.
            MessageType sendType = (MessageType)e.Argument;
            if (!atvwW1i5Od().Name.Contains("Other"))
            {
                switch (sendType)
                {
                    case MessageType.FormSearchMore:
                    case MessageType.FormSearch:
                        SendLoadResumeListMessage(true, iElXQpYJZx, hIdXm8aYis);
                        ResumeOperate.LogOperateForResumeModule("邮箱简历搜索", "邮箱简历搜索", "简历搜索-邮箱简历-搜索，缩小范围");
                        break;
                    case MessageType.LoadPageData:
                        SendLoadResumeListMessage(false, iElXQpYJZx, hIdXm8aYis);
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
                        SendLoadResumeListMessage(true, kIhXqfUOL9, DiGX8a2O9d);
                        ResumeOperate.LogOperateForResumeModule("手机简历搜索", "手机简历搜索", "简历搜索-手机简历-搜索，缩小范围");
                        break;
                    case MessageType.LoadPageData:
                        SendLoadResumeListMessage(false, kIhXqfUOL9, DiGX8a2O9d);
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
            // Labels are laid out left to right, each placed at the right edge of the previous
            // one, so this order must be kept; the condition label is moved last because the two
            // before it take its Y.
            if (gDN9OmPPdq.SelectedExtTab == UAy9c3UgAu)
            {
                ExEXY5IWbp.Location = new Point(euYXCD1jiP.Right + 5, V3JX2qdFjR.Location.Y);
                xfXXevSnLK.Location = new Point(ExEXY5IWbp.Right, V3JX2qdFjR.Location.Y);
                V3JX2qdFjR.Location = new Point(xfXXevSnLK.Right, V3JX2qdFjR.Location.Y);
                bool tagIsNull = string.IsNullOrEmpty(ExEXY5IWbp.Text) && string.IsNullOrEmpty(xfXXevSnLK.Text) && string.IsNullOrEmpty(V3JX2qdFjR.Text);
                // With no condition text, the second label group moves back next to the icon
                // instead of following the condition labels with a 20 pixel gap.
                abLXby0HDA.Location = new Point(tagIsNull ? euYXCD1jiP.Right + 5 : V3JX2qdFjR.Right + 20, V3JX2qdFjR.Location.Y);
                vK1XU0UcKe.Location = new Point(abLXby0HDA.Right, V3JX2qdFjR.Location.Y);
                alwX0nfKtE.Location = new Point(vK1XU0UcKe.Right, V3JX2qdFjR.Location.Y);
            }
            else
            {
                UWw9wgaKNj.Location = new Point(qVf98UTgLo.Right + 5, VyY9qS2poL.Location.Y);
                jsZ9XDvACK.Location = new Point(UWw9wgaKNj.Right, VyY9qS2poL.Location.Y);
                VyY9qS2poL.Location = new Point(jsZ9XDvACK.Right, VyY9qS2poL.Location.Y);
                // This tab tests V3JX2qdFjR, a label of the first tab, alongside its own two
                // labels.
                bool tagIsNull = string.IsNullOrEmpty(UWw9wgaKNj.Text) && string.IsNullOrEmpty(jsZ9XDvACK.Text) && string.IsNullOrEmpty(V3JX2qdFjR.Text);
                wp99nvioBB.Location = new Point(tagIsNull ? qVf98UTgLo.Right + 5 : VyY9qS2poL.Right + 20, VyY9qS2poL.Location.Y);
                Lxv9HYBRg9.Location = new Point(wp99nvioBB.Right, VyY9qS2poL.Location.Y);
                f099KBdreV.Location = new Point(Lxv9HYBRg9.Right, VyY9qS2poL.Location.Y);
            }

        }

        /// <summary>
        /// 设置样式
        /// </summary>
        private void SetStyle()
        {
            // Double buffering with all painting in WM_PAINT reduces flicker when the grids and
            // labels are redrawn.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            this.DoubleBuffered = true;
        }

        private void ShowLoadingImageYPK(bool isBusyCheck)
        {
            if (this.InvokeRequired)
            {
                // Called from the worker thread, so it re-enters itself on the UI thread before
                // touching the controls.
                this.Invoke(new Action<bool>(ShowLoadingImageYPK), new object[] { isBusyCheck });
            }
            else
            {
                Ocg9UXto81.Visible = isBusyCheck;
                IQTXPl4nx5.Enabled = !isBusyCheck;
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
                eAS93VAFKu.Visible = isBusyCheck;
                VQY9t3B7kC.Enabled = !isBusyCheck;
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

                if (nMiXgQ12VN == null)
                {
                    nMiXgQ12VN = DravoNex.renveTra.Utilities.Container.Default.Resolve<ITempResumeFavoriteRepository>();
                }
                // The filter value chosen in each header cell is saved before the grid is rebound
                // and put back afterwards, because setting a new DataSource would otherwise drop
                // the header filter selections.
                fKlXRMdx5o.Clear();
                foreach (var headerCell in atvwW1i5Od().Columns.Cast<DataGridViewColumn>
                    ().Select
                    (t => t.HeaderCell))
                {
                    if (headerCell is FilterDataGridViewHeaderCell)
                    {
                        var filterCell = headerCell as FilterDataGridViewHeaderCell;
                        fKlXRMdx5o.Add(filterCell, filterCell.SelectedFilterValue);
                    }
                }
                int Count = 0;
                if (!atvwW1i5Od().Name.Contains("Other"))
                {
                    // Conditions are read from the form again only for a fresh search; paging
                    // keeps the conditions captured at that search, so later edits to the inputs
                    // do not change the pages being loaded.
                    if (dc0XnvVMd6 == MessageType.FormSearch) curSearchCoditions = UserSearchConditions();
                    ChIXB70nNO = nMiXgQ12VN.SearchPageResult(curSearchCoditions, pageNumberParam, pageSizeParam, isSearch, out Count);
                    bool isNull = ChIXB70nNO == null || ChIXB70nNO.Count < 1;
                    if (isNull && curSearchCoditions != null && curSearchCoditions.Count > 0)
                    {
                        Dictionary<string, object> searchCoditions = new Dictionary<string, object>();
                        int tempCount = 0;
                        searchCoditions.Add("SearchResultSource_Equal", "Email");
                        searchCoditions.Add("OwnerId_Equal", SystemInfo.CurrentUser.UserId);
                        // When the filtered search returns nothing, this second query with no user
                        // filters (only tab source and current owner) decides the empty state:
                        // fetching at most two rows is enough to tell whether the user has any
                        // saved resumes on this tab at all, so a filter that matches nothing keeps
                        // the grid instead of showing the empty panel.
                        var listData = nMiXgQ12VN.SearchPageResult(searchCoditions, 0, 2, true, out tempCount);
                        isNull = listData == null || listData.Count < 1;
                    }
                    // isNull is true only when nothing matched and, if filters were set, the
                    // unfiltered check also found nothing; that case shows the empty-state panel
                    // and disables the grid.
                    ShowLoadingImageYPK(isNull);
                    // When D23XJDJCvb is set and no conditions are in use, the reported total
                    // becomes the number of rows actually returned, not the count from the
                    // repository.
                    if (D23XJDJCvb > 0 && curSearchCoditions.Count == 0)
                    {
                        Count = ChIXB70nNO.Count;
                    }
                    LoadExtDataGridView(ChIXB70nNO, Count, isSearch);
                    foreach (var columnHeader in fKlXRMdx5o.Keys)
                    {
                        var customFilters = columnHeader.CustomFilters;
                        if (!string.IsNullOrEmpty(fKlXRMdx5o[columnHeader]))
                        {
                            columnHeader.SetSelectedFilterValue(fKlXRMdx5o[columnHeader]);
                        }
                    }
                    if (ChIXB70nNO == null || ChIXB70nNO.Count == 0)
                    {
                        // With no rows there is nothing for the context menu to act on, so it is
                        // taken off the grid.
                        atvwW1i5Od().ContextMenuStrip = null;
                    }
                    else
                    {
                        atvwW1i5Od().ContextMenuStrip = R4MXIM10Ap;
                    }

                }
                else
                {
                    if (uNnXHTRcG9 == MessageType.FormSearch) curSearchCoditionsOther = UserSearchConditions();
                    a3HXTLrvVl = nMiXgQ12VN.SearchPageResult(curSearchCoditionsOther, pageNumberParam, pageSizeParam, isSearch, out Count);
                    bool isNull = a3HXTLrvVl == null || a3HXTLrvVl.Count < 1;
                    if (isNull && curSearchCoditionsOther != null && curSearchCoditionsOther.Count > 0)
                    {
                        Dictionary<string, object> searchCoditions = new Dictionary<string, object>();
                        int tempCount = 0;
                        searchCoditions.Add("SearchResultSource_NotEqual", "Email");
                        searchCoditions.Add("OwnerId_Equal", SystemInfo.CurrentUser.UserId);
                        // Same check for the other tab: its source condition is "not Email", the
                        // complement of the first tab, so between them the two tabs cover every
                        // saved resume of the owner.
                        IList<TempResume> listData = nMiXgQ12VN.SearchPageResult(searchCoditions, 0, 2, true, out tempCount);
                        isNull = listData == null || listData.Count < 1;
                    }
                    ShowLoadingImageEmail(isNull);
                    if (KplXZkHtch > 0 && curSearchCoditionsOther.Count == 0)
                    {
                        Count = a3HXTLrvVl.Count;
                    }
                    LoadExtDataGridView(a3HXTLrvVl, Count, isSearch);
                    foreach (var columnHeader in fKlXRMdx5o.Keys)
                    {
                        var customFilters = columnHeader.CustomFilters;
                        if (!string.IsNullOrEmpty(fKlXRMdx5o[columnHeader]))
                        {
                            columnHeader.SetSelectedFilterValue(fKlXRMdx5o[columnHeader]);
                        }
                    }
                    if (a3HXTLrvVl == null || a3HXTLrvVl.Count == 0)
                    {
                        atvwW1i5Od().ContextMenuStrip = null;
                    }
                    else
                    {
                        atvwW1i5Od().ContextMenuStrip = R4MXIM10Ap;//移出收藏邮箱
                    }
                }
            }
            catch (Exception ex)
            {
                // This runs on the background worker thread, so the error box is posted to the UI
                // thread; BeginInvoke lets the worker finish without waiting for the box to close.
                this.BeginInvoke(new Action(() => { MessageBoxEx.ShowError(this, ex.Message); }));
            }
        }

        #region 人才检索搜索框

        private void btnKeywordsYpk_Click(object sender, EventArgs e)
        {
            // A new search is ignored while the worker is still busy, because RunWorkerAsync
            // throws if called while it is running.
            if (!Kl6Xcv3aPi.IsBusy)
            {
                if (gDN9OmPPdq.SelectedExtTab == UAy9c3UgAu)
                {
                    // A null sender marks a call made from code; only a real click clears
                    // D23XJDJCvb and writes the click log.
                    if (sender != null) D23XJDJCvb = 0;
                    C34XM88vTj.Checked = false;
                    euYXCD1jiP.Image = ResV2.loading_gif;
                    V3JX2qdFjR.Text = ResourceManager.GetString("ResumeModule_ResumeListYpk_filter_lbConditionYpk");
                    // The placeholder text shown in an empty box counts as no keyword.
                    string strKeywordZhipin = SFc9sBWw1C.Text.Trim() == ResourceManager.GetString("emailResumeGradeTextbox_Text") ? "" : SFc9sBWw1C.Text.Trim();
                    ExEXY5IWbp.Text = !string.IsNullOrWhiteSpace(strKeywordZhipin) || g1bXGTj63g.SelectedIndex > 0 || D23XJDJCvb > 0 ? "备注：" : "";
                    xfXXevSnLK.Text = "";
                    if (!string.IsNullOrWhiteSpace(strKeywordZhipin))
                    {
                        xfXXevSnLK.Tag = strKeywordZhipin;
                        // The label shows at most 15 characters of the keyword; the full text is
                        // kept in Tag for the tooltip.
                        xfXXevSnLK.Text = StaticUtility.GetLenString(strKeywordZhipin, 15);
                    }


                    if (g1bXGTj63g.SelectedIndex > 0)
                    {
                        if (string.IsNullOrEmpty(xfXXevSnLK.Text))
                        {
                            xfXXevSnLK.Text = g1bXGTj63g.Text;
                            xfXXevSnLK.Tag = g1bXGTj63g.Text;
                        }
                        else
                        {
                            xfXXevSnLK.Text += @"，" + g1bXGTj63g.Text;
                            // Tag holds the untruncated keyword plus city, while Text holds the
                            // shortened keyword plus city.
                            xfXXevSnLK.Tag = strKeywordZhipin + @"，" + g1bXGTj63g.Text;
                        }
                    }
                    if (D23XJDJCvb > 0)
                    {
                        // When D23XJDJCvb is set, this fixed resource text replaces any keyword
                        // and city shown.
                        xfXXevSnLK.Text = ResourceManager.GetString("ResumeManagementModule_ResumeListYpk_filter_lbcityZhipin");
                    }
                    if (xfXXevSnLK.Tag != null)
                        ac994DbTNX.SetToolTip(xfXXevSnLK, xfXXevSnLK.Tag.ToString());

                    AdjustKeywordsFilter();

                    // A new search always starts from page 1 with the pager's page size, unless
                    // D23XJDJCvb gives a size of its own.
                    hIdXm8aYis = D26Xr7P8aB.PageSize;
                    iElXQpYJZx = 1;
                    if (D23XJDJCvb > 0)
                    {
                        hIdXm8aYis = D23XJDJCvb;
                    }
                    // Stored so the worker reloads the conditions from the form for this search.
                    dc0XnvVMd6 = MessageType.FormSearch;
                    Kl6Xcv3aPi.RunWorkerAsync(MessageType.FormSearch);
                }
                else
                {
                    if (sender != null) KplXZkHtch = 0;
                    N029D9Wepl.Checked = false;
                    qVf98UTgLo.Image = ResV2.loading_gif;
                    VyY9qS2poL.Text = ResourceManager.GetString("ResumeModule_ResumeListYpk_filter_lbConditionYpk");
                    string strKeywordZhipin = M3q9kby0Vh.Text.Trim() == ResourceManager.GetString("ZhaopinResumeGradeTextbox_Text") ? "" : M3q9kby0Vh.Text.Trim();
                    UWw9wgaKNj.Text = !string.IsNullOrWhiteSpace(strKeywordZhipin) || uaq95DksMf.SelectedIndex > 0 || KplXZkHtch > 0 ? "备注：" : "";
                    jsZ9XDvACK.Text = "";
                    if (!string.IsNullOrWhiteSpace(strKeywordZhipin))
                    {
                        jsZ9XDvACK.Tag = strKeywordZhipin;
                        jsZ9XDvACK.Text = StaticUtility.GetLenString(strKeywordZhipin, 15);
                    }


                    if (uaq95DksMf.SelectedIndex > 0)
                    {
                        if (string.IsNullOrEmpty(jsZ9XDvACK.Text))
                        {
                            jsZ9XDvACK.Text = uaq95DksMf.Text;
                            jsZ9XDvACK.Tag = uaq95DksMf.Text;
                        }
                        else
                        {
                            jsZ9XDvACK.Text += @"，" + uaq95DksMf.Text;
                            jsZ9XDvACK.Tag = strKeywordZhipin + @"，" + uaq95DksMf.Text;
                        }
                    }
                    if (KplXZkHtch > 0)
                    {
                        jsZ9XDvACK.Text = ResourceManager.GetString("ResumeManagementModule_ResumeListYpk_filter_lbcityZhipin");
                    }
                    if (jsZ9XDvACK.Tag != null)
                        ac994DbTNX.SetToolTip(jsZ9XDvACK, jsZ9XDvACK.Tag.ToString());

                    AdjustKeywordsFilter();

                    DiGX8a2O9d = r2t99wmF28.PageSize;
                    kIhXqfUOL9 = 1;
                    if (KplXZkHtch > 0)
                    {
                        DiGX8a2O9d = KplXZkHtch;
                    }
                    uNnXHTRcG9 = MessageType.FormSearch;
                    Kl6Xcv3aPi.RunWorkerAsync(MessageType.FormSearch);
                }

            }
            if (sender != null) DravoNex.renveTra.AdoDataAccess.Factory.LogFactory.WriteClickLog(DataPointTypeEnum.OwnerPeopleTempSearchTeResume, UserManager.CurrentUser.UserId);
        }

        /// <summary>
        /// 取得参数列表
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, object> UserSearchConditions()
        {
            // The conditions are read from UI controls, so when called from the worker thread the
            // read is marshalled to the UI thread with Invoke.
            Func<Dictionary<string, object>> userSearchConditions = new Func<Dictionary<string, object>>(qMywlx0KyG);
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
            if (e.ColumnIndex == IQTXPl4nx5.Columns[Gk6DgkcRaJ.Name].Index)
            {
                // The column holds a date, and it is shown as an age computed from it.
                e.Value = StaticUtility.ComputeAge(e.Value as DateTime?);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            svWwJw6HKC(true);
        }
    }
}
