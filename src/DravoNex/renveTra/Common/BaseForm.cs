/*
 * Gives forms a fixed-size skinned frame with resizing and maximize turned off. The constructor
 * switches on owner-drawn, double-buffered painting, hides the state bar, shows the tool bar and
 * sizes the title area to the title background image. Background painting tiles that image across
 * the top, draws a logo over it and tiles a line image over the rest of the client area. Caption
 * painting then draws the icon and a single-line title in the space left between the icon and the
 * control buttons.
 */
namespace DravoNex.renveTra.Common
{
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using DravoNex.renveTra.Controls;
    using DravoNex.renveTra.Controls.FormExt;
    using DravoNex.renveTra.Resources;

    public class BaseForm : ExtForm
    {
        public BaseForm()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            this.CanResize = false;
            this.IsStateBarVisible = false;
            this.IsToolBarVisible = true;
            this.MaximizeBox = false;
            // Ties the caption height to the painted title band, so both stay in step if the image
            // changes.
            this.TitleHeight = ResV2.regtop_tit_bg.Height;
        }

        protected override void OnPaintCaption(PaintEventArgs e, Graphics g, ExtFormRenderer renderer)
        {
            // With partial invalidation on, the caption is repainted only when
            // RenderHelper.IsContains accepts the clip rectangle against CaptionRect.
            if (!renderer.IsNeedPartialInvalidate || RenderHelper.IsContains(e.ClipRectangle, this.CaptionRect))
            {
                Rectangle rectangle = this.CaptionRect;
                ExtForm form = this;
                Rectangle iconRect = form.IconRect;
                Rectangle empty = Rectangle.Empty;
                bool controlBox = form.ControlBox;
                bool maximizeBox = form.ControlBox && form.MaximizeBox;
                bool minimizeBox = form.ControlBox && form.MinimizeBox;
                // Width reserved for the control buttons; maximize and minimize count only when
                // ControlBox is also set.
                int num = 0;
                if (controlBox)
                {
                    num += form.CloseBoxSize.Width + form.ControlBoxOffset.X;
                }
                if (maximizeBox)
                {
                    num += form.MaximizeBoxSize.Width + form.ControlBoxSpace;
                }
                if (minimizeBox)
                {
                    num += form.MinimizeBoxSize.Width + form.ControlBoxSpace;
                }
                // Text area starts 3 pixels right of the icon. For example, caption width 400,
                // icon right 24 and only a close box of 30 plus offset 5 give x 27 and width 400 -
                // 24 - 35 - 6 = 335.
                empty = new Rectangle(iconRect.Right + 3, form.BorderWidth, (rectangle.Width - iconRect.Right) - num - 6, rectangle.Height - form.BorderWidth);
                using (AntiAliasGraphics graphics = new AntiAliasGraphics(g))
                {
                    if (form.ShowIcon && (form.Icon != null))
                    {
                        this.DrawIcon(g, iconRect, form.Icon);
                    }
                    if (!string.IsNullOrEmpty(form.Text))
                    {
                        this.DrawCaptionText(g, empty, form.Text, form.CaptionFont);
                    }
                }
            }
        }

        private void DrawIcon(Graphics g, Rectangle area, Icon icon)
        {
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.DrawIcon(icon, area);
        }

        private void DrawCaptionText(Graphics g, Rectangle area, string text, Font capFont)
        {
            TextRenderer.DrawText(g, text, capFont, area, Color.Black, TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.WordEllipsis);
        }

        protected override void OnPaintBackgroundImage(PaintEventArgs e)
        {
            int height = ResV2.regtop_tit_bg.Height;
            Rectangle clientRectangle = base.ClientRectangle;
            // The fill is exactly one image high, so the brush tiles the image horizontally only.
            using (TextureBrush brush = new TextureBrush(ResV2.regtop_tit_bg))
            {
                e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                e.Graphics.FillRectangle(brush, new Rectangle(clientRectangle.X, clientRectangle.Y, clientRectangle.Width, height));
            }
            // The logo has a fixed position and size and is not scaled with the form.
            e.Graphics.DrawImage(ResV2.logo_282x60, new Rectangle(0x55, 20, 0x11a, 60));
            // The body area starts 2 pixels above the band's bottom, so line_mid paints over the
            // band's last two rows.
            clientRectangle = new Rectangle(clientRectangle.X, (clientRectangle.Y + height) - 2, base.ClientRectangle.Width, (base.ClientRectangle.Height - height) + 2);
            using (TextureBrush brush2 = new TextureBrush(ResV2.line_mid))
            {
                e.Graphics.FillRectangle(brush2, new Rectangle(clientRectangle.X, clientRectangle.Y, clientRectangle.Width, clientRectangle.Height));
            }
        }
    }
}
