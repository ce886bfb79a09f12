// Event handlers of TalentControl: those TalentControl.Init wires to the resume grid and the sort drop-down,
// and those TalentControl.Designer.cs wires to the controls it creates. Each hands on to the
// talent-pool action its name stands for.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.Controls;

namespace DravoNex.renveTra.HR.TalentMgn.Talent
{
    public partial class TalentControl
    {
        /// <summary>只查停用（过期）简历</summary>
        private bool outOfServiceOnly;

        #region loading
        /// <summary>
        /// 载入：初始化 TalentControl.Init/TalentControl.Query 的查询条件、表格、分类树，然后查询第一页
        /// </summary>
        private void TalentControl_Load(object sender, EventArgs e)
        {
            InitComboBoxTime();
            InitTransSource();
            InitDataGridView();
            InitTalentObjectDataGridView();
            InitTreeView();
            InitSortSearch();
            // After TalentControl.Init has stored the chosen sort, the list shows that sort's resumes.
            defaltResumeSortTree.SearchResumeBySort += (s, a) => btnSearch_Click(s, a);
            InitSortTreeUC();
            InitSortOperate();
            JudgeViewType();
            RefreshSortTree();
            btnSearch_Click(sender, e);
        }

        private void OnControlShown()
        {
            RefreshData();
        }

        private void RsManagement_VisibleChanged(object sender, EventArgs e)
        {
            // Before the handle exists (the layout hides the onboarding tabs in the constructor) Load does the first query.
            if (Visible && IsHandleCreated)
            {
                OnControlShown();
            }
        }

        private void OnSkinChanged(object sender, EventArgs e)
        {
            Invalidate(true);
        }

        /// <summary>查询出错：写日志并提示</summary>
        private void BindServerError(Exception ex)
        {
            LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.TalentPool, "查询人才库", ExceptionLevelEnum.Warning);
            MessBoxHelper.MessBoxWarning(ex.Message, "查询人才库");
        }

        /// <summary>在全部简历与停用简历之间切换</summary>
        private void GetResumeOutOfService(bool outOfService)
        {
            outOfServiceOnly = outOfService;
            btnSearch_Click(null, null);
        }
        #endregion

        #region sort drop-down (TalentControl.Init)
        private void CatalogueTextBox_LostFocus(object sender, EventArgs e)
        {
            HideSortPanel();
        }

        private void panel_LostFocus(object sender, EventArgs e)
        {
            HideSortPanel();
        }

        private void treeView_LostFocus(object sender, EventArgs e)
        {
            HideSortPanel();
        }

        private void HideSortPanel()
        {
            if (panel != null && !panel.ContainsFocus && !CatalogueTextBox.Focused)
            {
                panel.Visible = false;
            }
        }

        /// <summary>在下拉树中选了一个分类：按它查询</summary>
        private void treeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            ResumeSort sort = e.Node.Tag as ResumeSort;
            CatalogueTextBox.Text = e.Node.Text;
            CatalogueTextBox.Tag = sort;
            _resumeSort = sort;
            panel.Visible = false;
            btnSearch_Click(sender, e);
        }

        private void defaltResumeSortTree_ResumeSortOperated_1(object sender, ResumeSortArgs e)
        {
            OperateType = e.OperateType;
            OperateSort = e.OperateSort;
            ResumeSortList = defaltResumeSortTree.ResumeSortList;
        }

        private void cboSortOperate_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnSearch_Click(sender, e);
        }

        private void cmbSort_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnSearch_Click(sender, e);
        }
        #endregion

        #region sort combo (.cs)
        private void InitListSort()
        {
            RefreshSortTree();
        }

        /// <summary>删除的分类正被选中时，回到全部简历</summary>
        private void ResetComboboxSortButton(ResumeSort deletedSort)
        {
            if (deletedSort != null && selectedResumeSort != null && selectedResumeSort.ResumeSortId == deletedSort.ResumeSortId)
            {
                SelectedResumeSort = null;
                btnSearch_Click(null, null);
            }
        }

        private void SetComboboxSortText(ResumeSort sort)
        {
            cbListSort.Text = sort == null ? string.Empty : sort.SortName;
        }

        private void SetComboboxSortStyle()
        {
            SetComboboxSortText(selectedResumeSort);
        }
        #endregion

        #region tags (.cs)
        private bool IsTagFalgMissing(Resume resume, int tagFalgId)
        {
            return resume.ResumeTagFalgList == null || !resume.ResumeTagFalgList.Any(t => t.TagFalgId == tagFalgId);
        }

        /// <summary>去掉简历上的全部标签</summary>
        private void ClearGridResumeTag(bool isSelected)
        {
            List<Resume> resumes = GetResumeList("请选择简历", "清除标签", isSelected, true);
            if (resumes == null)
            {
                return;
            }
            resumeTagFalgsOperate.DeleteResumeFlageByResumeId(resumes.Select(r => r.ResumeId).ToList());
            RefreshData();
        }

        /// <summary>新建标签: the new-tag dialog (name and colour)</summary>
        private void CancelGridResumeTag(bool isSelected)
        {
            RenderTagFlags(isSelected);
        }

        private void ManageTagFalg_Click(object sender, EventArgs e)
        {
            mnuResumeTagFlags_Click(sender, e);
        }
        #endregion

        #region resume grid (TalentControl.Init)
        private KeyValuePair<Image, string> TalentObjectDataGridView_CellImagePainting(object sender, int columnIndex, int rowIndex)
        {
            // No image and no text of its own: the grid draws the cell's value as usual.
            return new KeyValuePair<Image, string>(null, null);
        }

        private void TalentObjectDataGridView_DataSourceChanged(object sender, EventArgs e)
        {
            UpdateSelectedLabe();
        }

        private bool TalentObjectDataGridView_EventButtomItemContentPainting(DataGridViewCellPaintingEventArgs e, ExtDataGridView.DescriptionMember member, RectangleF rect)
        {
            return adapter != null && adapter.PaintButtomItemContent(e, member, rect);
        }

        private void TalentObjectDataGridView_EventDataRowHeightChanging(object sender, int rowIndex, ref int height)
        {
        }

        private string TalentObjectDataGridView_EventDescriptionMemberGetValue(ExtDataGridView.DescriptionMember member, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= dataGridViewType1.Rows.Count)
            {
                return string.Empty;
            }
            object row = dataGridViewType1.Rows[e.RowIndex].DataBoundItem;
            object value = dataGridViewType1.GetPropertyValue(member, row);
            return value == null ? string.Empty : value.ToString();
        }

        private void TalentObjectDataGridView_ExtDataGridViewTypeChanging(ExtDataGridViewType oldType, ExtDataGridViewType newType, CancelEventArgs e)
        {
            ChangeExtDataGridViewType(newType, true);
        }
        #endregion

        #region controls of TalentControl.Designer.cs
        private void extDataGridViewTalentCandidate_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        private void extDataGridViewTalentCandidate_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            UpdateSelectedLabe();
        }

        private void extDataGridViewTalentCandidate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ViewSelectedResumes();
            }
        }

        private void extTextBoxMedium_Click(object sender, EventArgs e)
        {
            panel.Visible = !panel.Visible;
        }

        private void BtnSortClick(object sender, EventArgs e)
        {
            btnSearch_Click(sender, e);
        }

        private void BtnAddClick(object sender, EventArgs e)
        {
            HRSubSysManager.HRAppInstance.ShowResumeImport();
        }

        private void BtnLabelClick(object sender, EventArgs e)
        {
            SetResumeTagFlags(true);
        }

        private void BtnChangeStatusClick(object sender, EventArgs e)
        {
            InitInvite(true);
        }

        private void forChangeStatusMenuBar_Click(object sender, EventArgs e)
        {
            InitInvite(true);
        }

        private void btnToPosition_Click(object sender, EventArgs e)
        {
            InitInterview(true);
        }

        private void ULabelPosition_Click(object sender, EventArgs e)
        {
            InitInterview(true);
        }

        private void ULabelMenuBarRegisterCancel_Click(object sender, EventArgs e)
        {
            ClearGridResumeTag(true);
        }

        private void FileAtListContextMenu_Click(object sender, EventArgs e)
        {
            btnExportMht_Click(sender, e);
        }

        private void HRRecruitmentManager_OnCandidatePoolGridContextMenuItem_Click(object sender, EventArgs e)
        {
            ViewSelectedResumes();
        }

        private void Open6000_Click(object sender, EventArgs e)
        {
            ViewSelectedResumes();
        }

        private void Open6010_Click(object sender, EventArgs e)
        {
            InitInvite(true);
        }

        private void Open6100_Click(object sender, EventArgs e)
        {
            InitInterview(true);
        }

        private void Close6290_Click(object sender, EventArgs e)
        {
            GetResumeOutOfService(!outOfServiceOnly);
        }

        /// <summary>发送面试通知（TalentControl.InviteInterview）</summary>
        private void InitInterviewCall(bool interview)
        {
            InitInvite(interview);
        }
        #endregion
    }
}
