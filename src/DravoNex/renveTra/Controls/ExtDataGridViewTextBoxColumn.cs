/*
 * Text-box column that creates its cells from an ExtDataGridViewTextBoxCell template.
 */
using System.Windows.Forms;
using System.Drawing.Design;

namespace DravoNex.renveTra.Controls
{
    public class ExtDataGridViewTextBoxColumn : DataGridViewTextBoxColumn
    {
        public ExtDataGridViewTextBoxColumn() : base()
        {
            // Replaces the DataGridViewTextBoxCell template set by the base constructor.
            this.CellTemplate = new ExtDataGridViewTextBoxCell();
        }
    }
}
