using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DravoNex.renveTra.Controls.ExtTooTip;

namespace DravoNex.renveTra.Controls
{
    /// <summary>
    /// A tooltip drawn with the colours of <see cref="ColorTable"/>: a gradient background, a
    /// border, an optional image of <see cref="ImageSize"/>, the title and the text.
    /// <see cref="CapTion"/> is the text shown for <see cref="AtiveObject"/>.
    /// </summary>
    public class ExtToolTip : ToolTip
    {
        private ToolTipColorTable colorTable = new ToolTipColorTable();
        private string capTion;
        private Control ativeObject;

        public ExtToolTip()
        {
            Init();
        }

        public ExtToolTip(IContainer container) : base(container)
        {
            Init();
        }

        private void Init()
        {
            ImageSize = new Size(16, 16);
            Opacity = 1d;
            OwnerDraw = true;
            Draw += OnDrawTip;
            Popup += OnPopupTip;
        }

        public ToolTipColorTable ColorTable { get { return colorTable; } set { colorTable = value ?? new ToolTipColorTable(); } }
        public Image Image { get; set; }
        public Size ImageSize { get; set; }
        public double Opacity { get; set; }
        public ActiveWay ActiveWay { get; set; }

        /// <summary>The control the <see cref="CapTion"/> is shown for.</summary>
        public Control AtiveObject
        {
            get { return ativeObject; }
            set { ativeObject = value; ApplyCaption(); }
        }

        /// <summary>The text shown for <see cref="AtiveObject"/>.</summary>
        public string CapTion
        {
            get { return capTion; }
            set { capTion = value; ApplyCaption(); }
        }

        private void ApplyCaption()
        {
            if (ativeObject != null)
                SetToolTip(ativeObject, capTion);
        }

        private const int Margin = 6;

        private void OnPopupTip(object sender, PopupEventArgs e)
        {
            if (!OwnerDraw)
                return;
            string text = GetToolTip(e.AssociatedControl);
            Font font = SystemFonts.DefaultFont;
            Size textSize = TextRenderer.MeasureText(text ?? string.Empty, font);
            int width = textSize.Width + Margin * 2;
            int height = textSize.Height + Margin * 2;
            if (!string.IsNullOrEmpty(ToolTipTitle))
            {
                Size title = TextRenderer.MeasureText(ToolTipTitle, new Font(font, FontStyle.Bold));
                width = System.Math.Max(width, title.Width + Margin * 2);
                height += title.Height + 2;
            }
            if (Image != null)
            {
                width += ImageSize.Width + Margin;
                height = System.Math.Max(height, ImageSize.Height + Margin * 2);
            }
            e.ToolTipSize = new Size(width, height);
        }

        private void OnDrawTip(object sender, DrawToolTipEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rect = e.Bounds;
            using (LinearGradientBrush brush = new LinearGradientBrush(rect, colorTable.Base, colorTable.BackNormal, LinearGradientMode.Vertical))
                g.FillRectangle(brush, rect);
            using (Pen pen = new Pen(colorTable.Border))
                g.DrawRectangle(pen, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
            int x = rect.X + Margin;
            int y = rect.Y + Margin;
            if (Image != null)
            {
                g.DrawImage(Image, new Rectangle(x, y, ImageSize.Width, ImageSize.Height));
                x += ImageSize.Width + Margin;
            }
            Font font = e.Font ?? SystemFonts.DefaultFont;
            if (!string.IsNullOrEmpty(ToolTipTitle))
            {
                using (Font bold = new Font(font, FontStyle.Bold))
                {
                    TextRenderer.DrawText(g, ToolTipTitle, bold, new Point(x, y), colorTable.TextColor);
                    y += TextRenderer.MeasureText(ToolTipTitle, bold).Height + 2;
                }
            }
            TextRenderer.DrawText(g, e.ToolTipText, font, new Rectangle(x, y, rect.Right - x, rect.Bottom - y), colorTable.TextColor, TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.WordBreak);
        }
    }
}
