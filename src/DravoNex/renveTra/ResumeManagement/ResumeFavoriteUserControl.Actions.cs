/*
 * Handles the favorites grid's user actions: deleting, restoring (downloading), viewing, sending
 * and contact-record lookup for selected resumes, plus select-all and tab switching. Each action
 * first calls ObtainSelectedResume with its own pair of message constants and an isMulit flag, and
 * stops when that returns null or an empty set. Label handlers and menu or grid handlers share one
 * worker method and differ in the isMulit value they pass. Delete reloads the grid either by
 * re-querying a page or by resetting paging and starting m_worker. Restore sends resumes either to
 * the parsing viewer or to ResumeOperate.DownLoad, depending on the first selected resume's
 * source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;

using DravoNex.renveTra.ResumeManagement.Utility;
using DravoNex.renveTra.TabControls;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.AdoDataAccess.Factory;
using DravoNex.renveTra.Sites;

namespace DravoNex.renveTra.ResumeManagement
{
    public partial class ResumeFavoriteUserControl : UserControl
    {
        private void deleteLabel_Click(object sender, EventArgs e)
        {
            // The delete label passes isMulit as false, while the parameter defaults to true.
            DeletedLabelFunc(false);
        }

        /// <summary>
        /// The user confirms, then the resumes are removed through the repository and the grid is
        /// reloaded; any exception from the tab check, the delete or the reload ends in the error
        /// box.
        /// </summary>
        private void DeletedLabelFunc(bool isMulit = true)
        {
            // ObtainSelectedResume receives the no-selection and delete-record messages, and a
            // null result ends the action before any dialog is shown.
            IEnumerable<TempResume> IEDelToDelete = ObtainSelectedResume(UIConstant.RESUMEFAVORITE_DELETE_NO_SELECT_RECORD, UIConstant.RESUMEFAVORITE_DELETE_RECORD, isMulit);
            if (IEDelToDelete == null)
                return;

            DialogResult reult = MessBoxHelper.MessBoxQuestion(
                            string.Format(UIConstant.RESUMEFAVORITE_DELETE_RESUMEFAVORITE_INFO, IEDelToDelete.Count()), UIConstant.TITLE_INFORMATION,
                            MessageBoxButtons.OKCancel, MessBoxIcons.Question);
            // Cancel or closing the question box leaves every selected resume untouched.
            if (reult != DialogResult.OK)
                return;

            // Lets pending window messages, such as the repaint after the dialog closes, run
            // before the delete work starts.
            Application.DoEvents();
            try
            {
                // A resume that is open in a tab page of m_tabControlGarvilia cannot be deleted,
                // so one open resume blocks the whole batch; this return still runs inside the
                // try.
                if (ResumeInfoTabPageHelper.IsAnyResumeExitsTabPage(m_tabControlGarvilia, IEDelToDelete))
                {
                    MessBoxHelper.MessBoxInfoInvoke(this, UIConstant.MessBoxHelper_CannotDeleteSelectResume_CloseResumeTabPageBeforeDeleteResume, UIConstant.TITLE_TIP,
                                           MessageBoxButtons.OK, MessBoxIcons.Information);
                    return;
                }

                // The repository is resolved from the container only on first use and then kept in
                // the field for later deletes.
                if (m_tempResumeFavoriteRepository == null) m_tempResumeFavoriteRepository = Utilities.Container.Default.Resolve<ITempResumeFavoriteRepository>();
                m_tempResumeFavoriteRepository.Delete(IEDelToDelete.ToList(), SystemInfo.CurrentUser.UserId, true);

                MessBoxHelper.MessBoxSuccess(UIConstant.RESUMEFAVORITE_RESTORE_SUCCESSFULLY_NOTICE, UIConstant.TITLE_INFORMATION,
                       MessageBoxButtons.OK, MessBoxIcons.Hook);
                ResumeOperate.LogOperateForResumeModule("恢复简历", "简历管理", "恢复了简历");

                // The deleted count is compared with the rows on the grid: deleting 3 of 10 rows
                // re-queries, while deleting all 10 resets paging.
                if (IEDelToDelete.ToList().Count < this.dgvFavorites.Rows.Count)//删除的不是全部数据，刷新
                {
                    // Passes pagerFavorites.PageIndex + 1 as the page number, so a PageIndex of 2
                    // requests page 3 with the current page size.
                    this.QueryAndBindingMutiData(true, pagerFavorites.PageIndex + 1, pagerFavorites.PageSize);//查询 绑定被删除的下一页面的一页数据
                }
                else
                {
                    // Every row on the page was deleted, so paging restarts at page 1. The default
                    // page size is used unless totalCountRealMax holds a positive override.
                    this.favoritePageSize = pagerFavorites.PageSize;
                    this.favoritePageIndex = 1;
                    // Both select-all boxes are cleared so the reloaded rows do not start out
                    // checked.
                    this.chkSelectAll.Checked = false; 
                    this.chkSelectAllOther.Checked = false;
                    if (this.totalCountRealMax > 0)
                    {
                        this.favoritePageSize = this.totalCountRealMax;
                    }    

                    // The flags stored here include Search, but the worker only receives Paging
                    // and AllResult. Whatever reads messageType when the worker completes sees the
                    // wider set.
                    this.messageType = MessageType.Search | MessageType.Paging | MessageType.AllResult;
                    this.m_worker.RunWorkerAsync(MessageType.Paging | MessageType.AllResult);
                 }
            }
            catch (Exception exp)
            {
                MessBoxHelper.MessBoxCatchException(UIConstant.TITLE_ERROR, UIConstant.BtnDelete_Resume, exp,
                        UIConstant.TITLE_ERROR, UIConstant.BtnDelete_Resume_delete_failed,
                        MessageBoxButtons.OK, MessBoxIcons.Error);
            }
        }

        /// <summary>
        /// Gets and sets the sendPreview field.
        /// </summary>
        public Func<bool> SendPreview
        {
            get { return sendPreview; }
            set { sendPreview = value; }
        }

        private void RestoreLabel_Click(object sender, EventArgs e)
        {
            // Restoring from the label requires the site manager; otherwise the user is told to
            // register and the sites login settings are opened, with
            // RefreshGlobalUsedSitesButtonCustomState passed as the callback, and no click is
            // logged.
            if (!SiteHelper.IsSiteMgrEnable())
            {
                MessBoxHelper.MessBoxInfo(UIConstant.SITES_WE_NEED_TO_REGISTER_AN_ACCOUNT, UIConstant.TITLE_INFORMATION, MessageBoxButtons.OK, MessBoxIcons.Information, UIConstant.SITES_LOGIN_BUSINESS_PLATFORM_NOW);
                ExtButtonExHelper.SettingSitesLoginInfos(this, RefreshGlobalUsedSitesButtonCustomState, false, "");
                return;
            }

            // The label uses the multi-select mode; the menu item below passes false and skips the
            // site manager check.
            DownloadResumeFunc(true);

            LogFactory.WriteClickLog(DataPointTypeEnum.Click_Restore_Btn,UserManager.CurrentUser.UserId);
        }

        /// <summary>
        /// Gets and sets the downloadPreview field.
        /// </summary>
        public Func<bool> DownloadPreview
        {
            get { return downloadPreview; }
            set { downloadPreview = value; }
        }

        private void downloadLabel_Click(object sender, EventArgs e)
        {
            // The download label runs ViewResumeFunc rather than DownloadResumeFunc.
            ViewResumeFunc(false);
        }

        private void RestoreMenuItem_Click(object sender, EventArgs e)
        {
            DownloadResumeFunc(false);

            LogFactory.WriteClickLog(DataPointTypeEnum.Click_Restore_Btn, UserManager.CurrentUser.UserId);
        }

        /// <summary>
        /// Either parses and shows the selection in the viewer or downloads it and reports the
        /// outcome, depending on the first resume's source.
        /// </summary>
        private void DownloadResumeFunc(bool isMulit = true)
        {
            IEnumerable<TempResume> selectItemSource = ObtainSelectedResume(UIConstant.RESUMEFAVORITE_NO_SELECT_RECORD, UIConstant.RESUMEFAVORITE_DOWNLOAD_RECORD, isMulit);
            if (selectItemSource != null && selectItemSource.Count() > 0)
            {
                // Where is lazy, so each later Count, First and ToList re-runs this filter over
                // the selection.
                selectItemSource = selectItemSource.Where(P => P.Source != Entities.ResumeSourceEnum.I3HR_PERSONALINTELLIGENCE);

                // If every selected resume came from I3HR_PERSONALINTELLIGENCE, nothing remains to
                // restore.
                if (selectItemSource.Count() == 0)
                {
                    MessBoxHelper.MessBoxInfoInvoke(this, UIConstant.RESUMEFAVORITE_DOWNLOAD_NO_SELECT, UIConstant.TITLE_INFORMATION, MessageBoxButtons.OK, MessBoxIcons.Information);
                    return;
                }

                // Only the first remaining resume's source decides the route, and the whole
                // selection follows that route.
                if (ResumeUIHelper.IsParseResumeUseMapping(selectItemSource.First().Source.Value))
                {
                    ShowResumeViewer(selectItemSource, true);
                }
                else
                {
                    DownloadResume download = ResumeOperate.DownLoad(this, selectItemSource.ToList(), dgvFavorites, UIConstant.RESUMEFAVORITE_DOWNLOAD_SAVE_FOLDER, null, null, false, m_tabControlGarvilia, tabPageFavorites, ResumeGridDataSource.Favorite);
                    OperateMessage message = download.operateMessage;
                    bool isViewResumeInf = false;
                    // Success takes precedence: a message that holds both success and fail entries
                    // shows only the success box.
                    if (message.IsHasSuccessMessage)
                    {
                        // Only OK in the OKCancel box sets isViewResumeInf.
                        isViewResumeInf = MessBoxHelper.MessBoxInfoInvoke(this, UIConstant.RESUMEFAVORITE_DOWNLOAD_SUCCESSFULLY, UIConstant.TITLE_INFORMATION,
                                       MessageBoxButtons.OKCancel, MessBoxIcons.Information, UIConstant.RESUMEFAVORITE_IS_VIEW_DOWNLOAD_SUCCESS_RESUME,
                                       DialogResult.None, message) == DialogResult.OK ? true : false;

                        LogFactory.WriteClickLog(DataPointTypeEnum.Click_Restore_Success, UserManager.CurrentUser.UserId);
                    }
                    else if (message.IsHasFailMessage)
                    {
                        MessBoxHelper.MessBoxInfoInvoke(this, UIConstant.RESUMEFAVORITE_DOWNLOAD_FAILED, UIConstant.TITLE_INFORMATION,
                                        MessageBoxButtons.OK, MessBoxIcons.Information, null,
                                        DialogResult.None, message);

                        LogFactory.WriteClickLog(DataPointTypeEnum.Click_Restore_Failure, UserManager.CurrentUser.UserId);
                    }

                    if (isViewResumeInf)
                    {
                        // The predicate given to ChangeResumeSort is true only while the favorites
                        // tab page is the selected tab.
                        UICommonResumeHelper.ChangeResumeSort(this, delegate(string code) { return tabControlFavorites.SelectedExtTab == this.tabPageFavorites; }, null);
                    }
                    // Runs after every download, whatever the message boxes returned.
                    download.ViewResumesInfo();
                }
            }
        }

        /// <summary>
        /// 展示选择的简历大图信息
        /// </summary>
        private void ShowResumeViewer(IEnumerable<TempResume> selectItemSource, bool isDownload, bool isShowInfoWindow = true)
        {
            // Resumes are shown directly only when all of them are already parsed; a single
            // unparsed resume sends the whole selection through parsing and marking instead.
            try
            {
                //选择窗体已有的简历
                if (selectItemSource != null && selectItemSource.Count() > 0)
                {
                    var successList = selectItemSource.Where(P => P.IsParsed()).ToList();
                    List<TempResume> ResultTempResumeList = null;

                    //窗体简历 都没被标记过, 解析所有
                    if (successList.Count < selectItemSource.Count())
                    {
                        // The complete selection is parsed, including the entries that were
                        // already parsed.
                        ResultTempResumeList = ResumeUIHelper.ParseResumes(selectItemSource, isDownload);

                        WaitDialogHelper.ShowWaitDialog(AppManager.AppInstance.MainResumeForm, "正在努力的帮您解析简历信息……");
                        Func<List<TempResume>, bool, List<TempResume>> worker1 = ResumeUIHelper.MarkLableResume;

                        // Keeps only the resumes that still report not parsed after ParseResumes,
                        // then drops the two HAITOU sources.
                        var newResumes = ResultTempResumeList.Where(w => !w.IsParsed()).ToList();  //海投新获取简历 解析成功
                        newResumes = newResumes.Where(w => !((w.Source == ResumeSourceEnum.HAITOU_51JOB)
                            || (w.Source == ResumeSourceEnum.HAITOU_ZHILIAN))).ToList();//海投的简历被过滤掉

                        // With nothing left to mark, the wait dialog opened just above is closed
                        // and no viewer is shown.
                        if (newResumes.Count == 0)
                        {
                            WaitDialogHelper.CloseWaitDialog(AppManager.AppInstance.MainResumeForm);
                            return;//没任何解析成功的简历
                        }

                        // MarkLableResume runs asynchronously through the delegate; in the
                        // callback EndInvoke returns its list, or rethrows its exception, and the
                        // grid is refreshed against favortieAllTempResumeList.
                        worker1.BeginInvoke(newResumes, isDownload, (result) =>
                        {
                            ResumeCommon.RefreshGrid(this.dgvFavorites, worker1.EndInvoke(result), this.favortieAllTempResumeList);
                        }, null);                      
                    }
                    else
                    {
                        // On this branch all selected resumes are parsed, so they go straight to
                        // the viewer.
                        ResultTempResumeList = successList;
                        WaitDialogHelper.CloseWaitDialog(AppManager.AppInstance.MainResumeForm);

                        if (isShowInfoWindow && ResultTempResumeList.Count > 0)//展示简历大图
                        {
                            // The viewer pages with GetNextResume and GetPreResume, and its back
                            // callback refreshes the grid with the list it returns.
                            ResumeUIHelper.ShowResumesInfo(ResultTempResumeList, ResumeGridDataSource.Favorite, MessageType.BackNext,
                                                            new Func<ResumeBase>(this.GetNextResume), new Func<ResumeBase>(this.GetPreResume),
                                delegate(object backFormDataObj, BackEventArgs args)
                                {
                                    ResumeCommon.RefreshGrid(this.dgvFavorites, args.TempResumeList);
                                });
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // The wait dialog is closed here because the exception may come after it was
                // shown.
                WaitDialogHelper.CloseWaitDialog(AppManager.AppInstance.MainResumeForm);
                string msgText = UIConstant.RESUMEFAVORITE_DOWNLOAD_RESUME_FAILED;
                // isDownload chooses which of the two message constants appears in the error box.
                if (isDownload)
                    msgText = UIConstant.RESUMEFAVORITE_SHOW_RESUME_FAILED;
                MessBoxHelper.MessBoxCatchException(UIConstant.DOWNLOAD_RESUMEDETAILED_EXCEPTION_TITLE, msgText, exp,
                        UIConstant.TITLE_ERROR, UIConstant.MULTIDOWN_EXCEPTION, MessageBoxButtons.OK, MessBoxIcons.Error);
            }
        }

        private void SendLabel_Click(object sender, EventArgs e)
        {
            // The send label uses multi-select mode; the site menu item passes false.
            SendResumeFunc(true);

            LogFactory.WriteClickLog(DataPointTypeEnum.Click_Send_Btn, UserManager.CurrentUser.UserId);
        }

        private void sendResumeToSite_Click(object sender, EventArgs e)
        {
            SendResumeFunc(false);
        }

        private void SendResumeFunc(bool isMulit = true)
        {
            IEnumerable<TempResume> IES = ObtainSelectedResume(UIConstant.RESUMEFAVORITE_SEND_NO_SELECT_RECORD, UIConstant.RESUMEFAVORITE_SEND_RECORD, isMulit);
            // Sending stops silently on a null or empty selection; any prompt comes from
            // ObtainSelectedResume.
            if (IES == null || IES.Count() == 0)
                return;

            // The grid and the Favorite source are passed along with the resumes.
            ResumeOperate.Send(this, dgvFavorites, IES.ToList(), ResumeGridDataSource.Favorite);
        }

        private void selectAllCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Only rows currently in the grid are set, so rows on other pages are not affected.
            foreach (DataGridViewRow dr in this.dgvFavorites.Rows)
            {
                dr.Cells[columnChecked.Index].Value = this.chkSelectAll.Checked;
            }
        }
       
        private void MarkMailLabel_Click(object sender, EventArgs e)
        {
            try
            {
                // No no-selection message is passed here, and only the first selected resume's
                // contact record is shown.
                IEnumerable<TempResume> IE = ObtainSelectedResume("", UIConstant.RESUMEFAVORITE_MARK_MESSAGE_NO_SELECT_INFO, false);
                if (IE != null && IE.Count() > 0)
                {
                    ResumeOperate.ShowMailRecordInfo(IE.ToList()[0]);
                    ResumeOperate.LogOperateForResumeModule("查看简历联系情况", "简历管理-简历收藏",
                        "查看了简历的联系情况");
                }
            }
            catch (Exception exp)
            {
                MessBoxHelper.MessBoxCatchException(UIConstant.TITLE_ERROR, UIConstant.RESUMEFAVORITE_SEARCH_CONTACT_INFO_ERROR, exp,
                        UIConstant.TITLE_ERROR, UIConstant.RESUMEFAVORITE_SEARCH_CONTACT_INFO_ERROR,
                        MessageBoxButtons.OK, MessBoxIcons.Error);
            }
        }

        private void resumeFavoriteTabPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both branches do the same thing: whichever tab is selected, a visible control whose
            // current grid has no data source loads it through the visible-changed handler.
            if (tabControlFavorites.SelectedExtTab == this.tabPageFavorites)
            {
                if (this.Visible && this.currentDataGridView().DataSource == null)
                {
                    ResumeFavoriteUserControl_VisibleChanged(null, null);
                }
            }
            else
            {
                if (this.Visible && this.currentDataGridView().DataSource == null)
                {
                    ResumeFavoriteUserControl_VisibleChanged(null, null);
                }
            }
        }

        private void dataGridViewResume_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header cells report RowIndex -1, so double-clicking a column header opens nothing.
            if (e.RowIndex >= 0)
                ViewResumeFunc(false);
        }

        #region Private Functions

        /// <summary>
        /// 刷新全局的按钮的状态
        /// </summary>
        public void RefreshGlobalUsedSitesButtonCustomState()
        {
            // The custom state is added only while the site manager is disabled, and this method
            // passes itself as the callback for that state.
            if (!SiteHelper.IsSiteMgrEnable())
                ExtButtonExHelper.AddGlobalUsedSitesButtonCustomState(extButtonEx2, RefreshGlobalUsedSitesButtonCustomState, true);
        }
        /// <summary>
        /// 选中的简历中是否有带推荐标签的简历
        /// </summary>
        private bool IsAllSource51Jobor51Liantong(IEnumerable<TempResume> selectResumes)
        {
            // Returns true as soon as any resume has at least one entry in ResumeTagFalgList; the
            // resume sources are never checked, and an empty selection returns false.
            foreach (var item in selectResumes)
            {
                if (item.ResumeTagFalgList.Count > 0)
                {
                    return true;
                }
            }

            return false;
        }
       
        #endregion
    }
}
