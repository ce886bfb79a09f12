/*
 * Converts a work-experience label into a whole number of years and stores it as an int through
 * the component's accessor. Element 0 is the displayed label and element 1 is a hidden value.
 * Fixed labels map to 0, 1 or 10. Other labels yield the first run of digits, or 0 if none is
 * found.
 */
using System;
using System.Linq;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.BindingModel;
using System.Text.RegularExpressions;

namespace DravoNex.renveTra.Site.ZhaoPin
{
    public class WorkYearBinder : IComponentBinder
    {
        public void Bind(Component component,object entity)
        {
            var originalElement = (Element)component.Elements[0];
            var hiddenElement = (Element)component.Elements[1];
           

            int workYear = 0;
            // Either phrase means no minimum experience, so the year count stays 0.
            if (originalElement.Value.Contains("经验不限") || originalElement.Value.Contains("无经验"))
            {
                workYear = 0;
            }
            else if (originalElement.Value.Contains("1年以下") )
            {
                workYear = 1;
            }
            else if(originalElement.Value.Equals("10年以上"))
            {
                workYear = 10;
            }
            else if (originalElement.Value.Contains("年"))
            {
                // For labels containing 年, the number comes from the hidden element, not the
                // label. For example, a hidden value "3-5" gives 3. If the hidden element has no
                // digits, the result stays 0.
                Match matcher = Regex.Match(hiddenElement.Value, @"\d+", RegexOptions.Compiled);
                 if (matcher.Success)
                {
                    workYear = int.Parse(matcher.Value);
                }
            }
            else
            {
                Match matcher = Regex.Match(originalElement.Value, @"\d+", RegexOptions.Compiled);
                if (matcher.Success)
                {
                    workYear = int.Parse(matcher.Value);
                }
            }
            var accessor = component.Accessor;
            accessor.SetValue(entity,workYear);
        }

        public void BindFrom(Component component,object entity)
        {
            
        }
    }
}
