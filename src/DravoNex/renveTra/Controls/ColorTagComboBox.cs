using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.Controls
{
    /// <summary>
    /// A box that collects tags: each added tag shows as a chip in its colour (TagFalgColor) with a
    /// remove mark; the "+" at the right end raises <see cref="NewTagClick"/>.
    /// </summary>
    public class ColorTagComboBox : UserControl
    {
        private readonly FlowLayoutPanel chips = new FlowLayoutPanel();
        private readonly LinkLabel lnkNew = new LinkLabel();
        private List<TagFalgs> selected = new List<TagFalgs>();
        private Color borderColor = Color.FromArgb(149, 158, 164);

        public ColorTagComboBox()
        {
            lnkNew.Text = "+";
            lnkNew.AutoSize = true;
            lnkNew.Dock = DockStyle.Right;
            lnkNew.LinkClicked += (sender, e) => { if (NewTagClick != null) NewTagClick(this, EventArgs.Empty); };
            chips.Dock = DockStyle.Fill;
            chips.WrapContents = false;
            chips.BackColor = Color.Transparent;
            Padding = new Padding(2);
            Controls.Add(chips);
            Controls.Add(lnkNew);
        }

        public event EventHandler NewTagClick;

        public Color BorderColor { get { return borderColor; } set { borderColor = value; Invalidate(); } }

        /// <summary>The tags chosen, in the order added.</summary>
        public IList<TagFalgs> ListSelectedTagFlags
        {
            get { return selected; }
            set
            {
                selected = new List<TagFalgs>();
                chips.Controls.Clear();
                if (value != null)
                    foreach (TagFalgs tag in value)
                        Add(tag);
            }
        }

        /// <summary>Adds a tag (once) to the chosen ones.</summary>
        public void Add(TagFalgs tag)
        {
            if (tag == null)
                return;
            foreach (TagFalgs item in selected)
                if (item.TagFalgId == tag.TagFalgId)
                    return;
            selected.Add(tag);
            Label chip = new Label();
            chip.AutoSize = true;
            chip.Text = tag.TagFalgName + " ×";
            chip.Margin = new Padding(2);
            chip.ForeColor = Color.White;
            chip.BackColor = ParseColor(tag.TagFalgColor);
            chip.Cursor = Cursors.Hand;
            chip.Click += (sender, e) =>
            {
                selected.Remove(tag);
                chips.Controls.Remove(chip);
                chip.Dispose();
            };
            chips.Controls.Add(chip);
        }

        private static Color ParseColor(string text)
        {
            try
            {
                return string.IsNullOrEmpty(text) ? Color.Gray : (Color)new ColorConverter().ConvertFromString(text);
            }
            catch (Exception)
            {
                return Color.Gray;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(borderColor))
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }
    }
}
