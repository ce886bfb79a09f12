using System;
using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.Controls.ExtButton
{
    /// <summary>
    /// A button that shows an image per state (up, focus/hover, down, disabled) and a fore colour
    /// per state; the colours are given as strings in Color's text form ("Color [Red]",
    /// "Color [A=255, R=0, G=0, B=0]") or as a name.
    /// </summary>
    public class ExtButton : Button
    {
        private bool btnEnabled = true;
        private bool hover;
        private bool pressed;

        public ExtButton()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
        }

        public Image Image_Up { get; set; }
        public Image Image_Down { get; set; }
        public Image Image_Focus { get; set; }
        public Image Image_Disabled { get; set; }
        public string Color_Up { get; set; }
        public string Color_Down { get; set; }
        public string Color_Focus { get; set; }
        public string Color_Disable { get; set; }

        /// <summary>The border the button draws around itself.</summary>
        public BorderStyle BorderStyle { get; set; }

        /// <summary>Enables the button; while false it shows the disabled image and colour and ignores clicks.</summary>
        public bool BtnEnabled
        {
            get { return btnEnabled; }
            set { btnEnabled = value; Invalidate(); }
        }

        protected override void OnMouseEnter(EventArgs e) { hover = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hover = false; pressed = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { pressed = true; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }

        protected override void OnClick(EventArgs e)
        {
            if (btnEnabled)
                base.OnClick(e);
        }

        private static Color ParseColor(string text, Color fallback)
        {
            if (string.IsNullOrEmpty(text))
                return fallback;
            string s = text.Trim();
            int open = s.IndexOf('['), close = s.LastIndexOf(']');
            if (open >= 0 && close > open)
                s = s.Substring(open + 1, close - open - 1).Trim();
            if (s.Contains("="))
            {
                int a = 255, r = 0, g = 0, b = 0;
                foreach (string part in s.Split(','))
                {
                    string[] kv = part.Split('=');
                    if (kv.Length != 2) continue;
                    int v;
                    if (!int.TryParse(kv[1].Trim(), out v)) continue;
                    switch (kv[0].Trim())
                    {
                        case "A": a = v; break;
                        case "R": r = v; break;
                        case "G": g = v; break;
                        case "B": b = v; break;
                    }
                }
                return Color.FromArgb(a, r, g, b);
            }
            int argb;
            if (s.Length == 8 && int.TryParse(s, System.Globalization.NumberStyles.HexNumber, null, out argb))
                return Color.FromArgb(argb);
            Color named = Color.FromName(s);
            return named.IsKnownColor ? named : fallback;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Image image;
            string color;
            if (!btnEnabled || !Enabled) { image = Image_Disabled; color = Color_Disable; }
            else if (pressed) { image = Image_Down; color = Color_Down; }
            else if (hover || Focused) { image = Image_Focus; color = Color_Focus; }
            else { image = Image_Up; color = Color_Up; }
            image = image ?? Image_Up;
            using (SolidBrush back = new SolidBrush(BackColor))
                e.Graphics.FillRectangle(back, ClientRectangle);
            if (image != null)
                ClipImageHelper.DrawStrukImage(image, e.Graphics, ClientRectangle);
            else if (Image != null)
                e.Graphics.DrawImage(Image, (Width - Image.Width) / 2, (Height - Image.Height) / 2, Image.Width, Image.Height);
            if (BorderStyle != BorderStyle.None)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ParseColor(color, ForeColor), TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }
}
