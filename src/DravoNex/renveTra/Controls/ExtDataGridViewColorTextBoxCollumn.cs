/*
 * Grid column whose new cells are cloned from an ExtDataGridViewColorTextBoxCell template.
 */
using System.Windows.Forms;
using System.Drawing.Design;

namespace DravoNex.renveTra.Controls
{
    public class ExtDataGridViewColorTextBoxCollumn : DataGridViewTextBoxColumn
    {
        public ExtDataGridViewColorTextBoxCollumn()
            : base()
        {
            // Each row added to the grid later gets a clone of this cell.
            this.CellTemplate = new ExtDataGridViewColorTextBoxCell();
        }
    }
}
