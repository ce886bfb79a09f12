using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace DravoNex.renveTra.Util
{
    /// <summary>
    /// The sign-ins kept for the custom sites, in SiteLoginInfos.xml beside the exe.
    /// </summary>
    public class SiteLoginInfos
    {
        private const string file = "SiteLoginInfos.xml";

        public SiteLoginInfos()
        {
            Sites = new List<SiteLoginInfo>();
        }

        public List<SiteLoginInfo> Sites { get; set; }

        /// <summary>
        /// The kept sign-ins; null when there is no file or it can't be read.
        /// </summary>
        public static SiteLoginInfos Load()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
            try
            {
                if (!File.Exists(path))
                {
                    return null;
                }
                using (FileStream stream = File.OpenRead(path))
                {
                    return (SiteLoginInfos)new XmlSerializer(typeof(SiteLoginInfos)).Deserialize(stream);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
