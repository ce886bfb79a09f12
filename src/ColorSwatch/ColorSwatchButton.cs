/*
 * A 26x26 clickable cell that fills an 18x18 square with SwatchColor. While the pointer is over
 * it, a highlight image is drawn behind that square. Entering and leaving toggle the hovered flag
 * and repaint at once.
 */
using DravoNex.renveTra.SkinLoader;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ColorSwatch
{
  internal class ColorSwatchButton : Control
  {
    private Color swatchColor;
    private bool hovered;
    private const int CellSize = 26;

    public ColorSwatchButton()
    {
      this.Width = CellSize;
      this.Height = CellSize;
      this.Cursor = Cursors.Hand;
      this.MouseEnter += new EventHandler(this.OnSwatchMouseEnter);
      this.MouseLeave += new EventHandler(this.OnSwatchMouseLeave);
    }

    public Color SwatchColor
    {
      get
      {
        return this.swatchColor;
      }
      set
      {
        // Setting the color does not repaint, so it should be set before the control is shown.
        this.swatchColor = value;
      }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      // The background, including any hover image, is painted first so the color square stays on
      // top.
      this.OnPaintBackground(e);
      using (Brush brush = new SolidBrush(this.SwatchColor))
        e.Graphics.FillRectangle(brush, 4, 4, 18, 18);
    }

    protected override void OnPaintBackground(PaintEventArgs e)
    {
      base.OnPaintBackground(e);
      if (!this.hovered)
        return;
      e.Graphics.DrawImage(DravoNex.renveTra.Controls.Resource.人才库_标签选中26x26, 0, 0, CellSize, CellSize);
    }

    private void OnSwatchMouseEnter(object sender, EventArgs e)
    {
      this.hovered = true;
      // Update right after Invalidate makes the hover change paint immediately instead of waiting
      // for the next paint cycle.
      this.Invalidate();
      this.Update();
    }

    private void OnSwatchMouseLeave(object sender, EventArgs e)
    {
      this.hovered = false;
      this.Invalidate();
      this.Update();
    }
  }
}
