using System;

namespace DravoNex.renveTra.Controls.FormExt
{
    /// <summary>The tool bar type before and after a change.</summary>
    public class ToolBarTypeEventArgs : EventArgs
    {
        public ToolBarTypeEventArgs(ToolBarType oldToolBarType, ToolBarType newToolBarType)
        {
            OldToolBarType = oldToolBarType;
            NewToolBarType = newToolBarType;
        }

        public ToolBarType OldToolBarType { get; private set; }
        public ToolBarType NewToolBarType { get; private set; }
    }

    public delegate void ToolBarTypeEventHandler(object sender, ToolBarTypeEventArgs e);
}
