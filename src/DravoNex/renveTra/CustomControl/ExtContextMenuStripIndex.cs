/*
 * A context menu strip that draws its own frame and item text, and gives items a hover highlight.
 * OnPaint draws a one-pixel border and then walks the visible items: it clears each item's area to
 * white, writes its text, and draws a thin line under items whose text is empty. During that walk
 * it also hooks mouse enter, leave and down on each item. Those handlers repaint outside the paint
 * cycle through CreateGraphics, adding or erasing a rounded highlight. The lastItem field is set
 * during painting, and the hover path relies on it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.Controls.ExtContextMenuStrip;
using DravoNex.renveTra.Controls;
using System.Drawing.Drawing2D;

namespace DravoNex.renveTra.CustomControl
{
    public class ExtContextMenuStripIndex : ContextMenuStrip
    {
        /// <summary>
        /// Used both for the outer frame and for the outline of the hover highlight.
        /// </summary>
        Color borderColor;
        float borderWidth = 1;
        Color itemBorderColor;
        Color overColor;
        Color disableColor;
        /// <summary>
        /// Last visible item found by the most recent paint pass; it stays null until OnPaint has
        /// run once.
        /// </summary>
        ToolStripItem lastItem;
        /// <summary>
        /// Both ends of the highlight gradient use this colour, so the fill comes out flat.
        /// </summary>
        Color overFillColor = Color.FromArgb(238, 249, 255);
        Color itemSelectionColor;
        /// <summary>
        /// Both constructors apply the same appearance settings, so a change to one must be copied
        /// to the other.
        /// </summary>
        public ExtContextMenuStripIndex()
        {
            this.ShowImageMargin = false;
            this.Padding = new Padding(0);
            this.Margin = new Padding(1, 0, 0, 0);
            this.Renderer = new ExtContextMenuItemRenderer();
            this.Font = new Font("微软雅黑", 9, FontStyle.Regular);
            this.ForeColor = Color.FromArgb(38, 102, 148);
            borderColor = Color.FromArgb(143, 187, 214);
            itemBorderColor = Color.FromArgb(204, 222, 236);
            overColor = Color.FromArgb(255, 255, 255);
            itemSelectionColor = Color.FromArgb(205, 245, 255);
            disableColor = Color.FromArgb(157, 183, 202);
        }

        public ExtContextMenuStripIndex(IContainer container)
            : base(container)
        {
            borderWidth = 1;
            this.ShowImageMargin = false;
            this.Padding = new Padding(0);
            this.Margin = new Padding(1, 0, 0, 0);
            this.Renderer = new ExtContextMenuItemRenderer();
            this.Font = new Font("微软雅黑", 9.0f, FontStyle.Regular);
            this.ForeColor = Color.FromArgb(38, 102, 148);
            // setting color
            borderColor = Color.FromArgb(143, 187, 214);
            itemBorderColor = Color.FromArgb(204, 222, 236);
            overColor = Color.FromArgb(255, 255, 255);
            itemSelectionColor = Color.FromArgb(205, 245, 255);
            disableColor = Color.FromArgb(157, 183, 202);
        }

        /// <summary>
        /// base.OnPaint is not called, so the item content comes from these two steps.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            this.DrawBackGround(e.Graphics);
            this.DrawDotItemLine(e.Graphics);
        }

        private void DrawBackGround(Graphics g)
        {
            // Width - 1 and Height - 1 keep the one-pixel pen inside the client area; a 120×80
            // menu gets a frame from (0,0) to (119,79).
            Pen p = new Pen(this.borderColor, this.borderWidth);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.DrawRectangle(p, 0, 0, this.Width - 1, this.Height - 1);
            p.Dispose();
        }

        private void DrawDotItemLine(Graphics g)
        {
            if (this.Items == null || this.Items.Count == 0)
            {
                return;
            }
            // The first pass counts visible items so the second can tell which one is last; with
            // four items and the third hidden, total is 3 and lastItem becomes the fourth item.
            int total = 0;
            int count = 0;
            foreach (ToolStripItem item in this.Items)
            {
                if (item.Visible)
                {
                    total++;
                }
            }
            foreach (ToolStripItem item in this.Items)
            {
                if (item.Visible)
                {
                    // Removing each handler before adding it leaves exactly one subscription, even
                    // though OnPaint runs many times.
                    item.MouseEnter -= new EventHandler(item_MouseEnter);
                    item.MouseEnter += new EventHandler(item_MouseEnter);
                    item.MouseLeave -= new EventHandler(item_MouseLeave);
                    item.MouseLeave += new EventHandler(item_MouseLeave);
                    item.MouseDown -= new MouseEventHandler(item_MouseDown);
                    item.MouseDown += new MouseEventHandler(item_MouseDown);
                    item.Margin = new Padding(0, 2, 0, 2);
                    item.Padding = new Padding(0, 2, 0, 2);
                    item.BackColor = Color.Transparent;
                    this.ClearArea(g, this, item);
                    this.DrawItemString(g, this, item);
                    this.DrawDotLine(g, this, item);
                    // True only for the final visible item, because count counts the visible items
                    // already handled.
                    if (count + 1 == total)
                    {
                        lastItem = item;
                    }
                    count++;
                }
            }
        }

        /// <summary>
        /// Pressing an item erases its highlight, the same as leaving it.
        /// </summary>
        private void item_MouseDown(object sender, MouseEventArgs e)
        {
            ToolStripItem item = sender as ToolStripItem;
            this.ClearArea(item);
        }

        private void item_MouseLeave(object sender, EventArgs e)
        {
            ToolStripItem item = sender as ToolStripItem;
            this.ClearArea(item);
        }

        private void item_MouseEnter(object sender, EventArgs e)
        {
            ToolStripItem item = sender as ToolStripItem;
            this.DrawOverBackGroundColor(item);
        }

        /// <summary>
        /// Drawing here bypasses the paint cycle, so the next OnPaint clears this highlight again.
        /// </summary>
        private void DrawOverBackGroundColor(ToolStripItem item)
        {
            using (Graphics g = this.CreateGraphics())
            {
                this.FillOverArea(g, this, item);
                this.DrawItemString(g, this, item);
                // No separator is drawn under the last visible item while it is hovered.
                if (item != lastItem)
                {
                    this.DrawDotLine(g, this, item);
                }
            }
        }

        /// <summary>
        /// Redraws only the white background and the text; lines under empty-text items are left
        /// untouched because ClearArea skips them.
        /// </summary>
        private void ClearArea(ToolStripItem item)
        {
            using (Graphics g = this.CreateGraphics())
            {
                this.ClearArea(g, this, item);
                this.DrawItemString(g, this, item);
            }
        }

        private void DrawItemString(Graphics g, ExtContextMenuStripIndex owner, ToolStripItem item)
        {
            Color fontColor = item.Enabled ? this.ForeColor : this.disableColor;
            // The text box is offset 10 px right and 7 px down from the item, with a fixed height
            // of 22; an item at (2,4) in a 120-wide menu gets (12,11,115,22).
            Rectangle r = new Rectangle(item.Bounds.X + 10, item.Bounds.Y + 7, this.Width - 5, 22);
            SolidBrush b = new SolidBrush(fontColor);
            g.DrawString(item.Text, this.Font, b, r);
        }

        private void DrawDotLine(Graphics g, ExtContextMenuStripIndex owner, ToolStripItem item)
        {
            // An item with empty text acts as a separator: a line along its bottom edge from x=1
            // to Width-2, inside the frame.
            if (item.Text == "")
            {
                Pen pen = new Pen(this.itemBorderColor, 1);
                g.DrawLine(pen, 1, item.Bounds.Bottom, owner.Width - 2, item.Bounds.Bottom);
                pen.Dispose();
            }
        }

        private void FillOverArea(Graphics g, ExtContextMenuStripIndex owner, ToolStripItem item)
        {
            // Disabled items and empty-text items never get a highlight.
            if (!item.Enabled )
	         {
		      return;
	         }
            if (item.Text == "")
            {
                return ;
            }
            // The highlight is inset 5 px on each side and is one pixel shorter than the item;
            // with item X=2 in a 120-wide menu it spans x 7 to 117.
            Rectangle r = new Rectangle(item.Bounds.X +5, item.Bounds.Y, owner.Width - 10, item.Height - 1);
            using (Brush brush = new LinearGradientBrush(r, this.overFillColor, this.overFillColor, LinearGradientMode.Vertical))
            {
                g.FillRectangle(brush, r);
            }
            using (GraphicsPath path = DravoNex.renveTra.Controls.GraphicsPathHelper.CreatePath(r, 3, ControlRoundStyle.All, false))
            {
                using (Pen pen = new Pen(this.borderColor) )
                {
                    g.DrawPath(pen, path);
                }
            }
        }

        private void ClearArea(Graphics g, ExtContextMenuStripIndex owner, ToolStripItem item)
        {
            if (item.Text == "")
            {
                return;
            }
            // Runs from X+1 to X+Width-2, which covers the whole highlight (X+5 to X+Width-5)
            // while leaving the frame lines at the edges intact.
            Rectangle r = new Rectangle(item.Bounds.X +1, item.Bounds.Y, owner.Width - 3, item.Height);
            using (Brush brush = new LinearGradientBrush(r, Color.White, Color.White, LinearGradientMode.Vertical))
            {
                g.FillRectangle(brush, r);
            }
        }


    }
}
