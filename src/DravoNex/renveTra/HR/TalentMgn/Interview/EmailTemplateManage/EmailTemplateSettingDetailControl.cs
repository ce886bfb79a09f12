using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.HR.TalentMgn.Interview.EmailTemplateManage
{
    /// <summary>
    /// 一种邮件模板的管理页：模板列表，新建、修改、删除、设为默认、查看。
    /// 系统模板的内容来自内置资源，不能修改或删除；默认模板是发邮件时先载入的模板。
    /// </summary>
    public class EmailTemplateSettingDetailControl : UserControl
    {
        private readonly EmailTemplateType emailTemplateType;
        private readonly IEmailTemplateRepository emailTemplateRepository;
        private EmailTemplate currentTemplate;

        private readonly ListBox lbTemplates = new ListBox();
        private readonly ExtLabel lblName = new ExtLabel();
        private readonly DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox txtName = new DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox();
        /// <summary>The template's HTML, edited as source text.</summary>
        private readonly TextBox txtContent = new TextBox();
        private readonly DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox chkDefault = new DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox();
        private readonly ExtButtonEx btnNew = new ExtButtonEx();
        private readonly ExtButtonEx btnSave = new ExtButtonEx();
        private readonly ExtButtonEx btnDelete = new ExtButtonEx();
        private readonly ExtButtonEx btnView = new ExtButtonEx();

        public EmailTemplateSettingDetailControl(EmailTemplateType emailTemplateType)
        {
            this.emailTemplateType = emailTemplateType;
            emailTemplateRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IEmailTemplateRepository>();
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lbTemplates.Dock = DockStyle.Left;
            lbTemplates.Width = 180;
            lbTemplates.FormattingEnabled = true;
            lbTemplates.Format += (s, e) =>
            {
                EmailTemplate template = e.ListItem as EmailTemplate;
                if (template != null)
                {
                    e.Value = template.IsDefaultEmailTemplate ? template.EmailTemplateName + "（默认）" : template.EmailTemplateName;
                }
            };
            lbTemplates.SelectedIndexChanged += lbTemplates_SelectedIndexChanged;

            Panel editPanel = new Panel();
            editPanel.Dock = DockStyle.Fill;
            editPanel.Size = new Size(500, 400);
            editPanel.Padding = new Padding(10);
            lblName.Text = "模板名称：";
            lblName.AutoSize = true;
            lblName.Location = new Point(10, 14);
            txtName.Location = new Point(80, 8);
            txtName.Size = new Size(300, 26);
            txtContent.Multiline = true;
            txtContent.ScrollBars = ScrollBars.Both;
            txtContent.WordWrap = false;
            txtContent.Location = new Point(10, 42);
            txtContent.Size = new Size(480, 300);
            txtContent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkDefault.Text = "设为默认模板";
            chkDefault.AutoSize = true;
            chkDefault.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkDefault.Location = new Point(10, 356);
            int left = 130;
            foreach (var item in new[] {
                Tuple.Create(btnNew, "新建", (EventHandler)btnNew_Click),
                Tuple.Create(btnSave, "保存", (EventHandler)btnSave_Click),
                Tuple.Create(btnDelete, "删除", (EventHandler)btnDelete_Click),
                Tuple.Create(btnView, "预览", (EventHandler)btnView_Click) })
            {
                item.Item1.Text = item.Item2;
                item.Item1.Size = new Size(80, 26);
                item.Item1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                item.Item1.Location = new Point(left, 352);
                item.Item1.Click += item.Item3;
                left += 90;
            }
            editPanel.Controls.AddRange(new Control[] { lblName, txtName, txtContent, chkDefault, btnNew, btnSave, btnDelete, btnView });

            Controls.Add(editPanel);
            Controls.Add(lbTemplates);
            BackColor = Color.White;
            Size = new Size(680, 400);
        }

        /// <summary>
        /// 重新读取这一类型的模板（系统模板不存在时先加上）
        /// </summary>
        public void RefreshData()
        {
            RefreshData(currentTemplate == null ? Guid.Empty : currentTemplate.EmailTemplateId);
        }

        private void RefreshData(Guid selectId)
        {
            EmailTemplateUtility.AddSystemTemplate(emailTemplateType);
            EmailTemplate condition = new EmailTemplate();
            condition.EmailTemplateType = ((int)emailTemplateType).ToString();
            List<EmailTemplate> templates = emailTemplateRepository.GetList(condition);
            lbTemplates.DataSource = null;
            lbTemplates.DataSource = templates;
            int index = templates.FindIndex(x => x.EmailTemplateId == selectId);
            if (index < 0)
            {
                index = templates.FindIndex(x => x.IsDefaultEmailTemplate);
            }
            lbTemplates.SelectedIndex = templates.Count == 0 ? -1 : Math.Max(index, 0);
            ShowTemplate(lbTemplates.SelectedItem as EmailTemplate);
        }

        private void lbTemplates_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowTemplate(lbTemplates.SelectedItem as EmailTemplate);
        }

        private void ShowTemplate(EmailTemplate template)
        {
            currentTemplate = template;
            bool editable = template == null || !template.IsSystemEmailTemplate;
            txtName.Text = template == null ? string.Empty : template.EmailTemplateName;
            txtContent.Text = template == null || template.IsSystemEmailTemplate ? string.Empty : template.EmailTemplateContent ?? string.Empty;
            chkDefault.Checked = template != null && template.IsDefaultEmailTemplate;
            txtName.Enabled = editable;
            txtContent.ReadOnly = !editable;
            btnDelete.Enabled = template != null && !template.IsSystemEmailTemplate;
            btnView.Enabled = template != null;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            lbTemplates.ClearSelected();
            ShowTemplate(null);
            txtName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            if (currentTemplate != null && currentTemplate.IsSystemEmailTemplate)
            {
                // Only the default flag of a system template can change.
                if (chkDefault.Checked && !currentTemplate.IsDefaultEmailTemplate)
                {
                    emailTemplateRepository.SetDefault(currentTemplate);
                }
                RefreshData(currentTemplate.EmailTemplateId);
                return;
            }
            if (string.IsNullOrEmpty(name))
            {
                MessBoxHelper.MessBoxInfo("请输入模板名称！", "邮件模板");
                return;
            }
            if (string.IsNullOrWhiteSpace(txtContent.Text))
            {
                MessBoxHelper.MessBoxInfo("请输入模板内容！", "邮件模板");
                return;
            }
            EmailTemplate template = currentTemplate ?? new EmailTemplate
            {
                EmailTemplateId = Guid.NewGuid(),
                EmailTemplateType = ((int)emailTemplateType).ToString(),
                IsSystemEmailTemplate = false
            };
            template.EmailTemplateName = name;
            template.EmailTemplateContent = txtContent.Text;
            if (currentTemplate == null)
            {
                emailTemplateRepository.Add(template);
            }
            else
            {
                emailTemplateRepository.Update(template);
            }
            if (chkDefault.Checked && !template.IsDefaultEmailTemplate)
            {
                emailTemplateRepository.SetDefault(template);
            }
            currentTemplate = template;
            RefreshData(template.EmailTemplateId);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            EmailTemplate template = currentTemplate;
            if (template == null || template.IsSystemEmailTemplate)
            {
                return;
            }
            if (MessBoxHelper.MessBoxQuestion("确定要删除模板" + template.EmailTemplateName + "吗？", "邮件模板", MessageBoxButtons.OKCancel, MessBoxIcons.Question) != DialogResult.OK)
            {
                return;
            }
            emailTemplateRepository.Remove(template);
            currentTemplate = null;
            RefreshData(Guid.Empty);
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            if (currentTemplate == null)
            {
                return;
            }
            using (EmailTemplateViewForm form = new EmailTemplateViewForm(currentTemplate, emailTemplateType))
            {
                form.ShowDialog();
            }
        }
    }
}
