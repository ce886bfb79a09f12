/*
 * Loads the integer setting Import.FilterWord.Max once, when the class is first used, and exposes
 * it read-only.
 */
using System.Configuration;

namespace DravoNex.renveTra.HR.API
{
    public class AppConfig
    {
        private static int _importMailFilterWordMax;
        static AppConfig()
        {
            // A missing or non-numeric value makes the type initializer fail.
            _importMailFilterWordMax = int.Parse(ConfigurationManager.AppSettings.Get("Import.FilterWord.Max"));
        }

        public static int ImportMailFilterWordMax
        {
            get
            {
                return _importMailFilterWordMax;
            }
        }
    }
}
