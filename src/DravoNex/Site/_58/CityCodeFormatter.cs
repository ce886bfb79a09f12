/*
 * Returns the value of the "citycode" setting from the "city_code" site mapping, whatever object
 * is passed in.
 */
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Site.Core;
using System.Collections.Generic;

namespace DravoNex.Site._58
{
    public class CityCodeFormatter : IFormatter
    {
        private const string CITY_CODE_SETTING_KEY = "citycode";
        private const string CITY_CODE_MAPPING_NO = "city_code";
       
        public string Format(object obj)
        {
            SiteMapping siteMapping = SiteManager.GetSiteMappping(CITY_CODE_MAPPING_NO);
            IDictionary<string, string> settings = siteMapping.Settings;
            string cityCode;
            // When the key is missing, TryGetValue leaves cityCode null, so Format returns null
            // instead of throwing.
            settings.TryGetValue(CITY_CODE_SETTING_KEY, out cityCode);

            return cityCode;
        }
    }
}
