// The members of ResumeFavoriteUserControl that its other files use and none of them declares. A few designer
// fields of ResumeFavoriteUserControl.cs are read in ResumeFavoriteUserControl.Loading and .NestedTypes under
// names that say what they hold, joined here to the field each stands for; the missing methods are written
// from their callers.
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.ExtCheckBox;
using DravoNex.renveTra.Controls.ExtCombobox;
using DravoNex.renveTra.Controls.ExtContextMenuStrip;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.ResumeManagement.Utility;
using DravoNex.renveTra.SkinLoader;
using DravoNex.renveTra.TabControls;
using DravoNex.renveTra.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DravoNex.renveTra.ResumeManagement
{
    public partial class ResumeFavoriteUserControl
    {
        #region names of the designer fields used by the parts

        // first tab (tabPageFavorites)
        private DataGridViewTextBoxColumn colCreatedTime { get { return this.dataGridViewTextBoxColumn16; } }
        private Label lblFavoriteTotalPrefix { get { return this.label4; } }
        private Label lblFavoriteTotal { get { return this.label5; } }
        private Label lblFavoriteTotalSuffix { get { return this.label6; } }

        // other tab (tabPageOther)
        private DataGridViewTextBoxColumn colCreateZhipin { get { return this.dataGridViewTextBoxColumn22; } }
        private Label lblOtherTotalPrefix { get { return this.label10; } }
        private Label lblOtherTotal { get { return this.label11; } }
        private Label lblOtherTotalSuffix { get { return this.label12; } }

        #endregion

        #region fields no part declares

        /// <summary>page number (1-based) and page size of the next load of the first tab</summary>
        private int favoritePageIndex = 1;
        private int favoritePageSize = 20;
        /// <summary>page number (1-based) and page size of the next load of the other tab</summary>
        private int otherPageIndex = 1;
        private int otherPageSize = 20;
        private Func<bool> sendPreview;
        private Func<bool> downloadPreview;
        private readonly TalentImportApi apiInstance = new TalentImportApi();

        /// <summary>the column the grids are sorted by after a load, and its direction (0 ascending)</summary>
        private SortTypeEnum SortType = SortTypeEnum.CreateTime;
        private int SortOrder = 1;

        /// <summary>
        /// Stand-in for the control's resource texts read by key (no .resx was shipped): the texts of the keys
        /// the parts read, written from their use; an unknown key gives null.
        /// </summary>
        private static class ResourceManager
        {
            private static readonly Dictionary<string, string> texts = new Dictionary<string, string>
            {
                { "ResumeModule_ResumeListYpk_filter_lbConditionYpk", "搜索条件：" },
                { "ResumeManagementModule_ResumeListYpk_filter_lbcityZhipin", "全部简历" },
                { "emailResumeGradeTextbox_Text", "请输入关键字" },
                { "ZhaopinResumeGradeTextbox_Text", "请输入关键字" },
            };

            public static string GetString(string name)
            {
                string text;
                return texts.TryGetValue(name, out text) ? text : null;
            }
        }

        private enum SortTypeEnum
        {
            None,
            CreateTime
        }

        /// <summary>the sort types of the other tab: the same values</summary>
        private static class SortTypeEmail
        {
            public const SortTypeEnum CreatedTime = SortTypeEnum.CreateTime;
        }

        /// <summary>The error box of a failed load (the load runs on the worker: the box is posted to the UI thread).</summary>
        private static class MessageBoxEx
        {
            public static void ShowError(IWin32Window owner, string text)
            {
                MessBoxHelper.MessBoxError(owner, text);
            }
        }

        private sealed partial class ImportFailureNotice
        {
            public Exception ex;
        }

        /// <summary>
        /// Imports the favourites whose codes are given (comma separated) into the talent pool.
        /// </summary>
        private sealed class TalentImportApi
        {
            public bool ResumeImportTalent(string codes, bool isMulit, bool isNeedShowMess)
            {
                var codeList = (codes ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(c => c.Trim()).ToList();
                var repository = DravoNex.renveTra.Utilities.Container.Default.Resolve<ITempResumeFavoriteRepository>();
                int count;
                var resumes = repository.SearchPageResult(new Dictionary<string, object>(), 1, int.MaxValue, false, out count)
                    .Where(r => codeList.Contains(r.Code)).Cast<ResumeBase>().ToList();
                if (!isMulit && resumes.Count > 1)
                    resumes = resumes.Take(1).ToList();
                return ResumeOperate.ImportTalent(resumes, isNeedShowMess);
            }
        }

        #endregion

        #region set-up called by the constructor

        /// <summary>此处以下为手动添加代码: the style of the control</summary>
        private void AfterInitializeComponent()
        {
            this.SetStyle();
        }

        /// <summary>
        /// The worker that loads the pages, the repositories, the tab helper for opened résumés, and the
        /// handlers the designer does not wire.
        /// </summary>
        private void InitializeControls()
        {
            this.m_tempResumeFavoriteRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<ITempResumeFavoriteRepository>();
            this.m_iTempResumeTagFalgsRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<ITempResumeTagFalgsRepository>();
            this.m_ResumeTagRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IResumeTagRepository>();
            this.m_tabControlGarvilia = new ExtTabControlGarvilia(this.tabControlFavorites);

            this.m_worker = new BackgroundWorker();
            this.m_worker.DoWork += this.loadResumeWorker_DoWork;
            this.m_worker.DoWork += this.pagingWorker_DoWork;

            this.pagerFavorites.OnPageChanged += this.pagerFavorites_PageChanged;
            this.pagerFavoritesOther.OnPageChanged += this.pagerFavoritesOther_PageChanged;
            this.chkSelectAll.CheckedChanged += new EventHandler(this.chkSelectAll_CheckedChanged);
            this.dgvFavorites.CellFormatting += this.SiteName_CellFormatting;
            this.dgvFavoritesOther.CellFormatting += this.SiteName_CellFormatting;
        }

        /// <summary>
        /// 来源网站: the résumé's site name, else (a job site's résumé keeps only its source) the site of its source.
        /// </summary>
        private void SiteName_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var grid = (DataGridView)sender;
            TempResume resume = e.RowIndex < 0 ? null : grid.Rows[e.RowIndex].DataBoundItem as TempResume;
            if (resume != null && resume.Source.HasValue && grid.Columns[e.ColumnIndex].DataPropertyName == "SiteName" && string.IsNullOrEmpty(e.Value as string))
            {
                e.Value = DravoNex.renveTra.Entities.Factories.ResumeSourceFactory.ResumeSourceSiteHelper.GetText(resume.Source.Value);
            }
        }

        private void InitResumeFavoriteGridView()
        {
            this.dgvFavorites.AutoGenerateColumns = false;
            this.dgvFavorites.ExtDataGridViewTypeChanged += this.extDataGridViewExV21_DataGridViewTypeChanged;
            this.dgvFavorites.ExtDataGridViewTypeChanged += this.dataGridViewType_ChangedExOther;
        }

        private void InitResumeFavoriteOtherGridView()
        {
            this.dgvFavoritesOther.AutoGenerateColumns = false;
        }

        /// <summary>The view (simple or expanded) the user chose last for this grid.</summary>
        private void InitGridViewSettings()
        {
            this.resumeGridViewSettingRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IGridViewSettingRepository>();
            GridViewDisplayStyle style = this.resumeGridViewSettingRepository.Load(UserManager.CurrentUser, GridViewCategory.DataGridViewOld);
            this.dgvFavorites.DataGridViewType = style == GridViewDisplayStyle.GridViewOnlySimple ? ExtDataGridViewType.Simple : ExtDataGridViewType.Expand;
        }

        #endregion

        #region handlers

        private void ResumeFavoriteUserControl_Load(object sender, EventArgs e)
        {
            this.InfoContent_Load();
        }

        /// <summary>The first time the control is shown, the page of the selected tab is loaded.</summary>
        private void ResumeFavoriteUserControl_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible && this.currentDataGridView().DataSource == null)
            {
                this.btnSearch_Click(null, e);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.btnKeywordsYpk_Click(sender, e);
        }

        /// <summary>Clears the conditions of the first tab and shows all its favourites.</summary>
        private void linkLabelFavorites_Click(object sender, EventArgs e)
        {
            this.cmbPositionName.Text = string.Empty;
            this.extCombobox1.SelectedIndex = 0;
            this.cmbTagFlag.Tag = null;
            this.cmbTagFlag.SelectedIndex = -1;
            this.btnSearch_Click(sender, e);
        }

        /// <summary>Clears the conditions of the other tab and shows all its favourites.</summary>
        private void linkLabelOther_Click(object sender, EventArgs e)
        {
            this.cmbJobPositionName.Text = string.Empty;
            this.extCombobox2.SelectedIndex = 0;
            this.cmbTagFlagOther.Tag = null;
            this.cmbTagFlagOther.SelectedIndex = -1;
            this.btnSearch_Click(sender, e);
        }

        private void ExportButton_Click(object sender, EventArgs e)
        {
            ResumeOperate.LogOperateForResumeModule("导出简历", "简历管理-简历收藏", "导出了简历");
        }

        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            this.selectAllCheckBox_CheckedChanged(sender, e);
        }

        private void dgvFavoritesOther_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            this.resumeGrid_CellContentClick(sender, e);
        }

        private void dgvFavoritesOther_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                this.ViewResumeFunc(false);
        }

        private void panelGuide_SizeChanged(object sender, EventArgs e)
        {
            this.centerTCTPanel(sender, e);
        }

        private void panelGuideOther_SizeChanged(object sender, EventArgs e)
        {
            this.centerTCTPanelV2(sender, e);
        }

        private void pagerFavorites_PageChanged(int pageIndex)
        {
            this.favoritePageIndex = pageIndex + 1;
            this.favoritePageSize = this.pagerFavorites.PageSize;
            this.LoadPage(false);
        }

        private void pagerFavoritesOther_PageChanged(int pageIndex)
        {
            this.otherPageIndex = pageIndex + 1;
            this.otherPageSize = this.pagerFavoritesOther.PageSize;
            this.LoadPage(false);
        }

        /// <summary>
        /// A tag chosen as condition starts a new search. On the chosen résumés a fixed item (null tag, told
        /// apart by its text) clears their tags or opens the new-tag or manage dialog; a tag is added to those
        /// that lack it, or removed when all have it. Then the page reloads.
        /// </summary>
        private void TagFalgMenuItem_Click(object sender, TagFalgMenuClickEventArgs e)
        {
            if (e.MenuType == TagFalgMenuType.ConditionSetting)
            {
                ExtCombobox combobox = this.tabControlFavorites.SelectedExtTab == this.tabPageFavorites ? this.cmbTagFlag : this.cmbTagFlagOther;
                combobox.Tag = e.TagFalgs;
                this.btnSearch_Click(null, EventArgs.Empty);
                return;
            }
            List<TempResume> resumes = this.GetChoseResumeList(e.MenuType);
            if (e.TagFalgs == null)
            {
                switch (((TagToolStripMenuItem)sender).Text)
                {
                    case TagFalgSettingLogic<TempResume>.ClearTagText:
                        if (resumes != null)
                            this.m_iTempResumeTagFalgsRepository.DeleteResumeFlageByResumeId(resumes.Select(r => r.ResumeId).ToList());
                        break;
                    case TagFalgSettingLogic<TempResume>.AddTagText:
                        new TagFalgsDialog().ShowDialog(this);
                        break;
                    case TagFalgSettingLogic<TempResume>.ManagerTagText:
                        new DravoNex.renveTra.HR.TalentMgn.Talent.TagFalgsManage().ShowDialog(this);
                        break;
                }
            }
            else if (resumes != null)
            {
                int tagFalgId = e.TagFalgs.TagFalgId;
                List<Guid> untagged = resumes.Where(r => r.ResumeTagFalgList == null || !r.ResumeTagFalgList.Any(t => t.TagFalgId == tagFalgId)).Select(r => r.ResumeId).ToList();
                if (untagged.Count > 0)
                    this.m_iTempResumeTagFalgsRepository.UpdateResumeTags(untagged, tagFalgId);
                else
                    this.m_iTempResumeTagFalgsRepository.DeleteResumeFlage(tagFalgId, resumes.Select(r => r.ResumeId).ToList());
            }
            this.RefreshGirdCurrentPage();
        }

        private List<TempResume> GetChoseResumeList(TagFalgMenuType menuType)
        {
            var list = this.GetSelectTempResumeList(string.Empty, string.Empty, menuType == TagFalgMenuType.MenuSetting, false);
            return list == null ? null : list.ToList();
        }


        /// <summary>Back from the résumé window: the grid shows the résumés as they were saved there.</summary>
        private void OnResumeInfoBack(object sender, BackEventArgs e)
        {
            if (e != null && e.TempResumeList != null)
                ResumeCommon.RefreshGrid(this.dgvFavorites, e.TempResumeList);
        }

        #endregion

        #region grid and selection

        private DataGridViewColumn CurrentCheckColumn()
        {
            return this.currentDataGridView() == this.dgvFavorites ? this.columnChecked : this.columnCheckedOther;
        }

        private static bool IsTicked(DataGridViewRow row, DataGridViewColumn column)
        {
            object value = row.Cells[column.Index].Value;
            return value != null && value.ToString().ToUpper() == "True".ToUpper();
        }

        /// <summary>
        /// The résumés to act on in the grid of the selected tab: with isMulit the ticked rows, otherwise the
        /// selected row. With none, the message of that case is shown and null is returned.
        /// </summary>
        private IEnumerable<TempResume> ObtainSelectedResume(string noCheckedMessage, string noSelectedMessage, bool isMulit)
        {
            ExtDataGridView grid = this.currentDataGridView();
            DataGridViewColumn column = this.CurrentCheckColumn();
            List<TempResume> list;
            string message;
            if (isMulit)
            {
                list = grid.Rows.Cast<DataGridViewRow>().Where(r => IsTicked(r, column)).Select(r => r.DataBoundItem as TempResume).Where(r => r != null).ToList();
                message = noCheckedMessage;
            }
            else
            {
                list = grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem as TempResume).Where(r => r != null).ToList();
                if (list.Count == 0 && grid.CurrentRow != null && grid.CurrentRow.DataBoundItem is TempResume)
                    list.Add((TempResume)grid.CurrentRow.DataBoundItem);
                message = noSelectedMessage;
            }
            if (list.Count == 0)
            {
                if (!string.IsNullOrEmpty(message))
                    MessBoxHelper.MessBoxInfo(message, UIConstant.TITLE_INFORMATION, MessageBoxButtons.OK, MessBoxIcons.Information);
                return null;
            }
            return list;
        }

        /// <summary>
        /// The ticked résumés of the grid of the selected tab; with isFullText and none ticked, the selected row.
        /// With none, the message is shown (when isShowMessage) and null is returned.
        /// </summary>
        private IEnumerable<TempResume> GetSelectTempResumeList(string title, string message, bool isFullText, bool isShowMessage)
        {
            ExtDataGridView grid = this.currentDataGridView();
            DataGridViewColumn column = this.CurrentCheckColumn();
            List<TempResume> list = grid.Rows.Cast<DataGridViewRow>().Where(r => IsTicked(r, column)).Select(r => r.DataBoundItem as TempResume).Where(r => r != null).ToList();
            if (list.Count == 0 && isFullText)
                list = grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem as TempResume).Where(r => r != null).ToList();
            if (list.Count == 0)
            {
                if (isShowMessage)
                    MessBoxHelper.MessBoxInfo(title, message, MessageBoxButtons.OK, MessBoxIcons.Information);
                return null;
            }
            return list;
        }

        private static bool HasAnyResume(IEnumerable<TempResume> resumes)
        {
            return resumes.Any(r => r != null && r.ResumeId != Guid.Empty);
        }

        /// <summary>Keeps the select-all box of the other tab in step with the ticks of its grid.</summary>
        private void BindResumeDataFromGrid(bool value)
        {
            this.SetSelectAllBom(value);
        }

        private void ViewResumeFunc(bool isMulit)
        {
            IEnumerable<TempResume> selected = this.ObtainSelectedResume(UIConstant.RESUMEFAVORITE_NO_SELECT_RECORD, UIConstant.RESUMEFAVORITE_NO_SELECT_RECORD, isMulit);
            if (selected != null)
                this.ShowResumeViewer(selected, false);
        }

        private ResumeBase GetNextResume()
        {
            return this.MoveCurrentRow(1);
        }

        private ResumeBase GetPreResume()
        {
            return this.MoveCurrentRow(-1);
        }

        /// <summary>Selects the row step rows from the current one and returns its résumé (null past either end).</summary>
        private ResumeBase MoveCurrentRow(int step)
        {
            ExtDataGridView grid = this.currentDataGridView();
            int index = (grid.CurrentRow == null ? -1 : grid.CurrentRow.Index) + step;
            if (index < 0 || index >= grid.Rows.Count)
                return null;
            grid.ClearSelection();
            grid.Rows[index].Selected = true;
            grid.CurrentCell = grid.Rows[index].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
            return grid.Rows[index].DataBoundItem as ResumeBase;
        }

        #endregion

        #region loading

        /// <summary>Loads one page of the selected tab (the same load the search runs).</summary>
        private void LoadPagedData(bool isSearch, int pageNumber, int pageSize)
        {
            this.SendLoadResumeListMessage(isSearch, pageNumber, pageSize);
        }

        private void QueryAndBindingMutiData(bool isSearch, int pageNumber, int pageSize)
        {
            this.SendLoadResumeListMessage(isSearch, pageNumber, pageSize);
        }

        /// <summary>Loads the stored page of the selected tab on the worker, unless it is busy.</summary>
        private void LoadPage(bool isSearch)
        {
            if (this.m_worker.IsBusy)
                return;
            if (this.tabControlFavorites.SelectedExtTab == this.tabPageFavorites)
                this.messageType = MessageType.LoadPageData;
            else
                this.tmpMessageType = MessageType.LoadPageData;
            this.m_worker.RunWorkerAsync(isSearch ? MessageType.FormSearch : MessageType.LoadPageData);
        }

        /// <summary>
        /// The reload asked for after every row of a page was deleted (argument Paging): the page stored for the
        /// selected tab is loaded again with the conditions of the last search.
        /// </summary>
        private void pagingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if ((MessageType)e.Argument != MessageType.Paging)
                return;
            if (!this.currentDataGridView().Name.Contains("Other"))
                this.SendLoadResumeListMessage(true, this.favoritePageIndex, this.favoritePageSize);
            else
                this.SendLoadResumeListMessage(true, this.otherPageIndex, this.otherPageSize);
        }

        /// <summary>Refreshes the page count shown by both pagers.</summary>
        private void RefreshPagerButtons()
        {
            this.pagerFavorites.Invalidate(true);
            this.pagerFavoritesOther.Invalidate(true);
        }

        /// <summary>
        /// The conditions of a new search, as the favourites repository reads them: the current user's
        /// favourites, and the text typed in the tab's key box (matched in the résumé's keywords).
        /// (initSearchParamter in ResumeFavoriteUserControl.GridHelpers builds its dictionary under keys that are
        /// no column of the favourites tables, so the repository cannot read them.)
        /// </summary>
        private Dictionary<string, object> BuildSearchConditions()
        {
            var conditions = new Dictionary<string, object>();
            conditions.Add("creatoruserid", SystemInfo.CurrentUser.UserId);
            ExtCombobox keyBox = this.tabControlFavorites.SelectedExtTab == this.tabPageFavorites ? this.cmbPositionName : this.cmbJobPositionName;
            string key = keyBox.Text.Trim();
            if (!string.IsNullOrEmpty(key))
                conditions.Add("Keyword_Like", key);
            var tag = (this.tabControlFavorites.SelectedExtTab == this.tabPageFavorites ? this.cmbTagFlag : this.cmbTagFlagOther).Tag as TagFalgs;
            if (tag != null)
                conditions.Add("flag.TagFalgId_Equal", tag.TagFalgId);
            return conditions;
        }

        #endregion
    }
}
