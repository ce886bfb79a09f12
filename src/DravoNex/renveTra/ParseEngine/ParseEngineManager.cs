using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace DravoNex.renveTra.ParseEngine
{
    /// <summary>
    /// Holds the parse definitions read from ParseEngine.config (root &lt;resume&gt;, see
    /// ResumePropertiesMapping) next to the program, and hands each engine its property parsers.
    /// </summary>
    public class ParseEngineManager
    {
        public const string ConfigFileName = "ParseEngine.config";

        private static readonly object syncRoot = new object();
        private static ParseEngineManager instance;

        private readonly string configText;
        private readonly ResumePropertiesMapping mapping;

        public static ParseEngineManager Instance
        {
            get
            {
                lock (syncRoot)
                {
                    if (instance == null)
                    {
                        instance = new ParseEngineManager(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigFileName));
                    }
                    return instance;
                }
            }
        }

        private ParseEngineManager(string path)
        {
            this.configText = File.Exists(path) ? File.ReadAllText(path) : null;
            this.mapping = this.Load() ?? new ResumePropertiesMapping();
            if (this.mapping.PropertiesMappings == null) this.mapping.PropertiesMappings = new List<PropertiesMapping>();
            if (this.mapping.ParseMappings == null) this.mapping.ParseMappings = new List<ParseMapping>();
            if (this.mapping.CustomSiteGroupMapping == null) this.mapping.CustomSiteGroupMapping = new CustomSiteGroupMapping();
        }

        private ResumePropertiesMapping Load()
        {
            if (string.IsNullOrEmpty(this.configText))
                return null;
            using (var reader = new StringReader(this.configText))
            {
                return (ResumePropertiesMapping)new XmlSerializer(typeof(ResumePropertiesMapping)).Deserialize(reader);
            }
        }

        public List<PropertiesMapping> PropertiesMappings
        {
            get { return this.mapping.PropertiesMappings; }
        }

        public CustomSiteGroupMapping CustomSiteGroupMapping
        {
            get { return this.mapping.CustomSiteGroupMapping; }
        }

        /// <summary>
        /// One parser per &lt;properties&gt; definition, of the class that &lt;parsemapping&gt; names for
        /// this file type (PropertiesParse when none does). The engines store their results in the
        /// mappings, so each call gets mappings of its own, freshly read.
        /// </summary>
        public List<IPropertiesParse> GetPropertiesParse(ParseEngineType type)
        {
            var result = new List<IPropertiesParse>();
            ResumePropertiesMapping fresh = this.Load();
            if (fresh == null || fresh.PropertiesMappings == null)
                return result;

            Type parserType = typeof(PropertiesParse);
            ParseMapping parseMapping = this.mapping.ParseMappings.Find(p => p.FileType == (int)type);
            if (parseMapping != null && !string.IsNullOrEmpty(parseMapping.PropertiesType))
            {
                Type named = Type.GetType(parseMapping.PropertiesType) ?? typeof(ParseEngineManager).Assembly.GetType(parseMapping.PropertiesType);
                if (named != null && typeof(IPropertiesParse).IsAssignableFrom(named))
                    parserType = named;
            }
            foreach (PropertiesMapping properties in fresh.PropertiesMappings)
            {
                if (properties.Children != null && properties.Children.Keys != null)
                    properties.Children.Initialize(type);
                var parser = (IPropertiesParse)Activator.CreateInstance(parserType);
                parser.PropertiesMapping = properties;
                result.Add(parser);
            }
            return result;
        }
    }
}
