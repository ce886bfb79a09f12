using System;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 备注 (枚举值等的显示文字)
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class RemarkAttribute : Attribute
    {
        /// <summary>
        /// 备注
        /// </summary>
        public RemarkAttribute(string text)
        {
            Text = text;
        }

        /// <summary>
        /// 显示文字
        /// </summary>
        public string Text { get; private set; }
    }
}
