using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.Reminder;
using DravoNex.renveTra.HR.TalentMgn.Interview;
using DravoNex.renveTra.HR.TalentMgn.Interview.EmailTemplateManage;

namespace DravoNex.renveTra.HR.TalentMgn
{
    /// <summary>
    /// 智能人才库的设置窗口。构造参数是打开时显示的设置页：
    /// 0 邮箱设置，1 面试设置，4 邮件模板，5 提醒设置
    /// </summary>
    public class TalentSettingForm : Form
    {
        private readonly TabControl tabControl = new TabControl();
        private readonly Dictionary<int, TabPage> pages = new Dictionary<int, TabPage>();
        private readonly Dictionary<TabPage, Func<Control>> creators = new Dictionary<TabPage, Func<Control>>();
        private readonly int pageIndex;

        /// <summary>
        /// 邮件模板页显示的模板类型
        /// </summary>
        public EmailTemplateType emailTemplateType;

        public TalentSettingForm(int pageIndex)
        {
            this.pageIndex = pageIndex;
            Text = "设置";
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(860, 600);
            tabControl.Dock = DockStyle.Fill;
            AddPage(0, "邮箱设置", () => new EmailSettingListControl());
            AddPage(1, "面试设置", () => new InterviewSettingControl());
            AddPage(4, "邮件模板", () => new EmailTemplateSettingControl(emailTemplateType));
            AddPage(5, "提醒设置", () => new ReminderSettingControl());
            tabControl.SelectedIndexChanged += (s, e) => CreatePageContent(tabControl.SelectedTab);
            Controls.Add(tabControl);
            Load += TalentSettingForm_Load;
        }

        private void AddPage(int index, string title, Func<Control> creator)
        {
            var page = new TabPage(title);
            pages[index] = page;
            creators[page] = creator;
            tabControl.TabPages.Add(page);
        }

        private void TalentSettingForm_Load(object sender, EventArgs e)
        {
            TabPage page;
            if (!pages.TryGetValue(pageIndex, out page))
            {
                page = tabControl.TabPages[0];
            }
            tabControl.SelectedTab = page;
            CreatePageContent(page);
        }

        /// <summary>
        /// 设置页的内容在第一次显示时创建
        /// </summary>
        private void CreatePageContent(TabPage page)
        {
            if (page == null || page.Controls.Count > 0)
            {
                return;
            }
            Control content = creators[page]();
            content.Dock = DockStyle.Fill;
            page.Controls.Add(content);
        }
    }
}
