using System.Configuration;
using System.Reflection;

namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// Settings of the HR library: the log service's address (appSettings "UploadLogExceptionUrl";
    /// it points at 127.0.0.1, the service is not rebuilt) and the product version sent with logs.
    /// </summary>
    public static class Config
    {
        public static string UploadLogExceptionUrl
        {
            get { return ConfigurationManager.AppSettings["UploadLogExceptionUrl"]; }
        }

        /// <summary>The version of the running program.</summary>
        public static string PROD_VER
        {
            get
            {
                Assembly entry = Assembly.GetEntryAssembly() ?? typeof(Config).Assembly;
                return entry.GetName().Version.ToString();
            }
        }
    }
}
