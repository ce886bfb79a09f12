/*
 * Static helpers that carry out resume actions started from the resume grids and forms: viewing,
 * sending to interviewers, adding to favourites, downloading, importing into the talent store,
 * showing mail records, and writing logs. Most actions resolve a repository from
 * Container.Default, run it on the list they were given, then report the outcome through
 * MessBoxHelper dialogs and AppManager.SendResumeFormComman count-change events. Send,
 * SendTTempFavorite and the temp-resume AddFavourate first call View when any resume has IsHasView
 * 0, so that unviewed resumes are opened without the info window before the later steps. The
 * favourite, import and logging methods catch exceptions and then show or log them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.IDataAccess;
using System.IO;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AdoDataAccess.Factory;
using DravoNex.renveTra.TabControls;
using DravoNex.renveTra.Controls;

namespace DravoNex.renveTra.ResumeManagement.Utility
{
    /// <summary>
    /// Has only static members and no fields, so no state carries over between calls; each call
    /// works only from its arguments and from services resolved while it runs.
    /// </summary>
    public class ResumeOperate
    {
        /// <summary>
        /// 简历查看
        /// </summary>
        public static void View(
            Control parentForm,
            DataGridView dgview,
            List<TempResume> resumeList,
            ResumeGridDataSource viewDataSource = ResumeGridDataSource.TempResume,
            bool isShowInfoWindow = true,
            Func<ResumeBase> PreAction = null,
            Func<ResumeBase> NextAction = null,
            bool isAutoFavourate = true,
            ExtTabControlGarvilia tabGarvilia = null,
            TabPage parentPage = null
        )
        {
            // The page title passed to ViewResume is always ParentPageText.ResumeView; the
            // navigation delegates, the auto-favourite flag and the tab control are passed through
            // unchanged.
            ViewResume view = new ViewResume(
                dgview,
                resumeList,
                parentForm,
                viewDataSource,
                ParentPageText.ResumeView,
                PreAction,
                NextAction,
                isAutoFavourate,
                tabGarvilia);
            // The parent page and the source are set after construction and before
            // SearchResumeDetail, so the search runs with both already assigned.
            view.ParentTabPage = parentPage;
            // The grid source is stored as an integer through the enum's GetHashCode; DownLoad
            // sets ParentSocure the same way.
            view.ParentSocure = viewDataSource.GetHashCode();
            // Send, SendTTempFavorite and AddFavourate pass false here, so unviewed resumes are
            // opened without the info window.
            view.SearchResumeDetail(isShowInfoWindow);
        }

        /// <summary>
        /// 简历推荐
        /// </summary>
        public static bool Send(
            Control parentForm,
            DataGridView dgview,
            List<TempResume> resumeList,
            ResumeGridDataSource viewDataSource = ResumeGridDataSource.TempResume
        )
        {
            int saveResumeCount = 0;
            // If even one resume has IsHasView 0, View runs once on the whole list. For example, a
            // list of three with one unviewed calls View once, with all three resumes.
            if (resumeList.Where(
                item => item.IsHasView == 0).Count() > 0)
            {
                View(parentForm, dgview, resumeList, viewDataSource, false);
            }
            // An empty list returns false and shows no dialog. Once the list is non-empty, true is
            // returned whether the dialog ends in OK or is cancelled.
            if (resumeList != null && resumeList.Count > 0)
            {
                using (SendResumeToInterviewerForm sendTalentForm = new SendResumeToInterviewerForm(resumeList))
                {
                    // Lets pending window messages run before the modal dialog opens.
                    Application.DoEvents();
                    if (sendTalentForm.ShowDialog() == DialogResult.OK)
                    {
                        // The favourite step runs with isShowMess false, so AddFavourate does not
                        // call View or show dialogs, and any error it hits is written to the log
                        // instead.
                        AddFavourate(resumeList, parentForm, dgview, out saveResumeCount, false, viewDataSource);
                        Container.Default.Resolve<IOperatorLogRepository>()
                            .Save("ResumeManagement", "SendResume", "SendResumeToInterviewer", UserManager.CurrentUser.UserId);

                        // Redraws the grid rows so they show the changes just made to the resume
                        // objects.
                        ResumeCommon.RefreshGrid(dgview, resumeList);
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 简历推荐
        /// </summary>
        public static bool SendTTempFavorite(
            Control parentForm,
            DataGridView dgview,
            List<TempResume> resumeList,
            ResumeGridDataSource viewDataSource = ResumeGridDataSource.TempResume
        )
        {
            if (resumeList.Where(
                item => item.IsHasView == 0).Count() > 0)
            {
                View(parentForm, dgview, resumeList, viewDataSource, false);
            }
            if (resumeList != null && resumeList.Count > 0)
            {
                // Collects the paths of renamed .htm copies, one for each resume whose source file
                // exists.
                List<string> copyList = new List<string>();
                foreach (TempResume temp in resumeList)
                {
                    string path = temp.SocureFilePath;
                    // A resume whose SocureFilePath does not exist adds no path, but it stays in
                    // resumeList, which is also passed to the form.
                    if (File.Exists(path))
                    {
                        string directoryPath = Path.GetDirectoryName(path);
                        // The copy is placed beside the source file and named BoleCode, a dash,
                        // then the name with the fixed bracketed text removed and trimmed. For
                        // example, a file in C:\r with BoleCode "B7" and Name "X " becomes
                        // C:\r\B7-X.htm.
                        string newPath = directoryPath + "\\" + temp.BoleCode + "-" + temp.Name.Replace("(推荐用短信投)", "").Trim() + ".htm";
                        // An existing copy is reused as it is. File.Copy without overwrite would
                        // throw if the target already existed.
                        if (!File.Exists(newPath))
                        {
                            File.Copy(path, newPath);
                        }
                        // The path is added whether the copy was just made or already existed.
                        copyList.Add(newPath);
                    }
                }
                using (SendResumeToInterviewerForm sendTalentForm = new SendResumeToInterviewerForm(copyList, resumeList))
                {
                    Application.DoEvents();
                    if (sendTalentForm.ShowDialog() == DialogResult.OK)
                    {
                        // True only when the dialog ends in OK. Unlike Send, this method does not
                        // favourite, log or refresh the grid.
                        return true;
                    }
                }
                return false;
            }
            else
            {
                return false;
            }
        }
        #region AddFavourate

        /// <summary>
        /// 简历收藏，固化
        /// </summary>
        public static void AddFavourate(List<Resume> listResume, bool isShowMess = true)
        {
            // Adds the whole list with a single repository call. The success message depends on
            // isShowMess, but an exception always shows the error dialog.
            try
            {
                ITalentResumeFavoriteRepository talentFavouriteRepository = Container.Default.Resolve<ITalentResumeFavoriteRepository>();
                talentFavouriteRepository.Add(listResume);
                if (isShowMess)
                    MessBoxHelper.MessBoxSuccess(ParentFormText.CommonSuccessAddMessage,
                        ParentPageText.TalentFavourite);
            }
            catch (Exception ex)
            {
                MessBoxHelper.MessBoxCatchException(
                    ExceptionMessageText.TalentFavourite,
                    ParentPageText.TalentFavourite,
                    ex,
                    OperateNormalMessage.OperateResumeErrorMessages + ParentPageText.TalentFavourite);
            }
        }

        /// <summary>
        /// 简历收藏，无需固化
        /// </summary>
        public static bool AddFavourate(List<TempResume> resumeList
            , Control parentForm
            , DataGridView dgview
            , out int saveResumeCount
            , bool isShowMess = true
            , ResumeGridDataSource viewDataSource = ResumeGridDataSource.TempResume)
        {
            // Set to 0 first, so callers read 0 after the early return or after an exception.
            saveResumeCount = 0;
            try
            {
                if (resumeList.Count(item => item.IsHasView == 0) > 0)
                {
                    // Unviewed resumes are opened only when messages are shown; silent callers
                    // such as Send skip this step.
                    if (isShowMess)
                    {
                        View(parentForm, dgview, resumeList, viewDataSource, false, null, null, false);
                    }
                }
                // If no resume has IsHasView 1, the method returns true without calling the
                // repository, and saveResumeCount stays 0.
                if (resumeList.Count(item => item.IsHasView == 1) == 0)
                {
                    return true;
                }
                // This counts the whole list, including resumes that are not viewed. It is
                // compared with the saved count to choose which message to show.
                int oldResumeCount = resumeList.Count;
                ITempResumeFavoriteRepository tempFavouriteReporitory = Container.Default.Resolve<ITempResumeFavoriteRepository>();
                string sucMessage = "";
                IList<TempResume> unSaveTempResumeList = new List<TempResume>();
                // CollectTempResumes returns how many resumes were saved and hands back the
                // resumes it did not save through unSaveTempResumeList.
                saveResumeCount = tempFavouriteReporitory.CollectTempResumes(resumeList, SystemInfo.CurrentUser.UserId
                    , out sucMessage, out unSaveTempResumeList);
                // The favourite-count change is sent even when no message is shown and even when
                // the count is 0.
                AppManager.SendResumeFormComman(parentForm, new AppManager.CommanEventArgs(AppManager.CommanArgs.ChangeFavoriteCount, null, saveResumeCount));
                if (isShowMess)
                {
                    // When every resume was saved, the success form lists the whole list.
                    if (saveResumeCount == oldResumeCount)
                    {
                        ResumeFavSucForm fd = new ResumeFavSucForm(ParentFormText.CommonSuccess
                            , ParentPageText.TalentFavourite
                            , resumeList);
                        Application.DoEvents();
                        fd.ShowDialog(parentForm);
                    }
                    else if (saveResumeCount > 0)
                    {
                        // When only some were saved, resumes with an empty BoleCode get IsHasView
                        // set back to 0, so later calls treat them as unviewed.
                        for (int count = 0; count < resumeList.Count; count++)
                        {
                            if (string.IsNullOrEmpty(resumeList[count].BoleCode))
                            {
                                resumeList[count].IsHasView = 0;
                            }
                        }
                        // For example, 5 resumes with 3 saved formats the detail text with 3 and
                        // 2, and the form lists only the unsaved resumes.
                        ResumeFavSucForm fd = new ResumeFavSucForm(ParentFormText.CommonTipInfomation
                            , string.Format(ResumeManagementText.ToFavouriteDetail, saveResumeCount, oldResumeCount - saveResumeCount)
                            , unSaveTempResumeList);
                        Application.DoEvents();
                        fd.ShowDialog(parentForm);
                    }
                    else
                    {
                        // When none were saved and some resumes lack a BoleCode, those resumes are
                        // reset to unviewed and a warning is shown. Otherwise an info message is
                        // shown on the grid, or on the parent control when there is no grid.
                        if (saveResumeCount == 0
                            && resumeList.FindAll(item => string.IsNullOrEmpty(item.BoleCode)).Count > 0)
                        {
                            for (int count = 0; count < resumeList.Count; count++)
                            {
                                if (string.IsNullOrEmpty(resumeList[count].BoleCode))
                                {
                                    resumeList[count].IsHasView = 0;
                                }
                            }
                            MessBoxHelper.MessBoxWarning(ResumeManagementText.ToFavouriteNull,
                            ParentFormText.CommonTipInfomation);
                        }
                        else
                        {
                            MessBoxHelper.MessBoxInfoInvoke(dgview == null ? parentForm : dgview, ResumeManagementText.ToFavouriteDetail,
                            ParentFormText.CommonTipInfomation);
                        }
                    }
                }
                // True only when at least one resume was saved.
                return saveResumeCount > 0;
            }
            catch (Exception ex)
            {
                // Shown errors go to a dialog; silent calls write the error to the log under
                // ResumeFavourite.
                if (isShowMess)
                {
                    MessBoxHelper.MessBoxCatchException(
                        ExceptionMessageText.TempResumeFavourite,
                        ParentPageText.TalentFavourite,
                        ex,
                        OperateNormalMessage.OperateResumeErrorMessages + ParentPageText.TalentFavourite);
                }
                else
                {
                    LogExceptionForResumeModule(ex, ModuleTypeEnum.ResumeFavourite, true);
                }
                return false;
            }
        }

        #endregion
        #region Download/ImportTalent
        /// <summary>
        /// 下载简历
        /// </summary>
        public static DownloadResume DownLoad(
            Control parentForm
            , List<TempResume> resumeList
            , DataGridView dgview
            , string operateType
            , Func<ResumeBase> PreAction = null
            , Func<ResumeBase> NextAction = null
            , bool isAutoDownload = false
            , ExtTabControlGarvilia tabGarvilia = null
            , TabPage parentPage = null
            , ResumeGridDataSource viewDataSource = ResumeGridDataSource.TempResume)
        {
            // Built the same way as the viewer in View, but with an operation type and an
            // auto-download flag instead of a page title.
            DownloadResume down = new DownloadResume(
                dgview
                , resumeList
                , parentForm
                , operateType
                , PreAction
                , NextAction
                , isAutoDownload
                , tabGarvilia);
            down.ParentSocure = viewDataSource.GetHashCode();
            down.ParentTabPage = parentPage;

            // The main message is set only after Download returns, from whether it recorded any
            // success message.
            down.Download();

            var omsg = down.operateMessage;
            if (omsg.IsHasSuccessMessage)
            {
                omsg.MainMessage = ParentFormText.CommonSuccess;
            }
            else
            {
                omsg.MainMessage = ParentFormText.CommonNoSuccess;
            }
            // The DownloadResume object is returned so the caller can read operateMessage and
            // other results.
            return down;
        }
        public static bool ImportTalent(List<ResumeBase> resumeList
            , string path
            , Control showForm
            , OperateMessage oprateMessage = null
            , ResumeGridDataSource gridDataSource = ResumeGridDataSource.Other)
        {
            try
            {
                int oldResumeCount = resumeList.Count;
                List<ResumeBase> tempList = new List<ResumeBase>();
                foreach (var src in resumeList)
                {
                    // A TempResume is converted to a Resume and its SortFullPathList set to path;
                    // any other ResumeBase is passed on unchanged. The list keeps its original
                    // order.
                    if (src is TempResume)
                    {
                        Resume resume = ResumeHelper.CanvertToResume((TempResume)src);
                        resume.SortFullPathList = path;
                        tempList.Add(resume);
                    }
                    else
                    {
                        tempList.Add(src);
                    }
                }
                ITalentRepository talentRepository = Container.Default.Resolve<ITalentRepository>();
                int saveResumeCount = talentRepository.ImportTalentFromTempResume(tempList);
                // When every resume was saved, a non-empty caller message gets the import-success
                // line put first and is shown as a whole; otherwise a plain success box is shown.
                // Statistics are written in both cases.
                if (saveResumeCount == oldResumeCount)
                {
                    if (oprateMessage != null && !oprateMessage.IsEmpty)
                    {
                        if (!string.IsNullOrEmpty(oprateMessage.MainMessage))
                        {
                            oprateMessage.MainMessage = ParentFormText.CommonNoSuccess;
                        }
                        oprateMessage.SuccessMessages.Insert(0, string.Format(ResumeManagementText.TalentImportSuccess, saveResumeCount));
                        OperateDataCountAndLoger(gridDataSource, saveResumeCount);
                        MessBoxHelper.MessBoxOperateMessage(showForm, oprateMessage, ParentPageText.TalentResume);
                    }
                    else
                    {
                        OperateDataCountAndLoger(gridDataSource, saveResumeCount);
                        MessBoxHelper.MessBoxSuccess(showForm, ParentFormText.CommonSuccess,
                            ParentPageText.TalentResume);
                    }
                }
                else if (saveResumeCount > 0)
                {
                    // When only some were saved, a message object is created if the caller gave
                    // none. For example, 10 given and 7 saved produces a success line with 7 and a
                    // cancel line with 3.
                    if (oprateMessage == null)
                    {
                        oprateMessage = new Controls.OperateMessage();
                    }
                    if (!string.IsNullOrEmpty(oprateMessage.MainMessage))
                    {
                        oprateMessage.MainMessage = ParentFormText.CommonNoSuccess;
                    }
                    oprateMessage.SuccessMessages.Insert(0, string.Format(ResumeManagementText.TalentImportSuccess, saveResumeCount));
                    OperateDataCountAndLoger(gridDataSource, saveResumeCount);
                    oprateMessage.CancelMessages.Add(
                        string.Format(
                            ResumeManagementText.TalentImportCancel,
                            (oldResumeCount - saveResumeCount)));
                    MessBoxHelper.MessBoxOperateMessage(showForm, oprateMessage, ParentPageText.TalentResume);
                }
                else
                {
                    // When none were saved, no statistics are written, and the none-imported text
                    // is added as a cancel line when the caller's message has content.
                    if (oprateMessage != null && !oprateMessage.IsEmpty)
                    {
                        if (!string.IsNullOrEmpty(oprateMessage.MainMessage))
                        {
                            oprateMessage.MainMessage = ParentFormText.CommonNoSuccess;
                        }
                        oprateMessage.CancelMessages.Add(
                            ResumeManagementText.TalentImportNone);
                        MessBoxHelper.MessBoxOperateMessage(showForm, oprateMessage, ParentPageText.TalentResume);
                    }
                    else
                    {
                        // Importing nothing with no earlier messages shows the none-imported text.
                        MessBoxHelper.MessBoxSuccess(showForm, ResumeManagementText.TalentImportNone,
                            ParentPageText.TalentResume);
                    }
                }
                // The talent-count event is sent only when something was saved, with no sender
                // control.
                if (saveResumeCount > 0)
                {
                    AppManager.SendResumeFormComman(null, new AppManager.CommanEventArgs(AppManager.CommanArgs.ChangeTalentCount, null, saveResumeCount));
                }
                // Returns true even when nothing was saved; false comes only from an exception.
                return true;
            }
            catch (Exception ex)
            {
                // BeginInvoke queues the error dialog on the main resume form's UI thread and
                // returns false without waiting for the dialog.
                AppManager.AppInstance.MainResumeForm.BeginInvoke(
                    new Action(delegate
                    {
                        MessBoxHelper.MessBoxCatchException(
                            ExceptionMessageText.ImportNewTalent,
                            ParentPageText.TalentResume,
                            ex,
                            OperateNormalMessage.OperateResumeErrorMessages + ParentPageText.TalentResume);
                    }));
                return false;
            }
        }
        public static bool ImportTalent(List<ResumeBase> resumeList, bool isNeedShowMess = false)
        {
            try
            {
                int oldResumeCount = resumeList.Count;
                // An empty list returns true without calling the repository or sending an event.
                if (oldResumeCount == 0)
                {
                    return true;
                }

                ITalentRepository talentRepository = Container.Default.Resolve<ITalentRepository>();
                // Unlike the other overload, the list goes to the repository without TempResume
                // conversion or a sort path, and no statistics are written.
                int saveResumeCount = talentRepository.ImportTalentFromTempResume(resumeList);
                if (isNeedShowMess)
                {
                    if (saveResumeCount == oldResumeCount)
                    {
                        MessBoxHelper.MessBoxSuccess(ParentFormText.CommonSuccess,
                    ParentPageText.TalentResume);
                    }
                    else if (saveResumeCount > 0)
                    {
                        // For a partial import, the success and cancel texts are joined with a
                        // comma. For example, 4 of 6 saved formats them with 4 and 2.
                        MessBoxHelper.MessBoxSuccess(
                            string.Format(ResumeManagementText.TalentImportSuccess, saveResumeCount) + "," + string.Format(ResumeManagementText.TalentImportCancel, (oldResumeCount - saveResumeCount)),
                            ParentPageText.TalentResume);
                    }
                    else
                    {
                        MessBoxHelper.MessBoxSuccess(ResumeManagementText.TalentImportNone,
                                    ParentPageText.TalentResume);
                    }
                }
                if (saveResumeCount > 0)
                {
                    AppManager.SendResumeFormComman(null, new AppManager.CommanEventArgs(AppManager.CommanArgs.ChangeTalentCount, null, saveResumeCount));
                }
                return true;
            }
            catch (Exception ex)
            {
                AppManager.AppInstance.MainResumeForm.BeginInvoke(
                    new Action(delegate
                    {
                        MessBoxHelper.MessBoxCatchException(
                            ExceptionMessageText.ImportNewTalent,
                            ParentPageText.TalentResume,
                            ex,
                            OperateNormalMessage.OperateResumeErrorMessages + ParentPageText.TalentResume);
                    }));
                return false;
            }
        }
        #endregion

        /// <summary>
        /// 根据简历信息打开邮件详情
        /// </summary>
        public static void ShowMailRecordInfo(TempResume tempResume)
        {
            // A null resume returns quietly, with no message.
            if (tempResume == null)
            {
                return;
            }
            ITempResumeRepository tempResumeRepository = Container.Default.Resolve<ITempResumeRepository>();
            // Fills the resume's TempMailRecordList with records of the Send type; the emptiness
            // check below reads that list.
            tempResumeRepository.FetchMailRecord(tempResume, (int)EmailRecordType.Send);
            if (tempResume.TempMailRecordList == null
                || tempResume.TempMailRecordList.Count == 0)
            {
                MessBoxHelper.MessBoxInfo(ResumeManagementText.NoScStuMailDetail,
                    ParentPageText.CommonInfomation);
                return;
            }
            // The form receives the list filled in by FetchMailRecord, cast to
            // List<TempMailRecord>.
            List<TempMailRecord> t = tempResume.TempMailRecordList as List<TempMailRecord>;
            using (ResumeMailRecordForm resumeMailRecordForm = new ResumeMailRecordForm(t))
            {
                Application.DoEvents();
                resumeMailRecordForm.ShowDialog();
            }
        }
        /// <summary>
        /// 根据邮件记录打开邮件详情
        /// </summary>
        public static void ShowMailRecordInfo(List<TempMailRecord> tempMailRecordList = null, List<MailRecord> mailRecordList = null)
        {
            // The no-detail message is shown when both lists are null, or when whichever list was
            // passed is empty.
            if ((tempMailRecordList == null && mailRecordList == null) ||
                ((tempMailRecordList != null && tempMailRecordList.Count == 0)
                || (mailRecordList != null && mailRecordList.Count == 0)))
            {
                MessBoxHelper.MessBoxInfo(ResumeManagementText.NoScStuMailDetail,
                    ParentPageText.CommonInfomation);
                return;
            }

            // When both lists are passed and non-empty, the temp-record list is shown and
            // mailRecordList is ignored.
            if (tempMailRecordList != null)
            {
                using (ResumeMailRecordForm resumeMailRecordForm = new ResumeMailRecordForm(tempMailRecordList))
                {
                    Application.DoEvents();
                    resumeMailRecordForm.ShowDialog();
                }
            }
            else
            {
                using (ResumeMailRecordForm resumeMailRecordForm = new ResumeMailRecordForm(mailRecordList))
                {
                    Application.DoEvents();
                    resumeMailRecordForm.ShowDialog();
                }
            }
        }

        #region LogForResume
        /// <summary>
        /// Writes the exception at Serious level with the fixed resume-operation message. Any
        /// failure inside logging is swallowed, so this can be called from catch blocks without
        /// throwing again.
        /// </summary>
        public static void LogExceptionForResumeModule(Exception exception
            , ModuleTypeEnum ModuleType = ModuleTypeEnum.ResumeMgt
            , bool handled = false
            , IDictionary<string, string> arguments = null)
        {
            try
            {
                LogHelper.WriteExceptionLog(exception, ModuleType, OperateNormalMessage.OperateResumeErrorMessages, ExceptionLevelEnum.Serious);
            }
            catch { }
        }
        /// <summary>
        /// If no description is given, the operation type is used as the description; systemModules
        /// defaults to the fixed resume-management module text.
        /// </summary>
        public static void LogOperateForResumeModule(string operatorType, string description = null, string systemModules = "简历管理")
        {
            try
            {
                if (description == null)
                {
                    description = operatorType;
                }
                DravoNex.renveTra.Utilities.Container.Default.Resolve<DravoNex.renveTra.IDataAccess.IOperatorLogRepository>()
                        .Save(systemModules, operatorType, description, UserManager.CurrentUser.UserId);
            }
            catch (Exception exp)
            {
                // A failure to save the operation log is passed to the exception log, which
                // swallows its own errors.
                LogExceptionForResumeModule(exp);
            }
        }
        #endregion

        /// <summary>
        /// 记录操作
        /// </summary>
        private static void OperateDataCountAndLoger(ResumeGridDataSource currentDatasource, int saveResumeCount)
        {
            // Maps the grid source to a status data point and writes the saved count as text.
            // Sources not listed here, such as Other (the ImportTalent default), write nothing.
            switch (currentDatasource)
            {
                case ResumeGridDataSource.TempResume:
                    LogFactory.WriteStatusLog(DataPointTypeEnum.ImportResumeLib, saveResumeCount.ToString(), UserManager.CurrentUser.UserId);
                    break;
                case ResumeGridDataSource.TempResumeFavorite:
                    LogFactory.WriteStatusLog(DataPointTypeEnum.FavoriteLib, saveResumeCount.ToString(), UserManager.CurrentUser.UserId);
                    break;
                case ResumeGridDataSource.Talent:
                    LogFactory.WriteStatusLog(DataPointTypeEnum.ImportKnowledgeBase, saveResumeCount.ToString(), UserManager.CurrentUser.UserId);
                    break;
            }
        }
    }
}
