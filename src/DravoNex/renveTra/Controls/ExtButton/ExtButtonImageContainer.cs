using System.Collections.Generic;
using DravoNex.renveTra.Controls.Render;

namespace DravoNex.renveTra.Controls.ExtButton
{
    /// <summary>Left cap, centre tile and right cap images of a button, per render style.</summary>
    public class ExtButtonImageContainer
    {
        public ExtButtonImageContainer()
        {
            LeftStateImages = new Dictionary<ControlRenderStyle, StateImages>();
            CenterStateImages = new Dictionary<ControlRenderStyle, StateImages>();
            RightStateImgages = new Dictionary<ControlRenderStyle, StateImages>();
        }

        public Dictionary<ControlRenderStyle, StateImages> LeftStateImages { get; set; }
        public Dictionary<ControlRenderStyle, StateImages> CenterStateImages { get; set; }
        public Dictionary<ControlRenderStyle, StateImages> RightStateImgages { get; set; }
    }
}
