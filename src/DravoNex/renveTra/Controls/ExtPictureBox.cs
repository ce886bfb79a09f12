using System;
using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.Controls
{
    /// <summary>
    /// A picture box that shows a picture per mouse state (normal, hover, pressed, disabled).
    /// With <see cref="IsChangedImageByUser"/> true the owner sets Image itself and nothing is swapped.
    /// </summary>
    public class ExtPictureBox : PictureBox
    {
        private Image normolImage;
        private bool hover;
        private bool pressed;

        public ExtPictureBox()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public Image NormolImage { get { return normolImage; } set { normolImage = value; ShowStateImage(); } }
        public Image HoveImage { get; set; }
        public Image PressedImage { get; set; }
        public Image NotEnabledImage { get; set; }
        public bool IsChangedImageByUser { get; set; }

        private void ShowStateImage()
        {
            if (IsChangedImageByUser)
                return;
            Image image = null;
            if (!Enabled) image = NotEnabledImage;
            else if (pressed) image = PressedImage ?? HoveImage;
            else if (hover) image = HoveImage;
            image = image ?? normolImage;
            if (image != null && !ReferenceEquals(Image, image))
                Image = image;
        }

        protected override void OnMouseEnter(EventArgs e) { hover = true; ShowStateImage(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hover = false; pressed = false; ShowStateImage(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { pressed = true; ShowStateImage(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; ShowStateImage(); base.OnMouseUp(e); }
        protected override void OnEnabledChanged(EventArgs e) { ShowStateImage(); base.OnEnabledChanged(e); }
    }
}
