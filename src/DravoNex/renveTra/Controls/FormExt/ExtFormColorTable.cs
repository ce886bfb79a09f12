using System.Drawing;

namespace DravoNex.renveTra.Controls.FormExt
{
    /// <summary>Colours of an ExtForm's frame, caption and control boxes.</summary>
    public class ExtFormColorTable
    {
        public Color Back { get; set; } = Color.FromArgb(128, 208, 255);
        public Color BorderColor { get; set; } = Color.FromArgb(55, 126, 168);
        public Color InnerBorder { get; set; } = Color.FromArgb(200, 250, 250, 250);
        public Color CaptionActive { get; set; } = Color.FromArgb(51, 153, 204);
        public Color CaptionDeactive { get; set; } = Color.FromArgb(131, 209, 255);
        public Color CaptionTextColor { get; set; } = Color.FromArgb(255, 255, 255);
        public Color ControlActive { get; set; } = Color.FromArgb(51, 153, 204);
        public Color ControlDeactive { get; set; } = Color.FromArgb(88, 172, 218);
        public Color ControlHover { get; set; } = Color.FromArgb(37, 114, 151);
        public Color ControlPressed { get; set; } = Color.FromArgb(27, 84, 111);
        public Color ControlCloseHover { get; set; } = Color.FromArgb(213, 66, 22);
        public Color ControlClosePressed { get; set; } = Color.FromArgb(171, 53, 17);
        public Color ControlInnerBorder { get; set; } = Color.FromArgb(128, 250, 250, 250);
    }
}
