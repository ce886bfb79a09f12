/*
 * Static helpers for the resume screens: one shows a dialog of mail records, or an informational
 * notice when there are none, and the others write operation and exception logs through services
 * resolved from Container.Default. The operation loggers pass their own failures to the exception
 * logger, which swallows any error of its own, so no logging call throws to the caller.
 */
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DravoNex.renveTra.Site.Core;

namespace DravoNex.renveTra.HR.Common
{
    public class ResumeOperate
    {
        public static void ShowMailRecordInfo(List<TempMailRecord> tempMailRecordList = null, List<MailRecord> mailRecordList = null)
        {
            // The notice shows when both lists are null or when whichever list is passed is empty;
            // e.g. an empty temp list with a non-empty mail list still shows the notice.
            if ((tempMailRecordList == null && mailRecordList == null) || (tempMailRecordList != null && tempMailRecordList.Count == 0) || (mailRecordList != null && mailRecordList.Count == 0))
            {
                MessBoxHelper.MessBoxInfo("", "当前没有简历被成功投递，\r\n以下原因可能会导致发送成功但收件\r\n人未收到简历:\r\n1、简历投递进入收件人垃圾箱\r\n2、收件人邮箱设置\r\n3、被收件人拉入黑名单", MessageBoxButtons.OK, MessBoxIcons.Information);
                return;
            }
            // The temp list wins when both are given; the mail list is used only when the temp
            // list is null.
            if (tempMailRecordList != null)
                using (ResumeMailRecordForm formMailRecord = new ResumeMailRecordForm(tempMailRecordList))
                {
                    // Pending window messages are pumped before the modal dialog opens.
                    System.Windows.Forms.Application.DoEvents();
                    formMailRecord.ShowDialog();
                }
            else
                using (ResumeMailRecordForm formMailRecord = new ResumeMailRecordForm(mailRecordList))
                {
                    System.Windows.Forms.Application.DoEvents();
                    formMailRecord.ShowDialog();
                }
        }

        public static void LogExceptionForResumeModule(Exception exception, string category = "", bool handled = false, IDictionary<string, string> arguments = null)
        {
            try
            {
                // Every entry is logged at Warning level under a fixed module label and tagged
                // with the current user.
                Container.Default.Resolve<IExceptionLogRepository>().Log(exception, ExceptionLevelEnum.Warning, "简历管理", category, UserManager.CurrentUser, handled, arguments);
            }
            catch
            {
            }
        }

        public static void LogOperateForResumeModule(string operatorType, string description = null, string systemModules = "简历管理")
        {
            try
            {
                // A null description falls back to the operator type, while an empty string is
                // kept as it is.
                if (description == null)
                {
                    description = operatorType;
                }
                Container.Default.Resolve<IOperatorLogRepository>().Save(systemModules, operatorType, description, UserManager.CurrentUser.UserId);
            }
            catch (Exception ex)
            {
                // Failures go to the exception log instead of reaching the caller.
                ResumeOperate.LogExceptionForResumeModule(ex, "", false, null);
            }
        }
        /// <summary>
        /// Works like the resume logger and differs only in its default module label.
        /// </summary>
        public static void LogOperateForTalentModule(string operatorType, string description = null, string systemModules = "人才库管理")
        {
            try
            {
                if (description == null)
                {
                    description = operatorType;
                }
                Container.Default.Resolve<IOperatorLogRepository>().Save(systemModules, operatorType, description, UserManager.CurrentUser.UserId);
            }
            catch (Exception ex)
            {
                ResumeOperate.LogExceptionForResumeModule(ex, "", false, null);
            }
        }

    }

}
