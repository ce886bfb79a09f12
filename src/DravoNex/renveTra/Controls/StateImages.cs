using System.Drawing;

namespace DravoNex.renveTra.Controls
{
    /// <summary>The images of one control part for each mouse state.</summary>
    public class StateImages
    {
        public Image NormalImage { get; set; }
        public Image HoverImage { get; set; }
        public Image PressedImage { get; set; }
        public Image NotAvailableImage { get; set; }

        /// <summary>The image of the part while it is the selected one.</summary>
        public Image SelectImage { get; set; }

        /// <summary>The image for a state; a missing one falls back to the normal image.</summary>
        public Image GetImage(ControlState state, bool enabled)
        {
            Image image = null;
            if (!enabled)
                image = NotAvailableImage;
            else if (state == ControlState.Hover)
                image = HoverImage;
            else if (state == ControlState.MouseDown)
                image = PressedImage;
            return image ?? NormalImage;
        }
    }
}
