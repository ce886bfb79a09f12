using System.Drawing;

namespace DravoNex.renveTra.Controls
{
    /// <summary>Small drawing tests shared by the custom controls.</summary>
    public static class RenderHelper
    {
        /// <summary>Whether the clip rectangle touches the area, i.e. the area needs repainting.</summary>
        public static bool IsContains(Rectangle clip, Rectangle area)
        {
            return clip.IntersectsWith(area);
        }
    }
}
