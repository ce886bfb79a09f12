/*
 * Shows a small fixed-size dialog that reports the outcome of an email step. The constructor
 * checks the string it is given. If it contains '@', the dialog shows one icon and an image button
 * that opens a mail address built from the domain. Otherwise it shows another icon, a close button
 * and the string itself. Both button handlers set DialogResult to OK. The form paints its own
 * caption strip and a flat body color, and draws the caption icon and text itself.
 */
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.Expansion;
using DravoNex.renveTra.Controls.FormExt;
using System;
using System.Windows.Forms;
using DravoNex.renveTra.Resources;
using System.Drawing;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.Login
{
    /// <summary>
    /// 打开邮件箱的提示窗口
    /// </summary>
    public partial class MessageEmailInfoFrm : ExtForm
    {

        /// <summary>
        /// Body fill color for OnPaintBackgroundImage; both gradient stops use it, so the body
        /// comes out as one flat color.
        /// </summary>
        private Color _ColorTableBack = Color.FromArgb(248, 252, 255);


        /// <summary>
        /// Set only in the constructor's '@' branch; it stays empty in the other branch, where
        /// btnOpenEmail is hidden.
        /// </summary>
        private string emailUrl = string.Empty;

        /// <summary>
        ///  打开邮件箱的提示窗口
        /// </summary>
        public MessageEmailInfoFrm(string info)
        {
            InitializeComponent();
            this.CanResize = false;
            //去掉左上角的图标
            this.ShowIcon = false;
            this.RenderEnum = RenderEnum.Image;
            this.RenderEnum = RenderEnum.Image;
            // Replaces the renderer only when the current one is not an ExtFormImageRenderer, so
            // an existing image renderer is kept.
            if ((this.Renderer as ExtFormImageRenderer) == null)
            {
                this.Renderer = new ExtFormImageRenderer(this, this.RenderEnum);
            }
            //去掉三个按钮
            this.IsChangeToolBarTypeBoxVisible = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            // Both buttons start hidden, and exactly one of them is made visible below, depending
            // on the input.
            this.btnOpenEmail.Visible = false;
            this.btnClose.Visible = false;
            // info must not be null. Any '@' selects the email branch, and the first '@' marks
            // where the domain starts.
            if (info.IndexOf('@') != -1)
            {
                this.picResult.Image = ResV2.发送成功16x16;
                emailUrl = "http://mail." + info.Substring(info.IndexOf('@') + 1);
                this.btnOpenEmail.Visible = true;
                this.btnOpenEmail.Width = 134;
                this.btnOpenEmail.Height = 43;
                // Builds normal, hover and pressed images from the resource at 134x43, the same
                // size just set on the button.
                var koba = ExtControlExpansion.GetStateImages(ResV2.立即激活按钮_402x43, new Size(134, 43));
                btnOpenEmail.NormalBackgroundImage = koba.NormalImage;
                btnOpenEmail.HoverBackgroundImage = koba.HoverImage;
                btnOpenEmail.PressBackgroundImage = koba.SelectImage;
                this.btnOpenEmail.BackgroundImage = koba.NormalImage;
            }
            else
            {
                this.picResult.Image = ResV2.发送失败16x16;
                this.btnClose.Visible = true;
                // An empty string leaves the label with the designer's empty text.
                if (info.Length > 0)
                {
                    this.infoLabel.Text = info;
                }
            }
        }

        private void btnOpenEmail_Click(object sender, EventArgs e)
        {
            try
            {
                // A failure to start the URL is logged instead of propagated, and the dialog
                // result is still set to OK afterwards.
                System.Diagnostics.Process.Start(emailUrl);
            }
            catch (Exception err)
            {
                DravoNex.renveTra.HR.API.LogHelper.WriteExceptionLog(err, Entities.ModuleTypeEnum.Login, "打开邮箱出错");
            }
            // When the form is shown with ShowDialog, setting DialogResult closes it.
            DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        protected override void OnPaintBackgroundImage(PaintEventArgs e)
        {
            base.OnPaintBackgroundImage(e);

            // The caption strip is as tall as the texture resource, and the texture tiles across
            // the full client width.
            int captionHeight = ResV2.regtop_tit_bg.Height;
            Rectangle backRegion = this.ClientRectangle;
            using (TextureBrush captionBackBrush = new TextureBrush(ResV2.regtop_tit_bg))
            {
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                e.Graphics.FillRectangle(captionBackBrush, new Rectangle(backRegion.X, backRegion.Y, backRegion.Width, captionHeight));
            }
            // The body starts 2 px above the caption's bottom edge and stops above the state bar.
            // For example, with a 30 px caption, a client height of 154 and a StateBarHeight of 6,
            // it spans y=28 with a height of 120.
            backRegion = new Rectangle(backRegion.X, backRegion.Y + captionHeight - 2, this.ClientRectangle.Width, this.ClientRectangle.Height - captionHeight - this.StateBarHeight + 2);
            //填充背景
            using (System.Drawing.Drawing2D.LinearGradientBrush backBrush = new System.Drawing.Drawing2D.LinearGradientBrush(backRegion, _ColorTableBack, _ColorTableBack, 90))
            {
                e.Graphics.FillRectangle(backBrush, backRegion);
            }
        }
        /// <summary>
        /// 绘制标题
        /// </summary>
        /// <param name="e"></param>
        /// <param name="g"></param>
        /// <param name="renderer"></param>
        protected override void OnPaintCaption(PaintEventArgs e, Graphics g, ExtFormRenderer renderer)
        {
            // Skips caption drawing when partial invalidation is on and the clip rectangle does
            // not cover the caption.
            if (!renderer.IsNeedPartialInvalidate || RenderHelper.IsContains(e.ClipRectangle, this.CaptionRect))
            {
                //修正矩形
                Rectangle region = this.CaptionRect;
                ExtForm owner = this;
                Rectangle iconRegion = owner.IconRect;
                Rectangle textRegion = Rectangle.Empty;
                bool hasControlBox = owner.ControlBox;
                bool hasMinimizeBox = owner.ControlBox && owner.MinimizeBox;
                bool hasMaximizeBox = owner.ControlBox && owner.MaximizeBox;
                // With the constructor's settings, MinimizeBox and MaximizeBox are false, so only
                // the close box and its offset are reserved.
                int boxWidth = 0;
                if (hasControlBox)
                    boxWidth += owner.CloseBoxSize.Width + owner.ControlBoxOffset.X;
                if (hasMaximizeBox)
                    boxWidth += owner.MaximizeBoxSize.Width + owner.ControlBoxSpace;
                if (hasMinimizeBox)
                    boxWidth += owner.MinimizeBoxSize.Width + owner.ControlBoxSpace;

                // Text starts 3 px right of the icon, and its width leaves room for the control
                // boxes plus 6 px.
                textRegion = new Rectangle(iconRegion.Right + 3, owner.BorderWidth, region.Width - iconRegion.Right - boxWidth - 6, region.Height - owner.BorderWidth);
                using (AntiAliasGraphics aag = new AntiAliasGraphics(g))
                {
                    //绘制图标
                    if (owner.ShowIcon && owner.Icon != null)
                        DrawCaptionIcon(g, iconRegion, owner.Icon);
                    //绘制文字
                    if (!String.IsNullOrEmpty(owner.Text))
                        DrawCaptionText(g, textRegion, owner.Text, owner.CaptionFont);
                }
            }
        }

        private void DrawCaptionIcon(Graphics g, Rectangle region, Icon icon)
        {
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.DrawIcon(icon, region);
        }

        /// <summary>
        /// 绘制标题文字
        /// </summary>
        /// <param name="g"></param>
        private void DrawCaptionText(Graphics g, Rectangle region, string text, Font font)
        {
            // WordEllipsis truncates text too long for the region, and VerticalCenter centers it
            // within the caption height.
            TextRenderer.DrawText(g, text, font, region, Color.Black, TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.WordEllipsis);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container before the base class disposes the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



    }
}
