/*
 * Turns a salary label into a SalaryRange's From and To. Element 0 holds the label text; elements
 * 1 and 2 hold separate numeric bounds. Keyword checks run in order and the first match wins.
 * Otherwise the range is read from the first "digits-digits" pattern in the label. Both bounds
 * default to 0.
 */
using System;
using System.Linq;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Entities;
using System.Text.RegularExpressions;
namespace DravoNex.renveTra.Site.ZhaoPin
{
    public class SalaryBinder : IComponentBinder
    {
        public void Bind(Component component, object entity)
        {
            var originalElement = (Element)component.Elements[0];
            var fromElement = (Element)component.Elements[1];
            var toElement = (Element)component.Elements[2];

            SalaryRange salaryRange = entity as SalaryRange;
            int from = 0, to = 0;
            // For labels containing 以上, the bounds come from elements 1 and 2 rather than the
            // label. int.Parse throws if either of those is empty or non-numeric.
            if (originalElement.Value.Contains("以上"))
            {
                from = int.Parse(fromElement.Value);
                to = int.Parse(toElement.Value);
            }
            else if(originalElement.Value.Contains("面议"))
            {
                from = 0;
                to =0;
            }
            else if (originalElement.Value.Contains("1000以下"))
            {
                from = 0;
                to = 1000;
            }
            else if (originalElement.Value.Contains("25000以上"))
            {
                from = 25000;
                to = int.MaxValue;
            }
            else
            {
                // Only the first match is used. For example, "4001-6000/month" gives From 4001 and
                // To 6000. A label with no such pattern leaves both bounds at 0.
                var matcher = Regex.Match(originalElement.Value, @"\d+-\d+", RegexOptions.Compiled);
                if(matcher.Success)
                {
                    from = int.Parse(matcher.Value.Split(new char[]{'-'})[0]);
                    to = int.Parse(matcher.Value.Split(new char[] { '-' })[1]);
                }
            }
            salaryRange.From = from;
            salaryRange.To = to;
        }

        public void BindFrom(Component component, object entity)
        {

        }
    }
}
