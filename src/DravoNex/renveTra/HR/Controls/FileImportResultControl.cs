using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.HR.Controls
{
    /// <summary>
    /// 文件导入结果行：标题、份数、说明和一个操作链接
    /// </summary>
    public class FileImportResultControl : UserControl
    {
        private readonly Label lblTitle = new Label();
        private readonly Label lblCount = new Label();
        private readonly Label lblDescription = new Label();
        private readonly LinkLabel lnkAction = new LinkLabel();
        private int count;
        private bool isOdd;
        private Color[] colors = new Color[] { Color.White, Color.FromArgb(247, 247, 247) };

        public FileImportResultControl()
        {
            lblTitle.AutoSize = true;
            lblTitle.Location = new Point(20, 8);
            lblCount.AutoSize = true;
            lblCount.Location = new Point(160, 8);
            lblDescription.AutoSize = true;
            lblDescription.Location = new Point(20, 30);
            lnkAction.AutoSize = true;
            lnkAction.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lnkAction.Location = new Point(Width - 120, 8);
            lnkAction.LinkClicked += (s, e) => { if (Action != null) Action(); };
            // 设计器给的操作链接文字为空：整行可点击
            EventHandler rowClick = (s, e) => { if (Action != null) Action(); };
            Click += rowClick;
            lblTitle.Click += rowClick;
            lblCount.Click += rowClick;
            lblDescription.Click += rowClick;
            Cursor = Cursors.Hand;
            Controls.AddRange(new Control[] { lblTitle, lblCount, lblDescription, lnkAction });
        }

        /// <summary>点击操作链接时执行</summary>
        [Browsable(false)]
        [DefaultValue(null)]
        public Action Action { get; set; }

        public string ActionText
        {
            get { return lnkAction.Text; }
            set { lnkAction.Text = value; }
        }

        public string TitleText
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        public string Description
        {
            get { return lblDescription.Text; }
            set { lblDescription.Text = value; }
        }

        public Color ColorDescription
        {
            get { return lblDescription.ForeColor; }
            set { lblDescription.ForeColor = value; }
        }

        public Font FontDescription
        {
            get { return lblDescription.Font; }
            set { lblDescription.Font = value; }
        }

        /// <summary>奇行、偶行的背景色</summary>
        public Color[] Colors
        {
            get { return colors; }
            set { colors = value; ApplyRowColor(); }
        }

        /// <summary>份数</summary>
        public int Count
        {
            get { return count; }
            set { count = value; lblCount.Text = value.ToString(); }
        }

        /// <summary>是否奇数行</summary>
        public bool IsOdd
        {
            get { return isOdd; }
            set { isOdd = value; ApplyRowColor(); }
        }

        private void ApplyRowColor()
        {
            if (colors == null || colors.Length == 0)
            {
                return;
            }
            BackColor = isOdd || colors.Length == 1 ? colors[0] : colors[1];
        }
    }
}
