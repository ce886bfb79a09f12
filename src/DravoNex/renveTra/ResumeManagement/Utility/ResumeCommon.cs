/*
 * Static helpers for the resume list screen. They merge successful download or operation results
 * back into the working list, write updated resumes into the grid's data source and redraw it on
 * the UI thread, drop resumes whose site is not currently selected (asking the user first), and
 * move the grid selection one row up or down and return that row's resume. Resumes are matched on
 * the pair Code plus Source throughout, and the lists passed in are changed in place. Both
 * RefreshGrid overloads swallow every exception, so a failed refresh never reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Site.Core;
using System.Windows.Forms;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.Controls;
using System.Data;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.ResumeManagement.Utility
{
    /// <summary>
    /// 简历公用类
    /// </summary>
    public class ResumeCommon
    {
        /// <summary>
        /// 更新简历数值从成功到失败【需要传回成功简历的ID查看简历等信息提交确保下载可以正确使用】
        /// </summary>
        /// <param name="resumeList">简历数据</param>
        /// <param name="successList">成功数据</param>
        /// <param name="isNeedRemoveUnSeccess">是否从简历数据中删除操作不成功的简历【做最基本的判断，只涉及到50和70】</param>
        /// <param name="messType">当前操作类型</param>
        public static void UpdateResumeListValue(List<TempResume> resumeList, List<TempResume> successList, bool isNeedRemoveUnSeccess = false, MessageType messType = MessageType.Download)
        {
            // Index-based loop because entries may be removed further down; i is stepped back
            // after a removal so the next entry is not skipped.
            for (int i = 0; i < resumeList.Count; i++)
            {
                foreach (TempResume s in successList)
                {
                    // A resume counts as the same when both Code and Source match; only the first
                    // matching success entry is used, because of the break below.
                    if (resumeList[i].Code == s.Code && resumeList[i].Source == s.Source)
                    {
                        // Fields known only to the working list are copied onto the success
                        // object, which then takes the working entry's place at index i.
                        s.BoleCode = resumeList[i].BoleCode;
                        s.URL = resumeList[i].URL;
                        s.IsDelivery = resumeList[i].IsDelivery;
                        s.ResumeId = resumeList[i].ResumeId;
                        s.ResumeTagFalgList = resumeList[i].ResumeTagFalgList;
                        //如果结果不是空，表示是本地记录的，保持本地数据
                        if (string.IsNullOrEmpty(s.Summary))
                            s.Summary = resumeList[i].Summary;
                        // Values already on the success object are kept, and list values only fill
                        // the gaps, so freshly fetched data wins over the older list copy.
                        if (string.IsNullOrEmpty(s.GraduationColleges))
                            s.GraduationColleges = resumeList[i].GraduationColleges;
                        if (string.IsNullOrEmpty(s.Major))
                            s.Major = resumeList[i].Major;
                        // 浏览简历成功后。
                        s.IsHasView = 1;
                        // An entry that was matched has IsHasView set to 1 just above, so it is
                        // never removed by the Download check further down.
                        if (string.IsNullOrEmpty(s.CurrentPosition))
                            s.CurrentPosition = resumeList[i].CurrentPosition;

                        // The older UpdateTime is used only when the success object has none.
                        if (!s.UpdateTime.HasValue)
                            s.UpdateTime = resumeList[i].UpdateTime;
                        // The success object replaces the list entry, so later code and the caller
                        // see the success instance, not the original.
                        resumeList[i] = s;
                        break;
                    }
                }
                // Runs for every entry, matched or not; messType values other than Download and
                // Operation never remove anything.
                if (isNeedRemoveUnSeccess)
                {
                    // Download removes entries never viewed; Operation removes entries with no
                    // contact, whatever their view flag.
                    if ((resumeList[i].IsHasView == 0 && messType == MessageType.Download) || (resumeList[i].IsHasContact == 0 && messType == MessageType.Operation))
                    {
                        resumeList.Remove(resumeList[i]);
                        // Example: with three entries, removing index 1 sets i to 0, the loop
                        // moves it to 1, and the entry that shifted there (formerly index 2) is
                        // checked.
                        i--;
                    }
                }
            }
        }
        /// <summary>
        /// 刷新简历列表数据
        /// </summary>
        /// <param name="dgview"></param>
        /// <param name="tempList"></param>
        public static void RefreshGrid(DataGridView dgview, List<Resume> tempList)
        {
            try
            {
                // Works only when the grid is bound to a BindingCollection of Resume; otherwise
                // source is null and nothing is merged.
                BindingCollection<Resume> source = dgview.DataSource as BindingCollection<Resume>;
                if (source != null && source.Count > 0)
                {
                    foreach (Resume item in tempList)
                    {
                        for (int i = 0; i < source.Count; i++)
                        {
                            // Each incoming resume replaces only the first row with the same Code
                            // and Source; resumes with no matching row are not added.
                            if (source[i].Code == item.Code && source[i].Source == item.Source)
                            {
                                if (item.DateofBirth != null)
                                {
                                    // ComputeAge returns a string, and an empty string is taken as
                                    // age 0.
                                    item.Age = Convert.ToInt32(StaticUtility.ComputeAge(item.DateofBirth) == "" ? 0 : Convert.ToInt32(StaticUtility.ComputeAge(item.DateofBirth)));
                                }
                                source[i] = item;
                                break;
                            }
                        }
                    }
                }

               
                // The collection is assigned back to the grid before the refresh.
                dgview.DataSource = source;
                
                try
                {
                    // Invoke runs Refresh on the thread that owns the grid; any failure, for
                    // example when the handle does not exist yet, is ignored.
                    dgview.Invoke(new Action(() => dgview.Refresh()));
                }
                catch { }
            }
            catch { }
        }

        /// <summary>
        /// 刷新简历列表数据
        /// </summary>
        /// <param name="dgview"></param>
        /// <param name="tempList"></param>
        /// <param name="allTempList">原始全量历史数据</param>
        public static void RefreshGrid(DataGridView dgview, List<TempResume> tempList, IList<TempResume> allTempList = null)
        {
            BindingView<TempResume> bv;
            try
            {
                // Expects a BindingSource wrapping a BindingView of TempResume; if the inner
                // source is anything else, an empty view is used, so no row matches.
                if (dgview.DataSource is BindingSource)
                {
                    bv = (dgview.DataSource as BindingSource).DataSource as BindingView<TempResume>;
                    bv = bv ?? new BindingView<TempResume>();
                    // Before matching, each incoming item has its Residency, HuKou and
                    // DesiredLocation values passed through StaticUtility.SetValue so the grid can
                    // show them.
                    foreach (TempResume item in tempList)
                    {

                        // 解决简历列表不及时更新居住地问题，列表中新获取的简历无法展示居住地值
                        item.Residency = StaticUtility.SetValue(item.Residency, 100, true);


                        // 解决简历列表不及时更新户口问题
                        item.HuKou = StaticUtility.SetValue(item.HuKou, 100, true);

                        //解决简历列表不及时更新期望工作地问题，列表中新获取的简历无法展示期望工作地值 

                        item.DesiredLocation = StaticUtility.SetValue(item.DesiredLocation, 100, true);

                        

                        // There is no break, but once a row is replaced, bv.Contains(item) is
                        // true, so later matching rows are skipped; an item already in the view
                        // replaces nothing.
                        for (int i = 0; i < bv.Count; i++)
                        {
                            var oldOne = bv[i];
                            if (bv[i] != null && bv[i].Code == item.Code && bv[i].Source == item.Source && !bv.Contains(item))
                            {
                                if (item.DateofBirth != null)
                                {
                                    item.Age = Convert.ToInt32(StaticUtility.ComputeAge(item.DateofBirth) == "" ? 0 : Convert.ToInt32(StaticUtility.ComputeAge(item.DateofBirth)));
                                }
                                // 摘要需要刷新
                                item.Summary = ResumeUIHelper.GetSummary(item);
                                // Age and Summary are worked out before the item goes into the
                                // view, so the row shows current values.
                                bv[i] = item;
                            }
                        }

                        // 当下载的数据比历史数据少时
                        if (allTempList != null)
                        {
                            // The same replacement is applied to the full history list, so it
                            // stays in step with the grid when the grid holds fewer rows.
                            for (int i = 0; i < allTempList.Count; i++)
                            {
                                var oldOne = allTempList[i];
                                if (allTempList[i] != null && allTempList[i].Code == item.Code && allTempList[i].Source == item.Source && !allTempList.Contains(item))
                                {
                                    allTempList[i] = item;
                                }
                            }
                        }
                    }
                }

                try
                {
                    // Redraw is marshalled to the UI thread, and errors are discarded as in the
                    // other overload.
                    dgview.Invoke(new Action(() => dgview.Refresh()));
                }
                catch { }
                
            }
            catch { }
        }

        /// <summary>
        /// 将关闭的平台数据从传入的数据中移除，并修改文案
        /// </summary>
        /// <param name="NeedOperateList"></param>
        /// <returns></returns>
        public static bool CheckSiteNotEnabled(List<TempResume> NeedOperateList)
        {
            // The selected site mappings are turned into resume source values by their Title, and
            // these are compared with each resume's Source.
            var sites = SiteManager.GetSelectedSiteMappings()
                .ToList();
            var factory = new DravoNex.renveTra.Entities.Factories.ResumeSourceFactory();
            var sources = sites.Select(x => factory.GetResumeSource(x.Title)).ToList();
            // With no site selected, nothing can be processed, so the user is warned and false is
            // returned.
            if (sources.Count == 0)
            {
                MessBoxHelper.MessBoxWarning(Strings.ResumeListUI_No_Site_Selected, Strings.ResumeListUI_Tips, System.Windows.Forms.MessageBoxButtons.OK, MessBoxIcons.MsgBox_Warning);
                return false;
            }
            int removedCount = 0;
            var removedSites = "";
            for (int i = 0; i < NeedOperateList.Count; i++)
            {
                // Source must have a value here; a resume with a null Source would make .Value
                // throw.
                var source = NeedOperateList[i].Source.Value;
                if (!sources.Contains(source))
                {
                    NeedOperateList.Remove(NeedOperateList[i]);
                    // Step back so the entry that moves into slot i is still checked.
                    i--;
                    removedCount++;
                    if (!removedSites.Contains(factory.GetText(source)))
                    {
                        // Builds a space-separated list of site names without repeats; removing
                        // resumes from sites A, B, A gives "A B".
                        removedSites += removedSites == "" ? factory.GetText(source) : " " + factory.GetText(source);
                    }
                }
            }
            // Every resume came from a closed site, so the user is warned and false is returned.
            if (NeedOperateList.Count == 0)
            {
                MessBoxHelper.MessBoxWarning(removedSites + Strings.ResumeListUI_Doselect_SitesWithClosedSite, Strings.ResumeListUI_Tips, System.Windows.Forms.MessageBoxButtons.OK, MessBoxIcons.MsgBox_Warning);
                return false;
            }
            // When some resumes were dropped, the user is asked with the count and site names;
            // answering No cancels.
            if (!string.IsNullOrEmpty(removedSites) && MessBoxHelper.MessBoxQuestion(string.Format(Strings.ResumeListUI_RemovedStyle, removedCount.ToString(), removedSites)) == DialogResult.No)
            {
                return false;
            }
            // True means at least one resume is left and the user either accepted the removals or
            // none were needed.
            return true;
        }

        /// <summary>
        /// 获取当前简历列表的上一份简历
        /// </summary>
        /// <param name="dataGridViewXResume"></param>
        /// <returns></returns>
        public static ResumeBase GetPreResume(ExtDataGridView dataGridViewXResume)
        {
            // The first selected row is the starting point; if no row is selected, the method
            // returns null without a message.
            for (int i = 0; i < dataGridViewXResume.Rows.Count; i++)
            {
                if (dataGridViewXResume.Rows[i].Selected)
                {
                    // Already at the top, so the user is told and nothing moves.
                    if (i == 0)
                    {
                        MessBoxHelper.MessBoxInfo(Strings.ResumeListUI_Presented_First, Strings.ResumeListUI_Tips, MessageBoxButtons.OK, MessBoxIcons.MsgBox_Information);
                        return null;
                    }
                    // The selection moves up one row before that row's resume is read.
                    dataGridViewXResume.Rows[i].Selected = false;
                    dataGridViewXResume.Rows[i - 1].Selected = true;
                    return GetResumeBase(dataGridViewXResume, i - 1);
                }
            }
            return null;
        }
        /// <summary>
        /// 获取当前简历列表的下一份简历
        /// </summary>
        /// <returns></returns>
        public static ResumeBase GetNextResume(ExtDataGridView dataGridViewXResume)
        {
            for (int i = 0; i < dataGridViewXResume.Rows.Count; i++)
            {
                if (dataGridViewXResume.Rows[i].Selected)
                {
                    // Already at the bottom, so the user is told and nothing moves.
                    if (i == dataGridViewXResume.Rows.Count - 1)
                    {
                        MessBoxHelper.MessBoxInfo(Strings.ResumeListUI_Presented_Last, Strings.ResumeListUI_Tips, MessageBoxButtons.OK, MessBoxIcons.MsgBox_Information);
                        return null;
                    }
                    dataGridViewXResume.Rows[i].Selected = false;
                    // The selection moves down one row before that row's resume is read.
                    dataGridViewXResume.Rows[i + 1].Selected = true;
                    return GetResumeBase(dataGridViewXResume, i + 1);
                }
            }
            return null;
        }

        /// <summary>
        /// 获取ResumeBase实体
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        private static ResumeBase GetResumeBase(ExtDataGridView grid, int i)
        {
            // The row is read as TempResume first and as Resume only if that gives null, so either
            // binding type works.
            ResumeBase resume = grid.GetItemInstance<TempResume>(i);
            if (resume == null)
                resume = grid.GetItemInstance<Resume>(i);
            return resume;
        }
    }
}
