/*
 * Returns the value of the "cityletters" setting from the "citylettersmapping" site mapping. The
 * object passed in plays no part in the result.
 */
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Site.Core;
using System.Collections.Generic;

namespace DravoNex.Site._58
{
    public class CityLettersFormatter : IFormatter
    {
        private const string CITY_CODE_SETTING_KEY = "cityletters";
        private const string CITY_CODE_MAPPING_NO = "citylettersmapping";

        public string Format(object obj)
        {
            SiteMapping siteMapping = SiteManager.GetSiteMappping(CITY_CODE_MAPPING_NO);
            IDictionary<string, string> settings = siteMapping.Settings;
            string cityCode;
            // If the key is absent, the out variable is null, and that null is returned as the
            // formatted value.
            settings.TryGetValue(CITY_CODE_SETTING_KEY, out cityCode);

            return cityCode;
        }
    }
}
