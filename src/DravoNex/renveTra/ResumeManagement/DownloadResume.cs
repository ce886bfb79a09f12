using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.TabControls;

namespace DravoNex.renveTra.ResumeManagement
{
    /// <summary>
    /// 简历下载：取得简历的联系方式要在网站上下载(网站的下载页面)；已有联系方式的简历记为
    /// 下载成功并存到本地，其余记为失败，结果在 operateMessage 里
    /// </summary>
    public class DownloadResume : ViewResume
    {
        private readonly string operateType;
        private readonly bool isAutoDownload;

        public DownloadResume(DataGridView grid, List<TempResume> resumeList, Control parentForm, string operateType,
            Func<ResumeBase> preAction, Func<ResumeBase> nextAction, bool isAutoDownload, ExtTabControlGarvilia tabGarvilia)
            : base(grid, resumeList, parentForm, ResumeGridDataSource.TempResume, operateType, preAction, nextAction, false, tabGarvilia)
        {
            this.operateType = operateType;
            this.isAutoDownload = isAutoDownload;
            this.operateMessage = new OperateMessage();
        }

        /// <summary>
        /// 下载结果
        /// </summary>
        public OperateMessage operateMessage { get; private set; }

        /// <summary>
        /// 下载成功的简历
        /// </summary>
        public List<TempResume> DownloadedResumes { get; private set; }

        public void Download()
        {
            DownloadedResumes = resumeList.Where(r => r.IsHasContact == 1).ToList();
            foreach (TempResume resume in resumeList)
            {
                if (DownloadedResumes.Contains(resume))
                {
                    operateMessage.SuccessMessages.Add(resume.Name);
                }
                else
                {
                    string siteName = string.IsNullOrEmpty(resume.SiteName) && resume.Source.HasValue ? Entities.Factories.ResumeSourceFactory.ResumeSourceSiteHelper.GetText(resume.Source.Value) : resume.SiteName;
                    operateMessage.CancelMessages.Add(resume.Name + "：请在" + (siteName ?? "网站") + "上下载联系方式");
                }
            }
            if (DownloadedResumes.Count > 0)
            {
                Save(true);
            }
        }

        /// <summary>
        /// 打开下载成功的第一份简历
        /// </summary>
        public void ViewResumesInfo()
        {
            if (DownloadedResumes != null && DownloadedResumes.Count > 0)
            {
                Show(DownloadedResumes[0]);
            }
        }
    }
}
