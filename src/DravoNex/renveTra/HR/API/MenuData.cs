/*
 * Holds one menu entry's text, icons, and mouse and selection state, and supplies the colors
 * MenuControl paints it with. ContentText appends a count to the title when TitleCount is zero or
 * more. CurrentSkin maps the selection flag and CurrentControlState onto one of three color sets
 * from SkinMapping, which is built on first read.
 */
using System;
using System.Drawing;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.SkinLoader;

namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// 菜单信息
    /// </summary>
    [Serializable]
    public class MenuData
    {
        #region 字段

        private const string DefaultTitleFormat = "{0}（{1}）";

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="title">标题</param>
        public MenuData(string title)
        {
            // TitleCount starts at -1, so ContentText shows the bare title until a count is
            // assigned.
            this.Title = title;
            this.TitleCount = -1;
        }

        #endregion

        #region 属性

        /// <summary>
        /// 获取菜单显示内容
        /// </summary>
        public string ContentText
        {
            get
            {
                // Any count of zero or more follows the title in full-width parentheses, so Title
                // "Jobs" with TitleCount 3 gives "Jobs（3）". Negative counts show the title alone.
                return (TitleCount >= 0) ? string.Format(DefaultTitleFormat, Title, TitleCount) : Title;
            }
        }

        /// <summary>
        /// 状态
        /// </summary>
        public RecruitStatus Status { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 标题数量
        /// </summary>
        public int TitleCount { get; set; }

        /// <summary>
        /// 正常状态图片
        /// </summary>
        public Image DefaultTitleImage { get; set; }

        /// <summary>
        /// 选中状态图片
        /// </summary>
        public Image SelectTitleImage { get; set; }

        /// <summary>
        /// 当前按钮状态(鼠标点击状态)
        /// </summary>
        public ControlState CurrentControlState { get; set; }

        /// <summary>
        /// 是否是有效的状态(鼠标点击后,是有效的状态)
        /// </summary>
        public bool IsAvailableState { get; set; }

        /// <summary>
        /// 获取当前皮肤
        /// </summary>
        public ControlStateSkinMapping CurrentSkin
        {
            get
            {
                // Selection takes precedence, so a selected item uses AvailableState whatever its
                // CurrentControlState is; this is how the Down state set on click gets drawn.
                if (this.IsAvailableState == true)
                {
                    return this.SkinMapping.AvailableState;
                }

                // Only Normal and Hover have their own skins, and any other state falls back to
                // NormalState.
                switch (this.CurrentControlState)
                {
                    case ControlState.Normal:
                        return this.SkinMapping.NormalState;
                    case ControlState.Hover:
                        return this.SkinMapping.HoverState;
                }
                return this.SkinMapping.NormalState;
            }
        }

        /// <summary>
        /// This field stays null until SkinMapping is first read.
        /// </summary>
        private ControlSkinMapping skinMapping;
        /// <summary>
        /// 按钮状态皮肤
        /// </summary>
        public ControlSkinMapping SkinMapping
        {
            get
            {
                // The skin is built once on first access and cached. Every state sets ForeColor,
                // which GraphicsControl reads through Value without a null check. InnerBorderColor
                // is assigned only for NormalState here, and GraphicsControl draws the inner line
                // only when that value is not null.
                if (skinMapping == null)
                {
                    skinMapping = new ControlSkinMapping();

                    skinMapping.NormalState = new ControlStateSkinMapping();
                    skinMapping.NormalState.ForeColor = ColorMapping.GetInstance("black", "", 1F, 0F);
                    skinMapping.NormalState.Name = "normalstate";
                    skinMapping.NormalState.StateName = "正常";
                    skinMapping.NormalState.BackgroundLineBrush = new LineBrushMapping();
                    // Each state's brush gets two color mappings, which feed the vertical gradient
                    // that GraphicsControl creates with CreateGradientBrush.
                    skinMapping.NormalState.BackgroundLineBrush.ColorMappings.Add(ColorMapping.GetInstance("lightgray", "", 0.9F, 0F));
                    skinMapping.NormalState.BackgroundLineBrush.ColorMappings.Add(ColorMapping.GetInstance("gray", "", 0.85F, 1F));
                    skinMapping.NormalState.BorderColor = ColorMapping.GetInstance("darkgray", "", 1F, 0F);
                    skinMapping.NormalState.InnerBorderColor = ColorMapping.GetInstance("white", "", 1F, 1F);

                    skinMapping.HoverState = new ControlStateSkinMapping();
                    skinMapping.HoverState.ForeColor = ColorMapping.GetInstance("white", "", 1F, 0F);
                    skinMapping.HoverState.Name = "normalstate";
                    skinMapping.HoverState.StateName = "正常";
                    skinMapping.HoverState.BackgroundLineBrush = new LineBrushMapping();
                    skinMapping.HoverState.BackgroundLineBrush.ColorMappings.Add(ColorMapping.GetInstance("lightseagreen", "", 0.7F, 0F));
                    skinMapping.HoverState.BackgroundLineBrush.ColorMappings.Add(ColorMapping.GetInstance("seagreen", "", 0.6F, 1F));
                    skinMapping.HoverState.BorderColor = ColorMapping.GetInstance("darkgreen", "", 1F, 0F);

                    skinMapping.AvailableState = new ControlStateSkinMapping();
                    skinMapping.AvailableState.ForeColor = ColorMapping.GetInstance("red", "", 1F, 0F);
                    skinMapping.AvailableState.Name = "availablestate";
                    skinMapping.AvailableState.StateName = "有效";
                    skinMapping.AvailableState.BackgroundLineBrush = new LineBrushMapping();
                    skinMapping.AvailableState.BackgroundLineBrush.ColorMappings.Add(ColorMapping.GetInstance("darkseagreen", "", 0.2F, 0F));
                    skinMapping.AvailableState.BackgroundLineBrush.ColorMappings.Add(ColorMapping.GetInstance("springgreen", "", 0.08F, 1F));
                    skinMapping.AvailableState.BorderColor = ColorMapping.GetInstance("seagreen", "", 1F, 0F);
                }
                return skinMapping;
            }
        } 

        #endregion
    }
}
