using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace DravoNex.renveTra.Controls
{
    /// <summary>A check box cell drawn as a radio button; checking it unchecks the same column in the other rows.</summary>
    public class ExtDataGridViewRadioButtonCell : DataGridViewCheckBoxCell
    {
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
            bool isChecked = formattedValue is bool ? (bool)formattedValue : formattedValue is CheckState && (CheckState)formattedValue == CheckState.Checked;
            Size size = new Size(13, 13);
            Point location = new Point(cellBounds.X + (cellBounds.Width - size.Width) / 2, cellBounds.Y + (cellBounds.Height - size.Height) / 2);
            ControlPaint.DrawRadioButton(graphics, new Rectangle(location, size), isChecked ? ButtonState.Checked : ButtonState.Normal);
        }

        protected override void OnContentClick(DataGridViewCellEventArgs e)
        {
            base.OnContentClick(e);
            if (DataGridView == null)
                return;
            foreach (DataGridViewRow row in DataGridView.Rows)
                if (row.Index != e.RowIndex && row.Cells[e.ColumnIndex] is ExtDataGridViewRadioButtonCell)
                    row.Cells[e.ColumnIndex].Value = false;
            Value = true;
            DataGridView.InvalidateColumn(e.ColumnIndex);
        }
    }
}
