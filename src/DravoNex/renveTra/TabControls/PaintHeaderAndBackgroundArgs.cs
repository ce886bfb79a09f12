using System;
using System.Drawing;

namespace DravoNex.renveTra.TabControls
{
    /// <summary>Painting of an ExtTabControl's background and tab header strip; Handled skips the default.</summary>
    public class PaintHeaderAndBackgroundArgs : EventArgs
    {
        public PaintHeaderAndBackgroundArgs(Graphics graphics, Rectangle clientRectangle, Rectangle headerRectangle)
        {
            Graphics = graphics;
            ClientRectangle = clientRectangle;
            HeaderRectangle = headerRectangle;
        }

        public Graphics Graphics { get; private set; }
        public Rectangle ClientRectangle { get; private set; }
        public Rectangle HeaderRectangle { get; private set; }
        public bool Handled { get; set; }
    }
}
