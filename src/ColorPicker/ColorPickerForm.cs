/*
 * A borderless popup that shows one clickable swatch per given color in a flowing grid, raises
 * ColorSelected with the clicked swatch's color and then closes. It also closes as soon as it
 * loses activation, so clicking anywhere else dismisses it without a pick. A one-pixel frame in
 * BorderColor is painted around the edge.
 */
using DravoNex.renveTra.SkinLoader;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ColorSwatch;

namespace ColorPicker
{
  /// <summary>笔刷颜色选择对话框</summary>
  internal class ColorPickerForm : Form
  {
    private Color borderColor;
    private IContainer components;
    private FlowLayoutPanel layoutPanel;

    /// <summary>构造笔刷颜色选择对话框</summary>
    public ColorPickerForm(List<Color> colors)
    {
      this.borderColor = Color.FromArgb(149, 158, 164);
      this.InitializeComponent();
      // InitializeComponent must run first, because it creates the layoutPanel that the swatches
      // are added to.
      this.AddColorSwatches(colors);
      this.Deactivate += new EventHandler(this.OnFormDeactivate);
    }

    /// <summary>笔刷颜色选择事件</summary>
    public event Action<Color> ColorSelected;

    private void AddColorSwatches(List<Color> colors)
    {
      // A null list leaves the popup empty rather than failing.
      if (colors == null)
        return;
      foreach (Color treatmentColor in colors)
      {
        ColorSwatchButton swatch = new ColorSwatchButton();
        swatch.SwatchColor = treatmentColor;
        swatch.Click += new EventHandler(this.OnSwatchClick);
        this.layoutPanel.Controls.Add(swatch);
      }
    }

    /// <summary>边框颜色</summary>
    public Color BorderColor
    {
      get
      {
        return this.borderColor;
      }
      set
      {
        // Setting the same color returns early and skips the repaint.
        if (!(this.borderColor != value))
          return;
        this.borderColor = value;
        this.Invalidate();
        this.Update();
      }
    }

    /// <summary>绘制背景</summary>
    protected override void OnPaintBackground(PaintEventArgs e)
    {
      base.OnPaintBackground(e);
      // The frame spans 0 to Width-1 and 0 to Height-1, so a 150x136 form gets a 149x135 rectangle
      // touching every edge.
      if (this.Width <= 1 || this.Height <= 1)
        return;
      using (Brush brush = new SolidBrush(this.borderColor))
        e.Graphics.DrawRectangle(new Pen(brush), 0, 0, this.Width - 1, this.Height - 1);
    }

    /// <summary>释放</summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.layoutPanel = new FlowLayoutPanel();
      this.SuspendLayout();
      this.layoutPanel.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
      this.layoutPanel.Location = new Point(1, 1);
      this.layoutPanel.Margin = new Padding(0);
      this.layoutPanel.Name = "layoutPanel";
      this.layoutPanel.Size = new Size(148, 134);
      this.layoutPanel.TabIndex = 0;
      this.AutoScaleDimensions = new SizeF(6f, 12f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.White;
      this.ClientSize = new Size(150, 136);
      this.Controls.Add(this.layoutPanel);
      this.FormBorderStyle = FormBorderStyle.None;
      this.Name = "EditPenColorForm";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.Manual;
      this.Text = "EditPenColorForm";
      this.ResumeLayout(false);
    }

    private void OnFormDeactivate(object sender, EventArgs e)
    {
      this.Close();
    }

    private void OnSwatchClick(object sender, EventArgs e)
    {
      // The form closes after a click even when nothing is subscribed.
      if (this.ColorSelected != null)
      {
        Color color = ((ColorSwatchButton) sender).SwatchColor;
        this.ColorSelected(color);
      }
      this.Close();
    }
  }
}
