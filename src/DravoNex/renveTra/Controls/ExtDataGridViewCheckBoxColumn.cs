using System.Windows.Forms;

namespace DravoNex.renveTra.Controls
{
    /// <summary>
    /// A check box column. <see cref="SuperIsFrozen"/> marks the column as the grid's selection column
    /// that stays in place: clicks on it only tick the box.
    /// </summary>
    public class ExtDataGridViewCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        public bool SuperIsFrozen { get; set; }

        public override object Clone()
        {
            ExtDataGridViewCheckBoxColumn column = (ExtDataGridViewCheckBoxColumn)base.Clone();
            column.SuperIsFrozen = SuperIsFrozen;
            return column;
        }
    }
}
