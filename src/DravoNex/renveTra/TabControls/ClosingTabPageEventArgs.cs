using System.ComponentModel;
using System.Windows.Forms;

namespace DravoNex.renveTra.TabControls
{
    /// <summary>A tab page about to be closed through its close box; Cancel keeps it open.</summary>
    public class ClosingTabPageEventArgs : CancelEventArgs
    {
        public ClosingTabPageEventArgs(TabPage closingTabPage)
        {
            ClosingTabPage = closingTabPage;
        }

        public TabPage ClosingTabPage { get; private set; }
    }
}
