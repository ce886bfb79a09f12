/*
 * Runs the resume search for the talent list and puts the results into the grid. A query builds a
 * condition with CombineCondition and asks the lazily resolved IResumeRepository for one page,
 * passing the zero-based pager index plus one. It then keeps only the resumes of the selected
 * sort, slices them with SplitResumes against the resumeTotal field, and binds them through a
 * BindingView and BindingSource on the UI thread. Because resumeTotal is written by the repository
 * call before binding reads it, the search must come before the bind. Helpers marshal onto the
 * control's thread for the progress bar, filter reset and binding, and snapshot the header filter
 * values into headerFilterDic.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Entities.Html;
using DravoNex.renveTra.Entities.Resumes;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.Common;
using DravoNex.renveTra.IDataAccess;
using ReportData = DravoNex.renveTra.Entities.ReportData;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Utilities.DataAccessHelper;
using DravoNex.renveTra.ParseCore;

namespace DravoNex.renveTra.HR.TalentMgn.Talent
{
    using HR = DravoNex.renveTra.Resources.HumanLanguage.HR;

    public partial class TalentControl : UserControl
    {
        private void InitSortOperate()
        {
            // The three sort modes go into lbxSortOperate in this order, so the pop-up indices 0,
            // 1 and 2 mean private, department and all.
            ExtListBoxItem privateSortItem = new ExtListBoxItem(HR.PrivateSort);
            ExtListBoxItem departmentSortItem = new ExtListBoxItem(HR.DepartNameSort);
            ExtListBoxItem allSortItem = new ExtListBoxItem(HR.AllSort);
            lbxSortOperate.ListBoxItems.Add(privateSortItem);
            lbxSortOperate.ListBoxItems.Add(departmentSortItem);
            lbxSortOperate.ListBoxItems.Add(allSortItem);
            // The pop-up is styled and hooked only after AddPupBox attaches cmbSortOperate, so a
            // choice in the pop-up reaches cboSortOperate_SelectedIndexChanged.
            lbxSortOperate.AddPupBox(cmbSortOperate);
            lbxSortOperate.PupBox.SelectionMode = SelectionMode.One;
            lbxSortOperate.PupBox.BorderStyle = BorderStyle.Fixed3D;
            lbxSortOperate.PupBox.SelectedIndexChanged += new EventHandler(cboSortOperate_SelectedIndexChanged);

            // The order items follow the same pattern: name, resume time and register time become
            // indices 0, 1 and 2 of the cmbSort pop-up.
            ExtListBoxItem nameOrderItem = new ExtListBoxItem(HR.NameColumn);
            ExtListBoxItem resumeTimeOrderItem = new ExtListBoxItem(HR.ResumeTime);
            ExtListBoxItem registerTimeOrderItem = new ExtListBoxItem(HR.ResumeRegister);
            lbxSort.ListBoxItems.Add(nameOrderItem);
            lbxSort.ListBoxItems.Add(resumeTimeOrderItem);
            lbxSort.ListBoxItems.Add(registerTimeOrderItem);
            lbxSort.AddPupBox(cmbSort);
            lbxSort.PupBox.SelectionMode = SelectionMode.One;
            lbxSort.PupBox.BorderStyle = BorderStyle.Fixed3D;
            lbxSort.PupBox.SelectedIndexChanged += new EventHandler(cmbSort_SelectedIndexChanged);
        }

        private void JudgeViewType()
        {
            // The stored display style for the current user and the TalentMgn category decides the
            // grid layout; a style other than Simple or Detail leaves the grid as it is.
            GridViewDisplayStyle viewType = gridViewSettingRepository.Load(UserManager.CurrentUser, GridViewCategory.TalentMgn);
            if (viewType == GridViewDisplayStyle.Simple)
            {
                InitDataGridView(ExtDataGridViewType.Simple, false);
                dataGridViewType1.DataGridViewType = ExtDataGridViewType.Simple;
            }
            else if (viewType == GridViewDisplayStyle.Detail)
            {
                InitDataGridView(ExtDataGridViewType.Detail, false);
                dataGridViewType1.DataGridViewType = ExtDataGridViewType.Detail;
            }
            // The view-switch events and the page reset run whatever style was loaded.
            ExtDataGridViewHelper.AddDataGridViewTypeEvents(dataGridViewType1, pbxSimpleView, pbxDetailView);
            ResetPageIndex();
        }

        /// <summary>
        /// Set Resume(s) List PageItem ,And then  query run on the server.
        /// </summary>
        private void SearchResumes()
        {
            // totalPage only fills the out parameter and is not read afterwards.
            int totalPage = 0;
            var condition = CombineCondition();
            // The repository takes the page as PageIndex + 1, so pager page 0 is requested as page
            // 1; resumeTotal is overwritten here and read again by SplitResumes during binding.
            m_Resumes = resumeOperate.SearchByCoditions(condition, string.Empty, true, pager1.PageSize, pager1.PageIndex + 1, out resumeTotal, out totalPage);
            BindResumesToGridView(m_Resumes, pager1.PageIndex, pager1.PageSize);
        }


        /// <summary>
        /// Extracted on current page of resume data
        /// </summary>
        /// <param name="resumes"> Resume list all</param>
        /// <param name="currentPageIndex">Page Index</param>
        /// <param name="pageSize">Page Size</param>
        private void SplitResumes(ref IList<Resume> resumes, int currentPageIndex, int pageSize, int resumeTotalCount)
        {

            // If the page would start at or past the total, the method steps back exactly one
            // page. Example: pageSize 20, total 40, index 2 gives 2 * 20 = 40 >= 40, so index
            // becomes 1 and items 20 to 39 are kept. Index 0 is never decremented.
            if (currentPageIndex > 0 && currentPageIndex * pageSize >= resumeTotalCount)
            {
                currentPageIndex--;
            }
            // The caller's list reference is replaced by a new list holding at most pageSize
            // items.
            resumes = resumes.Skip(currentPageIndex * pageSize).Take(pageSize).ToList();
        }

        /// <summary>
        /// Double click treeview resume sorting column
        /// </summary>
        /// <param name="sort">Re</param>
        private void GetResumesBySortNode(ResumeSort sort)
        {
            // The keyword is cleared and the title set first; then the order box goes back to its
            // first entry and the simple filter is emptied before the search button handler runs
            // with null arguments.
            this.Keyword = string.Empty;
            if (sort == null)
            {
                // With no sort, the title is the first tree node's text, or the tree's own text
                // when the tree is empty.
                if(tv_Sort.Nodes.Count == 0)
                {
                    this.gpBoxTitle.Text = tv_Sort.Text;
                }
                else
                {
                    this.gpBoxTitle.Text = tv_Sort.Nodes[0].Text;
                }
                
            }
            else
            {
                // For a real sort, the title is the readable path that RefreshSortFullPath builds
                // from the sort's FullPath.
                this.gpBoxTitle.Text = RefreshSortFullPath(sort.FullPath);
            }
            this.cbxOrder.SelectedIndex = 0;
            ResetFilterStandards();
            this.btnSearch_Click(null, null);
        }

        /// <summary>
        /// Reset simple screening conditions

        /// </summary>
        private void ResetFilterStandards()
        {
            // Off the UI thread, the method calls itself through Invoke and returns, so the
            // clearing below always runs on the combo box's thread.
            if (this.cmbSimpleFilter.InvokeRequired)
            {
                this.cmbSimpleFilter.Invoke(new Action(ResetFilterStandards));
                return;
            }
            this.cmbSimpleFilter.Items.Clear();
            this.cmbSimpleFilter.Text = "";
            this.cmbSimpleFilter.Tag = null;
        }


        private void UpdateServerSort(ResumeSort sort)
        {
            // The repository is resolved lazily. This method, Query and ShowProgressBarIfEmpty each do
            // so, because any of them may run first.
            if (this.resumeOperate == null)
            {
                this.resumeOperate = DravoNex.renveTra.Utilities.Container.Default.Resolve<IResumeRepository>();
            }
            // The repository receives the sort so it can update the full-path lists tied to it.
            this.resumeOperate.UpdateSortFullPathListWhenDeleteSort(sort);
        }

        private void BackUpTreeNodes()
        {
            // The tree is cleared before the cached clones are added, so they replace the current
            // nodes and are not appended to them.
            this.tv_Sort.Nodes.Clear();
            this.tv_Sort.Nodes.AddRange(this.nodeCache.CloneNodes);
            this.tv_Sort.ExpandAll();
        }

        /// <summary>
        /// A sort of path to the newly constructed tree-bearing


        /// </summary>
        /// <param name="path"> sort full path</param>
        /// <returns>Treenode text</returns>
		private string RefreshSortFullPath(string path)
		{
			string keyWordPath = string.Empty;
			string keyWord = string.Empty;
			// Each ';'-separated segment becomes one output line. The sorts whose FullPath ends
			// with that segment have their SortName values joined with " > ". Example: two matches
			// named P and Q give the line "P > Q".
			string[] ss = path.Split(';');
			foreach (var s in ss)
			{
                // When ResumeSortList is null, nothing is added and an empty string comes back.
                if (ResumeSortList != null)
                {
					keyWord = string.Join(" > ", ResumeSortList.Where(rs => rs.FullPath.EndsWith(s)).Select(rs => rs.SortName).ToList());
					// Lines after the first are prefixed with a newline; a segment with no match
					// still adds an empty line once keyWordPath is non-empty.
					keyWordPath += string.IsNullOrEmpty(keyWordPath) ? keyWord : Environment.NewLine + keyWord;
                }
			}
			return keyWordPath;
		}

        /// <summary>
        /// Determine whether the node has selected the mouse menu drop-down arrow require
        /// </summary>
        /// <param name="mouseLocation"> Mouse coordinates</param>
        /// <returns> Selection Results</returns>
        private bool JudgeNodeSelect(Point mouseLocation)
        {
            // A point that hits no node returns false at once.
            TreeNode node = tv_Sort.GetNodeAt(mouseLocation);
            if (node == null)
            {
                return false;
            }
            Rectangle nodeBounds = node.Bounds;
            // The hit zone reaches 20 pixels left of the node's bounds up to its right edge.
            // Example: Left 100 and Right 180 accept X from 80 to 180.
            if (nodeBounds.Left <= mouseLocation.X + 20 && node.Bounds.Right >= mouseLocation.X)
            {
                return true;
            }
            return false;
        }

        #region "Administration of resumes consolidated list for the corresponding menu operation"


        /// <summary>
        /// Determine the context menu displayed
        /// </summary>
        private void JudgeCmsIsNeedShow()
        {
            // The context menu is attached only while the grid holds rows, so an empty list shows
            // no command menu.
            if (this.dataGridViewType1.Rows.Count > 0)
            {
                this.dataGridViewType1.ContextMenuStrip = this.cmsCommandOperate;
            }
            else
            {
                this.dataGridViewType1.ContextMenuStrip = null;
            }
        }

        /// <summary>
        /// Determine whether the search condition changes
        /// </summary>
        /// <param name="condition1"> Search criteria</param>
        /// <param name="condition2"> New search condition</param>
        /// <returns>whether it has changed or not Yes for changed</returns>
        private bool JudgeOtherCondition(Dictionary<string, object> condition1, Dictionary<string, object> condition2)
        {
            // Five keys are checked in turn: simple filter, sort, status, part and nationality. A
            // key missing from both dictionaries is skipped, a key present in only one returns
            // false, and values in both are compared as trimmed strings. The method returns true
            // only when every checked key matches; for example "a " and "a" count as equal.
            if (condition1.ContainsKey(ResumeFiledValue.SimpleFilter) || condition2.ContainsKey(ResumeFiledValue.SimpleFilter))
            {
                if (condition1.ContainsKey(ResumeFiledValue.SimpleFilter) && condition2.ContainsKey(ResumeFiledValue.SimpleFilter))
                {
                    if (condition1[ResumeFiledValue.SimpleFilter].ToString().Trim() != condition2[ResumeFiledValue.SimpleFilter].ToString().Trim())
                    {
                        return false;
                    }
                }

                else
                {
                    return false;
                }
            }
            if (condition1.ContainsKey(ResumeFiledValue.Sort) || condition2.ContainsKey(ResumeFiledValue.Sort))
            {
                if (condition1.ContainsKey(ResumeFiledValue.Sort) && condition2.ContainsKey(ResumeFiledValue.Sort))
                {
                    // Sorts are compared by FullPath; if either value is null the result is false,
                    // even when both are null.
                    ResumeSort sort1 = (ResumeSort)condition1[ResumeFiledValue.Sort];
                    ResumeSort sort2 = (ResumeSort)condition2[ResumeFiledValue.Sort];
                    if (sort1 != null && sort2 != null)
                    {
                        if (sort1.FullPath != sort2.FullPath)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            if (condition1.ContainsKey(ResumeFiledValue.StatusId) || condition2.ContainsKey(ResumeFiledValue.StatusId))
            {
                if (condition1.ContainsKey(ResumeFiledValue.StatusId) && condition2.ContainsKey(ResumeFiledValue.StatusId))
                {
                    if (condition1[ResumeFiledValue.StatusId].ToString().Trim() != condition2[ResumeFiledValue.StatusId].ToString().Trim())
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            if (condition1.ContainsKey(ResumeFiledValue.Part) || condition2.ContainsKey(ResumeFiledValue.Part))
            {
                if (condition1.ContainsKey(ResumeFiledValue.Part) && condition2.ContainsKey(ResumeFiledValue.Part))
                {
                    if (condition1[ResumeFiledValue.Part].ToString().Trim() != condition2[ResumeFiledValue.Part].ToString().Trim())
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            if (condition1.ContainsKey(ResumeFiledValue.Nationality) || condition2.ContainsKey(ResumeFiledValue.Nationality))
            {
                if (condition1.ContainsKey(ResumeFiledValue.Nationality) && condition2.ContainsKey(ResumeFiledValue.Nationality))
                {
                    if (condition1[ResumeFiledValue.Nationality].ToString().Trim() != condition2[ResumeFiledValue.Nationality].ToString().Trim())
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Sets the display progress bar
        /// </summary>
        /// <param name="isShow">Is it showing</param>
        private void SetProgressBarShow(bool isShow)
        {
            // When called from another thread, the call is re-posted to the progress bar's thread
            // with the same flag.
            if (pbrTalent.InvokeRequired)
            {
                this.pbrTalent.Invoke(new Action<bool>(SetProgressBarShow), isShow);
                return;
            }
            this.pbrTalent.Visible = isShow;
            // The grid is disabled exactly while the bar is visible, so the two states cannot both
            // be active.
            this.dataGridViewType1.Enabled = !isShow;
        }

        #endregion


        /// <summary>
        /// Query run on the server to return query results set
        /// </summary>
        private void Query(int pageIndex = 0)
        {
                // The steps are: resolve the repository if needed, search the requested page,
                // filter it by sort, move to the right pager handler, and bind. After that the
                // talent total is refreshed from the repository's overall count and a query log
                // entry is written. An exception from any step skips the remaining ones and is
                // shown through BindServerError on the UI thread.
                try
                {
                    if (this.resumeOperate == null)
                    {
                        this.resumeOperate = DravoNex.renveTra.Utilities.Container.Default.Resolve<IResumeRepository>();
                    }
                    // The combined condition is kept in queryCondition so the sort it holds can be
                    // read below.
                    this.queryCondition = CombineCondition();
                    int totalPage = 0;
                    // pageIndex is zero-based and the repository's page is one-based, hence the +
                    // 1; m_Resumes and resumeTotal are both replaced here.
                    this.m_Resumes = resumeOperate.SearchByCoditions(queryCondition, string.Empty, true, pager1.PageSize, pageIndex + 1, out resumeTotal, out totalPage);
                    if (totalPage <= 0)
                    {
                        // Zero pages triggers a check of the whole store, so the progress bar
                        // appears only when no resume exists at all.
                        ShowProgressBarIfEmpty();
                    }
                    List<Resume> sortedResumes = null;
                    if (this.m_Resumes != null && this.m_Resumes.Count > 0)
                    {
                        if (queryCondition.ContainsKey(ResumeFiledValue.Sort))
                        {
                            ResumeSort sort = (ResumeSort)queryCondition[ResumeFiledValue.Sort];
                            // A sort that is its own parent and has SortIndex 0 is handled as the
                            // uncategorized group, matched by ResumeSortId "0" and not by its own
                            // id.
                            if (sort.ParentSortId == sort.ResumeSortId && sort.SortIndex == 0)
                            {
                                //This time is 0 XX Uncategorized Resume
                                sortedResumes = m_Resumes.Cast<Resume>().Where(rs => rs.ResumeSortId == "0").ToList();
                            }
                            else
                            {
                                //The rest
                                sortedResumes = m_Resumes.Cast<Resume>().Where(rs => rs.ResumeSortId == sort.ResumeSortId).ToList();
                            }
                        }
                        else
                        {
                            // Without a sort in the condition, every returned resume is kept.
                            sortedResumes = m_Resumes.Cast<Resume>().ToList();
                        }
						if (sortedResumes != null)
						{
                            // A requested page at or past the end goes to the
                            // tpgSimpleResult_Enter handler, and any other page to the page-size
                            // handler. Example: PageSize 20, pageIndex 2 and resumeTotal 40 give
                            // 40 <= 40, so the first branch runs. Both handlers run through Invoke
                            // on the UI thread.
                            if (resumeTotal <= pageIndex * pager1.PageSize)
                            {
                                this.Invoke((Action)delegate
                                {
                                    this.tpgSimpleResult_Enter(null, null);
                                });
                            }
                            else
                            {
                                this.Invoke((Action)delegate
                                {
                                    this.pag_ResumeListPage_PageSizeChanged(null, null);
                                });
                            }
                            // The filtered list is sliced again by SplitResumes with the same
                            // pageIndex.
                            BindResumesToGridView(sortedResumes, pageIndex, pager1.PageSize);
						}
						else
						{
                            SetEmptyBinding();  
						}
                    }
                    else
                    {
                        // No rows from the repository bind an empty source, so the grid and pager
                        // are still reset.
                        SetEmptyBinding();
                    }

                    //Refresh Talent module Sum

                    HRSubSysManager.HRAppInstance.ResetTalentStatistic(resumeOperate.GetResumeTotalCount(), false);

                    //Post View Theme Library operation log
					ResumeOperate.LogOperateForTalentModule(DravoNex.renveTra.Resources.HumanLanguage.HR.Query, null, "");

                }
                catch (Exception ex)
                {
                    // The error is shown through Invoke, so it is marshaled to the control's
                    // thread.
                    this.Invoke((Action)delegate
                    {
                        this.BindServerError(ex);
                    });
                }
        }

        /// <summary>
        /// Shows the progress bar when no resume is stored at all
        /// </summary>
        private void ShowProgressBarIfEmpty()
        {
            if (this.resumeOperate == null)
            {
                this.resumeOperate = DravoNex.renveTra.Utilities.Container.Default.Resolve<IResumeRepository>();
            }

            #region "Treatment of non-data"

            // The count covers the whole store, not the current filtered query.
            int resumeCount = this.resumeOperate.GetResumeTotalCount(); //amount of resume

            if (resumeCount == 0)
            {
                this.SetProgressBarShow(true);
            }
            else
            {
                this.SetProgressBarShow(false);
            }
            #endregion
        }

        /// <summary>
        /// Resume data to bind to the Separation Resume Collection (to re-shake Creator)
        /// </summary>
        /// <param name="resumes">Resume </param>
        /// <param name="currentPageIndex">Current Page Index</param>
        /// <param name="pageSize">Page Size</param>
        private void BindResumesToGridView(IList<Resume> resumes, int currentPageIndex, int pageSize)
        {
            if(this.candidateRepo == null)
            {
                this.candidateRepo = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICandidateRepository>();
            }
            //Gee Data currently displayed on the page
            this.SplitResumes(ref resumes, currentPageIndex, pageSize, resumeTotal);
            //Make BindingView, available to offer data sorting
            BindingView<Resume> bindingView = new BindingView<Resume>();
            BindingSource bindingSource = new BindingSource();
            foreach (Resume resume in resumes)
            {
                //Remove duplicate characters, line blank character
                resume.Summary = GetDetailResumeContent(resume);
                bindingView.Add(resume);
            }
            // The BindingSource wraps the BindingView, and the grid receives that source through
            // AddResumeListTag.
            bindingSource.DataSource = bindingView;
            //Called screening component filter header filter Cheng Chart
            this.headerFilterDic = new Dictionary<FilterDataGridViewHeaderCell, string>();
            foreach (DataGridViewCell cell in this.dataGridViewType1.Columns.Cast<DataGridViewColumn>().Select(d => d.HeaderCell))
            {
                if (cell is FilterDataGridViewHeaderCell)
                {
                    FilterDataGridViewHeaderCell filterHeaderCell = cell as FilterDataGridViewHeaderCell;
                    // Each header cell appears once, so the update branch runs only if the same
                    // cell object is met twice.
                    if (this.headerFilterDic.Keys.Contains(filterHeaderCell))
                    {
                        this.headerFilterDic[filterHeaderCell] = filterHeaderCell.SelectedFilterValue;
                    }
                    else
                    {
                        this.headerFilterDic.Add(filterHeaderCell, filterHeaderCell.SelectedFilterValue);
                    }
                }
            }
            // The binding itself runs on the UI thread through Invoke, while the list preparation
            // above does not.
            this.Invoke((Action)delegate()
            {
                AddResumeListTag(bindingSource);
            });


        }
        /// <summary>
        /// Get resumes are detailed history and work began to pick up
        /// </summary>
        /// <param name="resume">Resume</param>
        /// <returns>History and work began</returns>
        private string GetDetailResumeContent(Resume resume)
        {
            // A null resume returns an empty string.
            StringBuilder sb = new StringBuilder();
            if(resume != null)
            {
                // Content is built only when there is exactly one work experience; zero or several
                // entries leave the builder empty.
                if(resume.ResumeWorkExperienceList != null && resume.ResumeWorkExperienceList.Count == 1)
                {
                    ResumeWorkExperience workExperience = resume.ResumeWorkExperienceList[0];
                    // A company or description that is empty or all whitespace is left out; the
                    // company is followed by "; ".
                    if(workExperience.Company!=null && !string.IsNullOrEmpty(workExperience.Company.Trim()))
                    {
                        sb.Append(workExperience.Company).Append("; ");
                    }
                    if(workExperience.Description!=null && !string.IsNullOrEmpty(workExperience.Description.Trim()))
                    {
                        sb.Append(workExperience.Description);
                    }
                }
                //Remove duplicate characters, line blank characters
                string resumeDetail = sb.ToString().Replace("<br />", Environment.NewLine).Replace("<BR />", Environment.NewLine).Replace("&lt", "<" + Environment.NewLine).Replace("strong&gt", "<strong>" + Environment.NewLine).Replace("/strong&gt", "</strong>" + Environment.NewLine).Replace(Environment.NewLine + Environment.NewLine, Environment.NewLine);
                //Remove image information
                for (Match m = Regex.Match(resumeDetail, @"<img\b[^<>]*?\bsrc[\s\t\r\n]*=[\s\t\r\n]*[""']?[\s\t\r\n]*(?<imgUrl>[^\s\t\r\n""'<>]*)[^<>]*?/?[\s\t\r\n]*>"); m.Success; m = m.NextMatch())
                {
                    // Every matched tag text goes to StaticUtility.ReplaceEx with an empty
                    // replacement.
                    resumeDetail = Utilities.StaticUtility.ReplaceEx(resumeDetail, m.Value, "");
                }
                return resumeDetail;
            }
            return sb.ToString();
        }
        /// <summary>
        /// No resume time to promote the appearance of the interface
        /// </summary>
        private void SetEmptyBinding()
        {
            // An empty BindingView goes through the same BindingSource path as real data, so the
            // grid keeps its columns.
            BindingView<Resume> bindingView = new BindingView<Resume>();
            BindingSource bindingSource = new BindingSource();
            bindingSource.DataSource = bindingView;

            //Called screening component filter header filter Cheng Chart
            this.headerFilterDic = new Dictionary<FilterDataGridViewHeaderCell, string>();
            // Header filter values are captured the same way as in BindResumesToGridView.
            foreach (DataGridViewCell cell in this.dataGridViewType1.Columns.Cast<DataGridViewColumn>().Select(d => d.HeaderCell))
            {
                if (cell is FilterDataGridViewHeaderCell)
                {
                    FilterDataGridViewHeaderCell filterHeaderCell = cell as FilterDataGridViewHeaderCell;
                    if (this.headerFilterDic.Keys.Contains(filterHeaderCell))
                    {
                        this.headerFilterDic[filterHeaderCell] = filterHeaderCell.SelectedFilterValue;
                    }
                    else
                    {
                        this.headerFilterDic.Add(filterHeaderCell, filterHeaderCell.SelectedFilterValue);
                    }
                }
            }

            this.Invoke((Action)delegate()
            {
                // GridResetBinder receives the empty source and this control, and binds and resets
                // the pager on the UI thread.
                new GridResetBinder { source = bindingSource, owner = this }.BindAndResetPager();
            });
        }
    }
}
