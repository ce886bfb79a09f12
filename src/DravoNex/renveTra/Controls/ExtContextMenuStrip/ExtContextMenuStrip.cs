using System.ComponentModel;
using System.Windows.Forms;

namespace DravoNex.renveTra.Controls.ExtContextMenuStrip
{
    /// <summary>The context menu of the custom control set, drawn by ExtContextMenuItemRenderer.</summary>
    public class ExtContextMenuStrip : ContextMenuStrip
    {
        public ExtContextMenuStrip()
        {
            this.Renderer = new ExtContextMenuItemRenderer();
        }

        public ExtContextMenuStrip(IContainer container) : base(container)
        {
            this.Renderer = new ExtContextMenuItemRenderer();
        }
    }
}
