/*
 * Nested helper classes hold the state that ResumeFavoriteUserControl's callbacks and LINQ
 * predicates need. A SearchState holds one search's results and is read by FavoriteGridBinding or
 * OtherGridBinding, which push it into the favorites grid or the other grid along with that grid's
 * pager and total labels. ImportTalentInvoker runs the API import on the control's UI thread.
 * StarTagQueryState and StarTagRefreshState filter resumes by view or contact flags and handle the
 * end of an asynchronous refresh query. TagMatch picks tags by id. The Apply methods set WinForms
 * control properties directly, so they need the UI thread.
 */
namespace DravoNex.renveTra.ResumeManagement
{
    using DravoNex.renveTra.BindingModel;
    using DravoNex.renveTra.Common;
    using DravoNex.renveTra.Controls;
    using DravoNex.renveTra.Entities;
    using DravoNex.renveTra.HR.API;
    using DravoNex.renveTra.ParseEngine;
    using DravoNex.renveTra.ResumeManagement.Utility;
    using DravoNex.renveTra.SkinLoader;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Remoting.Messaging;
    using System.Windows.Forms;

    public partial class ResumeFavoriteUserControl : UserControl
    {
        private sealed partial class ImportFailureNotice
        {
            /// <summary>
            /// Reports the stored exception ex in an error box with only an OK button, titled for
            /// the favorite-resume download.
            /// </summary>
            public void Show()
            {
                MessBoxHelper.MessBoxCatchException("导入直聘网简历失败", "收藏简历下载", this.ex, string.Empty, string.Empty, MessageBoxButtons.OK, MessBoxIcons.Error, null, DialogResult.None);
            }
        }

        /// <summary>
        /// Carries one search's results to a grid binding; when isSearch is false, Apply only swaps
        /// the grid's data source and leaves the pager and totals as they were.
        /// </summary>
        private sealed class SearchState
        {
            public ResumeFavoriteUserControl owner;
            public IList<TempResume> resumeList;
            public int sumResultCount;
            public bool isSearch;
        }

        private sealed class FavoriteGridBinding
        {
            public SearchState state;
            public BindingSource source;

            public void Apply()
            {
                if (this.state.isSearch)
                {
                    // Ceiling division of the total by the page size, for example 45 results with
                    // page size 20 give 2 + 1 = 3 pages, while 40 give exactly 2.
                    this.state.owner.pagerFavorites.PageCount = (this.state.sumResultCount / this.state.owner.pagerFavorites.PageSize) + ((this.state.sumResultCount % this.state.owner.pagerFavorites.PageSize) == 0 ? 0 : 1);
                    // The page choice depends on the rows in resumeList, not on sumResultCount, so
                    // an empty list gets PageIndex -1 (no page) even if the total is nonzero.
                    if (this.state.resumeList.Count > 0)
                    {
                        this.state.owner.pagerFavorites.PageIndex = 0;
                    }
                    else
                    {
                        this.state.owner.pagerFavorites.PageIndex = -1;
                    }
                    this.state.owner.lblFavoriteTotal.Visible = true;
                    this.state.owner.lblFavoriteTotalPrefix.Visible = true;
                    this.state.owner.lblFavoriteTotalSuffix.Visible = true;
                    this.state.owner.lblFavoriteTotal.Text = this.state.sumResultCount.ToString();
                    // The notice appears only when the total is exactly 576 (0x240); any larger or
                    // smaller total shows nothing. The separator text goes between the condition
                    // values, and the trimmed combo text with its prefix removed is appended.
                    if (this.state.sumResultCount == 0x240)
                    {
                        MessBoxHelper.MessBoxInfo(string.Join<object>("，下面是前576个搜索条件：", this.state.owner.curSearchCoditions.Values) + this.state.owner.cmbPositionName.Text.Trim().Replace("根据“", ""), "数据太多", MessageBoxButtons.OK, MessBoxIcons.Info, null, DialogResult.None);
                    }
                    // Runs after PageCount and PageIndex are set, so the buttons reflect the new
                    // pager values.
                    this.state.owner.RefreshPagerButtons();
                }
                // The grid is rebound on every call, whether or not isSearch is set.
                this.state.owner.dgvFavorites.DataSource = this.source;
            }
        }

        /// <summary>
        /// Same steps as FavoriteGridBinding, but for the other grid, using its own pager, labels,
        /// curSearchCoditionsOther and cmbJobPositionName.
        /// </summary>
        private sealed class OtherGridBinding
        {
            public SearchState state;
            public BindingSource source;

            public void Apply()
            {
                if (this.state.isSearch)
                {
                    this.state.owner.pagerFavoritesOther.PageCount = (this.state.sumResultCount / this.state.owner.pagerFavoritesOther.PageSize) + ((this.state.sumResultCount % this.state.owner.pagerFavoritesOther.PageSize) == 0 ? 0 : 1);
                    if (this.state.resumeList.Count > 0)
                    {
                        this.state.owner.pagerFavoritesOther.PageIndex = 0;
                    }
                    else
                    {
                        this.state.owner.pagerFavoritesOther.PageIndex = -1;
                    }
                    this.state.owner.lblOtherTotal.Visible = true;
                    this.state.owner.lblOtherTotalPrefix.Visible = true;
                    this.state.owner.lblOtherTotalSuffix.Visible = true;
                    this.state.owner.lblOtherTotal.Text = this.state.sumResultCount.ToString();
                    if (this.state.sumResultCount == 0x240)
                    {
                        MessBoxHelper.MessBoxInfo(string.Join<object>("，下面是前576个搜索条件：", this.state.owner.curSearchCoditionsOther.Values) + this.state.owner.cmbJobPositionName.Text.Trim().Replace("根据“", ""), "数据太多", MessageBoxButtons.OK, MessBoxIcons.Info, null, DialogResult.None);
                    }
                    this.state.owner.RefreshPagerButtons();
                }
                this.state.owner.dgvFavoritesOther.DataSource = this.source;
            }
        }

        private sealed class ImportTalentInvoker
        {
            public ResumeFavoriteUserControl owner;
            public bool isMulit;

            public bool Import(string s)
            {
                // The lambda captures s and isMulit, so the same call can run either directly or
                // through Invoke; the third argument is always false.
                Func<bool> method = () => this.owner.apiInstance.ResumeImportTalent(s, this.isMulit, false);
                if (this.owner.InvokeRequired)
                {
                    // Invoke blocks the calling thread until the UI thread has run the import,
                    // then unboxes its bool result.
                    return (bool) this.owner.Invoke(method);
                }
                return method();
            }
        }

        private sealed class StarTagQueryState
        {
            public ResumeFavoriteUserControl owner;
            public bool isDownload;
            public bool isShowInfoWindow;

            public bool HasBeenFetched(TempResume x)
            {
                // In download mode a resume counts only if IsHasContact is exactly 1, otherwise
                // only if IsHasView is exactly 1; for example IsHasView 1 with isDownload true
                // gives false.
                return (((x.IsHasView == 1) && !this.isDownload) || ((x.IsHasContact == 1) && this.isDownload));
            }

            public bool HasBeenFetchedForMode(TempResume x)
            {
                // Gives the same result as HasBeenFetched, with the two conditions in the opposite
                // order.
                return (((x.IsHasContact == 1) && this.isDownload) || ((x.IsHasView == 1) && !this.isDownload));
            }
        }

        private sealed class StarTagRefreshState
        {
            public StarTagQueryState query;
            public List<TempResume> successList;
            public List<TempResume> ResultTempResumeList;

            public bool IsNotInSuccessList(TempResume x)
            {
                // Matches by Code, and the projection of successList is rebuilt on each call, so
                // filtering n items against m successes costs n times m comparisons.
                return !this.successList.Select<TempResume, string>(y => y.Code).Contains<string>(x.Code);
            }

            /// <summary>
            /// Callback for a BeginInvoke on a Func taking a list and a bool; the AsyncResult cast
            /// recovers that delegate so EndInvoke can collect its list.
            /// </summary>
            public void OnQueryCompleted(IAsyncResult ar)
            {
                AsyncResult result = ar as AsyncResult;
                List<TempResume> list = null;
                Func<List<TempResume>, bool, List<TempResume>> asyncDelegate = (Func<List<TempResume>, bool, List<TempResume>>) result.AsyncDelegate;
                try
                {
                    // EndInvoke rethrows any exception from the query, which is caught below
                    // instead of escaping on the worker thread.
                    list = asyncDelegate.EndInvoke(ar);
                }
                catch (Exception exception)
                {
                    // On failure the wait dialog is closed and the error shown on the UI thread,
                    // and the method returns without touching the grid.
                    ResumeUIHelper.InvokeMianUIThread(delegate {
                        WaitDialogHelper.CloseWaitDialog(AppManager.AppInstance.MainResumeForm);
                        MessBoxHelper.MessBoxCatchException("简历暂时不能刷新或更新数据库\r\n\r\n原因：", "刷新简历", exception, string.Empty, string.Empty, MessageBoxButtons.OK, MessBoxIcons.Error, null, DialogResult.None);
                    });
                    return;
                }
                ResumeUIHelper.InvokeMianUIThread(delegate {
                    WaitDialogHelper.ShowWaitDialog(AppManager.AppInstance.MainResumeForm, "刷新简历...");
                    ResumeCommon.RefreshGrid(this.query.owner.dgvFavorites, list, this.query.owner.favortieAllTempResumeList);
                    WaitDialogHelper.CloseWaitDialog(AppManager.AppInstance.MainResumeForm);
                    // Copies the refreshed values from the query's list into ResultTempResumeList
                    // after the grid has been refreshed.
                    ResumeUIHelper.UpdateResumeListValueAfterSave(this.ResultTempResumeList, list, true, MessageType.Favorite);
                    if (this.query.isShowInfoWindow && (this.ResultTempResumeList.Count > 0))
                    {
                        // The info window gets the control's next, previous and back handlers, so
                        // the user can move between resumes from it.
                        ResumeUIHelper.ShowResumesInfo(this.ResultTempResumeList, ResumeGridDataSource.Resume_Mine, MessageType.Favorite, new Func<ResumeBase>(this.query.owner.GetNextResume), new Func<ResumeBase>(this.query.owner.GetPreResume), new EventHandler<BackEventArgs>(this.query.owner.OnResumeInfoBack));
                    }
                });
            }
        }

        private sealed class TagMatch
        {
            public TagFalgs tag;

            public bool IsSameTag(TagFalgs x)
            {
                // Tags are equal only when their TagFalgId values match, whatever their other
                // fields hold.
                return (x.TagFalgId == this.tag.TagFalgId);
            }
        }
    }
}
