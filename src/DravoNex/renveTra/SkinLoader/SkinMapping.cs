/*
 * Defines the XML-serializable skin description for forms and their controls. SkinMapping is the
 * root: it lazily loads its background bitmap from a resource class, hands that bitmap to its
 * FormSkin for tiling or rendering, and can fill the unset parts of another skin with copies of
 * its own. SplitLineSkinMapping holds a line width and an ordered color list and turns that list
 * into a gradient brush. StatusBarSkinMapping describes one status-bar piece, identified by an
 * integer ID that CopyTo uses to match pieces between two skins.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Xml.Serialization;

namespace DravoNex.renveTra.SkinLoader
{
    /// <summary>
    /// Root skin object, read from XML attributes and child elements; FormSkin must be present for
    /// Source, CopyTo and the background methods to work.
    /// </summary>
    public class SkinMapping
    {
        [XmlAttribute("Name")]
        public string Name { get; set; }

        [XmlAttribute("ToolTip")]
        public string ToolTip { get; set; }

        [XmlAttribute("Title")]
        public string Title { get; set; }

        /// <summary>
        /// 资源类文件名称
        /// </summary>
        [XmlAttribute("ResourceClass")]
        public string ResourceClass { get; set; }

        [XmlElement("FormSkin")]
        public FormSkinMapping FormSkin { get; set; }

        [XmlElement("NormalRoundButtonSkin")]
        public ControlSkinMapping NormalRoundButtonSkin { get; set; }

        [XmlElement("NormalAngleButtonSkin")]
        public ControlSkinMapping NormalAngleButtonSkin { get; set; }

        [XmlElement("NormalRoundTabPageSkin")]
        public ControlSkinMapping NormalRoundTabPageSkin { get; set; }

        [XmlElement("DataGridViewSkin")]
        public DataGridViewSkinMapping DataGridViewSkin { get; set; }

        [XmlElement("NormalAngleTabPageSkin")]
        public ControlSkinMapping NormalAngleTabPageSkin { get; set; }

        /// <summary>
        /// The property name differs from the XML element name: it is read and written as the
        /// SplitLineSkin element.
        /// </summary>
        [XmlElement("SplitLineSkin")]
        public SplitLineSkinMapping DefaultBorder { get; set; }

        [XmlAttribute("ID")]
        public int ID { get; set; }

        /// <summary>
        /// Cache for Source; stays null until the first read or an explicit set.
        /// </summary>
        private Bitmap _source= null ;

        public Bitmap Source 
        {
            get 
            {
                // ResourceClass is resolved with Type.GetType, so it must name a type that this
                // lookup can find, and the bitmap is fetched under the key
                // FormSkin.BackgroundSource. If the lookup yields null, nothing is cached and the
                // next read tries again.
                if (_source == null)
                {
                    Type type = Type.GetType(this.ResourceClass);
                    var resMng = new ResourceManager(type);
                    _source = (Bitmap)resMng.GetObject(FormSkin.BackgroundSource);
                }

                return _source;
            }
            set 
            {
                // Assigning a bitmap overrides the resource lookup; assigning null makes the next
                // read load from resources again.
                _source = value;
            }
        }

        /// <summary>
        /// Uses this skin as the source of defaults: every checked member that is null on
        /// targetSkin gets a copy of this skin's value, and members already set on the target are
        /// left untouched. This skin's FormSkin is dereferenced without a null check, so it must be
        /// set.
        /// </summary>
        public void CopyTo(SkinMapping targetSkin) 
        {
            if (targetSkin.DefaultBorder == null)
            {
                if (null != DefaultBorder)
                {
                    SplitLineSkinMapping defaultBorder = DefaultBorder.Copy();

                    targetSkin.DefaultBorder = defaultBorder;
                }
            }

            // The target always ends up with a FormSkin, even if it had none, so the form-level
            // fields below can be filled in.
            FormSkinMapping f = targetSkin.FormSkin == null ? new FormSkinMapping()
                : targetSkin.FormSkin;

            targetSkin.FormSkin = f;
            //BorderColor

            if (f.BorderColor == null)
            {
                if (null != FormSkin.BorderColor)
                {
                    f.BorderColor = FormSkin.BorderColor.Copy();
                }
            }

            if (f.InnerBorderColor == null)
            {
                if (null != FormSkin.InnerBorderColor)
                {
                    f.InnerBorderColor = FormSkin.InnerBorderColor.Copy();
                }
            }

            if (f.BaseColor == null)
            {
                if (null != FormSkin.BaseColor)
                {
                    f.BaseColor = FormSkin.BaseColor.Copy();
                }
            }

            if (f.ToolBarBoxTextColor == null)
            {
                if (null != FormSkin.ToolBarBoxTextColor)
                {
                    f.ToolBarBoxTextColor = FormSkin.ToolBarBoxTextColor.Copy();
                }
            }

            if (f.TitleSplitLine == null)
            {
                if (null != FormSkin.TitleSplitLine)
                {
                    f.TitleSplitLine = FormSkin.TitleSplitLine.Copy();
                }
            }

            if (f.CaptionSplitLine == null)
            {
                if (null != FormSkin.CaptionSplitLine)
                {
                    f.CaptionSplitLine = FormSkin.CaptionSplitLine.Copy();
                }
            }

            // An empty list is created so the SingleOrDefault lookups below can run on a target
            // that had no status bars.
            if (f.StatusBarSkins == null)
            {
                f.StatusBarSkins = new List<StatusBarSkinMapping>();
            }                      

            // Four slots, IDs 0 to 3, are filled the same way: keep the target's entry with that
            // ID, otherwise copy this skin's entry. For example, if the target holds only ID 2 and
            // this skin holds IDs 0 to 3, the target gains copies of 0, 1 and 3. SingleOrDefault
            // throws if either list has two entries with the same ID.
            StatusBarSkinMapping left = null;
            left = f.StatusBarSkins.SingleOrDefault(e => e.ID == 0);

            StatusBarSkinMapping right = FormSkin.StatusBarSkins == null
                ? null : FormSkin.StatusBarSkins.SingleOrDefault(e => e.ID == 0); ;

            if (left == null && right != null)
            {
                left= right.Copy();                
            }

            StatusBarSkinMapping inside = f.StatusBarSkins.SingleOrDefault(e => e.ID == 1);
            StatusBarSkinMapping outside = FormSkin.StatusBarSkins == null
                ? null : FormSkin.StatusBarSkins.SingleOrDefault(e => e.ID == 1); ;

            if (inside == null && outside != null)
            {
                inside = outside.Copy();
            }

            StatusBarSkinMapping buttom = f.StatusBarSkins.SingleOrDefault(e => e.ID == 2);
            StatusBarSkinMapping buttomOuter = FormSkin.StatusBarSkins == null
                ? null : FormSkin.StatusBarSkins.SingleOrDefault(e => e.ID == 2);

            if (buttom == null && buttomOuter != null)
            {
                buttom = buttomOuter.Copy();
            }

            StatusBarSkinMapping titleBack = f.StatusBarSkins.SingleOrDefault(e => e.ID == 3);
            StatusBarSkinMapping titleBackOuter = FormSkin.StatusBarSkins == null
                ? null : FormSkin.StatusBarSkins.SingleOrDefault(e => e.ID == 3);

            if (titleBack == null && titleBackOuter != null)
            {
                titleBack = titleBackOuter.Copy();
            }

            // Entries found in the target are already in its list, so only the new copies are
            // added. Entries with other IDs are left as they are, and this skin's entries with IDs
            // above 3 are not copied.
            if (left != null && !f.StatusBarSkins.Contains(left))
            { f.StatusBarSkins.Add(left); }

            if (inside != null && !f.StatusBarSkins.Contains(inside))
            { f.StatusBarSkins.Add(inside); }

            if (buttom != null && !f.StatusBarSkins.Contains(buttom))
            { f.StatusBarSkins.Add(buttom); }

            if (titleBack != null && !f.StatusBarSkins.Contains(titleBack))
            { f.StatusBarSkins.Add(titleBack); }

            // 2.0.1(10506) 添加 处理PanelSkin
            if (f.PanelSkin == null)
            {
                if (null != FormSkin.PanelSkin)
                {
                    f.PanelSkin = FormSkin.PanelSkin.Copy();
                }
            }        

            // Each control skin is copied only when the target has none of its own.
            if (targetSkin.NormalRoundButtonSkin == null)
            {
                if (null != NormalRoundButtonSkin)
                {
                    targetSkin.NormalRoundButtonSkin = NormalRoundButtonSkin.Copy();
                }
            }

            if (targetSkin.NormalAngleButtonSkin == null)
            {
                if (null != NormalAngleButtonSkin)
                {
                    targetSkin.NormalAngleButtonSkin = NormalAngleButtonSkin.Copy();
                }
            }

            if (targetSkin.NormalRoundTabPageSkin == null)
            {
                if (null != NormalRoundTabPageSkin)
                {
                    targetSkin.NormalRoundTabPageSkin = NormalRoundTabPageSkin.Copy();
                }
            }

            if (targetSkin.NormalAngleTabPageSkin == null)
            {
                if (null != NormalAngleTabPageSkin)
                {
                    targetSkin.NormalAngleTabPageSkin = NormalAngleTabPageSkin.Copy();
                }
            }

            if (targetSkin.DataGridViewSkin == null)
            {
                if (null != DataGridViewSkin)
                {
                    // Unlike the other members, the grid skin is duplicated with BckCopy rather
                    // than Copy.
                    targetSkin.DataGridViewSkin = DataGridViewSkin.BckCopy();
                }
            }
        }

        /// <summary>
        /// Only the width and height of clipRect are used; its location is ignored. Reading Source
        /// here may trigger the resource load.
        /// </summary>
        public Bitmap GetFormBackground(Rectangle clipRect)
        {
          return FormSkin.TileBackgroundImage(new System.Drawing.Size(clipRect.Width , clipRect.Height),Source);
        }

        /// <summary>
        /// Passes the border width, title height and status-bar height through to
        /// FormSkin.RenderBackground, along with the clip size and the loaded background.
        /// </summary>
        public Bitmap GetFormBackground(Rectangle clipRect,int borderWidth, int titleHeight, int stateBarHeight, bool isFromBackImageAllTransparent = false)
        {
            return FormSkin.RenderBackground(new Size(clipRect.Width, clipRect.Height), Source, borderWidth, titleHeight, stateBarHeight, isFromBackImageAllTransparent);
        }


        /// <summary>
        /// Reading Source here loads the bitmap if needed, and FormSkin then prepares its repeat
        /// images from it.
        /// </summary>
        internal void ApplyFormBackground()
        {
            this.FormSkin.PrepareRepeatImages(Source);
        }
    }

    /// <summary>
    /// One line style: a width plus an ordered list of colors, each with a blend position.
    /// </summary>
    public class SplitLineSkinMapping
    {
        [XmlAttribute("Name")]
        public string Name { get; set; }

        [XmlAttribute("Width")]
        public int Width { get; set; }

        /// <summary>
        /// Backing list; the getter replaces null with a new empty list, so reads never return
        /// null, even after a null is assigned.
        /// </summary>
        private List<ColorMapping> _colorMappings;

        [XmlElement("ColorMapping")]
        public List<ColorMapping> ColorMappings
        {
            get
            {
                if (_colorMappings == null)
                {
                    _colorMappings = new List<ColorMapping>();
                }
                return _colorMappings;
            }
            set
            {
                _colorMappings = value;
            }
        }

        public SplitLineSkinMapping() { }
        /// <summary>
        /// The passed list is stored as is, not copied, so later changes to it also show up in this
        /// skin.
        /// </summary>
        public SplitLineSkinMapping(string name, int width, List<ColorMapping> colorMappings)
        {
            Name = name;
            Width = width;
            ColorMappings = colorMappings;            
        }

        /// <summary>
        /// A null colorMappings is accepted, and the first read of ColorMappings then yields an
        /// empty list.
        /// </summary>
        public static SplitLineSkinMapping GetInstance(string name = "", int width = 1, List<ColorMapping> colorMappings = null)
        {
            return new SplitLineSkinMapping() { Name = name, Width = width, ColorMappings = colorMappings };
        }

        /// <summary>
        /// Each ColorMapping is copied into the new skin's own list, so the copy never shares its
        /// list with the source.
        /// </summary>
        public SplitLineSkinMapping Copy()
        {
            var skin = new SplitLineSkinMapping();
            skin.Name = this.Name;
            skin.Width = this.Width;
            foreach (var colorMapping in this.ColorMappings)
            {
                skin.ColorMappings.Add(colorMapping.Copy());
            }
            return skin;
        }

        #region 根据皮肤创建LinearGradientBrush
        /// <summary>
        /// 根据皮肤创建LinearGradientBrush
        /// </summary>
        /// <param name="rect">填充区域</param>
        /// <param name="_angle">渐变角度</param>
        /// <returns></returns>
        public System.Drawing.Drawing2D.LinearGradientBrush CreateGradientBrush(System.Drawing.RectangleF rect, float _angle)
        {
            // Needs at least two color mappings: the first and second become the brush's start and
            // end colors, and with fewer the list indexer throws.
            System.Drawing.Drawing2D.LinearGradientBrush brush
                = new System.Drawing.Drawing2D.LinearGradientBrush(rect,
                this.ColorMappings[0].Value, this.ColorMappings[1].Value, _angle);

            // With three or more colors, the two-color gradient is replaced by a blend over all
            // colors at their stored positions.
            if (this.ColorMappings.Count > 2)
            {
                System.Drawing.Drawing2D.ColorBlend blend = new System.Drawing.Drawing2D.ColorBlend();

                List<System.Drawing.Color> _colors = new List<System.Drawing.Color>();
                List<float> _positions = new List<float>();
                foreach (ColorMapping colorMapping in this.ColorMappings)
                {
                    _colors.Add(colorMapping.Value);
                    _positions.Add(colorMapping.Position);
                }
                blend.Colors = _colors.ToArray();
                // GDI+ requires a blend's last position to be 1, so the stored value is
                // overridden; for example, positions 0, 0.5 and 0.9 become 0, 0.5 and 1.
                _positions[_positions.Count - 1] = 1f;
                blend.Positions = _positions.ToArray();

                brush.InterpolationColors = blend;
            }

            return brush;
        }
        #endregion
    }

    /// <summary>
    /// ID selects the slot this status bar fills; CopyTo matches IDs 0 to 3 between skins.
    /// </summary>
    public class StatusBarSkinMapping
    {
        [XmlAttribute("Name")]
        public string Name { get; set; }

        [XmlAttribute("StateBarTypeName")]
        public string StateBarTypeName { get; set; }

        [XmlAttribute("ID")]
        public int ID { get; set; }

        [XmlElement("SplitLineSkin")]
        public SplitLineSkinMapping SplitLineSkin { get; set; }

        [XmlElement("LineBrush")]
        public LineBrushMapping LineBrush { get; set; }

        /// <summary>
        /// SplitLineSkin and LineBrush are copied only when present; otherwise they stay null on
        /// the copy.
        /// </summary>
        public StatusBarSkinMapping Copy()
        {
            StatusBarSkinMapping skinMapping = new StatusBarSkinMapping();
            skinMapping.ID = this.ID;
            skinMapping.Name = this.Name;
            skinMapping.StateBarTypeName = this.StateBarTypeName;
            if (SplitLineSkin != null)
            {
                skinMapping.SplitLineSkin = this.SplitLineSkin.Copy();
            }

            if (LineBrush != null)
            {
                skinMapping.LineBrush = this.LineBrush.Copy();
            }

            return skinMapping;
        }


        /// <summary>
        /// Builds an entry with only ID, Name and StateBarTypeName set; SplitLineSkin and LineBrush
        /// stay null.
        /// </summary>
        public static StatusBarSkinMapping GetInstance(int id,string name = "", string stateBarTypeName = "")
        {
            return new StatusBarSkinMapping()
            {
                ID = id,
                Name = name,
                StateBarTypeName = stateBarTypeName,
            };
        }

        public StatusBarSkinMapping() { }
    }

}
