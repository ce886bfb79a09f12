// Placeholder: no image file shipped, so every resource image is this blank bitmap.
using System.Drawing;

namespace DravoNex.renveTra.Resources
{
    /// <summary>
    /// The one blank (transparent) placeholder that stands for every resource image.
    /// </summary>
    public static class PlaceholderImage
    {
        /// <summary>
        /// A new blank bitmap of the given size; each call gives its own, as a resource
        /// property does, so callers may dispose it.
        /// </summary>
        public static Bitmap Create(int width, int height)
        {
            return new Bitmap(width, height);
        }
    }
}
