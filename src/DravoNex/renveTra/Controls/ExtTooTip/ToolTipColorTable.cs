using System.Drawing;

namespace DravoNex.renveTra.Controls.ExtTooTip
{
    /// <summary>Colours of an owner-drawn ExtToolTip: border, base (top) and normal background.</summary>
    public class ToolTipColorTable
    {
        public ToolTipColorTable()
        {
            Border = Color.FromArgb(118, 118, 118);
            Base = Color.FromArgb(255, 255, 255);
            BackNormal = Color.FromArgb(228, 229, 240);
            TextColor = Color.FromArgb(76, 76, 76);
        }

        public Color Border { get; set; }
        public Color Base { get; set; }
        public Color BackNormal { get; set; }
        public Color TextColor { get; set; }
    }
}
