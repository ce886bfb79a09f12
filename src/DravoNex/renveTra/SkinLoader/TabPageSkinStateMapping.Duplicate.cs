/*
 * Extends the control state skin with three extra colors for tab pages: an inner top border color,
 * a close box color and a close box background color. Its Copy override returns a new
 * TabPageSkinStateMapping typed as the base class. Code that holds a ControlStateSkinMapping
 * therefore gets a tab page copy without needing to know the subtype.
 */
using System.Xml.Serialization;

namespace DravoNex.renveTra.SkinLoader
{
    /// <summary>
    /// TabPageSkin状态映射
    /// </summary>
    public class TabPageSkinStateMapping : ControlStateSkinMapping
    {
        /// <summary>
        /// 内顶部边框颜色
        /// </summary>
        [XmlElement("InnerTopBorderColor")]
        public ColorMapping InnerTopBorderColor { get; set; }

        /// <summary>
        /// 关闭盒子颜色
        /// </summary>
        [XmlElement("CloseBoxColor")]
        public ColorMapping CloseBoxColor { get; set; }

        /// <summary>
        /// 关闭盒子背景颜色
        /// </summary>
        [XmlElement("CloseBoxBackgroundColor")]
        public ColorMapping CloseBoxBackgroundColor { get; set; }

        #region 增Auu方法

        /// <summary>
        /// Copy
        /// </summary>
        /// <returns>ControlStateSkinMapping实例</returns>
        public override ControlStateSkinMapping Copy()
        {
            // Name and StateName are plain assignments. Each color and the background brush is
            // copied through its own Copy only when it is set, so an unset one stays null in the
            // copy.
            TabPageSkinStateMapping tabPageSkinState = new TabPageSkinStateMapping();
            tabPageSkinState.Name = Name;
            tabPageSkinState.StateName = StateName;
            if (BorderColor != null)
            {
                tabPageSkinState.BorderColor = BorderColor.Copy();
            }
            if (ForeColor != null)
            {
                tabPageSkinState.ForeColor = ForeColor.Copy();
            }
            if (InnerBorderColor != null)
            {
                tabPageSkinState.InnerBorderColor = InnerBorderColor.Copy();
            }
            if (InnerBorderColor2 != null)
            {
                tabPageSkinState.InnerBorderColor2 = InnerBorderColor2.Copy();
            }
            if (BackgroundLineBrush != null)
            {
                tabPageSkinState.BackgroundLineBrush = BackgroundLineBrush.Copy();
            }
            // The three tab page colors are copied the same way as the inherited members above,
            // and this override does not call the base Copy.
            if (InnerTopBorderColor != null)
            {
                tabPageSkinState.InnerTopBorderColor = InnerTopBorderColor.Copy();
            }
            if (CloseBoxColor != null)
            {
                tabPageSkinState.CloseBoxColor = CloseBoxColor.Copy();
            }
            if (CloseBoxBackgroundColor != null)
            {
                tabPageSkinState.CloseBoxBackgroundColor = CloseBoxBackgroundColor.Copy();
            }

            return tabPageSkinState;
        }
        #endregion
    }
}
