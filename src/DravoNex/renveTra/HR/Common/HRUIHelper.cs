/*
 * Opens the multi-resume viewer as a modal dialog for a list of resumes and, once it closes,
 * writes a view entry to the talent module log.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.HR.Common
{
    public static class HRUIHelper
    {
        /// <summary>
        /// 查看简历
        /// </summary>
        /// <param name="resumeList">简历列表</param>
        /// <param name="datasource">简历数据源</param>
        /// <param name="messType">消息类型</param>
        /// <param name="sortAction">排序函数</param>
        /// <param name="ParentPreAction">上一份简历函数</param>
        /// <param name="ParentNextAction">下一份简历函数</param>
        public static void ViewResume(IList<Resume> resumeList, ResumeGridDataSource datasource, MessageType messType = MessageType.NoneMessage, Action sortAction = null, Func<ResumeBase> ParentPreAction = null, Func<ResumeBase> ParentNextAction = null)
        {
            using (var frm = new frmMultiResumeInfoExt(resumeList, datasource, messType, sortAction))
            {
                frm.ParentPreAction = ParentPreAction;
                frm.ParentNextAction = ParentNextAction;
                // Every viewer opened here sends resumes through this same helper.
                frm.sendResumeAction = ResumeActionHelper.SendResume2Interviewer;
                // Pending window messages are processed before the modal loop starts. ShowDialog
                // then blocks until the viewer closes, so the log entry is written only after the
                // user is done.
                Application.DoEvents();
                frm.ShowDialog();
                ResumeOperate.LogOperateForTalentModule("招聘数据", null, "查看简历");
            }
        }
    }
}
