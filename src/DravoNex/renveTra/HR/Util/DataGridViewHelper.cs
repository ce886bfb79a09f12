using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.HR.Util
{
    /// <summary>
    /// 表格的公用操作
    /// </summary>
    public static class DataGridViewHelper
    {
        /// <summary>表格的行数</summary>
        public static int RowsCount(DataGridView grid)
        {
            return grid == null ? 0 : grid.Rows.Count;
        }

        /// <summary>全选或全不选：勾选第一个复选框列，并选中行</summary>
        public static void SelectRowsAll(DataGridView grid, bool isSelect)
        {
            if (grid == null)
            {
                return;
            }
            DataGridViewColumn checkColumn = null;
            foreach (DataGridViewColumn column in grid.Columns)
            {
                if (column is DataGridViewCheckBoxColumn)
                {
                    checkColumn = column;
                    break;
                }
            }
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (checkColumn != null)
                {
                    row.Cells[checkColumn.Index].Value = isSelect;
                }
                row.Selected = isSelect;
            }
        }

        /// <summary>在行头画行号（RowPostPaint 中调用），只画有数据的行</summary>
        public static void SetRowCount(object sender, int count, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView grid = sender as DataGridView;
            if (grid == null || e.RowIndex >= count)
            {
                return;
            }
            Rectangle bounds = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, grid.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), grid.RowHeadersDefaultCellStyle.Font ?? grid.Font, bounds,
                grid.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        /// <summary>是否选中了一行有数据的行</summary>
        public static bool SelectCurrentHaveData(DataGridView grid, int count)
        {
            return grid != null && grid.SelectedRows.Count > 0 && grid.SelectedRows[0].Index < count;
        }
    }
}
