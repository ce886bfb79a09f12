using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DravoNex.renveTra.Controls
{
    /// <summary>Turns on anti-aliased drawing for a using block and restores the old mode on Dispose.</summary>
    public class AntiAliasGraphics : IDisposable
    {
        private Graphics graphics;
        private SmoothingMode oldMode;

        public AntiAliasGraphics(Graphics graphics)
        {
            this.graphics = graphics;
            this.oldMode = graphics.SmoothingMode;
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
        }

        public void Dispose()
        {
            graphics.SmoothingMode = oldMode;
        }
    }
}
