using System.Drawing;

namespace DravoNex.renveTra.Controls.Expansion
{
    /// <summary>Cuts a state sprite (frames side by side: normal, hover, pressed, disabled) into StateImages.</summary>
    public static class ExtControlExpansion
    {
        /// <summary>
        /// Frames of <paramref name="width"/> x <paramref name="height"/> starting at (x, y), with
        /// <paramref name="space"/> pixels between frames. A missing frame (sprite too narrow)
        /// repeats the normal one.
        /// </summary>
        public static StateImages GetStateImages(Image image, int width, int height, int x, int y, int space)
        {
            StateImages images = new StateImages();
            Image[] frames = new Image[4];
            for (int i = 0; i < 4; i++)
            {
                int left = x + i * (width + space);
                frames[i] = image != null && left + width <= image.Width ? ClipImageHelper.ClipImage(image, width, height, left, y) : null;
            }
            images.NormalImage = frames[0] ?? ClipImageHelper.ClipImage(image, width, height, x, y);
            images.HoverImage = frames[1] ?? images.NormalImage;
            images.PressedImage = frames[2] ?? images.HoverImage;
            images.NotAvailableImage = frames[3] ?? images.NormalImage;
            return images;
        }

        /// <summary>Frames of the given size from the sprite's top left corner.</summary>
        public static StateImages GetStateImages(Image image, Size size)
        {
            return GetStateImages(image, size.Width, size.Height, 0, 0, 0);
        }
    }
}
