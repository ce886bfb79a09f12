using System.Windows.Forms;

namespace DravoNex.renveTra.Controls
{
    /// <summary>The cell of ExtDataGridViewTextBoxColumn.</summary>
    public class ExtDataGridViewTextBoxCell : DataGridViewTextBoxCell
    {
    }
}
