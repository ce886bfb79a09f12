using System;

namespace DravoNex.renveTra.AdoDataAccess
{
    /// <summary>
    /// 数据库值转换
    /// </summary>
    public static class ConvertHelper
    {
        /// <summary>
        /// 转换为 int，空值或无法转换时返回默认值
        /// </summary>
        public static int ToInt(object value, int defaultValue)
        {
            if (value == null || value == DBNull.Value)
            {
                return defaultValue;
            }
            int result;
            return int.TryParse(value.ToString(), out result) ? result : defaultValue;
        }
    }
}
