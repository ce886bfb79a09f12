using System;
using System.Windows.Forms;

namespace DravoNex.renveTra.TabControls
{
    /// <summary>A tab page that was closed through its close box.</summary>
    public class ClosedTabPageEventArgs : EventArgs
    {
        public ClosedTabPageEventArgs(TabPage closedTabPage)
        {
            ClosedTabPage = closedTabPage;
        }

        public TabPage ClosedTabPage { get; private set; }
    }

    public delegate void TabPageClosedEventHandler(object sender, ClosedTabPageEventArgs e);
}
