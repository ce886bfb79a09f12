using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DravoNex.renveTra.Controls.FormExt
{
    /// <summary>
    /// Draws an ExtForm's frame: background, caption bar, border and control boxes, in the
    /// colours of the form's ColorTable.
    /// </summary>
    public class ExtFormRenderer
    {
        public ExtFormRenderer(ExtForm form, RenderEnum renderEnum)
        {
            Form = form;
            RenderEnum = renderEnum;
        }

        public ExtForm Form { get; private set; }
        public RenderEnum RenderEnum { get; set; }

        /// <summary>True when a repaint may cover only part of the form, so each part checks the clip first.</summary>
        public virtual bool IsNeedPartialInvalidate
        {
            get { return true; }
        }

        public virtual void RenderBackground(Graphics g, Rectangle rect)
        {
            using (SolidBrush brush = new SolidBrush(Form.BackColor))
                g.FillRectangle(brush, rect);
        }

        public virtual void RenderCaption(Graphics g, Rectangle rect, bool active)
        {
            ExtFormColorTable table = Form.ColorTable;
            using (SolidBrush brush = new SolidBrush(active ? table.CaptionActive : table.CaptionDeactive))
                g.FillRectangle(brush, rect);
        }

        public virtual void RenderCaptionText(Graphics g, Rectangle rect, string text, Font font)
        {
            TextRenderer.DrawText(g, text, font, rect, Form.ColorTable.CaptionTextColor, TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }

        public virtual void RenderBorder(Graphics g, Rectangle rect)
        {
            ExtFormColorTable table = Form.ColorTable;
            using (Pen pen = new Pen(table.BorderColor))
                g.DrawRectangle(pen, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
            if (rect.Width > 2 && rect.Height > 2)
                using (Pen pen = new Pen(table.InnerBorder))
                    g.DrawRectangle(pen, rect.X + 1, rect.Y + 1, rect.Width - 3, rect.Height - 3);
        }

        /// <summary>Draws a caption button: kind 0 close, 1 maximise/restore, 2 minimise, 3 the novice guide.</summary>
        public virtual void RenderControlBox(Graphics g, Rectangle rect, int kind, ControlState state, bool active)
        {
            ExtFormColorTable table = Form.ColorTable;
            Color back;
            if (state == ControlState.MouseDown)
                back = kind == 0 ? table.ControlClosePressed : table.ControlPressed;
            else if (state == ControlState.Hover)
                back = kind == 0 ? table.ControlCloseHover : table.ControlHover;
            else
                back = active ? table.ControlActive : table.ControlDeactive;
            using (SolidBrush brush = new SolidBrush(back))
                g.FillRectangle(brush, rect);
            using (Pen inner = new Pen(table.ControlInnerBorder))
                g.DrawRectangle(inner, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
            using (Pen pen = new Pen(table.CaptionTextColor, 2f))
            {
                int cx = rect.X + rect.Width / 2, cy = rect.Y + rect.Height / 2;
                SmoothingMode mode = g.SmoothingMode;
                g.SmoothingMode = SmoothingMode.AntiAlias;
                if (kind == 0)
                {
                    g.DrawLine(pen, cx - 4, cy - 4, cx + 4, cy + 4);
                    g.DrawLine(pen, cx + 4, cy - 4, cx - 4, cy + 4);
                }
                else if (kind == 1)
                    g.DrawRectangle(pen, cx - 4, cy - 4, 8, 8);
                else if (kind == 3)
                    TextRenderer.DrawText(g, "?", Form.Font, rect, table.CaptionTextColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                else
                    g.DrawLine(pen, cx - 4, cy + 3, cx + 4, cy + 3);
                g.SmoothingMode = mode;
            }
        }
    }
}
