using System.Windows.Forms;


using DravoNex.renveTra.Controls;

namespace DravoNex.renveTra.Controls
{
    /// <summary>
    /// Ribbon Professional风格工具栏渲染类。
    /// </summary>
    public class TagProfessionalToolStripRendererEx : ProfessionalToolStripRendererEx
    {
        /// <summary>
        /// 初始化TagProfessionalToolStripRendererEx类新实例。
        /// </summary>
        public TagProfessionalToolStripRendererEx()
            : base()
        {

        }

        /// <summary>
        /// 初始化TagProfessionalToolStripRendererEx类新实例。
        /// </summary>
        /// <param name="colorTable">工具栏颜色表。</param>
        public TagProfessionalToolStripRendererEx(ToolStripColorTable colorTable)
            : base(colorTable)
        {

        }
    }
}
