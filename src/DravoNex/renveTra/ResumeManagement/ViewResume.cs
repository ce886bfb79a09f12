using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Site.Core;
using DravoNex.renveTra.TabControls;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.ResumeManagement
{
    /// <summary>
    /// 简历查看：把简历记为已查看(存到本地)，并在浏览器里打开简历(本地保存的页面，
    /// 没有时为网站上的简历页面)；上一份、下一份由 PreAction / NextAction 给出
    /// </summary>
    public class ViewResume
    {
        protected readonly DataGridView grid;
        protected readonly List<TempResume> resumeList;
        protected readonly Control parentForm;
        protected readonly ResumeGridDataSource dataSource;
        protected readonly string pageText;
        protected readonly Func<ResumeBase> preAction;
        protected readonly Func<ResumeBase> nextAction;
        protected readonly bool isAutoFavourate;
        protected readonly ExtTabControlGarvilia tabGarvilia;

        public ViewResume(DataGridView grid, List<TempResume> resumeList, Control parentForm, ResumeGridDataSource dataSource,
            string pageText, Func<ResumeBase> preAction, Func<ResumeBase> nextAction, bool isAutoFavourate, ExtTabControlGarvilia tabGarvilia)
        {
            this.grid = grid;
            this.resumeList = resumeList ?? new List<TempResume>();
            this.parentForm = parentForm;
            this.dataSource = dataSource;
            this.pageText = pageText;
            this.preAction = preAction;
            this.nextAction = nextAction;
            this.isAutoFavourate = isAutoFavourate;
            this.tabGarvilia = tabGarvilia;
        }

        /// <summary>
        /// 列表所在的页
        /// </summary>
        public TabPage ParentTabPage { get; set; }

        /// <summary>
        /// 列表的来源(ResumeGridDataSource 的值)
        /// </summary>
        public int ParentSocure { get; set; }

        /// <summary>
        /// 记为已查看；isShowInfoWindow 为 true 时打开第一份简历
        /// </summary>
        public void SearchResumeDetail(bool isShowInfoWindow)
        {
            if (resumeList.Count == 0)
            {
                return;
            }
            List<TempResume> saved = Save(false);
            if (isShowInfoWindow)
            {
                Show(saved.FirstOrDefault() ?? resumeList[0]);
            }
        }

        /// <summary>
        /// 把简历存到本地(isDownload 为 true 时记为已下载)，返回存过的简历
        /// </summary>
        protected List<TempResume> Save(bool isDownload)
        {
            foreach (TempResume resume in resumeList)
            {
                resume.IsHasView = 1;
            }
            Guid userId = UserManager.CurrentUser == null ? Guid.Empty : UserManager.CurrentUser.UserId;
            return Container.Default.Resolve<ITempResumeRepository>()
                .SaveWhenViewOrDownload(resumeList, userId, isDownload, dataSource == ResumeGridDataSource.FromPositionResume) ?? resumeList;
        }

        /// <summary>
        /// 在浏览器窗口里打开简历
        /// </summary>
        protected void Show(ResumeBase resume)
        {
            var form = new Form { Text = resume.Name ?? pageText, ClientSize = new Size(900, 650), StartPosition = FormStartPosition.CenterScreen };
            WebBrowser browser = WebBrowserManager.Allocate();
            browser.Dock = DockStyle.Fill;
            form.Controls.Add(browser);
            form.FormClosed += (s, e) =>
            {
                form.Controls.Remove(browser);
                WebBrowserManager.Deallocate(browser);
            };
            Uri uri;
            if (!string.IsNullOrEmpty(resume.SocureFilePath) && File.Exists(resume.SocureFilePath))
            {
                browser.Navigate(new Uri(Path.GetFullPath(resume.SocureFilePath)));
            }
            else if (Uri.TryCreate(resume.URL, UriKind.Absolute, out uri))
            {
                browser.Navigate(uri);
            }
            else
            {
                browser.DocumentText = "<html><body><h3>" + System.Net.WebUtility.HtmlEncode(resume.Name ?? string.Empty) + "</h3><p>"
                    + System.Net.WebUtility.HtmlEncode(resume.Summary ?? string.Empty) + "</p></body></html>";
            }
            if (parentForm != null && parentForm.FindForm() != null)
            {
                form.Show(parentForm.FindForm());
            }
            else
            {
                form.Show();
            }
        }
    }
}
