using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.HR.TalentMgn.Talent
{
    /// <summary>
    /// 管理简历标签：新增、改名、删除。确定后返回 DialogResult.OK
    /// </summary>
    public class TagFalgsManage : Form
    {
        private readonly IResumeTagRepository tagRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IResumeTagRepository>();
        private readonly IResumeTagFalgsRepository tagFalgsRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IResumeTagFalgsRepository>();
        private readonly ListBox lstTags = new ListBox();
        private readonly TextBox txtName = new TextBox();
        private List<TagFalgs> tags = new List<TagFalgs>();

        public TagFalgsManage()
        {
            Text = "管理标签";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(360, 380);
            lstTags.Dock = DockStyle.Fill;
            lstTags.DisplayMember = "TagFalgName";
            lstTags.SelectedIndexChanged += (s, e) =>
            {
                TagFalgs tag = lstTags.SelectedItem as TagFalgs;
                txtName.Text = tag == null ? string.Empty : tag.TagFalgName;
            };
            txtName.Dock = DockStyle.Top;

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var btnOk = new Button { Text = "确定", AutoSize = true, DialogResult = DialogResult.OK };
            var btnDelete = new Button { Text = "删除", AutoSize = true };
            var btnRename = new Button { Text = "改名", AutoSize = true };
            var btnAdd = new Button { Text = "新增", AutoSize = true };
            btnAdd.Click += (s, e) => AddTag();
            btnRename.Click += (s, e) => RenameTag();
            btnDelete.Click += (s, e) => DeleteTag();
            buttons.Controls.AddRange(new Control[] { btnOk, btnDelete, btnRename, btnAdd });
            Controls.Add(lstTags);
            Controls.Add(txtName);
            Controls.Add(buttons);
            AcceptButton = btnOk;
            Load += (s, e) => LoadTags();
        }

        private void LoadTags()
        {
            tags = (tagRepository.GetResumeTagList() ?? new List<TagFalgs>()).ToList();
            lstTags.DataSource = null;
            lstTags.DataSource = tags;
            lstTags.DisplayMember = "TagFalgName";
        }

        private void AddTag()
        {
            string name = txtName.Text.Trim();
            if (name.Length == 0 || tags.Any(t => t.TagFalgName == name))
            {
                return;
            }
            int id = tags.Count == 0 ? 1 : tags.Max(t => t.TagFalgId) + 1;
            tagRepository.AddResumeTag(new List<TagFalgs> { new TagFalgs { TagFalgId = id, TagFalgName = name, TagFalgColor = ColorTranslator.ToHtml(Color.FromArgb(255, 128, 0)) } });
            LoadTags();
        }

        private void RenameTag()
        {
            TagFalgs tag = lstTags.SelectedItem as TagFalgs;
            string name = txtName.Text.Trim();
            if (tag == null || name.Length == 0)
            {
                return;
            }
            tag.TagFalgName = name;
            tagRepository.UpdateResumeTag(new List<TagFalgs> { tag });
            LoadTags();
        }

        /// <summary>删除标签，并去掉简历上的这个标签</summary>
        private void DeleteTag()
        {
            TagFalgs tag = lstTags.SelectedItem as TagFalgs;
            if (tag == null)
            {
                return;
            }
            tagFalgsRepository.DeleteResumeFlageByTagId(tag.TagFalgId);
            tagRepository.DeleteResumeTag(new List<TagFalgs> { tag });
            LoadTags();
        }
    }
}
