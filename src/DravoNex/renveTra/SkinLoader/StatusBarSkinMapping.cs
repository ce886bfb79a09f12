/*
 * Holds the skin for one status bar entry, identified by ID, with an optional split line and line
 * brush, and can make a copy of itself.
 */
using System.Xml.Serialization;
using System.Xml;

namespace DravoNex.renveTra.SkinLoader
{
    /// <summary>
    /// 状态栏皮肤
    /// </summary>
    public class StatusBarSkinMapping
    {
        #region 公开属性

        /// <summary>
        /// 名称
        /// </summary>
        [XmlAttribute("Name")]
        public string Name { get; set; }

        /// <summary>
        /// 状态栏类型
        /// </summary>
        [XmlAttribute("StateBarTypeName")]
        public string StateBarTypeName { get; set; }

        /// <summary>
        /// SkinMapping.CopyTo matches status bar entries by this value and merges only IDs 0 to 3.
        /// </summary>
        [XmlAttribute("ID")]
        public int ID { get; set; }

        /// <summary>
        /// 皮肤分割线
        /// </summary>
        [XmlElement("SplitLineSkin")]
        public SplitLineSkinMapping SplitLineSkin { get; set; }

        [XmlElement("LineBrush")]
        public LineBrushMapping LineBrush { get; set; }
        #endregion

        #region 增Auu方法

        /// <summary>
        /// 复制
        /// </summary>
        /// <returns>复制实例</returns>
        public StatusBarSkinMapping Copy()
        {
            // Copies the ID, name and type name. SplitLineSkin and LineBrush are copied through
            // their own Copy only when they are present, so null parts stay null in the result.
            StatusBarSkinMapping statusBarSkin = new StatusBarSkinMapping();
            statusBarSkin.ID = this.ID;
            statusBarSkin.Name = this.Name;
            statusBarSkin.StateBarTypeName = this.StateBarTypeName;
            if (this.SplitLineSkin != null)
            {
                statusBarSkin.SplitLineSkin = this.SplitLineSkin.Copy();
            }
            if (this.LineBrush != null)
            {
                statusBarSkin.LineBrush = this.LineBrush.Copy();
            }

            return statusBarSkin;
        }
        #endregion

        #region 公共方法

        /// <summary>
        /// 获取状态栏状态所对应的皮肤实例
        /// </summary>
        /// <param name="name">皮肤名称</param>
        /// <param name="stateBarTypeName">状态栏状态名称</param>
        /// <returns>皮肤实例</returns>
        public static StatusBarSkinMapping GetInstance(int id, string name = "", string stateBarTypeName = "")
        {
            // The id argument becomes ID, and SplitLineSkin and LineBrush stay null until they are
            // set.
            return new StatusBarSkinMapping { ID = id, Name = name, StateBarTypeName = stateBarTypeName };
        }
        #endregion
    }
}
