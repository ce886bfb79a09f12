using System.Windows.Forms;

namespace DravoNex.renveTra.Controls.FormExt
{
    /// <summary>Raised when an ExtForm paints its tool bar, so others can draw into its free area.</summary>
    public delegate void ExtFormToolBarPaintingEvent(object sender, PaintEventArgs e);
}
