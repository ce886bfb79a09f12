// Stand-in for the skin data: no skin file or image shipped, so the skin group is built here in
// code, and each skin's background is a blank placeholder bitmap of its base colour.
using System.Collections.Generic;
using System.Drawing;

namespace DravoNex.renveTra.SkinLoader
{
    /// <summary>
    /// 系统皮肤组: the skins a user can choose. The first skin is the base skin; the others list
    /// only their own colours and take the rest from it through SkinMapping.CopyTo.
    /// </summary>
    internal static class SkinSystemGroup
    {
        /// <summary>Name of the base skin, also the design-time skin.</summary>
        internal const string DefaultSkinName = "默认";

        private const int BackgroundWidth = 600;
        private const int BackgroundHeight = 120;

        internal static SkinGroupMapping Create()
        {
            SkinMapping baseSkin = CreateBaseSkin();
            SkinGroupMapping group = new SkinGroupMapping() { Name = "SkinSystemGroup", SkinList = new List<SkinMapping>() };
            group.SkinList.Add(baseSkin);
            group.SkinList.Add(CreateSkin(2, "现代绿", "#2E8B57", "#1F6E43"));
            group.SkinList.Add(CreateSkin(3, "粉红", "#E5739A", "#B8507A"));
            group.SkinList.Add(CreateSkin(4, "暮光", "#6A5ACD", "#483D8B"));
            group.SkinList.Add(CreateSkin(5, "清夏", "#3CB4C8", "#2A8796"));
            foreach (SkinMapping skin in group.SkinList)
            {
                if (skin != baseSkin)
                {
                    baseSkin.CopyTo(skin);
                }
                skin.Source = CreateBackground(skin.FormSkin.BaseColor.Value);
            }
            return group;
        }

        /// <summary>
        /// A skin that differs from the base skin only in its base and border colours.
        /// </summary>
        private static SkinMapping CreateSkin(int id, string name, string baseColor, string borderColor)
        {
            SkinMapping skin = new SkinMapping() { ID = id, Name = name, Title = name, ToolTip = name };
            skin.FormSkin = CreateFormSkin(baseColor, borderColor);
            return skin;
        }

        private static SkinMapping CreateBaseSkin()
        {
            SkinMapping skin = new SkinMapping() { ID = 1, Name = DefaultSkinName, Title = DefaultSkinName, ToolTip = DefaultSkinName };
            FormSkinMapping form = CreateFormSkin("#3C8DBC", "#2B6A91");
            form.InnerBorderColor = ColorMapping.GetInstance("white", "", 0.6F, 0F);
            form.ToolBarBoxTextColor = ColorMapping.GetInstance("white", "", 1F, 0F);
            form.TitleSplitLine = SplitLine("TitleSplitLine", "white", "white");
            form.CaptionSplitLine = SplitLine("CaptionSplitLine", "#D0D0D0", "white");
            form.StatusBarSkins = new List<StatusBarSkinMapping>();
            for (int id = 0; id < 4; id++)
            {
                StatusBarSkinMapping bar = StatusBarSkinMapping.GetInstance(id, "StatusBar" + id, "");
                bar.SplitLineSkin = SplitLine("StatusBarSplitLine", "#D0D0D0", "white");
                bar.LineBrush = LineBrush("#F7F7F7", "#E6E6E6");
                form.StatusBarSkins.Add(bar);
            }
            // The content area is a light veil over the base colour, so panels take a tint of the
            // skin: a fixed 30-pixel top band, then the body colour.
            LineBrushMapping panelBrush = new LineBrushMapping() { IsHasFixedWidth = true, FixedWidth = 30 };
            panelBrush.ColorMappings.Add(ColorMapping.GetInstance("white", "", 0.92F, 0F));
            panelBrush.ColorMappings.Add(ColorMapping.GetInstance("#F7F7F7", "", 0.9F, 0.1F));
            panelBrush.ColorMappings.Add(ColorMapping.GetInstance("#F2F2F2", "", 0.88F, 1F));
            form.PanelSkin = new PanelSkinMapping() { Name = "PanelSkin", LineBrush = panelBrush };
            skin.FormSkin = form;

            skin.NormalRoundButtonSkin = ControlSkin("NormalRoundButtonSkin");
            skin.NormalAngleButtonSkin = ControlSkin("NormalAngleButtonSkin");
            skin.NormalRoundTabPageSkin = ControlSkin("NormalRoundTabPageSkin");
            skin.NormalAngleTabPageSkin = ControlSkin("NormalAngleTabPageSkin");
            skin.DataGridViewSkin = new DataGridViewSkinMapping()
            {
                Name = "DataGridViewSkin",
                GridColor = ColorMapping.GetInstance("#DCDCDC", "", 1F, 0F),
                ColumnHeaderLineBrush = LineBrush("white", "#EDEDED"),
                SelectionBackColor = ColorMapping.GetInstance("", "BaseColor", 0.3F, 0F),
            };
            skin.DefaultBorder = SplitLine("DefaultBorder", "#C8C8C8", "#C8C8C8");
            return skin;
        }

        private static FormSkinMapping CreateFormSkin(string baseColor, string borderColor)
        {
            FormSkinMapping form = new FormSkinMapping();
            form.BaseColor = ColorMapping.GetInstance(baseColor, "", 1F, 0F);
            form.BorderColor = ColorMapping.GetInstance(borderColor, "", 1F, 0F);
            form.BackgroundSource = "Background";
            form.RepeatHorizontalRectangleString = "0, 0, 10, " + BackgroundHeight;
            form.RepeatVerticalRectangleString = "0, " + (BackgroundHeight - 10) + ", " + BackgroundWidth + ", 10";
            form.RelativePointString = "0, 0";
            return form;
        }

        /// <summary>
        /// Button and tab colours; the hover and selected states follow the skin's base colour.
        /// </summary>
        private static ControlSkinMapping ControlSkin(string name)
        {
            ControlSkinMapping control = new ControlSkinMapping() { Name = name };
            control.NormalState = State("normalstate", "正常", ColorMapping.GetInstance("black", "", 1F, 0F),
                ColorMapping.GetInstance("#B4B4B4", "", 1F, 0F), LineBrush("white", "#E8E8E8"));
            control.HoverState = State("hoverstate", "经过", ColorMapping.GetInstance("white", "", 1F, 0F),
                ColorMapping.GetInstance("", "BorderColor", 1F, 0F), SkinLineBrush(0.7F, 1F));
            control.AvailableState = State("availablestate", "有效", ColorMapping.GetInstance("white", "", 1F, 0F),
                ColorMapping.GetInstance("", "BorderColor", 1F, 0F), SkinLineBrush(1F, 0.85F));
            return control;
        }

        private static ControlStateSkinMapping State(string name, string stateName, ColorMapping foreColor, ColorMapping borderColor, LineBrushMapping background)
        {
            return new ControlStateSkinMapping()
            {
                Name = name,
                StateName = stateName,
                ForeColor = foreColor,
                BorderColor = borderColor,
                InnerBorderColor = ColorMapping.GetInstance("white", "", 0.5F, 0F),
                BackgroundLineBrush = background,
            };
        }

        private static LineBrushMapping SkinLineBrush(float topOpacity, float bottomOpacity)
        {
            LineBrushMapping brush = new LineBrushMapping();
            brush.ColorMappings.Add(ColorMapping.GetInstance("", "BaseColor", topOpacity, 0F));
            brush.ColorMappings.Add(ColorMapping.GetInstance("", "BaseColor", bottomOpacity, 1F));
            return brush;
        }

        private static LineBrushMapping LineBrush(string top, string bottom)
        {
            LineBrushMapping brush = new LineBrushMapping();
            brush.ColorMappings.Add(ColorMapping.GetInstance(top, "", 1F, 0F));
            brush.ColorMappings.Add(ColorMapping.GetInstance(bottom, "", 1F, 1F));
            return brush;
        }

        private static SplitLineSkinMapping SplitLine(string name, string first, string second)
        {
            return SplitLineSkinMapping.GetInstance(name, 1, new List<ColorMapping>()
            {
                ColorMapping.GetInstance(first, "", 1F, 0F),
                ColorMapping.GetInstance(second, "", 1F, 1F),
            });
        }

        /// <summary>
        /// Placeholder background: a bitmap filled with the skin's base colour.
        /// </summary>
        private static Bitmap CreateBackground(Color baseColor)
        {
            Bitmap bitmap = new Bitmap(BackgroundWidth, BackgroundHeight);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(baseColor);
            }
            return bitmap;
        }
    }
}
