// Methods of TalentControl that its other parts call but none of them declares. Where another
// part already has the method under another name, the name here hands on to it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.Common;
using DravoNex.renveTra.HR.Controls;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Entities.Resumes;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.HR.TalentMgn.Talent
{
    public partial class TalentControl
    {
        #region texts of the keyword statistics (cbkeySort_ValueChanged)
        /// <summary>分类与值之间的分隔</summary>
        private const string selectPrefixHelp = "：";
        /// <summary>分类名后的说明</summary>
        private const string selectPostfixHelp = "(选中)";
        /// <summary>值后的人数说明</summary>
        private const string selectPostfixTotalKeyNum = "人";
        #endregion

        #region grid settings
        private IGridViewSettingRepository gridViewSettingRepository
        {
            get { return gridViewSettingOperate ?? (gridViewSettingOperate = DravoNex.renveTra.Utilities.Container.Default.Resolve<IGridViewSettingRepository>()); }
        }

        /// <summary>切换表格的显示方式（TalentControl.Init 的 ChangeExtDataGridViewType）</summary>
        private void InitDataGridView(ExtDataGridViewType type, bool isSaveConfiguration)
        {
            ChangeExtDataGridViewType(type, isSaveConfiguration);
        }
        #endregion

        #region search
        /// <summary>
        /// 由关键字、时间范围、分类和表头筛选组合查询条件
        /// </summary>
        private Dictionary<string, object> CombineCondition()
        {
            var condition = new Dictionary<string, object>();
            if (!string.IsNullOrWhiteSpace(Keyword))
            {
                condition["KeyWords"] = Keyword;
            }
            ListItem<string> time = comboBoxTime.SelectedItem as ListItem<string>;
            if (time != null && time.Value != "0")
            {
                int[] days = { 0, 1, 7, 30, 90, 365, 1095 };
                int index;
                if (int.TryParse(time.Value, out index) && index > 0 && index < days.Length)
                {
                    condition["RecentDays"] = days[index];
                }
            }
            ResumeSort sort = _resumeSort ?? selectedResumeSort;
            // The tree's "all" node carries a sort without an id: no sort condition.
            if (sort != null && !string.IsNullOrEmpty(sort.ResumeSortId))
            {
                condition[ResumeFiledValue.Sort] = sort;
                condition["ResumeSort"] = sort;
                condition["SortId"] = sort.ResumeSortId;
                condition["isAllChildrensSort"] = true;
            }
            if (outOfServiceOnly)
            {
                condition["IsStopped"] = true;
            }
            return condition;
        }

        /// <summary>从第一页重新查询</summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            ResetPageIndex();
            Query(0);
        }

        private void tbArea_OnButtonClick(object sender, EventArgs e)
        {
            btnSearch_Click(sender, e);
        }

        /// <summary>表头筛选改变后重新查询</summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            btnSearch_Click(sender, e);
        }

        private void extBtFilter_Click(object sender, EventArgs e)
        {
            btnSearch_Click(sender, e);
        }

        private void SearchControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                btnSearch_Click(sender, e);
            }
        }

        private void ResetPageIndex()
        {
            pager1.PageIndex = 0;
        }

        private void RefreshData()
        {
            Query(pager1.PageIndex < 0 ? 0 : pager1.PageIndex);
        }

        private void RefreshResult()
        {
            RefreshData();
        }

        private void RefreshResumeList()
        {
            RefreshData();
        }

        private void IncrementalRefresh()
        {
            RefreshData();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void extRecruitmentRefreash_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// Query calls this (on the UI thread) when the page asked for starts past the result's end:
        /// like SplitResumes, the pager steps back one page
        /// </summary>
        private void tpgSimpleResult_Enter(object sender, EventArgs e)
        {
            if (pager1.PageIndex > 0)
            {
                pager1.PageIndex--;
            }
            pag_ResumeListPage_PageSizeChanged(sender, e);
        }

        /// <summary>
        /// Query calls this (on the UI thread) once resumeTotal is known: the pager shows the page count
        /// </summary>
        private void pag_ResumeListPage_PageSizeChanged(object sender, EventArgs e)
        {
            pager1.PageCount = (resumeTotal + pager1.PageSize - 1) / pager1.PageSize;
            if (pager1.PageIndex < 0)
            {
                pager1.PageIndex = 0;
            }
        }

        private void objPager_Paging(object sender, PagingEventArgs e)
        {
            Query(e.PageIndex);
        }

        private void objPager_PageIndexChanging(object sender, PageIndexEventArgs e)
        {
            e.Cancel = isSearching;
        }

        /// <summary>
        /// 把一页简历绑定到表格，并恢复表头筛选的选中值
        /// </summary>
        private void AddResumeListTag(BindingSource source)
        {
            dataGridViewType1.DataSource = source;
            if (headerFilterDic == null)
            {
                return;
            }
            foreach (KeyValuePair<FilterDataGridViewHeaderCell, string> item in headerFilterDic)
            {
                if (!string.IsNullOrEmpty(item.Value))
                {
                    item.Key.SetSelectedFilterValue(item.Value);
                }
            }
        }
        #endregion

        #region selection
        /// <summary>选中（勾选）的简历</summary>
        private List<Resume> GetSelectedItems()
        {
            return GetGridResumes(true);
        }

        /// <summary>
        /// 选中的简历（isSelected）或列表中全部简历；没有时按需提示，返回 null
        /// </summary>
        private List<Resume> GetResumeList(string message, string caption, bool isSelected, bool showMessage)
        {
            List<Resume> resumes = GetGridResumes(isSelected);
            if (resumes.Count == 0)
            {
                if (showMessage)
                {
                    MessBoxHelper.MessBoxInfo(message, caption);
                }
                return null;
            }
            return resumes;
        }

        private List<Resume> GetSelectedResumeList(string message, string caption, bool isSelected, bool showMessage)
        {
            return GetResumeList(message, caption, isSelected, showMessage);
        }

        /// <summary>
        /// 勾选或选中的简历（批量与否都取选中的行）；没有时按需提示，返回 null
        /// </summary>
        private List<Resume> GetselectedResumeCollection(string message, string caption, bool isBatchProcess, bool showMessage)
        {
            return GetResumeList(message, caption, true, showMessage);
        }

        /// <summary>
        /// 表格中的简历：勾选的行（没有勾选时取高亮的行），或全部行
        /// </summary>
        private List<Resume> GetGridResumes(bool onlySelected)
        {
            List<DataGridViewRow> rows = dataGridViewType1.Rows.Cast<DataGridViewRow>().Where(row => row.DataBoundItem is Resume).ToList();
            if (onlySelected)
            {
                List<DataGridViewRow> ticked = rows.Where(IsRowChecked).ToList();
                rows = ticked.Count > 0 ? ticked : rows.Where(row => row.Selected).ToList();
            }
            return rows.Select(row => (Resume)row.DataBoundItem).ToList();
        }

        private void extChkAll_Click(object sender, EventArgs e)
        {
            List<DataGridViewRow> shown = ShownRows();
            bool check = shown.Count(IsRowChecked) < shown.Count;
            if (dgvchkColumn1 != null && dgvchkColumn1.DataGridView == dataGridViewType1)
            {
                foreach (DataGridViewRow row in shown)
                {
                    row.Cells[dgvchkColumn1.Index].Value = check;
                }
            }
            UpdateSelectedLabe();
        }

        /// <summary>显示选中的份数</summary>
        private void UpdateSelectedLabe()
        {
            extLabel1.Text = "已选 " + GetGridResumes(true).Count + " 份";
            List<DataGridViewRow> shown = ShownRows();
            extChkAll.Checked = shown.Count > 0 && shown.All(IsRowChecked);
        }

        /// <summary>列筛选未隐藏的行</summary>
        private List<DataGridViewRow> ShownRows()
        {
            return dataGridViewType1.Rows.Cast<DataGridViewRow>().Where(row => row.Visible).ToList();
        }

        /// <summary>从比较列表中去掉已更新的简历</summary>
        private void RemoveOldresume(List<Resume> list)
        {
            if (Resumes == null || list == null)
            {
                return;
            }
            var ids = new HashSet<Guid>(list.Select(r => r.ResumeId));
            Resumes = Resumes.Where(r => !ids.Contains(r.ResumeId)).ToList();
        }

        private void OnResumesCompared(List<Resume> list)
        {
            RemoveOldresume(list);
            RefreshData();
        }

        /// <summary>选中的简历是否可以进入招聘流程（TalentControl.InviteInterview 的 CheckSendResumeList）</summary>
        private bool CheckCandidateStatuValid(List<Resume> resumes)
        {
            return CheckSendResumeList(resumes, string.Empty);
        }
        #endregion

        #region resume actions
        /// <summary>打开简历查看窗口（TalentControl.InviteInterview）</summary>
        private void OpenResumeList(IList<Resume> resumes, ResumeGridDataSource dataSource)
        {
            foreach (Resume resume in resumes)
            {
                resume.ResumeEduExperienceList = _resumeRepository.GetResumeEduExperience(resume);
                resume.ResumeWorkExperienceList = _resumeRepository.GetResumeWorkExperience(resume);
            }
            HRUIHelper.ViewResume(resumes, dataSource);
        }

        /// <summary>查看选中的简历（TalentControl.GridEvents 的详细信息、查看简历）</summary>
        private void ViewSelectedResumes()
        {
            List<Resume> resumes = GetResumeList("请选择要查看的简历", "查看简历", true, true);
            if (resumes != null)
            {
                OpenResumeList(resumes, ResumeGridDataSource.Talent);
            }
        }

        /// <summary>修改选中的简历：保存后列表换上修改过的简历</summary>
        private void btnModifyResume_Click(object sender, EventArgs e)
        {
            List<Resume> resumes = GetResumeList("请选择要修改的简历", "修改简历", true, true);
            if (resumes != null)
            {
                using (var form = new frmMultiModifyResumeInfo(resumes, UpdateRecords))
                {
                    form.ShowDialog(this);
                }
            }
        }

        /// <summary>打印选中的简历：在查看窗口中打印</summary>
        private void PrintSelectedResumes()
        {
            ViewSelectedResumes();
        }

        /// <summary>投递记录</summary>
        private void ShowDeliveryRecords(List<Resume> list)
        {
            if (list != null && list.Count > 0)
            {
                OpenResumeList(list, ResumeGridDataSource.SendResult);
            }
        }

        /// <summary>分类路径的提示文字</summary>
        private string GetSortPathToolTip(string sortFullPathList)
        {
            return string.IsNullOrEmpty(sortFullPathList) ? string.Empty : RefreshSortFullPath(sortFullPathList.TrimEnd('/'));
        }

        /// <summary>查看双击的简历</summary>
        private void extDataGridViewTalentCandidate_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Resume resume = e.RowIndex < 0 ? null : ((DataGridView)sender).Rows[e.RowIndex].DataBoundItem as Resume;
            if (resume != null)
            {
                OpenResumeList(new List<Resume> { resume }, ResumeGridDataSource.Talent);
            }
        }
        #endregion

        #region sort tree
        /// <summary>重建分类树</summary>
        public void RefreshSortTree()
        {
            if (ucSortTreeView != null)
            {
                ucSortTreeView.RefreshTreeView();
            }
        }

        /// <summary>选中分类并显示其中的简历</summary>
        public void SelectSortBySortId(string sortId)
        {
            if (ucSortTreeView != null)
            {
                ucSortTreeView.SelectSortBySortId(sortId);
            }
        }
        #endregion
    }
}
