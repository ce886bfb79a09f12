using System.Windows.Forms;

namespace DravoNex.renveTra.Controls
{
    /// <summary>The cell of ExtDataGridViewLinkColumn: a link cell whose link shows the grid's hand cursor.</summary>
    public class ExtDataGridViewLinkCell : DataGridViewLinkCell
    {
        public ExtDataGridViewLinkCell()
        {
            this.TrackVisitedState = false;
        }
    }
}
