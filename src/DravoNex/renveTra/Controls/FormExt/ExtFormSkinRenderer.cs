using System.Drawing;
using DravoNex.renveTra.SkinLoader;

namespace DravoNex.renveTra.Controls.FormExt
{
    /// <summary>Draws an ExtForm from the current skin's form background.</summary>
    public class ExtFormSkinRenderer : ExtFormRenderer
    {
        public ExtFormSkinRenderer(ExtForm form, RenderEnum renderEnum) : base(form, renderEnum)
        {
        }

        /// <summary>
        /// The background of a form of the given size in the named skin: the skin's picture with
        /// its frame, caption (<paramref name="titleHeight"/>) and state bar parts laid out.
        /// </summary>
        public static Bitmap GetFormBackground(Rectangle rect, int borderWidth, int titleHeight, int stateBarHeight, bool isFromBackImageAllTransparent, string skinName)
        {
            SkinMapping skin = SkinManager.Instance.GetSkinMappingByName(skinName) ?? SkinManager.Instance.CurrentSKinMapping;
            return skin.GetFormBackground(rect, borderWidth, titleHeight, stateBarHeight, isFromBackImageAllTransparent);
        }

        public override void RenderBackground(Graphics g, Rectangle rect)
        {
            base.RenderBackground(g, rect);
            SkinMapping skin = SkinManager.Instance.CurrentSKinMapping;
            if (skin == null || rect.Width <= 0 || rect.Height <= 0)
                return;
            using (Bitmap back = skin.GetFormBackground(rect, Form.BorderWidth, Form.CaptionAndToolBarHeight, Form.IsStateBarVisible ? Form.StateBarHeight : 0, false))
            {
                if (back != null)
                    g.DrawImage(back, rect);
            }
        }
    }
}
