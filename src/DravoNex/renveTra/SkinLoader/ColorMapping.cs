using System;
using System.Drawing;
using System.Xml.Serialization;

namespace DravoNex.renveTra.SkinLoader
{
    /// <summary>
    /// 颜色映射: a colour of a skin. Name holds the colour text ("white", "#3C8DBC"), Key may name a
    /// colour of the current skin ("BaseColor", "BorderColor", ...), which then wins over Name.
    /// Opacity is applied to the colour; Position is its place in a gradient (0..1).
    /// </summary>
    public class ColorMapping
    {
        [XmlAttribute("Name")]
        public string Name { get; set; }

        [XmlAttribute("Key")]
        public string Key { get; set; }

        [XmlAttribute("Opacity")]
        public float Opacity { get; set; }

        [XmlAttribute("Position")]
        public float Position { get; set; }

        public ColorMapping()
        {
            Opacity = 1F;
        }

        public static ColorMapping GetInstance(string name, string key, float opacity, float position)
        {
            return new ColorMapping() { Name = name, Key = key, Opacity = opacity, Position = position };
        }

        /// <summary>
        /// The colour with its opacity applied. A key naming a colour of the current skin takes that
        /// colour, so the value follows a skin change; otherwise Name is parsed.
        /// </summary>
        [XmlIgnore]
        public Color Value
        {
            get
            {
                if (!string.IsNullOrEmpty(Key))
                {
                    Color skinColor = SkinManager.GetSkinColor(Key);
                    if (skinColor != Color.Empty)
                    {
                        return skinColor.ToOpacityColor(Opacity);
                    }
                }
                try
                {
                    return Name.ToOpacityColor(Opacity);
                }
                catch (Exception)
                {
                    // A name that is no colour (a label such as "menuitem") gives no colour.
                    return Color.Empty;
                }
            }
        }

        public ColorMapping Copy()
        {
            return GetInstance(Name, Key, Opacity, Position);
        }
    }
}
