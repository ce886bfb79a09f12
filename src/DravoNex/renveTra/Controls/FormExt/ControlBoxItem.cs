using System;
using System.Drawing;
using DravoNex.renveTra.Controls.Commons.Animation;

namespace DravoNex.renveTra.Controls.FormExt
{
    /// <summary>
    /// One button of an ExtForm's tool bar: image and text, selected state, and an optional
    /// message badge (<see cref="Message"/>) that can blink through <see cref="RemindForMassgeAnimation"/>.
    /// </summary>
    public class ControlBoxItem
    {
        private bool isSelect;
        private Image image;

        public ControlBoxItem()
        {
            IsLeftToParent = true;
            IsAutoClickChangeSelected = true;
            IsVisible = true;
        }

        public string Name { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }

        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                RemindForMassgeAnimation = value == null ? null : new ImageOpacityAnimation(this, "AnimationImage", value);
                if (RemindForMassgeAnimation != null)
                    RemindForMassgeAnimation.AnimationChanged += (sender, e) => { if (Owner != null) Owner.Invalidate(); };
                AnimationImage = value;
            }
        }

        /// <summary>The image as the blinking animation currently shows it.</summary>
        public Image AnimationImage { get; set; }

        /// <summary>Blinks the item's image to draw attention to a new message.</summary>
        public ImageOpacityAnimation RemindForMassgeAnimation { get; private set; }

        /// <summary>True places the item from the left end of the tool bar, false from the right end.</summary>
        public bool IsLeftToParent { get; set; }

        /// <summary>True makes a click select this item (and unselect the others).</summary>
        public bool IsAutoClickChangeSelected { get; set; }

        public bool IsVisible { get; set; }

        public string Message { get; set; }
        public bool IsMessageInfoVisible { get; set; }
        public bool IsRemindForMassgeChanged { get; set; }

        /// <summary>The item's place in the tool bar, set by the form when it lays the tool bar out.</summary>
        public Rectangle Bounds { get; set; }

        public ControlState State { get; set; }

        internal ControlBoxItemCollection Owner { get; set; }

        public bool IsSelect
        {
            get { return isSelect; }
            set
            {
                isSelect = value;
                if (value && Owner != null)
                    Owner.OnItemSelected(this);
                if (Owner != null)
                    Owner.Invalidate();
            }
        }

        internal void SetSelected(bool value)
        {
            isSelect = value;
        }

        public event EventHandler Click;

        internal void PerformClick()
        {
            if (IsAutoClickChangeSelected)
                IsSelect = true;
            if (Click != null)
                Click(this, EventArgs.Empty);
        }
    }
}
