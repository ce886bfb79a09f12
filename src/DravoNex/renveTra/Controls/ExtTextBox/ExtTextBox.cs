using System;
using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.Controls.ExtTextBox
{
    /// <summary>
    /// A text box that shows a grey <see cref="PlaceHolder"/> while it is empty and unfocused
    /// (<see cref="DisabledPlaceHolder"/> when disabled), and an image per mouse state at the side
    /// <see cref="ImageAlignment"/> names, inside a border of its own.
    /// </summary>
    public class ExtTextBox : TextBox
    {
        private const int WM_PAINT = 0x000F;
        private string placeHolder = string.Empty;
        private string disabledPlaceHolder = string.Empty;
        private Color disabledPlaceHolderColor = Color.FromArgb(171, 171, 171);
        private Image image;
        private Image hoverImage;
        private Image mouseDownImage;
        private Image disabledImage;
        private ImageAlignment imageAlignment = ImageAlignment.Left;
        private bool hover;
        private bool pressed;

        public string PlaceHolder { get { return placeHolder; } set { placeHolder = value ?? string.Empty; Invalidate(); } }
        public string DisabledPlaceHolder { get { return disabledPlaceHolder; } set { disabledPlaceHolder = value ?? string.Empty; Invalidate(); } }
        public Color DisabledPlaceHolderColor { get { return disabledPlaceHolderColor; } set { disabledPlaceHolderColor = value; Invalidate(); } }

        public Image Image { get { return image; } set { image = value; Invalidate(); } }
        public Image HoverImage { get { return hoverImage; } set { hoverImage = value; Invalidate(); } }
        public Image MouseDownImage { get { return mouseDownImage; } set { mouseDownImage = value; Invalidate(); } }
        public Image DisabledImage { get { return disabledImage; } set { disabledImage = value; Invalidate(); } }
        public ImageAlignment ImageAlignment { get { return imageAlignment; } set { imageAlignment = value; Invalidate(); } }

        /// <summary>Border widths: normal, while focused (active) and while disabled.</summary>
        public int BorderWidth { get; set; }
        public int ActiveBorderWidth { get; set; }
        public int DisabledBorderWidth { get; set; }
        public Color DisabledBorderColor { get; set; }

        protected override void OnMouseEnter(EventArgs e) { hover = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hover = false; pressed = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { pressed = true; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }
        protected override void OnGotFocus(EventArgs e) { Invalidate(); base.OnGotFocus(e); }
        protected override void OnLostFocus(EventArgs e) { Invalidate(); base.OnLostFocus(e); }
        protected override void OnTextChanged(EventArgs e) { Invalidate(); base.OnTextChanged(e); }

        private Image StateImage()
        {
            Image current = null;
            if (!Enabled) current = disabledImage;
            else if (pressed) current = mouseDownImage;
            else if (hover) current = hoverImage;
            return current ?? image;
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT && IsHandleCreated)
            {
                using (Graphics g = Graphics.FromHwnd(Handle))
                    PaintExtras(g);
            }
        }

        private void PaintExtras(Graphics g)
        {
            Image current = StateImage();
            int imageWidth = 0;
            if (current != null)
            {
                int h = Math.Min(current.Height, ClientSize.Height);
                int w = current.Width * h / Math.Max(1, current.Height);
                int x = imageAlignment == ImageAlignment.Right ? ClientSize.Width - w : 0;
                g.DrawImage(current, new Rectangle(x, (ClientSize.Height - h) / 2, w, h));
                imageWidth = w;
            }
            string hint = Enabled ? placeHolder : disabledPlaceHolder;
            if (TextLength == 0 && !Focused && !string.IsNullOrEmpty(hint))
            {
                Rectangle rect = ClientRectangle;
                if (imageAlignment == ImageAlignment.Left)
                    rect = new Rectangle(rect.X + imageWidth, rect.Y, rect.Width - imageWidth, rect.Height);
                else
                    rect.Width -= imageWidth;
                TextFormatFlags flags = TextFormatFlags.Left | TextFormatFlags.NoPadding | (Multiline ? TextFormatFlags.WordBreak : TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                TextRenderer.DrawText(g, hint, Font, rect, disabledPlaceHolderColor, flags);
            }
        }
    }
}
