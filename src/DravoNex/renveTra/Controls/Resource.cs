using System.Drawing;

namespace DravoNex.renveTra.Controls
{
    /// <summary>
    /// Placeholder for the controls' image resources: no image file was shipped, so every image
    /// here is the same blank (transparent) picture.
    /// </summary>
    internal static class Resource
    {
        private static Bitmap Blank
        {
            get { return DravoNex.renveTra.Resources.PlaceholderImage.Create(32, 32); }
        }

        internal static Bitmap 人才库_标签选中26x26 { get { return Blank; } }
        internal static Bitmap 导航平铺背景图 { get { return Blank; } }
        internal static Bitmap 操作信息56x56 { get { return Blank; } }
        internal static Bitmap 操作完成56x56 { get { return Blank; } }
        internal static Bitmap 操作警告56x56 { get { return Blank; } }
        internal static Bitmap 线上管理_右侧阴影平铺 { get { return Blank; } }
        internal static Bitmap 线上管理_左侧阴影平铺 { get { return Blank; } }
        internal static Bitmap 线上管理_底部阴影平铺 { get { return Blank; } }
        internal static Bitmap 线上管理右侧圆角 { get { return Blank; } }
        internal static Bitmap 线上管理左侧圆角 { get { return Blank; } }
        internal static Bitmap 透明Tab选项卡_当前状态 { get { return Blank; } }
        internal static Bitmap 透明Tab选项卡_鼠标经过 { get { return Blank; } }
        internal static Bitmap 透明Tab选项卡_鼠标默认 { get { return Blank; } }
        internal static Bitmap 完成_缺省 { get { return Blank; } }
        /// <summary>The icon forms set as their Icon: the blank picture as an icon.</summary>
        internal static Icon 三茅招聘 { get { return Icon.FromHandle(Blank.GetHicon()); } }
    }
}
