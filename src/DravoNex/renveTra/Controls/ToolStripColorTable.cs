using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.Controls
{
    /// <summary>Colours of tool strips and menus drawn by ProfessionalToolStripRendererEx.</summary>
    public class ToolStripColorTable : ProfessionalColorTable
    {
        public ToolStripColorTable()
        {
            UseSystemColors = false;
        }

        public override Color MenuItemSelected { get { return Color.FromArgb(214, 234, 247); } }
        public override Color MenuItemBorder { get { return Color.FromArgb(159, 195, 218); } }
        public override Color MenuBorder { get { return Color.FromArgb(159, 195, 218); } }
        public override Color ToolStripDropDownBackground { get { return Color.White; } }
        public override Color ImageMarginGradientBegin { get { return Color.White; } }
        public override Color ImageMarginGradientMiddle { get { return Color.White; } }
        public override Color ImageMarginGradientEnd { get { return Color.White; } }
    }
}
