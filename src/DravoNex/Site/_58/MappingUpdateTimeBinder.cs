/*
 * Converts an element's update-time text into a DateTime and stores it on the entity through the
 * element's accessor. Text ending in "小时前" is read as hours before now. Other text is prefixed
 * with the current year and "年" and then parsed. Empty or unparsable text sets nothing.
 */
using DravoNex.renveTra.BindingModel;
using System;

namespace DravoNex.Site._58
{
    /// <summary>
    /// 解析更新时间。
    /// </summary>
    public class MappingUpdateTimeBinder : IElementBinder
    {
        public void Bind(Element element, object entity)
        {
            string updateTimeRaw = element.Value;
            DateTime? updateTime = null;
            if (!string.IsNullOrEmpty(updateTimeRaw))
            {
                int i = 0;
                DateTime t;
                if (updateTimeRaw.Contains("小时前"))
                {
                    // For example, "3小时前" parses to 3, and the result is the current local time
                    // minus three hours.
                    if (int.TryParse(updateTimeRaw.Replace("小时前", ""), out i))
                    {
                        DateTime now = DateTime.Now;
                        updateTime = now.AddHours(- i);
                    }
                }
                else if (DateTime.TryParse(DateTime.Now.Year.ToString() + "年" + updateTimeRaw, out t))
                {
                    updateTime = t;

                }
            }
                // When the text could not be interpreted, the entity's existing value is left
                // untouched rather than cleared.
                if (updateTime.HasValue )
                    element.Accessor.SetValue(entity, updateTime);
        }
    }
}
