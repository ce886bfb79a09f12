using System;

namespace DravoNex.renveTra.Controls
{
    /// <summary>
    /// 图片的样式
    /// </summary>
    [Flags]
    internal enum  ImageAlignmentFlags
    {
        /// <summary>
        /// None is 0 and Top is 1, so each value below is a single bit and values can be combined,
        /// for example Middle | Left = 0xA.
        /// </summary>
        None,

        /// <summary>
        /// 图片顶端在 Cell 顶端显示
        /// </summary>
        Top,

        /// <summary>
        /// 图片垂直居中在 Cell 中显示
        /// </summary>
        Middle = 0x2,

        /// <summary>
        /// 图片底端在 Cell 底端显示
        /// </summary>
        Bottom = 0x4,

        /// <summary>
        /// 图片左端在 Cell 左端显示
        /// </summary>
        Left = 0x8,

        /// <summary>
        /// 图片右端在 Cell 右端显示
        /// </summary>
        Right = 0x10,
    }
}
