/*
 * Sets a Graphics object's text rendering hint for the length of a using block, with anti-aliasing
 * as the default, and restores the earlier hint on Dispose.
 */
namespace TextRendering
{
    using System;
    using System.Drawing;
    using System.Drawing.Text;

    internal class TextRenderingScope : IDisposable
    {
        private Graphics graphics;
        private TextRenderingHint previousHint;

        public TextRenderingScope(Graphics graphics) : this(graphics, TextRenderingHint.AntiAlias)
        {
        }

        public TextRenderingScope(Graphics graphics, TextRenderingHint hint)
        {
            this.graphics = graphics;
            // The hint is captured before it is overwritten so that Dispose can put it back.
            // Nested scopes restore their hints in reverse order.
            this.previousHint = graphics.TextRenderingHint;
            this.graphics.TextRenderingHint = hint;
        }

        public void Dispose()
        {
            this.graphics.TextRenderingHint = this.previousHint;
        }
    }
}
