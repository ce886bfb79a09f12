using System.Xml.Serialization;

namespace DravoNex.renveTra.SkinLoader
{
    /// <summary>
    /// 表格皮肤: the colours of a grid.
    /// </summary>
    public class DataGridViewSkinMapping
    {
        [XmlAttribute("Name")]
        public string Name { get; set; }

        [XmlElement("GridColor")]
        public ColorMapping GridColor { get; set; }

        [XmlElement("ColumnHeaderLineBrush")]
        public LineBrushMapping ColumnHeaderLineBrush { get; set; }

        [XmlElement("SelectionBackColor")]
        public ColorMapping SelectionBackColor { get; set; }

        /// <summary>
        /// Deep copy; a null part stays null.
        /// </summary>
        public DataGridViewSkinMapping Copy()
        {
            DataGridViewSkinMapping skin = new DataGridViewSkinMapping();
            skin.Name = Name;
            skin.GridColor = GridColor == null ? null : GridColor.Copy();
            skin.ColumnHeaderLineBrush = ColumnHeaderLineBrush == null ? null : ColumnHeaderLineBrush.Copy();
            skin.SelectionBackColor = SelectionBackColor == null ? null : SelectionBackColor.Copy();
            return skin;
        }

        /// <summary>
        /// The copy SkinMapping.CopyTo takes when a skin leaves its grid skin out (备份拷贝).
        /// </summary>
        public DataGridViewSkinMapping BckCopy()
        {
            return Copy();
        }
    }
}
