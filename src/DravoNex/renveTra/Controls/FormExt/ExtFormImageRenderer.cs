using System.Drawing;

namespace DravoNex.renveTra.Controls.FormExt
{
    /// <summary>Draws an ExtForm whose background is its BackgroundImage, stretched over the form.</summary>
    public class ExtFormImageRenderer : ExtFormRenderer
    {
        public ExtFormImageRenderer(ExtForm form, RenderEnum renderEnum) : base(form, renderEnum)
        {
        }

        public override bool IsNeedPartialInvalidate
        {
            get { return false; }
        }

        public override void RenderBackground(Graphics g, Rectangle rect)
        {
            base.RenderBackground(g, rect);
            if (Form.BackgroundImage != null)
                ClipImageHelper.DrawStrukImage(Form.BackgroundImage, g, rect);
        }
    }
}
