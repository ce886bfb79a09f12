using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;

namespace DravoNex.renveTra.Utilities
{
    /// <summary>
    /// 在窗体状态栏上显示版本号
    /// </summary>
    public static class VersionHelper
    {
        /// <summary>
        /// 显示状态栏，并在其右侧画出文字
        /// </summary>
        public static void DrawVersionOnSatusBar(ExtForm form, string text)
        {
            form.IsStateBarVisible = true;
            form.Paint += (sender, e) =>
            {
                Rectangle rect = form.StateBarRect;
                rect.Width -= 10;
                TextRenderer.DrawText(e.Graphics, text, form.Font, rect, Color.FromArgb(102, 102, 102),
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            };
            form.Invalidate();
        }
    }
}
