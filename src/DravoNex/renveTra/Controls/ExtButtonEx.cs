using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DravoNex.renveTra.Controls.Render;

namespace DravoNex.renveTra.Controls
{
    /// <summary>
    /// A button drawn by itself: from three-part state images (<see cref="CustomButtomImageContainer"/>,
    /// render style CustomImage), from one background image per state, or from <see cref="BaseColor"/>
    /// with round corners; text greyed with <see cref="UnEnabledForeColor"/> when disabled.
    /// </summary>
    public class ExtButtonEx : Button
    {
        private ControlState state = ControlState.Normal;
        private ControlRenderStyle renderStyle = ControlRenderStyle.Custom;
        private ControlRoundStyle roundStyle = ControlRoundStyle.None;
        private int radius;
        private Color baseColor = Color.Empty;
        private Color unEnabledForeColor = Color.FromArgb(194, 194, 194);
        private Image normalBackgroundImage;
        private Image hoverBackgroundImage;
        private Image pressBackgroundImage;
        private Image notAvailableBackgroundImage;
        private int imageHeight;
        private int imageOffSet = 10;
        private bool showText = true;

        public ExtButtonEx()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        public ExtButton.ExtButtonImageContainer CustomButtomImageContainer { get; set; }

        public ControlRenderStyle RenderStyle { get { return renderStyle; } set { renderStyle = value; Invalidate(); } }
        public ControlRoundStyle RoundStyle { get { return roundStyle; } set { roundStyle = value; Invalidate(); } }
        public int Radius { get { return radius; } set { radius = value; Invalidate(); } }

        /// <summary>Fill colour of a button without images.</summary>
        public Color BaseColor { get { return baseColor; } set { baseColor = value; Invalidate(); } }

        public Color UnEnabledForeColor { get { return unEnabledForeColor; } set { unEnabledForeColor = value; Invalidate(); } }

        public Image NormalBackgroundImage { get { return normalBackgroundImage; } set { normalBackgroundImage = value; Invalidate(); } }
        public Image HoverBackgroundImage { get { return hoverBackgroundImage; } set { hoverBackgroundImage = value; Invalidate(); } }
        public Image PressBackgroundImage { get { return pressBackgroundImage; } set { pressBackgroundImage = value; Invalidate(); } }
        public Image NotAvailableBackgroundImage { get { return notAvailableBackgroundImage; } set { notAvailableBackgroundImage = value; Invalidate(); } }

        /// <summary>Height the button's Image is drawn at; 0 keeps the image's own height.</summary>
        public int ImageHeight { get { return imageHeight; } set { imageHeight = value; Invalidate(); } }

        /// <summary>Distance of the Image from the button's left edge.</summary>
        public int ImageOffSet { get { return imageOffSet; } set { imageOffSet = value; Invalidate(); } }

        /// <summary>Whether the text is drawn at all.</summary>
        [DefaultValue(true)]
        public bool ShowText { get { return showText; } set { showText = value; Invalidate(); } }

        /// <summary>True draws the text also while the pointer is away (normal state) over an image background.</summary>
        public bool IsPaintTextWhenAway { get; set; }

        /// <summary>Whether the drop-down list (<see cref="PupBox"/>) sizes itself to its items' text.</summary>
        public bool IsListBoxItemAutoSize { get; set; }

        /// <summary>The item chosen in the drop-down list.</summary>
        public object SelectItem { get; set; }

        /// <summary>The items the drop-down list offers.</summary>
        public System.Collections.Generic.List<ExtListBoxItem> ListBoxItems
        {
            get { return listBoxItems; }
        }

        private readonly System.Collections.Generic.List<ExtListBoxItem> listBoxItems = new System.Collections.Generic.List<ExtListBoxItem>();

        /// <summary>The list shown under the button when it is clicked; set through <see cref="AddPupBox"/>.</summary>
        public ListBox PupBox { get; private set; }

        /// <summary>
        /// Makes <paramref name="listBox"/> this button's drop-down: it is filled with
        /// <see cref="ListBoxItems"/>, opens under the button on click and closes on a choice,
        /// which becomes <see cref="SelectItem"/> and the button's text.
        /// </summary>
        public void AddPupBox(ListBox listBox)
        {
            PupBox = listBox;
            listBox.Visible = false;
            listBox.Items.Clear();
            foreach (ExtListBoxItem item in listBoxItems)
                listBox.Items.Add(item);
            if (IsListBoxItemAutoSize)
            {
                int width = Width;
                foreach (ExtListBoxItem item in listBoxItems)
                    width = Math.Max(width, TextRenderer.MeasureText(item.Text ?? string.Empty, listBox.Font).Width + 8);
                listBox.Width = width;
                listBox.Height = listBox.ItemHeight * Math.Max(1, listBoxItems.Count) + 4;
            }
            listBox.SelectedIndexChanged += (sender, e) =>
            {
                if (listBox.SelectedItem == null)
                    return;
                SelectItem = listBox.SelectedItem;
                Text = listBox.SelectedItem.ToString();
                listBox.Visible = false;
            };
            listBox.Leave += (sender, e) => listBox.Visible = false;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (PupBox == null)
                return;
            if (PupBox.Parent == null && Parent != null)
                Parent.Controls.Add(PupBox);
            if (PupBox.Parent == Parent)
                PupBox.Location = new Point(Left, Bottom);
            PupBox.Visible = !PupBox.Visible;
            if (PupBox.Visible)
            {
                PupBox.BringToFront();
                PupBox.Focus();
            }
        }

        protected override void OnMouseEnter(EventArgs e) { state = ControlState.Hover; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { state = ControlState.Normal; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { if (e.Button == MouseButtons.Left) { state = ControlState.MouseDown; Invalidate(); } base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { state = ClientRectangle.Contains(e.Location) ? ControlState.Hover : ControlState.Normal; Invalidate(); base.OnMouseUp(e); }
        protected override void OnEnabledChanged(EventArgs e) { state = ControlState.Normal; Invalidate(); base.OnEnabledChanged(e); }

        private Image StateBackgroundImage()
        {
            Image image = null;
            if (!Enabled) image = notAvailableBackgroundImage;
            else if (state == ControlState.Hover) image = hoverBackgroundImage;
            else if (state == ControlState.MouseDown) image = pressBackgroundImage;
            return image ?? normalBackgroundImage;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rect = ClientRectangle;
            if (Parent != null && BackColor == Color.Transparent)
                ButtonRenderer.DrawParentBackground(g, rect, this);
            else
                using (SolidBrush back = new SolidBrush(BackColor))
                    g.FillRectangle(back, rect);

            
            StateImages left = null, center = null, right = null;
            if (CustomButtomImageContainer != null)
            {
                CustomButtomImageContainer.LeftStateImages.TryGetValue(renderStyle, out left);
                CustomButtomImageContainer.CenterStateImages.TryGetValue(renderStyle, out center);
                CustomButtomImageContainer.RightStateImgages.TryGetValue(renderStyle, out right);
            }
            if (center != null)
            {
                Image l = left == null ? null : left.GetImage(state, Enabled);
                Image c = center.GetImage(state, Enabled);
                Image r = right == null ? null : right.GetImage(state, Enabled);
                int lw = l == null ? 0 : l.Width;
                int rw = r == null ? 0 : r.Width;
                if (l != null) g.DrawImage(l, new Rectangle(0, 0, lw, Height));
                if (c != null) ClipImageHelper.DrawStrukImage(c, g, new Rectangle(lw, 0, Width - lw - rw, Height));
                if (r != null) g.DrawImage(r, new Rectangle(Width - rw, 0, rw, Height));
               
            }
            else if (StateBackgroundImage() != null)
            {
                ClipImageHelper.DrawStrukImage(StateBackgroundImage(), g, rect);
               
            }
            else if (BackgroundImage != null)
            {
                ClipImageHelper.DrawStrukImage(BackgroundImage, g, rect);
               
            }
            else
            {
                Color fill = baseColor.IsEmpty ? SystemColors.Control : baseColor;
                if (state == ControlState.Hover) fill = ControlPaint.Light(fill, 0.3f);
                else if (state == ControlState.MouseDown) fill = ControlPaint.Dark(fill, 0.05f);
                SmoothingMode mode = g.SmoothingMode;
                g.SmoothingMode = SmoothingMode.AntiAlias;
                using (GraphicsPath path = GraphicsPathHelper.CreatePath(rect, radius, roundStyle, true))
                {
                    using (SolidBrush brush = new SolidBrush(fill))
                        g.FillPath(brush, path);
                    if (FlatAppearance.BorderSize > 0)
                        using (Pen pen = new Pen(FlatAppearance.BorderColor.IsEmpty ? ControlPaint.Dark(fill) : FlatAppearance.BorderColor))
                            g.DrawPath(pen, path);
                }
                g.SmoothingMode = mode;
            }

            Rectangle textRect = rect;
            if (Image != null)
            {
                int h = imageHeight > 0 ? imageHeight : Image.Height;
                int w = imageHeight > 0 ? Image.Width * h / Math.Max(1, Image.Height) : Image.Width;
                Rectangle imageRect = new Rectangle(imageOffSet, (Height - h) / 2, w, h);
                if (string.IsNullOrEmpty(Text))
                    imageRect.X = (Width - w) / 2;
                g.DrawImage(Image, imageRect);
                textRect = new Rectangle(imageRect.Right, 0, Math.Max(0, Width - imageRect.Right), Height);
            }
            if (showText && !string.IsNullOrEmpty(Text))
            {
                Color color = Enabled ? ForeColor : unEnabledForeColor;
                TextRenderer.DrawText(g, Text, Font, textRect, color, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            }
        }
    }
}
