using System;
using System.Reflection;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 读取枚举值上的 RemarkAttribute
    /// </summary>
    public static class RemarkExtensions
    {
        /// <summary>
        /// 枚举值的 Remark 文字; 没有 Remark 时为值的名称
        /// </summary>
        public static string GetHelpInfoByAttribute(this Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            RemarkAttribute remark = field == null ? null : (RemarkAttribute)Attribute.GetCustomAttribute(field, typeof(RemarkAttribute));
            return remark != null ? remark.Text : value.ToString();
        }
    }
}
