/*
 * Loads a map from module type to URL once, from Config\Url.config under the application base
 * directory, and answers lookups from it. The static constructor runs before the first GetUrl
 * call. Each Urls/Url element must carry a ModuleType attribute that names an enum member and a
 * Url attribute.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.HR.API
{
    public static class UrlFactory
    {
        private static readonly string XmlPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config\\Url.config");

        private static readonly string xpath = "Urls/Url";

        private static readonly string Attribute_ModuleType = "ModuleType";

        private static readonly string Attribute_Url = "Url";

        private static IDictionary<ModuleTypeEnum, string> urlContainer = new Dictionary<ModuleTypeEnum, string>();
        static UrlFactory()
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, the document does not fetch external resources such as a
            // referenced DTD while it loads.
            doc.XmlResolver = null;
            doc.Load(XmlPath);
            foreach (XmlNode node in doc.SelectNodes(xpath))
            {
                var att = node.Attributes[Attribute_ModuleType];
                ModuleTypeEnum moduleType = (ModuleTypeEnum)Enum.Parse(typeof(ModuleTypeEnum), att.Value);
                att = node.Attributes[Attribute_Url];
                string url = att.Value;
                // A repeated ModuleType, a missing attribute or an unknown enum name throws here.
                // Inside a static constructor, that failure surfaces as a
                // TypeInitializationException on any later use of the class.
                urlContainer.Add(moduleType, url);
            }
        }

        public static string GetUrl(ModuleTypeEnum module)
        {
            string url;
            // A module that is not listed in the file yields null rather than an exception.
            urlContainer.TryGetValue(module, out url);
            return url;
        }
    }
}
