using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// 新建标签: asks a tag name and colour, saves the tag (IResumeTagRepository.AddResumeTag), raises
    /// <see cref="Updated"/> and closes with DialogResult.OK.
    /// </summary>
    public class TagFalgsDialog : DialogBase
    {
        private readonly IResumeTagRepository tagRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IResumeTagRepository>();
        private readonly TextBox txtName = new TextBox();
        private readonly Button btnColor = new Button();
        private Color tagColor = Color.FromArgb(255, 128, 0);

        /// <summary>Raised after a new tag was saved.</summary>
        public event EventHandler Updated;

        public TagFalgsDialog()
        {
            Text = "新建标签";
            Size = new Size(320, 180);
            IsStateBarVisible = false;

            var lblName = new Label { Text = "标签名称：", AutoSize = true, Location = new Point(16, 20) };
            txtName.Location = new Point(90, 16);
            txtName.Width = 190;
            txtName.MaxLength = 20;
            var lblColor = new Label { Text = "标签颜色：", AutoSize = true, Location = new Point(16, 54) };
            btnColor.Location = new Point(90, 50);
            btnColor.Size = new Size(40, 22);
            btnColor.FlatStyle = FlatStyle.Flat;
            btnColor.BackColor = tagColor;
            btnColor.Click += (s, e) => ChooseColor();
            var btnOk = new Button { Text = "确定", Location = new Point(124, 86), Size = new Size(72, 26) };
            var btnCancel = new Button { Text = "取消", Location = new Point(208, 86), Size = new Size(72, 26), DialogResult = DialogResult.Cancel };
            btnOk.Click += (s, e) => SaveTag();
            ContentPanel.Controls.AddRange(new Control[] { lblName, txtName, lblColor, btnColor, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        private void ChooseColor()
        {
            using (ColorDialog dialog = new ColorDialog { Color = tagColor })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    tagColor = dialog.Color;
                    btnColor.BackColor = tagColor;
                }
            }
        }

        private void SaveTag()
        {
            string name = txtName.Text.Trim();
            if (name.Length == 0)
            {
                MessBoxHelper.MessBoxInfo("请填写标签名称");
                txtName.Focus();
                return;
            }
            IList<TagFalgs> tags = tagRepository.GetResumeTagList() ?? new List<TagFalgs>();
            if (tags.Any(t => t.TagFalgName == name))
            {
                MessBoxHelper.MessBoxInfo("标签“" + name + "”已存在");
                txtName.Focus();
                return;
            }
            // Id 0: the repository gives the tag the next free id.
            tagRepository.AddResumeTag(new List<TagFalgs> { new TagFalgs { TagFalgName = name, TagFalgColor = ColorTranslator.ToHtml(tagColor) } });
            if (Updated != null)
                Updated(this, EventArgs.Empty);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
