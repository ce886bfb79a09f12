/*
 * Wraps a DataGridView and turns off column auto-generation. When a check-box column is given, the
 * Space key toggles that column's cell in the single selected row. A mouse press on a cell first
 * makes its row the only selection, and the key handler relies on that single selected row.
 */
using DravoNex.renveTra.Controls;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DravoNex.renveTra.HR.API
{
    public class DataGridViewExtend
    {
        /// <summary>
        /// 操作的DataGridView
        /// </summary>
        public DataGridView DataGrid { get; set; }
        /// <summary>
        /// 被点击选恽的CheckBox列
        /// </summary>
        public DataGridViewCheckBoxColumn CheckColumn { get; set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataGridViewExtend(DataGridView dgv, DataGridViewCheckBoxColumn check = null, bool isSpaceChose = true)
        {
            DataGrid = dgv;
            // The handlers are wired only when a column is given and isSpaceChose is true;
            // otherwise CheckColumn stays null and Space toggles nothing.
            if (check != null)
            {
                if (isSpaceChose)
                {
                    CheckColumn = check;
                    DataGrid.KeyDown += DataGridView_KeyDown;
                    DataGrid.CellMouseDown += DataGridView_CellMouseDown;
                }
            }
            DataGrid.AutoGenerateColumns = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex is -1 on column headers, so a header press leaves the selection unchanged.
            if (e.RowIndex >= 0)
            {
                DataGrid.ClearSelection();
                DataGrid.Rows[e.RowIndex].Selected = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void DataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // A null cell counts as unchecked, so the first Space press sets it to true.
            if ((e.KeyCode == Keys.Space) && DataGrid.SelectedRows.Count == 1)
            {
                //设置指定单元格的值 
                if (DataGrid.SelectedRows[0].Cells[CheckColumn.Name].Value == null || (bool)DataGrid.SelectedRows[0].Cells[CheckColumn.Name].Value == false)
                    DataGrid.SelectedRows[0].Cells[CheckColumn.Name].Value = true;
                else
                    DataGrid.SelectedRows[0].Cells[CheckColumn.Name].Value = false;
            }
        }
    }
}
