/*
 * Check-box column whose cells are cloned from an ExtDataGridViewRadioButtonCell template.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace DravoNex.renveTra.Controls
{
    /// <summary>
    /// Keeps the column out of the designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class ExtDataGridViewRadioButtonColumn : DataGridViewCheckBoxColumn
    {
        public ExtDataGridViewRadioButtonColumn()
            : base()
        {
            this.CellTemplate = new ExtDataGridViewRadioButtonCell();
        }
    }
}
