using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.Site.Core
{
    /// <summary>
    /// The job sites of the sites package folder: each *.xml there is one SiteMapping.
    /// </summary>
    public static class SiteManager
    {
        private static readonly object syncRoot = new object();
        private static List<SiteMapping> siteMappings = new List<SiteMapping>();
        private static Dictionary<SiteMapping, string> siteFiles = new Dictionary<SiteMapping, string>();

        public static User CurrentUser { get; private set; }

        public static void Initialize(User user, string packagePath)
        {
            var mappings = new List<SiteMapping>();
            var files = new Dictionary<SiteMapping, string>();
            if (Directory.Exists(packagePath))
            {
                var serializer = new XmlSerializer(typeof(SiteMapping));
                foreach (string file in Directory.GetFiles(packagePath, "*.xml").OrderBy(f => f))
                {
                    using (var stream = File.OpenRead(file))
                    {
                        var mapping = (SiteMapping)serializer.Deserialize(stream);
                        mappings.Add(mapping);
                        files[mapping] = file;
                    }
                }
            }
            lock (syncRoot)
            {
                CurrentUser = user;
                siteMappings = mappings;
                siteFiles = files;
            }
        }

        /// <summary>
        /// Every site of the package.
        /// </summary>
        public static List<SiteMapping> GetAvailableSiteMappings()
        {
            lock (syncRoot)
            {
                return siteMappings.ToList();
            }
        }

        /// <summary>
        /// The sites the user has selected.
        /// </summary>
        public static List<SiteMapping> GetSelectedSiteMappings()
        {
            lock (syncRoot)
            {
                return siteMappings.Where(s => s.Selected).ToList();
            }
        }

        /// <summary>
        /// The site of this title; null when the package has none.
        /// </summary>
        public static SiteMapping GetSiteMappping(string title)
        {
            lock (syncRoot)
            {
                return siteMappings.FirstOrDefault(s => s.Title == title);
            }
        }

        /// <summary>
        /// Selects or deselects the site of this title and writes its package file; false when
        /// the package has no such site.
        /// </summary>
        public static bool SetSelected(string title, bool selected)
        {
            lock (syncRoot)
            {
                SiteMapping mapping = siteMappings.FirstOrDefault(s => s.Title == title);
                if (mapping == null)
                    return false;
                mapping.Selected = selected;
                string file;
                if (siteFiles.TryGetValue(mapping, out file))
                {
                    using (var stream = File.Create(file))
                    {
                        new XmlSerializer(typeof(SiteMapping)).Serialize(stream, mapping);
                    }
                }
                return true;
            }
        }
    }
}
