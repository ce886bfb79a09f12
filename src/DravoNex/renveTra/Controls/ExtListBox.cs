using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.Controls
{
    /// <summary>A list box framed by a one pixel border in <see cref="BorderColor"/>.</summary>
    public class ExtListBox : ListBox
    {
        private Color borderColor = Color.Empty;

        public Color BorderColor { get { return borderColor; } set { borderColor = value; Invalidate(); if (Parent != null) Parent.Invalidate(Bounds); } }

        protected override void OnParentChanged(System.EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent != null)
                Parent.Paint += ParentPaint;
        }

        private void ParentPaint(object sender, PaintEventArgs e)
        {
            if (borderColor.IsEmpty || !Visible)
                return;
            using (Pen pen = new Pen(borderColor))
                e.Graphics.DrawRectangle(pen, Left - 1, Top - 1, Width + 1, Height + 1);
        }
    }
}
