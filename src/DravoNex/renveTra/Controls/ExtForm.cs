using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DravoNex.renveTra.Controls.FormExt;

namespace DravoNex.renveTra.Controls
{
    /// <summary>
    /// A borderless form that draws its own frame: caption bar with icon, text and control boxes
    /// (<see cref="TitleHeight"/>), an optional tool bar of <see cref="ControlBoxItems"/>, the
    /// <see cref="ContentPanel"/> that holds the screen, and an optional state bar at the bottom
    /// (<see cref="StateBarHeight"/>). The caption moves the form; colours come from <see cref="ColorTable"/>.
    /// </summary>
    public class ExtForm : Form
    {
        private const int ToolBarHeight = 80;
        private readonly ExtPanel contentPanel;
        private ExtFormColorTable colorTable = new ExtFormColorTable();
        private ExtFormRenderer renderer;
        private RenderEnum renderEnum = RenderEnum.Professional;
        private int titleHeight = 30;
        private int borderWidth = 2;
        private int stateBarHeight = 26;
        private bool isStateBarVisible = true;
        private bool isToolBarVisible;
        private bool canResize = true;
        private StateBarType stateBarType = StateBarType.Normal;
        private Font captionFont;
        private ControlState closeState, maxState, minState;
        private bool dragging;
        private Point dragStart;
        private ControlRoundStyle roundStyle = ControlRoundStyle.None;
        private bool roundRegionSet;

        public ExtForm()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            this.FormBorderStyle = FormBorderStyle.None;
            this.ControlBoxItems = new ControlBoxItemCollection(this);
            this.ControlBoxOffset = new Point(6, 4);
            this.ControlBoxSpace = 2;
            this.CloseBoxSize = new Size(30, 20);
            this.MaximizeBoxSize = new Size(30, 20);
            this.MinimizeBoxSize = new Size(30, 20);
            this.contentPanel = new ExtPanel();
            this.contentPanel.Name = "ContentPanel";
            this.contentPanel.BackColor = Color.Transparent;
            this.contentPanel.Size = Size.Empty;
            this.Controls.Add(this.contentPanel);
        }

        /// <summary>The panel the screen's controls go into; it fills the part between the bars.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ExtPanel ContentPanel
        {
            get { return contentPanel; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ExtFormColorTable ColorTable
        {
            get { return colorTable; }
            set { colorTable = value ?? new ExtFormColorTable(); Invalidate(); }
        }

        public ExtFormRenderer Renderer
        {
            get
            {
                if (renderer == null)
                    renderer = renderEnum == RenderEnum.Skin ? new ExtFormSkinRenderer(this, renderEnum) : renderEnum == RenderEnum.Image ? new ExtFormImageRenderer(this, renderEnum) : new ExtFormRenderer(this, renderEnum);
                return renderer;
            }
            set { renderer = value; Invalidate(); }
        }

        public RenderEnum RenderEnum
        {
            get { return renderEnum; }
            set { renderEnum = value; renderer = null; Invalidate(); }
        }

        public ControlBoxItemCollection ControlBoxItems { get; private set; }

        public Font CaptionFont
        {
            get { return captionFont ?? Font; }
            set { captionFont = value; Invalidate(); }
        }

        public int TitleHeight { get { return titleHeight; } set { titleHeight = value; PerformLayout(); Invalidate(); } }
        public int BorderWidth { get { return borderWidth; } set { borderWidth = value; PerformLayout(); Invalidate(); } }
        public int StateBarHeight { get { return stateBarHeight; } set { stateBarHeight = value; PerformLayout(); Invalidate(); } }
        public bool IsStateBarVisible { get { return isStateBarVisible; } set { isStateBarVisible = value; PerformLayout(); Invalidate(); } }
        public StateBarType StateBarType { get { return stateBarType; } set { stateBarType = value; Invalidate(); } }
        public bool IsToolBarVisible { get { return isToolBarVisible; } set { isToolBarVisible = value; PerformLayout(); Invalidate(); } }

        /// <summary>Whether the user may resize or maximise the form.</summary>
        public bool CanResize { get { return canResize; } set { canResize = value; } }

        /// <summary>Whether the box that switches the tool bar type is shown.</summary>
        public bool IsChangeToolBarTypeBoxVisible { get; set; }

        /// <summary>Shows the "new user guide" box in the caption; clicking it raises <see cref="NoviceBoxClick"/>.</summary>
        public bool NoviceBox { get; set; }

        /// <summary>The form's corners: other than None, its outline (Region) is cut round with a radius of <see cref="RoundRadius"/>.</summary>
        public ControlRoundStyle RoundStyle { get { return roundStyle; } set { roundStyle = value; UpdateRoundRegion(); Invalidate(); } }

        private const int RoundRadius = 6;

        private void UpdateRoundRegion()
        {
            if (roundStyle == ControlRoundStyle.None)
            {
                if (roundRegionSet)
                    Region = null;
                roundRegionSet = false;
                return;
            }
            using (GraphicsPath path = GraphicsPathHelper.CreatePath(new Rectangle(Point.Empty, Size), RoundRadius, roundStyle, false))
                Region = new Region(path);
            roundRegionSet = true;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (roundStyle != ControlRoundStyle.None)
                UpdateRoundRegion();
        }

        public Point ControlBoxOffset { get; set; }
        public int ControlBoxSpace { get; set; }
        public Size CloseBoxSize { get; set; }
        public Size MaximizeBoxSize { get; set; }
        public Size MinimizeBoxSize { get; set; }

        public event EventHandler NoviceBoxClick;
        public event ExtFormToolBarPaintingEvent ToolBarPainting;

        /// <summary>Height of the caption plus, when shown, the tool bar.</summary>
        public int CaptionAndToolBarHeight
        {
            get { return titleHeight + (isToolBarVisible ? ToolBarHeight : 0); }
        }

        public Rectangle CaptionRect
        {
            get { return new Rectangle(0, 0, Width, titleHeight); }
        }

        public Rectangle ToolBarRect
        {
            get { return isToolBarVisible ? new Rectangle(borderWidth, titleHeight, Width - 2 * borderWidth, ToolBarHeight) : Rectangle.Empty; }
        }

        public Rectangle StateBarRect
        {
            get { return isStateBarVisible ? new Rectangle(borderWidth, Height - borderWidth - stateBarHeight, Width - 2 * borderWidth, stateBarHeight) : Rectangle.Empty; }
        }

        public Rectangle IconRect
        {
            get
            {
                int size = Math.Min(16, titleHeight);
                return ShowIcon && Icon != null ? new Rectangle(borderWidth + 6, (titleHeight - size) / 2, size, size) : new Rectangle(borderWidth + 3, 0, 0, 0);
            }
        }

        public Rectangle CloseBoxRect
        {
            get { return ControlBox ? new Rectangle(Width - ControlBoxOffset.X - CloseBoxSize.Width, ControlBoxOffset.Y, CloseBoxSize.Width, CloseBoxSize.Height) : Rectangle.Empty; }
        }

        public Rectangle MaximizeBoxRect
        {
            get
            {
                if (!ControlBox || !MaximizeBox || !canResize)
                    return Rectangle.Empty;
                return new Rectangle(CloseBoxRect.X - ControlBoxSpace - MaximizeBoxSize.Width, ControlBoxOffset.Y, MaximizeBoxSize.Width, MaximizeBoxSize.Height);
            }
        }

        public Rectangle MinimizeBoxRect
        {
            get
            {
                if (!ControlBox || !MinimizeBox)
                    return Rectangle.Empty;
                int right = MaximizeBoxRect.IsEmpty ? CloseBoxRect.X : MaximizeBoxRect.X;
                return new Rectangle(right - ControlBoxSpace - MinimizeBoxSize.Width, ControlBoxOffset.Y, MinimizeBoxSize.Width, MinimizeBoxSize.Height);
            }
        }

        /// <summary>The area the content panel fills.</summary>
        public Rectangle ContentRect
        {
            get
            {
                int top = CaptionAndToolBarHeight;
                int bottom = Height - borderWidth - (isStateBarVisible ? stateBarHeight : 0);
                return new Rectangle(borderWidth, top, Math.Max(0, Width - 2 * borderWidth), Math.Max(0, bottom - top));
            }
        }

        private Rectangle laidContentBounds;
        private int designContentTop = -1;
        private int designContentBottomGap;

        /// <summary>
        /// A designer that sizes the panel itself (often down over the state bar, where its buttons sit) keeps the
        /// panel's top and its distance from the form's bottom, as they are when the designer sets the form's size.
        /// </summary>
        private void TakeDesignedContent()
        {
            if (contentPanel != null && designContentTop < 0 && contentPanel.Height > 0 && contentPanel.Size != laidContentBounds.Size)
            {
                designContentTop = contentPanel.Top;
                designContentBottomGap = Height - contentPanel.Bottom;
            }
        }

        protected override void SetClientSizeCore(int x, int y)
        {
            base.SetClientSizeCore(x, y);
            TakeDesignedContent();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            if (contentPanel != null)
            {
                // The form places the panel between its bars itself: a designer's Fill dock would cover the caption.
                contentPanel.Dock = DockStyle.None;
                TakeDesignedContent();
                Rectangle rect = ContentRect;
                if (designContentTop >= 0)
                {
                    rect = Rectangle.FromLTRB(rect.Left, designContentTop, rect.Right, Math.Max(designContentTop, Height - designContentBottomGap));
                }
                contentPanel.Bounds = rect;
                laidContentBounds = contentPanel.Bounds;
            }
            base.OnLayout(levent);
            PerformToolBarLayout();
        }

        /// <summary>Places the tool bar items: left items from the left, right items from the right.</summary>
        internal void PerformToolBarLayout()
        {
            if (ControlBoxItems == null)
                return;
            Rectangle bar = ToolBarRect;
            int left = bar.X + 10, right = bar.Right - 10;
            foreach (ControlBoxItem item in ControlBoxItems)
            {
                if (!item.IsVisible)
                    continue;
                Size text = TextRenderer.MeasureText(item.Text ?? string.Empty, Font);
                int width = Math.Max(72, text.Width + 16);
                if (item.IsLeftToParent)
                {
                    item.Bounds = new Rectangle(left, bar.Y + 4, width, bar.Height - 8);
                    left += width + 4;
                }
                else
                {
                    right -= width;
                    item.Bounds = new Rectangle(right, bar.Y + 4, width, bar.Height - 8);
                    right -= 4;
                }
            }
            ControlBoxItems.ToolBarFreeRect = isToolBarVisible ? new Rectangle(left, bar.Y, Math.Max(0, right - left), bar.Height) : Rectangle.Empty;
        }

        internal void InvalidateToolBar()
        {
            PerformToolBarLayout();
            Invalidate(ToolBarRect);
        }

        protected override void OnActivated(EventArgs e) { base.OnActivated(e); Invalidate(CaptionRect); }
        protected override void OnDeactivate(EventArgs e) { base.OnDeactivate(e); Invalidate(CaptionRect); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(CaptionRect); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            ExtFormRenderer r = Renderer;
            r.RenderBackground(g, ClientRectangle);
            OnPaintBackgroundImage(e);
            r.RenderCaption(g, CaptionRect, Form.ActiveForm == this);
            OnPaintCaption(e, g, r);
            bool active = Form.ActiveForm == this;
            if (!CloseBoxRect.IsEmpty) r.RenderControlBox(g, CloseBoxRect, 0, closeState, active);
            if (!MaximizeBoxRect.IsEmpty) r.RenderControlBox(g, MaximizeBoxRect, 1, maxState, active);
            if (!MinimizeBoxRect.IsEmpty) r.RenderControlBox(g, MinimizeBoxRect, 2, minState, active);
            if (NoviceBox) r.RenderControlBox(g, NoviceBoxRect, 3, ControlState.Normal, active);
            if (isToolBarVisible)
                PaintToolBar(e);
            if (isStateBarVisible && stateBarHeight > 0)
                using (SolidBrush brush = new SolidBrush(colorTable.Back))
                    g.FillRectangle(brush, StateBarRect);
            r.RenderBorder(g, ClientRectangle);
            base.OnPaint(e);
        }

        /// <summary>Draws the background picture, if any, over the form background.</summary>
        protected virtual void OnPaintBackgroundImage(PaintEventArgs e)
        {
            if (BackgroundImage != null && !(Renderer is ExtFormImageRenderer))
                ClipImageHelper.DrawStrukImage(BackgroundImage, e.Graphics, ClientRectangle);
        }

        /// <summary>Draws the icon and the text in the caption.</summary>
        protected virtual void OnPaintCaption(PaintEventArgs e, Graphics g, ExtFormRenderer renderer)
        {
            Rectangle iconRect = IconRect;
            if (ShowIcon && Icon != null)
                g.DrawIcon(Icon, iconRect);
            int right = !MinimizeBoxRect.IsEmpty ? MinimizeBoxRect.X : !MaximizeBoxRect.IsEmpty ? MaximizeBoxRect.X : !CloseBoxRect.IsEmpty ? CloseBoxRect.X : Width - borderWidth;
            Rectangle textRect = new Rectangle(iconRect.Right + 3, borderWidth, Math.Max(0, right - iconRect.Right - 6), titleHeight - borderWidth);
            if (!string.IsNullOrEmpty(Text))
                renderer.RenderCaptionText(g, textRect, Text, CaptionFont);
        }

        private void PaintToolBar(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            foreach (ControlBoxItem item in ControlBoxItems)
            {
                if (!item.IsVisible)
                    continue;
                Rectangle rect = item.Bounds;
                if (item.IsSelect || item.State != ControlState.Normal)
                    using (SolidBrush brush = new SolidBrush(item.IsSelect ? colorTable.ControlPressed : colorTable.ControlHover))
                        g.FillRectangle(brush, rect);
                Image image = item.AnimationImage ?? item.Image;
                int textHeight = Font.Height + 4;
                if (image != null)
                {
                    int size = Math.Min(image.Height, Math.Max(0, rect.Height - textHeight));
                    int w = image.Width * size / Math.Max(1, image.Height);
                    g.DrawImage(image, new Rectangle(rect.X + (rect.Width - w) / 2, rect.Y + 2, w, size));
                }
                TextRenderer.DrawText(g, item.Text, Font, new Rectangle(rect.X, rect.Bottom - textHeight, rect.Width, textHeight), colorTable.CaptionTextColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                if (item.IsMessageInfoVisible && !string.IsNullOrEmpty(item.Message))
                    TextRenderer.DrawText(g, item.Message, Font, new Point(rect.X, rect.Y), colorTable.ControlCloseHover);
            }
            if (ToolBarPainting != null)
                ToolBarPainting(this, new PaintEventArgs(g, ControlBoxItems.ToolBarFreeRect));
        }

        private ControlState StateFor(Rectangle rect, Point p, bool down)
        {
            if (rect.IsEmpty || !rect.Contains(p))
                return ControlState.Normal;
            return down ? ControlState.MouseDown : ControlState.Hover;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (dragging && WindowState == FormWindowState.Normal)
            {
                Location = new Point(Location.X + e.X - dragStart.X, Location.Y + e.Y - dragStart.Y);
                return;
            }
            bool down = (e.Button & MouseButtons.Left) != 0;
            ControlState c = StateFor(CloseBoxRect, e.Location, down), x = StateFor(MaximizeBoxRect, e.Location, down), n = StateFor(MinimizeBoxRect, e.Location, down);
            if (c != closeState || x != maxState || n != minState)
            {
                closeState = c; maxState = x; minState = n;
                Invalidate(CaptionRect);
            }
            if (isToolBarVisible)
            {
                foreach (ControlBoxItem item in ControlBoxItems)
                {
                    ControlState s = StateFor(item.Bounds, e.Location, down);
                    if (s != item.State) { item.State = s; Invalidate(item.Bounds); }
                }
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            closeState = maxState = minState = ControlState.Normal;
            foreach (ControlBoxItem item in ControlBoxItems)
                item.State = ControlState.Normal;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (!CloseBoxRect.IsEmpty && CloseBoxRect.Contains(e.Location)) closeState = ControlState.MouseDown;
                else if (!MaximizeBoxRect.IsEmpty && MaximizeBoxRect.Contains(e.Location)) maxState = ControlState.MouseDown;
                else if (!MinimizeBoxRect.IsEmpty && MinimizeBoxRect.Contains(e.Location)) minState = ControlState.MouseDown;
                else if (CaptionRect.Contains(e.Location))
                {
                    dragging = true;
                    dragStart = e.Location;
                }
                Invalidate(CaptionRect);
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            dragging = false;
            if (e.Button == MouseButtons.Left)
            {
                if (!CloseBoxRect.IsEmpty && CloseBoxRect.Contains(e.Location))
                    Close();
                else if (!MaximizeBoxRect.IsEmpty && MaximizeBoxRect.Contains(e.Location))
                    WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
                else if (!MinimizeBoxRect.IsEmpty && MinimizeBoxRect.Contains(e.Location))
                    WindowState = FormWindowState.Minimized;
                else if (NoviceBox && NoviceBoxRect.Contains(e.Location))
                {
                    if (NoviceBoxClick != null)
                        NoviceBoxClick(this, EventArgs.Empty);
                }
                else if (isToolBarVisible)
                {
                    foreach (ControlBoxItem item in ControlBoxItems)
                        if (item.IsVisible && item.Bounds.Contains(e.Location))
                        {
                            item.PerformClick();
                            break;
                        }
                }
            }
            if (IsDisposed)
                return;
            closeState = maxState = minState = ControlState.Normal;
            Invalidate(CaptionRect);
            base.OnMouseUp(e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            if (canResize && MaximizeBox && CaptionRect.Contains(e.Location) && !CloseBoxRect.Contains(e.Location))
                WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
            base.OnMouseDoubleClick(e);
        }

        /// <summary>The "new user guide" box, left of the caption buttons.</summary>
        public Rectangle NoviceBoxRect
        {
            get
            {
                int right = !MinimizeBoxRect.IsEmpty ? MinimizeBoxRect.X : !MaximizeBoxRect.IsEmpty ? MaximizeBoxRect.X : !CloseBoxRect.IsEmpty ? CloseBoxRect.X : Width - borderWidth;
                return NoviceBox ? new Rectangle(right - ControlBoxSpace - CloseBoxSize.Width, ControlBoxOffset.Y, CloseBoxSize.Width, CloseBoxSize.Height) : Rectangle.Empty;
            }
        }
    }
}
