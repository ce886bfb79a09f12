using System.ComponentModel;
using System.Windows.Forms;

namespace DravoNex.renveTra.Controls.ExtContextMenuStrip
{
    /// <summary>The context menu of the custom control set, drawn with the professional renderer.</summary>
    public class ExtContextMenuStrip : ContextMenuStrip
    {
        public ExtContextMenuStrip()
        {
            this.RenderMode = ToolStripRenderMode.Professional;
        }

        public ExtContextMenuStrip(IContainer container) : base(container)
        {
            this.RenderMode = ToolStripRenderMode.Professional;
        }
    }
}
