/*
 * Describes one skin as an object graph that is read from and written to XML, and supplies the
 * form background drawn from it. The background bitmap is loaded on first use from a resource
 * class named in the XML, then cached. Init and both GetFormBackground overloads pass that bitmap
 * to FormSkin, so FormSkin must be set before any of them runs. CopyTo fills the missing parts of
 * a second skin with copies of this one's, member by member. It never replaces anything the target
 * already has, so a partial skin can inherit from a complete one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Resources;
using System.Drawing;

namespace DravoNex.renveTra.SkinLoader
{
    /// <summary>
    /// The property groups below stay null when their XML element is absent, and CopyTo relies on
    /// that null to decide what to fill.
    /// </summary>
    public class SkinMapping
    {
        [XmlAttribute("Name")]
        public string Name { get; set; }

        [XmlAttribute("ToolTip")]
        public string ToolTip { get; set; }

        [XmlAttribute("Title")]
        public string Title { get; set; }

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
        /// This property is read from and written to the SplitLineSkin element, not an element
        /// named DefaultBorder, so XML files must use that name; every other property here maps to
        /// a name equal to its own.
        /// </summary>
        [XmlElement("SplitLineSkin")]
        public SplitLineSkinMapping DefaultBorder { get; set; }

        /// <summary>
        /// Backing cache for Source. Null means the bitmap is not loaded yet, so a lookup that
        /// found nothing is tried again on the next read.
        /// </summary>
        private Bitmap source;

        [XmlAttribute("ID")]
        public int ID { get; set; }

        /// <summary>
        /// 背景图片
        /// 动态获取
        /// </summary>
        [XmlIgnore]
        public Bitmap Source
        {
            // Loads the bitmap only while the cache is empty, then returns the same instance on
            // every later read until the setter replaces it.
            get
            {
                if (source == null)
                {
                    // Type.GetType needs an assembly-qualified name unless the type sits in the
                    // calling assembly or mscorlib; if it finds nothing, the ResourceManager
                    // constructor throws because the type is null.
                    Type type = Type.GetType(ResourceClass);
                    ResourceManager resourceManager = new ResourceManager(type);

                    // The resource key is FormSkin.BackgroundSource. A missing key makes GetObject
                    // return null and leaves the cache empty, while a resource that is not a
                    // Bitmap fails the cast.
                    source = (Bitmap)resourceManager.GetObject(FormSkin.BackgroundSource);
                }

                return source;
            }
            set
            {
                source = value;
            }
        }

        /// <summary>
        /// Merges this skin into targetSkin as a fallback. Each part is copied only where the
        /// target's part is null and this skin's is not, always through that mapping's own Copy.
        /// Name, ID, Title, ToolTip, ResourceClass and the cached bitmap are left untouched. This
        /// skin's FormSkin is read without a null check, so it must be set.
        /// </summary>
        public void CopyTo(SkinMapping targetSkin)
        {
            //border
            if (targetSkin.DefaultBorder == null && DefaultBorder != null)
            {
                SplitLineSkinMapping newBorder = DefaultBorder.Copy();
                targetSkin.DefaultBorder = newBorder;
            }

            //FormSkin copy
            FormSkinMapping targetFormSkin = targetSkin.FormSkin == null ? new FormSkinMapping() : targetSkin.FormSkin;
            // A target without a FormSkin first gets an empty one, so the fill below always has
            // somewhere to write.
            targetSkin.FormSkin = targetFormSkin;

            //FormSkin.BorderColor
            if (targetFormSkin.BorderColor == null && FormSkin.BorderColor != null)
            {
                targetFormSkin.BorderColor = FormSkin.BorderColor.Copy();
            }

            //FormSkin.InnerBorderColor
            if (targetFormSkin.InnerBorderColor == null && FormSkin.InnerBorderColor != null)
            {
                targetFormSkin.InnerBorderColor = FormSkin.InnerBorderColor.Copy();
            }

            //FormSkin.BaseColor
            if (targetFormSkin.BaseColor == null && FormSkin.BaseColor != null)
            {
                targetFormSkin.BaseColor = FormSkin.BaseColor.Copy();
            }

            //FormSkin.ToolBarBoxTextColor
            if (targetFormSkin.ToolBarBoxTextColor == null && FormSkin.ToolBarBoxTextColor != null)
            {
                targetFormSkin.ToolBarBoxTextColor = FormSkin.ToolBarBoxTextColor.Copy();
            }

            //FormSkin.TitleSplitLine
            if (targetFormSkin.TitleSplitLine == null && FormSkin.TitleSplitLine != null)
            {
                targetFormSkin.TitleSplitLine = FormSkin.TitleSplitLine.Copy();
            }

            //FormSkin.CaptionSplitLine
            if (targetFormSkin.CaptionSplitLine == null && FormSkin.CaptionSplitLine != null)
            {
                targetFormSkin.CaptionSplitLine = FormSkin.CaptionSplitLine.Copy();
            }

            // A missing status bar list is created so the ID lookups below never see null.
            // SingleOrDefault throws if either list holds two entries with the same ID.
            if (targetFormSkin.StatusBarSkins == null)
            {
                targetFormSkin.StatusBarSkins = new List<StatusBarSkinMapping>();
            }
            //FormSkin.StatusBarSkins.StatusBarSkin[ID=0]
            StatusBarSkinMapping targetStatusBarSkin0 = targetFormSkin.StatusBarSkins.SingleOrDefault(x => x.ID == 0);
            // Status bars are matched by ID, and only IDs 0 to 3 are merged; entries in this skin
            // with any other ID are not carried over. A target entry that already exists is kept
            // as it is and is not merged with this skin's entry.
            StatusBarSkinMapping oldSkinStatusBarSkin0 = FormSkin.StatusBarSkins == null ? null : FormSkin.StatusBarSkins.SingleOrDefault(x => x.ID == 0);
            if (targetStatusBarSkin0 == null && oldSkinStatusBarSkin0 != null)
            {
                targetStatusBarSkin0 = oldSkinStatusBarSkin0.Copy();
            }

            //FormSkin.StatusBarSkins.StatusBarSkin[ID=1]
            StatusBarSkinMapping targetStatusBarSkin1 = targetFormSkin.StatusBarSkins.SingleOrDefault(x => x.ID == 1);
            StatusBarSkinMapping oldSkinStatusBarSkin1 = FormSkin.StatusBarSkins == null ? null : FormSkin.StatusBarSkins.SingleOrDefault(x => x.ID == 1);
            if (targetStatusBarSkin1 == null && oldSkinStatusBarSkin1 != null)
            {
                targetStatusBarSkin1 = oldSkinStatusBarSkin1.Copy();
            }

            //FormSkin.StatusBarSkins.StatusBarSkin[ID=2]
            StatusBarSkinMapping targetStatusBarSkin2 = targetFormSkin.StatusBarSkins.SingleOrDefault(x => x.ID == 2);
            StatusBarSkinMapping oldSkinStatusBarSkin2 = FormSkin.StatusBarSkins == null ? null : FormSkin.StatusBarSkins.SingleOrDefault(x => x.ID == 2);
            if (targetStatusBarSkin2 == null && oldSkinStatusBarSkin2 != null)
            {
                targetStatusBarSkin2 = oldSkinStatusBarSkin2.Copy();
            }

            //FormSkin.StatusBarSkins.StatusBarSkin[ID=3]
            StatusBarSkinMapping targetStatusBarSkin3 = targetFormSkin.StatusBarSkins.SingleOrDefault(x => x.ID == 3);
            StatusBarSkinMapping oldSkinStatusBarSkin3 = FormSkin.StatusBarSkins == null ? null : FormSkin.StatusBarSkins.SingleOrDefault(x => x.ID == 3);
            if (targetStatusBarSkin3 == null && oldSkinStatusBarSkin3 != null)
            {
                targetStatusBarSkin3 = oldSkinStatusBarSkin3.Copy();
            }

            //set StatusBarSkin list
            if (targetStatusBarSkin0 != null && !targetFormSkin.StatusBarSkins.Contains(targetStatusBarSkin0))
            {
                // StatusBarSkinMapping does not override Equals, so Contains compares references.
                // Entries already in the target list are skipped, and only new copies are
                // appended, in ID order after the existing entries. For example, a target holding
                // [1] and a source holding [0, 1, 2] ends up with [1, copy of 0, copy of 2].
                targetFormSkin.StatusBarSkins.Add(targetStatusBarSkin0);
            }

            if (targetStatusBarSkin1 != null && !targetFormSkin.StatusBarSkins.Contains(targetStatusBarSkin1))
            {
                targetFormSkin.StatusBarSkins.Add(targetStatusBarSkin1);
            }

            if (targetStatusBarSkin2 != null && !targetFormSkin.StatusBarSkins.Contains(targetStatusBarSkin2))
            {
                targetFormSkin.StatusBarSkins.Add(targetStatusBarSkin2);
            }

            if (targetStatusBarSkin3 != null && !targetFormSkin.StatusBarSkins.Contains(targetStatusBarSkin3))
            {
                targetFormSkin.StatusBarSkins.Add(targetStatusBarSkin3);
            }

            //FormSkin.PanelSkin
            if (targetFormSkin.PanelSkin == null && FormSkin.PanelSkin != null)
            {
                targetFormSkin.PanelSkin = FormSkin.PanelSkin.Copy();
            }

            //NormalRoundButtonSkin
            if (targetSkin.NormalRoundButtonSkin == null && NormalRoundButtonSkin != null)
            {
                targetSkin.NormalRoundButtonSkin = NormalRoundButtonSkin.Copy();
            }

            //NormalAngleButtonSkin
            if (targetSkin.NormalAngleButtonSkin == null && NormalAngleButtonSkin != null)
            {
                targetSkin.NormalAngleButtonSkin = NormalAngleButtonSkin.Copy();
            }

            //NormalRoundTabPageSkin
            if (targetSkin.NormalRoundTabPageSkin == null && NormalRoundTabPageSkin != null)
            {
                targetSkin.NormalRoundTabPageSkin = NormalRoundTabPageSkin.Copy();
            }

            //NormalAngleTabPageSkin
            if (targetSkin.NormalAngleTabPageSkin == null && NormalAngleTabPageSkin != null)
            {
                targetSkin.NormalAngleTabPageSkin = NormalAngleTabPageSkin.Copy();
            }

            //DataGridViewSkin
            if (targetSkin.DataGridViewSkin == null && DataGridViewSkin != null)
            {
                targetSkin.DataGridViewSkin = DataGridViewSkin.Copy();
            }
        }

        /// <summary>
        /// 创建FORM背景图片
        /// </summary>
        /// <param name="clipRect">客户区域</param>
        /// <returns>背景图片</returns>
        public Bitmap GetFormBackground(Rectangle clipRect)
        {
            // Only the size of clipRect is used and its position is ignored; reading Source here
            // may load the bitmap from resources on the first call.
            Bitmap result = FormSkin.CreateBackgroundImage( new Size(clipRect.Width, clipRect.Height), Source);
            return result;
        }

        /// <summary>
        /// Works like the overload above, and also passes the border width, the title and status
        /// bar heights and the transparency flag, which defaults to false, to
        /// FormSkin.CreateBackgroundImage unchanged.
        /// </summary>
        public Bitmap GetFormBackground(Rectangle clipRect, int borderWidth, int titleHeight, int stateBarHeight, bool isFromBackImageAllTransparent=false)
        {
            Bitmap result = FormSkin.CreateBackgroundImage(new Size(clipRect.Width, clipRect.Height), Source, borderWidth, titleHeight, stateBarHeight, isFromBackImageAllTransparent);
            return result;
        }

        /// <summary>
        /// Hands the background bitmap to FormSkin, which forces the lazy resource load at this
        /// point if it has not happened yet.
        /// </summary>
        internal void Init()
        {
            FormSkin.Init(Source);
        }
    }
}
