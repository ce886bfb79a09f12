/*
 * Sends the resumes ticked in a multi-resume grid form to interviewers, with one overload for each
 * of two form types. Each overload first handles choose mode, then branches on where the grid's
 * data came from. Talent-library search results, plain or favorites, need every checked candidate
 * to have a valid email address; other resumes only need at least one to be checked. When the
 * checks pass, a modal send dialog opens over the checked list, and an operator log entry is saved
 * only if that dialog returns OK.
 */
using System;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Register;

namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// 简历操作类，主要用于简历发送给招聘人
    /// </summary>
    public static class ResumeActionHelper
    {
        /// <summary>
        /// 使用招聘人发送简历，从简历主页面显示
        /// </summary>
        public static void SendResume2Interviewer(frmMultiResumeInfo frm)
        {
            // Both repositories are resolved from the default container on every call, before the
            // form mode is looked at.
            var operatorLogRepository = Container.Default.Resolve<IOperatorLogRepository>();
            var candidateRepository = Container.Default.Resolve<ICandidateRepository>();
            switch (frm.FormType)
            {
                // This form type cannot be used to pick resumes, so choose mode raises an
                // exception instead of returning; callers must not call this overload in that
                // mode.
                case MessageType.Chose:
                    throw new Exception("此功能只能发送，不能选择！");
                default:
                    switch (frm.DataSource)
                    {
                        // Both talent-library sources share one path that reads
                        // CheckedTalentResumeList; every other source falls through to default and
                        // reads CheckedResumeList instead.
                        case ResumeGridDataSource.FromSearchTalentResume:
                        case ResumeGridDataSource.FromSearchTalentResumeFavorite:
                            #region 检索人才库的简历
                            // An empty selection shows a prompt and returns before any validation
                            // or dialog.
                            if (frm.CheckedTalentResumeList.Count <= 0)
                            {
                                MessBoxHelper.MessBoxInfo(MessageTxt.PleaseSelectResume);
                                return;
                            }
                            // The loop stops at the first failing candidate, so only one message
                            // is shown: with three checked and only the second lacking an email,
                            // the second is reported and no dialog opens.
                            bool validationSuccess = true;
                            foreach (var c in frm.CheckedTalentResumeList)
                            {
                                // A null or blank Email is reported as not set before the
                                // address is trimmed and validated.
                                if (string.IsNullOrWhiteSpace(c.Email))
                                {
                                    MessBoxHelper.MessBoxInfo(string.Format(MessageTxt.NotSetEmail, c.BoleCode, c.Name), MessageTxt.OperateFailed);
                                    validationSuccess = false;
                                    break;
                                }
                                // Trimming first lets an address with stray surrounding spaces
                                // pass validation; the stored Email itself is not changed.
                                if (!Utilities.Validation.EmailValidate(c.Email.Trim()))
                                {
                                    MessBoxHelper.MessBoxInfo(string.Format(MessageTxt.EmailInvalid, c.BoleCode, c.Name), MessageTxt.OperateFailed);
                                    validationSuccess = false;
                                    break;
                                }
                            }
                            if (validationSuccess)
                            {
                                // The using block disposes the send dialog after ShowDialog
                                // returns, because a form shown modally is not disposed when it
                                // closes.
                                using (var frmSendResume = new SendResumeToInterviewerForm(frm.CheckedTalentResumeList))
                                {
                                    // DoEvents lets pending window messages, such as repaints of
                                    // the grid, run before the modal loop starts.
                                    Application.DoEvents();
                                    // Only OK writes a log entry; Cancel or closing the dialog
                                    // leaves none. This path logs under the R_S_Candidate module,
                                    // while the default path uses RS_Resume.
                                    if (frmSendResume.ShowDialog() == DialogResult.OK)
                                    {
                                        //添加操作日志
                                        operatorLogRepository.Save(OperatorDepartment.CandidateDepartment, UserModuleName.R_S_Candidate, UserOperateType.SendResumsToInterviewer, UserManager.CurrentUser.UserId);
                                    }
                                }
                            }
                            #endregion
                            break;
                        default:
                            #region 默认，其他简历
                            // Resumes from other sources get no email check; a non-empty list goes
                            // straight to the send dialog.
                            if (frm.CheckedResumeList.Count > 0)
                            {
                                using (var frmSendResume = new SendResumeToInterviewerForm(frm.CheckedResumeList))
                                {
                                    Application.DoEvents();
                                    if (frmSendResume.ShowDialog() == DialogResult.OK)
                                    {
                                        //添加操作日志
                                        operatorLogRepository.Save(OperatorDepartment.CandidateDepartment, UserModuleName.RS_Resume, UserOperateType.SendResumsToInterviewer, UserManager.CurrentUser.UserId);
                                    }
                                }
                            }
                            else
                            {
                                MessBoxHelper.MessBoxInfo(MessageTxt.PleaseSelectResume);
                            }
                            #endregion
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// 使用招聘人发送简历，从简历主页面显示
        /// </summary>
        public static void SendResume2Interviewer(frmMultiResumeInfoExt frm)
        {
            var operatorLogRepository = Container.Default.Resolve<IOperatorLogRepository>();
            var candidateRepository = Container.Default.Resolve<ICandidateRepository>();
            // Unlike the other overload, choose mode sends nothing here: setting DialogResult to
            // OK closes the form if it was opened with ShowDialog, returning the selection to its
            // opener.
            switch (frm.FormType)
            {
                case MessageType.Chose:
                    frm.DialogResult = DialogResult.OK;
                    break;
                default:
                    switch (frm.DataSource)
                    {
                        case ResumeGridDataSource.FromSearchTalentResume:
                        case ResumeGridDataSource.FromSearchTalentResumeFavorite:
                            #region 检索人才库的简历
                            // From here on the rules match the other overload: prompt on an empty
                            // selection, stop at the first missing or invalid email, log only on
                            // OK.
                            if (frm.CheckedTalentResumeList.Count <= 0)
                            {
                                MessBoxHelper.MessBoxInfo(MessageTxt.PleaseSelectResume);
                                return;
                            }
                            bool validationSuccess = true;
                            foreach (var c in frm.CheckedTalentResumeList)
                            {
                                if (string.IsNullOrWhiteSpace(c.Email))
                                {
                                    MessBoxHelper.MessBoxInfo(string.Format(MessageTxt.NotSetEmail, c.BoleCode, c.Name), MessageTxt.OperateFailed);
                                    validationSuccess = false;
                                    break;
                                }
                                if (!Utilities.Validation.EmailValidate(c.Email.Trim()))
                                {
                                    MessBoxHelper.MessBoxInfo(string.Format(MessageTxt.EmailInvalid, c.BoleCode, c.Name), MessageTxt.OperateFailed);
                                    validationSuccess = false;
                                    break;
                                }
                            }
                            if (validationSuccess)
                            {
                                using (var frmSendResume = new SendResumeToInterviewerForm(frm.CheckedTalentResumeList))
                                {
                                    Application.DoEvents();
                                    if (frmSendResume.ShowDialog() == DialogResult.OK)
                                    {
                                        //添加操作日志
                                        operatorLogRepository.Save(OperatorDepartment.CandidateDepartment, UserModuleName.R_S_Candidate, UserOperateType.SendResumsToInterviewer, UserManager.CurrentUser.UserId);
                                    }
                                }
                            }
                            #endregion
                            break;
                        default:
                            #region 默认，其他简历
                            // As in the other overload, an empty list only shows the select-resume
                            // prompt.
                            if (frm.CheckedResumeList.Count > 0)
                            {
                                using (var frmSendResume = new SendResumeToInterviewerForm(frm.CheckedResumeList))
                                {
                                    Application.DoEvents();
                                    if (frmSendResume.ShowDialog() == DialogResult.OK)
                                    {
                                        //添加操作日志
                                        operatorLogRepository.Save(OperatorDepartment.CandidateDepartment, UserModuleName.RS_Resume, UserOperateType.SendResumsToInterviewer, UserManager.CurrentUser.UserId);
                                    }
                                }
                            }
                            else
                            {
                                MessBoxHelper.MessBoxInfo(MessageTxt.PleaseSelectResume);
                            }
                            #endregion
                            break;
                    }
                    break;
            }
        }
    }
}
