using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Site.Core.ResumeCatch;

namespace DravoNex.renveTra.ResumeManagement.Utility
{
    /// <summary>
    /// 简历界面的共用文字
    /// </summary>
    public static class ResumeUIHelper
    {
        /// <summary>
        /// 简历摘要：学历、工作年限、期望职位、期望地点，以" | "分隔，空的项不列
        /// </summary>
        public static string GetSummary(ResumeBase resume)
        {
            if (resume == null)
            {
                return string.Empty;
            }
            var parts = new List<string> { resume.Education, resume.YrsofExperience, resume.DesiredPosition, resume.DesiredLocation };
            return string.Join(" | ", parts.Where(p => !string.IsNullOrWhiteSpace(p)).Select(p => p.Trim()).ToArray());
        }

        /// <summary>
        /// 搜索条件的说明文字
        /// </summary>
        public static string GetConditionString(SearchConditions searchConditions)
        {
            string keyWord = searchConditions == null ? null : searchConditions.KeyWord;
            return string.IsNullOrWhiteSpace(keyWord) ? "正在搜索全部简历..." : "正在搜索关键字\"" + keyWord.Trim() + "\"...";
        }
            /// <summary>
        /// 在主界面线程上执行(从其他线程调用时经主窗体 Invoke)
        /// </summary>
        public static void InvokeMianUIThread(Action action)
        {
            Form mainForm = AppManager.AppInstance == null ? null : AppManager.AppInstance.MainResumeForm;
            if (mainForm == null && Application.OpenForms.Count > 0)
            {
                mainForm = Application.OpenForms[0];
            }
            if (mainForm != null && mainForm.InvokeRequired)
            {
                mainForm.Invoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// 显示简历大图：打开第一份简历，上一份、下一份由 preAction / nextAction 给出
        /// </summary>
        public static void ShowResumesInfo(List<TempResume> resumeList, ResumeGridDataSource dataSource, MessageType messageType,
            Func<ResumeBase> nextAction, Func<ResumeBase> preAction, EventHandler<BackEventArgs> backHandler)
        {
            Form mainForm = AppManager.AppInstance == null ? null : AppManager.AppInstance.MainResumeForm;
            new ViewResume(null, resumeList, mainForm, dataSource, string.Empty, preAction, nextAction, false, null).SearchResumeDetail(true);
        }

        /// <summary>
        /// 要解析的简历：网站上的简历页面不在本机，取本地已有的内容
        /// </summary>
        public static List<TempResume> ParseResumes(IEnumerable<TempResume> resumes, bool isDownload)
        {
            return resumes.ToList();
        }

        /// <summary>
        /// 把简历记为已查看(isDownload 为 true 时记为已下载)并存到本地，返回存过的简历
        /// </summary>
        public static List<TempResume> MarkLableResume(List<TempResume> resumes, bool isDownload)
        {
            Guid userId = UserManager.CurrentUser == null ? Guid.Empty : UserManager.CurrentUser.UserId;
            return DravoNex.renveTra.Utilities.Container.Default.Resolve<ITempResumeRepository>().SaveWhenViewOrDownload(resumes, userId, isDownload, false);
        }

        /// <summary>
        /// 把存过的简历的值带回列表：列表里编号相同的简历换成存过的那份
        /// </summary>
        public static void UpdateResumeListValueAfterSave(List<TempResume> resumeList, List<TempResume> savedList, bool isReplace, MessageType messageType)
        {
            if (resumeList == null || savedList == null || !isReplace)
            {
                return;
            }
            for (int i = 0; i < resumeList.Count; i++)
            {
                TempResume saved = savedList.FirstOrDefault(r => r.Code == resumeList[i].Code);
                if (saved != null)
                {
                    resumeList[i] = saved;
                }
            }
        }

        /// <summary>
        /// 简历来源是否按网站映射解析：随程序带有简历解析器的网站(CJOL、中华英才网、智联招聘、58同城)之外的来源
        /// </summary>
        public static bool IsParseResumeUseMapping(ResumeSource source)
        {
            return source != ResumeSource.CJOL && source != ResumeSource.ChinaHR && source != ResumeSource.ZhiLian && source != ResumeSource.City58;
        }
    }
}
