using System;
using System.Drawing;

namespace DravoNex.renveTra.TabControls
{
    /// <summary>Painting of the border around an ExtTabControl's page area; Handled skips the default border.</summary>
    public class PaintTabPageBorderArgs : EventArgs
    {
        public PaintTabPageBorderArgs(Graphics graphics, Rectangle clientRectangle)
        {
            Graphics = graphics;
            ClientRectangle = clientRectangle;
        }

        public Graphics Graphics { get; private set; }
        public Rectangle ClientRectangle { get; private set; }
        public bool Handled { get; set; }
    }
}
