/*
 * Gives a control image-based feedback by setting its background and attaching handlers that swap
 * it on mouse press, release, enter and leave.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.Controls
{
    public class Util
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ChangeBackGroundByMouseAct(Control ctl, Image normalImg, Image mouseHoverImg = null, Image mouseDownImg = null)
        {
            // A missing hover or pressed image falls back to the normal one, so that state shows
            // no change.
            mouseHoverImg = mouseHoverImg ?? normalImg;
            mouseDownImg = mouseDownImg ?? normalImg;
            ctl.BackgroundImage = normalImg;
            ctl.MouseDown += (sender, e) =>
            {
                ctl.BackgroundImage = mouseDownImg;
            };
            // Release shows the normal image even with the pointer still over the control; the
            // hover image returns only on the next enter.
            ctl.MouseUp += (sender, e) =>
            {
                ctl.BackgroundImage = normalImg;
            };
            ctl.MouseEnter += (sender, e) =>
            {
                ctl.BackgroundImage = mouseHoverImg;
            };
            ctl.MouseLeave += (sender, e) =>
            {
                ctl.BackgroundImage = normalImg;
            };
        }
    }
}
