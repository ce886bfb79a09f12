using System;
using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.Controls.ExtCheckBox
{
    /// <summary>
    /// A check box whose box border is drawn in <see cref="DefaultBorderColor"/>, and in
    /// <see cref="MouseEnterBorderColor"/> while the pointer is over it.
    /// </summary>
    public class ExtCheckBox : CheckBox
    {
        private Color defaultBorderColor = Color.FromArgb(159, 195, 218);
        private Color mouseEnterBorderColor = Color.FromArgb(51, 153, 204);
        private bool hover;

        public Color DefaultBorderColor { get { return defaultBorderColor; } set { defaultBorderColor = value; Invalidate(); } }
        public Color MouseEnterBorderColor { get { return mouseEnterBorderColor; } set { mouseEnterBorderColor = value; Invalidate(); } }

        /// <summary>Index of the item this box stands for in a group of boxes; -1 for none.</summary>
        public int IsCheckedIndex { get; set; }

        protected override void OnMouseEnter(EventArgs e) { hover = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hover = false; Invalidate(); base.OnMouseLeave(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Appearance != Appearance.Normal)
                return;
            Size box = new Size(13, 13);
            int x = 0, y;
            if (CheckAlign == ContentAlignment.MiddleRight || CheckAlign == ContentAlignment.TopRight || CheckAlign == ContentAlignment.BottomRight)
                x = Width - box.Width - Padding.Right;
            else if (CheckAlign == ContentAlignment.MiddleCenter || CheckAlign == ContentAlignment.TopCenter || CheckAlign == ContentAlignment.BottomCenter)
                x = (Width - box.Width) / 2;
            else
                x = Padding.Left;
            if (CheckAlign == ContentAlignment.TopLeft || CheckAlign == ContentAlignment.TopCenter || CheckAlign == ContentAlignment.TopRight)
                y = Padding.Top;
            else if (CheckAlign == ContentAlignment.BottomLeft || CheckAlign == ContentAlignment.BottomCenter || CheckAlign == ContentAlignment.BottomRight)
                y = Height - box.Height - Padding.Bottom;
            else
                y = (Height - box.Height) / 2;
            using (Pen pen = new Pen(hover ? mouseEnterBorderColor : defaultBorderColor))
                e.Graphics.DrawRectangle(pen, x, y, box.Width - 1, box.Height - 1);
        }
    }
}
