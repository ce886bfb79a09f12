/*
 * Fades an image by producing, for each animation tick, a copy of the original whose alpha is
 * scaled down as elapsed time nears the duration. The copy is then written into the target
 * object's property through reflection. GetAnimationEventArgs builds each frame, and
 * OnAnimationChanged assigns it after the base handler has run.
 */
using System.Runtime.CompilerServices;
using System.Drawing;
using System.Drawing.Imaging;


namespace DravoNex.renveTra.Controls.Commons.Animation
{
    /// <summary>
    /// 图片透明度动画
    /// </summary>
    public class ImageOpacityAnimation
        : AnimationBase<Image>
    {
        public ImageOpacityAnimation(object target, string targetProperty, Image original,
            int duration = 1000, int loop = 2, int durationAnimationCount = 200)
            : base(target, targetProperty, original, duration, loop, durationAnimationCount)
        {
        }

        protected override AnimationEventArgs<Image> GetAnimationEventArgs(int timeCount)
        {
            var e = new AnimationEventArgs<Image>();
            e.OriginalT = Original;
            e.LastT = Last;


            var newBitmap = new Bitmap(Original.Width, Original.Height);

            // At tick zero the original image itself is passed on unchanged, so the first frame is
            // fully opaque.
            if (timeCount==0)
            {
                e.NewT = e.OriginalT;
            }
            else
            {

                // The alpha factor falls linearly with elapsed time: with Duration 1000 and
                // timeCount 250, trans is 0.75, and when timeCount equals Duration it reaches 0.
                float trans = (float)(Duration - timeCount) / Duration;

                using (Graphics g = Graphics.FromImage(newBitmap))
                {
                    // This is an identity matrix except for the alpha row, which multiplies each
                    // pixel's alpha by trans and leaves the colour channels untouched.
                    float[][] array = new float[][] {
                    new float[] { 1, 0, 0, 0, 0 },  //R
                    new float[] { 0, 1, 0, 0, 0},   //G
                    new float[] { 0, 0, 1, 0, 0},   //B
                    new float[] { 0, 0, 0, trans, 0}, //A
                    new float[] { 0, 0, 0, 0, 1} };
                    ColorMatrix colorMatrix = new ColorMatrix(array);
                    ImageAttributes imgattr = new ImageAttributes();
                    imgattr.SetColorMatrix(colorMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

                    //新绘制背景  
                    g.DrawImage(e.OriginalT, new Rectangle(0, 0, e.OriginalT.Width, e.OriginalT.Height),
                           0, 0, e.OriginalT.Width, e.OriginalT.Height, GraphicsUnit.Pixel, imgattr);
                }

                e.NewT = newBitmap;
            }

            return e;
        }

        protected override void OnAnimationChanged(object sender, AnimationEventArgs<Image> e)
        {
            base.OnAnimationChanged(sender, e);


            //重设属性值
            _targetPropertyInfo.SetValue(_target, e.NewT, null);
         
        }

    }
}
