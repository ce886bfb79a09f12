/*
 * Handles the favorites toolbar and grid: deleting favorite flags, exporting and emailing selected
 * resumes, keeping the select-all box in step with the row ticks, and finding the tags that the
 * selected resumes share. Delete, export, send and common-tag lookup all read the selection
 * through GetSelectTempResumeList. The tag repository field is resolved on first use and then kept
 * for later calls. After a delete, RefreshGirdCurrentPage reloads the active tab's page and puts
 * back the selected row, the scroll position and the ticks.
 */
using System;
using System.Windows.Forms;
using DravoNex.renveTra.AdoDataAccess;
using DravoNex.renveTra.AdoDataAccess.Factory;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.SkinLoader;
using DravoNex.renveTra.Sites;
using DravoNex.renveTra.TabControls;
using DravoNex.renveTra.Utilities;
using System.Collections.Generic;
using System.Linq;
using DravoNex.renveTra.ResumeManagement.Utility;
using DravoNex.renveTra.Site.Core;
using DravoNex.renveTra.Controls.ExtCheckBox;
using DravoNex.renveTra.ParseEngine;

namespace DravoNex.renveTra.ResumeManagement
{
    public partial class ResumeFavoriteUserControl : UserControl
    {
        #region 友善工具栏
        /// <summary>
        /// Deletes the favorite flags of the selected resumes after two checks and a confirmation.
        /// isFullText is passed through to GetSelectTempResumeList, and a null list ends the method
        /// with no further message.
        /// </summary>
        private void OperatingRoleText(bool isFullText)
        {
            var delList = GetSelectTempResumeList("删除收藏", Strings.ResumeFavoriteUserControl_Toolbar_Delete_SelectAtLeastOne, isFullText, true);
            if (null == delList)
            {
                return;
            }
            // A non-null list can still hold no resume, as judged by HasAnyResume. That case gets
            // its own information message instead of the confirm prompt.
            if (!HasAnyResume(delList))
            {
                MessBoxHelper.MessBoxInfo("删除收藏", Strings.ResumeFavoriteUserControl_Toolbar_Delete_NoAResume, MessageBoxButtons.OK, MessBoxIcons.Information);
                return;
            }
            // The prompt shows how many items are selected, so three ticked rows show a count of
            // 3. Any answer other than OK returns before the repository is touched.
            if (MessBoxHelper.MessBoxQuestion(string.Format(Strings.ResumeFavoriteUserControl_Toolbar_Delete_AreYouDeleteItems, delList.Count()), Strings.ResumeFavoriteUserControl_Button_Delete_DeleteFavorite, MessageBoxButtons.OKCancel, MessBoxIcons.Question) != DialogResult.OK)
                return;

            try
            {
                // The repository is resolved from the container only once, and the same field is
                // reused by later calls, including ResumeCommonTags.
                if (m_iTempResumeTagFalgsRepository == null)
                {
                    m_iTempResumeTagFalgsRepository = Utilities.Container.Default.Resolve<ITempResumeTagFalgsRepository>();
                }
                // All flags are removed in one call with the list of ResumeIds. If this throws,
                // the success message, the tick clearing and the refresh are all skipped and the
                // catch runs.
                m_iTempResumeTagFalgsRepository.DeleteResumeFlageByResumeId(delList.Select(c => c.ResumeId).ToList());
                MessBoxHelper.MessBoxSuccess("删除收藏", Strings.ResumeFavoriteUserControl_Toolbar_Delete_DeleteSuccess, MessageBoxButtons.OK, MessBoxIcons.Success);
                foreach (DataGridViewRow dgRow in currentDataGridView().Rows)
                {
                    dgRow.Cells[this.columnChecked.Index].Value = null;
                }
                RefreshGirdCurrentPage();
            }
            catch (Exception ex)
            {
                // A failure is reported through MessBoxCatchException, and the grid is then left
                // without a refresh.
                MessBoxHelper.MessBoxCatchException("删除收藏", Strings.ResumeFavoriteUserControl_Toolbar_Delete_DeleteFaile, ex, Strings.CatchExceptionHandling_Warning, Strings.Confirm_Button_Text, MessageBoxButtons.OK, MessBoxIcons.Up);
            }

        }
        /// <summary>
        /// Reloads the current page of the active tab, then restores the selected row, the scroll
        /// position and the ticked rows. Both branches run the same steps and differ only in which
        /// pager supplies the page index and size. The empty catch swallows any exception, so a
        /// failure partway silently skips the remaining restore steps.
        /// </summary>
        private void RefreshGirdCurrentPage()
        {
            try
            {
                List<int> oldSelectIndexs;
                int firstIndex;
                if (tabControlFavorites.SelectedExtTab == tabPageFavorites)
                {
                    int selectIndex = 0;
                    // Only the first selected row's index is kept. With no selection, row 0 is
                    // selected after the reload.
                    if (currentDataGridView().SelectedRows != null && currentDataGridView().SelectedRows.Count > 0)
                    {
                        selectIndex = currentDataGridView().SelectedRows[0].Index;
                    }
                    oldSelectIndexs = new List<int>();
                    // A row counts as ticked when its check cell has a value whose formatted text,
                    // trimmed and lower-cased, equals Strings.DataMaintenace_Text_Select.
                    for (var i = 0; i < currentDataGridView().Rows.Count; i++)
                    {
                        if (currentDataGridView().Rows[i].Cells[this.columnChecked.Index].Value != null &&
                            currentDataGridView().Rows[i].Cells[this.columnChecked.Index].FormattedValue.ToString().Trim().ToLower() == Strings.DataMaintenace_Text_Select)
                        {
                            oldSelectIndexs.Add(i);
                        }
                    }
                    // The first visible row is saved before the reload. The pager index is passed
                    // plus one, so a pager index of 0 loads page 1 with the pager's page size.
                    firstIndex = currentDataGridView().FirstDisplayedScrollingRowIndex;
                    //Load
                    LoadPagedData(false, pagerFavorites.PageIndex + 1, pagerFavorites.PageSize);

                    //reset value
                    //resume grip
                    foreach (DataGridViewRow dgRow in currentDataGridView().Rows)
                    {
                        dgRow.Selected = false;
                    }
                    // The old index is applied to the new rows. If the reload returns fewer rows
                    // than that index, the indexer throws and the catch leaves the scroll position
                    // and ticks as loaded.
                    currentDataGridView().Rows[selectIndex].Selected = true;
                    currentDataGridView().FirstDisplayedScrollingRowIndex = firstIndex;
                    // Ticks are restored by old row index. A delete clears the ticks before the
                    // refresh, so none carry over to shifted rows.
                    if (oldSelectIndexs.Count > 0)
                    {
                        for (var i = 0; i < currentDataGridView().Rows.Count; i++)
                        {
                            if (oldSelectIndexs.Contains(i))
                            {
                                currentDataGridView().Rows[i].Cells[this.columnChecked.Index].Value = true;
                            }
                        }
                    }
                }
                else
                {
                    // Runs the same steps as the favorites branch, but takes paging from
                    // pagerFavoritesOther.
                    int selectIndex = 0;
                    if (currentDataGridView().SelectedRows != null && currentDataGridView().SelectedRows.Count > 0)
                    {
                        selectIndex = currentDataGridView().SelectedRows[0].Index;
                    }
                    oldSelectIndexs = new List<int>();
                    for (var i = 0; i < currentDataGridView().Rows.Count; i++)
                    {
                        if (currentDataGridView().Rows[i].Cells[this.columnChecked.Index].Value != null &&
                            currentDataGridView().Rows[i].Cells[this.columnChecked.Index].FormattedValue.ToString().Trim().ToLower() == Strings.DataMaintenace_Text_Select)
                        {
                            oldSelectIndexs.Add(i);
                        }
                    }
                    firstIndex = currentDataGridView().FirstDisplayedScrollingRowIndex;
                    //Load
                    LoadPagedData(false, pagerFavoritesOther.PageIndex + 1, pagerFavoritesOther.PageSize);
                    //reset value
                    //resume grip
                    foreach (DataGridViewRow dgRow in currentDataGridView().Rows)
                    {
                        dgRow.Selected = false;
                    }
                    currentDataGridView().Rows[selectIndex].Selected = true;
                    currentDataGridView().FirstDisplayedScrollingRowIndex = firstIndex;
                    if (oldSelectIndexs.Count > 0)
                    {
                        for (int i = 0; i < currentDataGridView().Rows.Count; i++)
                        {
                            if (oldSelectIndexs.Contains(i))
                            {
                                currentDataGridView().Rows[i].Cells[this.columnChecked.Index].Value = true;
                            }
                        }
                    }
                }

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 导出简历事件
        /// </summary>
        private void Toolbar_ExportResume(object sender, EventArgs e)
        {
            // The new TempResume is replaced by the first list entry before use. With no
            // selection, the method returns before any export.
            TempResume resume = new TempResume();
            // Only the first selected resume is exported, even when several are selected.
            var resumeList = GetSelectTempResumeList("导出简历", Strings.ResumeFavoriteUserControl_Toolbar_ExportResume_SelectOneToExport, false, true);
            if (resumeList == null || resumeList.Count() == 0)
            {
                return;
            }
            else
            {
                resume = resumeList.First();
            }
            ResumeExporter.ExportResumeToMht(resume);
        }

        /// <summary>
        /// 发送简历事件
        /// </summary>
        private void Toolbar_SendResume(object sender, EventArgs e)
        {
            // When email settings are not enabled, the user is told and SettingEmailInfos is
            // called for this control. No resume is sent in that run.
            if (!SMEmailHelper.IsEmailSettingEnable())
            {
                MessBoxHelper.MessBoxInfo("发送简历", Strings.ResumeFavoriteUserControl_Toolbar_SendResume_NotSelected, MessageBoxButtons.OK, MessBoxIcons.Information, Strings.ResumeFavoriteUserControl_Toolbar_SendResume_ClicktoSet);
                ExtButtonExHelper.SettingEmailInfos(this, null);
            }
            else
            {
                var resumeList = GetSelectTempResumeList("发送简历", Strings.ResumeFavoriteUserControl_Toolbar_SendResume_SelectAResume, true, true);

                if (resumeList == null || resumeList.Count() == 0)
                {
                    return;
                }
                else
                {
                    // The whole selection is passed on, with dgvFavorites as the grid and
                    // TempResumeFavorite as the data source kind.
                    ResumeOperate.SendTTempFavorite(this, this.dgvFavorites, resumeList.ToList(), ResumeGridDataSource.TempResumeFavorite);
                }
            }
            // The click log is written after a send and also when the settings were missing. It is
            // not written for an empty selection, because that path returns first.
            LogFactory.WriteClickLog(DataPointTypeEnum.LC_Send, UserManager.CurrentUser.UserId);
        }
        #endregion
        #region dataGridView  - 自定义节选行选择
        /// <summary>
        /// Handles changes to chkSelectAllOther by ticking or unticking every row of the grid on
        /// the active tab to match the box.
        /// </summary>
        private void SelectAllBom(object sender, EventArgs e)
        {
            SelectAll(chkSelectAllOther.Checked);
        }

        private void SelectAll(bool value)
        {
            int dataColumnIndex;
            ExtDataGridView dataGridView;
            // The active tab decides which grid and which checkbox column are written. Rows on the
            // other tab keep their ticks.
            if (tabControlFavorites.SelectedExtTab == tabPageFavorites)
            {
                dataColumnIndex = columnChecked.Index;
                dataGridView = dgvFavorites;
            }
            else
            {
                dataColumnIndex = columnCheckedOther.Index;
                dataGridView = dgvFavoritesOther;
            }


            foreach (DataGridViewRow dr in dataGridView.Rows)
            {
                dr.Cells[dataColumnIndex].Value = value;
            }
        }

        /// <summary>
        /// Returns false at the first row whose tick is null or false. An empty grid returns true,
        /// since no row fails the test.
        /// </summary>
        private bool IsAllSelected()
        {
            int dataColumnIndex;
            ExtDataGridView dataGridView;
            if (tabControlFavorites.SelectedExtTab == tabPageFavorites)
            {
                dataColumnIndex = columnChecked.Index;
                dataGridView = dgvFavorites;
            }
            else
            {
                dataColumnIndex = columnCheckedOther.Index;
                dataGridView = dgvFavoritesOther;
            }


            foreach (DataGridViewRow dr in dataGridView.Rows)
            {
                if (dr.Cells[dataColumnIndex].Value == null || (bool)dr.Cells[dataColumnIndex].Value == false)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The value argument is not read, because the box state is recomputed from the grid with
        /// IsAllSelected. The handler is detached while Checked is set, since the change would
        /// otherwise fire SelectAllBom and rewrite every row's tick.
        /// </summary>
        private void SetSelectAllBom(bool value)
        {
            chkSelectAllOther.CheckedChanged -= SelectAllBom;
            chkSelectAllOther.Checked = IsAllSelected();
            chkSelectAllOther.CheckedChanged += SelectAllBom;
        }
        private void resumeGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on data rows in the columnCheckedOther column of dgvFavoritesOther are
            // handled. Header clicks arrive with RowIndex -1 and are ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex == this.columnCheckedOther.Index)
            {
                var cell = (DataGridViewCheckBoxCell)this.dgvFavoritesOther.Rows[e.RowIndex].Cells[e.ColumnIndex];

                // When the editing cell's value has changed, the stored value is flipped here:
                // null or false becomes true, and true becomes false.
                if (cell.EditingCellValueChanged)
                {
                    cell.Value = cell.Value == null || !Convert.ToBoolean(cell.Value) ? true : false;
                }
                // The header box is synced next. Whichever call runs, SetSelectAllBom recomputes
                // its state from the active grid.
                foreach (DataGridViewRow dr in this.dgvFavoritesOther.Rows)
                {
                    if (dr.Cells[this.columnChecked.Index].Value == null || (bool)dr.Cells[this.columnChecked.Index].Value == false)
                    {
                        SetSelectAllBom(false);
                        return;
                    }
                }
                SetSelectAllBom(true);
            }
        }
        private void resumeGrid_CellMouseClick(object sender, DataGridViewCellEventArgs e)
        {
            // Every cell click calls BindResumeDataFromGrid with false.
            BindResumeDataFromGrid(false);
        }

        #endregion


        /// <summary>
        /// The SkinChanged handler is removed from the SkinManager singleton so that the long-lived
        /// instance stops holding this control. The handler is removed whether or not disposing is
        /// true, while components are disposed only when it is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            SkinManager.Instance.SkinChanged -= SkinManager_SkinChanged;
            base.Dispose(disposing);
        }
        #region private methods
        /// <summary>
        /// Returns the tags all selected resumes share, or null for no selection, for any resume
        /// without tags, or when no tag is shared. The first resume's tags are the reference list.
        /// Each later resume gets an entry holding the reference tags whose TagId it also has. For
        /// example, A {1,2,3}, B {2,3} and C {3,4} give entries B {2,3} and C {3}, and the result
        /// is [3].
        /// </summary>
        private IList<TagFalgs> ResumeCommonTags(bool isFullText)
        {
            // The repository is resolved here as well, but this method reads tags only from the
            // resume objects.
            if (m_iTempResumeTagFalgsRepository == null)
            {
                m_iTempResumeTagFalgsRepository = Utilities.Container.Default.Resolve<ITempResumeTagFalgsRepository>();
            }
            // An empty title and message are passed here, with false as the last argument, where
            // the toolbar actions pass true.
            var resumeList = GetSelectTempResumeList("", "", isFullText, false);

            if (null == resumeList)
            {
                return null;
            }
            var resumeTagFalgs = new Dictionary<Guid, IList<TagFalgs>>();
            IList<TagFalgs> dbCommonTagFalgs = null;
            foreach (var resume in resumeList)
            {
                var tagFalgs = resume.ResumeTagFalgList;
                // A single resume without tags is enough to return null, since no tag can then be
                // common to all.
                if (null == tagFalgs || tagFalgs.Count == 0)
                {
                    return null;
                }
                // The first resume only sets the reference list and gets no dictionary entry.
                if (null == dbCommonTagFalgs)
                {
                    dbCommonTagFalgs = tagFalgs;
                    continue;
                }
                // Dictionary.Add throws ArgumentException if the same ResumeId appears twice in
                // the selection.
                resumeTagFalgs.Add(resume.ResumeId, new List<TagFalgs>());
                foreach (var tag in tagFalgs)
                {
                    var tmpTags = from tmp in dbCommonTagFalgs where tmp.TagId == tag.TagId select tmp;
                    if (null != tmpTags)
                    {
                        var tmpTagValue = tmpTags.ToList();
                        foreach (var tagFalg in tmpTagValue)
                        {
                            resumeTagFalgs[resume.ResumeId].Add(tagFalg);
                        }
                    }
                }
            }
            // With exactly one resume, its own tag list is returned as it stands.
            if (resumeList.Count() == 1)
            {
                return dbCommonTagFalgs;
            }
            // This check also covers an empty selection: no entries and an expected count of 0 - 1
            // = -1 give null.
            if (resumeTagFalgs.Count() != resumeList.Count() - 1)
            {
                return null;
            }
            var commonList = new List<TagFalgs>();
            var resumeTagFalgsMaxKeyValuePair = new KeyValuePair<Guid, IList<TagFalgs>>();
            var tempTagFalgsCount = 1000;
            foreach (var tagFalgsKeyValuePair in resumeTagFalgs)
            {
                if (tagFalgsKeyValuePair.Value == null) return null;
                // An empty entry means that resume shares no tag with the reference, so null is
                // returned at once. For example, C {4} checked against A {1,2,3} returns null
                // here.
                if (tagFalgsKeyValuePair.Value.Count == 0) return null;
                if (tagFalgsKeyValuePair.Value.Count <= tempTagFalgsCount)
                {
                    tempTagFalgsCount = tagFalgsKeyValuePair.Value.Count;
                    resumeTagFalgsMaxKeyValuePair = tagFalgsKeyValuePair;
                }
            }
            // The reference tags present in every entry are returned.
            foreach (var tag in dbCommonTagFalgs)
            {
                if (resumeTagFalgs.Values.All(v => v.Any(t => t.TagId == tag.TagId)))
                {
                    commonList.Add(tag);
                }
            }
            // An empty intersection becomes null, so callers get the same result for "no shared
            // tags" as for "no selection".
            return commonList.Count == 0 ? null : commonList;
        }
        #endregion
    }
}
