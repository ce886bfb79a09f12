using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.Controls
{
    /// <summary>
    /// A label that can draw its text itself, wrapping it with <see cref="LineDistance"/> pixels
    /// between lines; with <see cref="FixedSize"/> false it grows in height to hold the text.
    /// </summary>
    public class ExtLabel : Label
    {
        private int lineDistance = 5;
        private bool fixedSize;
        private bool isPaintingByControl;

        public ExtLabel()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>A label owned by <paramref name="container"/>, which disposes it.</summary>
        public ExtLabel(IContainer container) : this()
        {
            if (container != null)
                container.Add(this);
        }

        /// <summary>Space between the lines of a wrapped text, in pixels.</summary>
        [DefaultValue(5)]
        public int LineDistance
        {
            get { return lineDistance; }
            set { lineDistance = value; Relayout(); }
        }

        /// <summary>True keeps the size the designer gave; false lets a self-painted label grow to its text.</summary>
        [DefaultValue(false)]
        public bool FixedSize
        {
            get { return fixedSize; }
            set { fixedSize = value; Relayout(); }
        }

        /// <summary>True draws the text by this control (wrapped, with the line distance) instead of by Label.</summary>
        [DefaultValue(false)]
        public bool IsPaintingByControl
        {
            get { return isPaintingByControl; }
            set { isPaintingByControl = value; Relayout(); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Relayout();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            Relayout();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (isPaintingByControl)
                Relayout();
        }

        private void Relayout()
        {
            if (isPaintingByControl && !fixedSize && !AutoSize && Width > 0)
            {
                int height = MeasureLines(Width - Padding.Horizontal).Length * (Font.Height + lineDistance) - lineDistance + Padding.Vertical;
                if (height > 0 && height != Height)
                    Height = height;
            }
            else if (!fixedSize && !AutoSize && !string.IsNullOrEmpty(Text) && Height < PreferredHeight)
            {
                // lower than one line of its text, Label draws none of it
                Height = PreferredHeight;
            }
            Invalidate();
        }

        /// <summary>The text cut into lines that fit the given width.</summary>
        private string[] MeasureLines(int width)
        {
            System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
            string text = Text ?? string.Empty;
            foreach (string paragraph in text.Replace("\r\n", "\n").Split('\n'))
            {
                string line = string.Empty;
                foreach (char c in paragraph)
                {
                    string next = line + c;
                    if (line.Length > 0 && width > 0 && TextRenderer.MeasureText(next, Font, Size.Empty, TextFormatFlags.NoPadding).Width > width)
                    {
                        lines.Add(line);
                        line = c.ToString();
                    }
                    else
                    {
                        line = next;
                    }
                }
                lines.Add(line);
            }
            return lines.ToArray();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!isPaintingByControl)
            {
                base.OnPaint(e);
                return;
            }
            Color color = Enabled ? ForeColor : SystemColors.GrayText;
            int y = Padding.Top;
            foreach (string line in MeasureLines(Width - Padding.Horizontal))
            {
                TextRenderer.DrawText(e.Graphics, line, Font, new Point(Padding.Left, y), color, TextFormatFlags.NoPadding);
                y += Font.Height + lineDistance;
            }
        }
    }
}
