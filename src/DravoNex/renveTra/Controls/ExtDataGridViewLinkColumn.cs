/*
 * Link column that builds its cells from an ExtDataGridViewLinkCell template.
 */
using System.Windows.Forms;
using System.Drawing.Design;

namespace DravoNex.renveTra.Controls
{
    public class ExtDataGridViewLinkColumn : DataGridViewLinkColumn
    {

        public ExtDataGridViewLinkColumn() : base()
        {
            // Rows added to the grid clone this template for this column.
            this.CellTemplate = new ExtDataGridViewLinkCell();
        }
    }
}
