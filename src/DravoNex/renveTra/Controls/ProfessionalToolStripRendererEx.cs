using System.Windows.Forms;

namespace DravoNex.renveTra.Controls
{
    /// <summary>A professional-style tool strip renderer using the colours of a ToolStripColorTable.</summary>
    public class ProfessionalToolStripRendererEx : ToolStripProfessionalRenderer
    {
        public ProfessionalToolStripRendererEx() : this(new ToolStripColorTable())
        {
        }

        public ProfessionalToolStripRendererEx(ToolStripColorTable colorTable) : base(colorTable)
        {
            ColorTable = colorTable;
            RoundedEdges = false;
        }

        public new ToolStripColorTable ColorTable { get; private set; }
    }
}
