using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.Render;

namespace DravoNex.renveTra.TabControls
{
    /// <summary>
    /// A tab control that draws its own header: tabs from <see cref="FirstTabPageLeft"/> with
    /// <see cref="TabPageSpace"/> between them, text in <see cref="TabPageTextColor"/> /
    /// <see cref="TabPageTextSelectedColor"/>, a close box on the pages named in
    /// <see cref="VisibleCloseBoxTabPages"/> (closing raises <see cref="TabPageClosing"/> and
    /// <see cref="TabPageClosed"/>). Painters can take over the header and border painting
    /// through <see cref="PaintingHeaderAndBackground"/> and <see cref="PaintingTabPageBorder"/>.
    /// </summary>
    public class ExtTabControl : TabControl
    {
        private TabPage selectedExtTab;

        public ExtTabControl()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            VisibleCloseBoxTabPages = new List<VisibleCloseBoxTabPage>();
            ArrowColor = Color.FromArgb(0, 79, 125);
            BorderColor = Color.FromArgb(159, 195, 218);
            HeaderBorderColor = Color.FromArgb(159, 195, 218);
            BaseColor = Color.Empty;
            TabPageTextColor = Color.FromArgb(51, 51, 51);
            TabPageTextSelectedColor = Color.FromArgb(0, 0, 0);
            UpDownButtonBackColor = Color.White;
            CloseBoxSize = new Size(17, 17);
            RightColseBoxOffset = new Size(2, 4);
            FirstTabPageLeft = 10;
            TabPageSpace = 4;
            IsHeaderBorderVisible = true;
            RenderStyle = ControlRenderStyle.Custom;
        }

        public Color ArrowColor { get; set; }
        public Color BorderColor { get; set; }
        public Color HeaderBorderColor { get; set; }
        public Color BaseColor { get; set; }
        public Color TabPageTextColor { get; set; }
        public Color TabPageTextSelectedColor { get; set; }
        public Color UpDownButtonBackColor { get; set; }
        public Size CloseBoxSize { get; set; }
        public Size RightColseBoxOffset { get; set; }
        public int FirstTabPageLeft { get; set; }
        public int TabPageSpace { get; set; }
        public bool IsHeaderBorderVisible { get; set; }
        public bool IsPagesImageBackground { get; set; }
        public bool IsSpaceByBaseControl { get; set; }
        public ControlRenderStyle RenderStyle { get; set; }

        /// <summary>The tab page under the pointer and its mouse state.</summary>
        public TabPage CurrentMouseTabPage { get; set; }
        public ControlState CurrentMouseTabPageState { get; set; }

        /// <summary>The page selected before the current one.</summary>
        public TabPage oldSelectPage { get; set; }

        /// <summary>The pages (by text) that show a close box.</summary>
        public List<VisibleCloseBoxTabPage> VisibleCloseBoxTabPages { get; private set; }

        /// <summary>Gives the close box rectangle of a tab from its tab rectangle; null uses the default place.</summary>
        public Func<Rectangle, Rectangle> FuncGetCloseBoxRect { get; set; }

        /// <summary>Gives the page area from the default one; null keeps the default.</summary>
        public Func<Rectangle, Rectangle> GetDisplayRectangle { get; set; }

        public event EventHandler<ClosingTabPageEventArgs> TabPageClosing;
        public event TabPageClosedEventHandler TabPageClosed;
        public event EventHandler<PaintHeaderAndBackgroundArgs> PaintingHeaderAndBackground;
        public event EventHandler<PaintTabPageBorderArgs> PaintingTabPageBorder;

        /// <summary>The selected page; setting it selects the page and remembers the previous one.</summary>
        public TabPage SelectedExtTab
        {
            get { return SelectedTab ?? selectedExtTab; }
            set
            {
                oldSelectPage = SelectedTab;
                selectedExtTab = value;
                if (value != null && TabPages.Contains(value))
                    SelectedTab = value;
            }
        }

        /// <summary>Selects <paramref name="page"/> (if it is one of this control's pages).</summary>
        public void SetSelectPage(TabPage page)
        {
            SelectedExtTab = page;
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle rect = base.DisplayRectangle;
                return GetDisplayRectangle == null ? rect : GetDisplayRectangle(rect);
            }
        }

        private bool HasCloseBox(TabPage page)
        {
            foreach (VisibleCloseBoxTabPage item in VisibleCloseBoxTabPages)
                if (item.TabPageText == page.Text)
                    return true;
            return false;
        }

        public Rectangle GetCloseBoxRect(int index)
        {
            Rectangle tab = GetTabRect(index);
            if (FuncGetCloseBoxRect != null)
                return FuncGetCloseBoxRect(tab);
            return new Rectangle(tab.Right - CloseBoxSize.Width - RightColseBoxOffset.Width, tab.Y + RightColseBoxOffset.Height, CloseBoxSize.Width, CloseBoxSize.Height);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            selectedExtTab = SelectedTab;
            base.OnSelectedIndexChanged(e);
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            TabPage page = null;
            for (int i = 0; i < TabCount; i++)
                if (GetTabRect(i).Contains(e.Location))
                    page = TabPages[i];
            ControlState state = page == null ? ControlState.Normal : (e.Button == MouseButtons.Left ? ControlState.MouseDown : ControlState.Hover);
            if (page != CurrentMouseTabPage || state != CurrentMouseTabPageState)
            {
                CurrentMouseTabPage = page;
                CurrentMouseTabPageState = state;
                Invalidate();
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            CurrentMouseTabPage = null;
            CurrentMouseTabPageState = ControlState.Normal;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Left)
                return;
            for (int i = 0; i < TabCount; i++)
            {
                TabPage page = TabPages[i];
                if (HasCloseBox(page) && GetCloseBoxRect(i).Contains(e.Location))
                {
                    ClosingTabPageEventArgs args = new ClosingTabPageEventArgs(page);
                    if (TabPageClosing != null)
                        TabPageClosing(this, args);
                    if (args.Cancel)
                        return;
                    TabPages.Remove(page);
                    if (TabPageClosed != null)
                        TabPageClosed(this, new ClosedTabPageEventArgs(page));
                    return;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle client = ClientRectangle;
            Rectangle display = DisplayRectangle;
            Rectangle header = new Rectangle(0, 0, client.Width, Math.Max(0, display.Top - 1));
            PaintHeaderAndBackgroundArgs headerArgs = new PaintHeaderAndBackgroundArgs(g, client, header);
            if (PaintingHeaderAndBackground != null)
                PaintingHeaderAndBackground(this, headerArgs);
            if (!headerArgs.Handled)
            {
                Color back = Parent != null && BackColor == Color.Transparent ? Parent.BackColor : BackColor;
                using (SolidBrush brush = new SolidBrush(back))
                    g.FillRectangle(brush, client);
                if (!BaseColor.IsEmpty)
                    using (SolidBrush brush = new SolidBrush(BaseColor))
                        g.FillRectangle(brush, header);
            }
            for (int i = 0; i < TabCount; i++)
                PaintTab(g, i);
            PaintTabPageBorderArgs borderArgs = new PaintTabPageBorderArgs(g, client);
            if (PaintingTabPageBorder != null)
                PaintingTabPageBorder(this, borderArgs);
            if (!borderArgs.Handled)
            {
                using (Pen pen = new Pen(BorderColor))
                    g.DrawRectangle(pen, display.X - 1, display.Y - 1, display.Width + 1, display.Height + 1);
                if (IsHeaderBorderVisible)
                    using (Pen pen = new Pen(HeaderBorderColor))
                        g.DrawLine(pen, 0, display.Y - 1, client.Width, display.Y - 1);
            }
        }

        private void PaintTab(Graphics g, int index)
        {
            TabPage page = TabPages[index];
            Rectangle rect = GetTabRect(index);
            bool selected = index == SelectedIndex;
            Color fill = selected ? Color.White : (page == CurrentMouseTabPage ? ControlPaint.LightLight(BorderColor) : Color.Transparent);
            if (fill.A > 0)
                using (SolidBrush brush = new SolidBrush(fill))
                    g.FillRectangle(brush, rect);
            using (Pen pen = new Pen(HeaderBorderColor))
                g.DrawRectangle(pen, rect.X, rect.Y, rect.Width - 1, rect.Height - (selected ? 0 : 1));
            Rectangle textRect = rect;
            Image image = null;
            if (ImageList != null)
            {
                if (page.ImageIndex >= 0 && page.ImageIndex < ImageList.Images.Count)
                    image = ImageList.Images[page.ImageIndex];
                else if (!string.IsNullOrEmpty(page.ImageKey) && ImageList.Images.ContainsKey(page.ImageKey))
                    image = ImageList.Images[page.ImageKey];
            }
            if (image != null)
            {
                g.DrawImage(image, rect.X + 4, rect.Y + (rect.Height - image.Height) / 2, image.Width, image.Height);
                textRect = new Rectangle(rect.X + image.Width + 6, rect.Y, rect.Width - image.Width - 6, rect.Height);
            }
            bool closeBox = HasCloseBox(page);
            if (closeBox)
            {
                Rectangle box = GetCloseBoxRect(index);
                textRect.Width = Math.Max(0, box.X - textRect.X);
                using (Pen pen = new Pen(ArrowColor, 1.5f))
                {
                    g.DrawLine(pen, box.X + 4, box.Y + 4, box.Right - 4, box.Bottom - 4);
                    g.DrawLine(pen, box.Right - 4, box.Y + 4, box.X + 4, box.Bottom - 4);
                }
            }
            TextRenderer.DrawText(g, page.Text, Font, textRect, selected ? TabPageTextSelectedColor : TabPageTextColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }
    }
}
