using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DravoNex.renveTra.Controls.ExtCombobox
{
    /// <summary>
    /// A combo box drawn with its own border (<see cref="DefaultBorderColor"/>, <see cref="MouseEnterBorderColor"/>
    /// under the pointer) and drop-down button (gradient per mouse state, arrow in <see cref="DropDownButtonColor"/>).
    /// </summary>
    public class ExtCombobox : ComboBox
    {
        private const int WM_PAINT = 0x000F;
        private bool hover;
        private bool pressed;

        public ExtCombobox()
        {
            DefaultBorderColor = Color.FromArgb(159, 195, 218);
            MouseEnterBorderColor = Color.FromArgb(51, 153, 204);
            DropDownButtonColor = Color.Transparent;
            MouseEnterButtonBackgroundColor1 = Color.Transparent;
            MouseEnterButtonBackgroundColor2 = Color.Transparent;
            MouseDownButtonBackgroundColor1 = Color.Transparent;
            MouseDownButtonBackgroundColor2 = Color.Transparent;
        }

        public Color DefaultBorderColor { get; set; }
        public Color MouseEnterBorderColor { get; set; }
        public Color DropDownButtonColor { get; set; }
        public Color MouseEnterButtonBackgroundColor1 { get; set; }
        public Color MouseEnterButtonBackgroundColor2 { get; set; }
        public Color MouseDownButtonBackgroundColor1 { get; set; }
        public Color MouseDownButtonBackgroundColor2 { get; set; }

        /// <summary>The selected item as text and value: its text as the list shows it, keyed to its value
        /// (the ValueMember's value when one is set, else the item itself); empty when nothing is selected.</summary>
        public Dictionary<string, object> CurrentSelectTextValue
        {
            get
            {
                Dictionary<string, object> textValue = new Dictionary<string, object>();
                if (SelectedIndex >= 0)
                    textValue[GetItemText(SelectedItem)] = string.IsNullOrEmpty(ValueMember) ? SelectedItem : SelectedValue;
                return textValue;
            }
        }

        /// <summary>Shows <paramref name="placeHolder"/> in grey in the box's edit field while its text is empty.</summary>
        public static void SetPlaceHolder(ComboBox comboBox, string placeHolder)
        {
            if (comboBox == null)
                return;
            comboBox.Paint += (sender, e) =>
            {
                if (comboBox.Text.Length == 0 && !comboBox.Focused)
                    TextRenderer.DrawText(e.Graphics, placeHolder, comboBox.Font, new Rectangle(2, 0, comboBox.Width - SystemInformation.VerticalScrollBarWidth - 2, comboBox.Height), Color.FromArgb(171, 171, 171), TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.SingleLine);
            };
        }

        /// <summary>Owner-drawn (as the designers set it): the item's text on its background.</summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.SingleLine);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }

        protected override void OnMouseEnter(EventArgs e) { hover = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hover = false; pressed = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { pressed = true; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT && IsHandleCreated)
            {
                using (Graphics g = Graphics.FromHwnd(Handle))
                    PaintFrame(g);
            }
        }

        private void PaintFrame(Graphics g)
        {
            Rectangle rect = new Rectangle(0, 0, Width - 1, Height - 1);
            int buttonWidth = SystemInformation.VerticalScrollBarWidth;
            Rectangle button = new Rectangle(Width - buttonWidth - 1, 1, buttonWidth, Height - 2);
            Color c1 = pressed ? MouseDownButtonBackgroundColor1 : hover ? MouseEnterButtonBackgroundColor1 : Color.Transparent;
            Color c2 = pressed ? MouseDownButtonBackgroundColor2 : hover ? MouseEnterButtonBackgroundColor2 : Color.Transparent;
            if (c1.A > 0 || c2.A > 0)
                using (LinearGradientBrush brush = new LinearGradientBrush(button, c1, c2, LinearGradientMode.Vertical))
                    g.FillRectangle(brush, button);
            if (DropDownButtonColor.A > 0)
            {
                int cx = button.X + button.Width / 2, cy = button.Y + button.Height / 2;
                using (SolidBrush arrow = new SolidBrush(DropDownButtonColor))
                    g.FillPolygon(arrow, new Point[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) });
            }
            using (Pen pen = new Pen(hover ? MouseEnterBorderColor : DefaultBorderColor))
                g.DrawRectangle(pen, rect);
        }
    }
}
