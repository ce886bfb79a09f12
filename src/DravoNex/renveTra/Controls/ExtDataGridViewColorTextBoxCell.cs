using System;
using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.Controls
{
    /// <summary>
    /// A text cell whose value may name a colour ("Red", "#FF0000", "255,0,0"): the cell then shows
    /// a swatch of that colour before the text.
    /// </summary>
    public class ExtDataGridViewColorTextBoxCell : DataGridViewTextBoxCell
    {
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            Color color = Color.Empty;
            string text = Convert.ToString(value);
            if (!string.IsNullOrEmpty(text))
            {
                try { color = (Color)new ColorConverter().ConvertFromString(text); }
                catch (Exception) { color = Color.Empty; }
            }
            if (color.IsEmpty)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
            int size = Math.Min(12, cellBounds.Height - 4);
            Rectangle swatch = new Rectangle(cellBounds.X + 4, cellBounds.Y + (cellBounds.Height - size) / 2, size, size);
            using (SolidBrush brush = new SolidBrush(color))
                graphics.FillRectangle(brush, swatch);
            Rectangle textRect = new Rectangle(swatch.Right + 4, cellBounds.Y, Math.Max(0, cellBounds.Right - swatch.Right - 4), cellBounds.Height);
            TextRenderer.DrawText(graphics, Convert.ToString(formattedValue), cellStyle.Font, textRect, cellStyle.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }
}
