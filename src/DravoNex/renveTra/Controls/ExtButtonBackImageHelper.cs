/*
 * Splits one horizontal strip of four equal frames into left, center and right slices for each
 * button state and installs them as the button's custom-image skin. Frames follow in the order
 * normal, hover, pressed and not available, and frame n begins at imageWide times n. Each frame is
 * cut into a left cap of width left, a right cap of width right and a center that takes the rest.
 */
namespace DravoNex.renveTra.Controls
{
    using DravoNex.renveTra.Controls.Render;
    using System.Drawing;

    public static class ExtButtonBackImageHelper
    {
        public static void SetBackImage(this ExtButtonEx button, Bitmap image, int imageWide, int left, int right)
        {
            // Slices are cut at the button's height at the moment this runs.
            int height = button.Height;
            // The center width is one frame minus both caps; for imageWide 60, left 10 and right
            // 10 it is 40.
            int x = (imageWide - left) - right;
            // A new container replaces any earlier one, so the three state-image entries below
            // must be created before their images are assigned.
            button.CustomButtomImageContainer = new ExtButton.ExtButtonImageContainer();
            button.RenderStyle = ControlRenderStyle.CustomImage;
            button.CustomButtomImageContainer.LeftStateImages[ControlRenderStyle.CustomImage] = new StateImages();
            button.CustomButtomImageContainer.CenterStateImages[ControlRenderStyle.CustomImage] = new StateImages();
            button.CustomButtomImageContainer.RightStateImgages[ControlRenderStyle.CustomImage] = new StateImages();
            // In the normal frame the three slices begin at 0, left and left + x, which is 0, 10
            // and 50 in the example.
            button.CustomButtomImageContainer.LeftStateImages[ControlRenderStyle.CustomImage].NormalImage = ClipImageHelper.ClipImage(image, left, height, 0, 0);
            button.CustomButtomImageContainer.CenterStateImages[ControlRenderStyle.CustomImage].NormalImage = ClipImageHelper.ClipImage(image, x, height, left, 0);
            button.CustomButtomImageContainer.RightStateImgages[ControlRenderStyle.CustomImage].NormalImage = ClipImageHelper.ClipImage(image, right, height, left + x, 0);
            // The hover frame is offset by one imageWide, so its slices begin at 60, 70 and 110.
            button.CustomButtomImageContainer.LeftStateImages[ControlRenderStyle.CustomImage].HoverImage = ClipImageHelper.ClipImage(image, left, height, imageWide, 0);
            button.CustomButtomImageContainer.CenterStateImages[ControlRenderStyle.CustomImage].HoverImage = ClipImageHelper.ClipImage(image, x, height, imageWide + left, 0);
            button.CustomButtomImageContainer.RightStateImgages[ControlRenderStyle.CustomImage].HoverImage = ClipImageHelper.ClipImage(image, right, height, (imageWide + left) + x, 0);
            // The pressed frame is offset by 2 × imageWide, so its slices begin at 120, 130 and
            // 170.
            button.CustomButtomImageContainer.LeftStateImages[ControlRenderStyle.CustomImage].PressedImage = ClipImageHelper.ClipImage(image, left, height, imageWide * 2, 0);
            button.CustomButtomImageContainer.CenterStateImages[ControlRenderStyle.CustomImage].PressedImage = ClipImageHelper.ClipImage(image, x, height, (imageWide * 2) + left, 0);
            button.CustomButtomImageContainer.RightStateImgages[ControlRenderStyle.CustomImage].PressedImage = ClipImageHelper.ClipImage(image, right, height, ((imageWide * 2) + left) + x, 0);
            button.CustomButtomImageContainer.LeftStateImages[ControlRenderStyle.CustomImage].NotAvailableImage = ClipImageHelper.ClipImage(image, left, height, imageWide * 3, 0);
            button.CustomButtomImageContainer.CenterStateImages[ControlRenderStyle.CustomImage].NotAvailableImage = ClipImageHelper.ClipImage(image, x, height, (imageWide * 3) + left, 0);
            button.CustomButtomImageContainer.RightStateImgages[ControlRenderStyle.CustomImage].NotAvailableImage = ClipImageHelper.ClipImage(image, right, height, ((imageWide * 3) + left) + x, 0);
        }
    }
}
