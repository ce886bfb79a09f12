using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.XPath;
using DravoNex.renveTra.ParseEngine;
using Xunit;

namespace DravoNex.Tests
{
    /// <summary>The engines of DravoNex.renveTra.ParseEngine on input made here.</summary>
    public class ParseEngineTests
    {
        const string Page = "<html><body><h2>Other</h2><h1> Engineer </h1><div><span id=\"jobDate\">更新 2020/1/2</span></div></body></html>";

        static PropertiesParse Property(string name, params SelectorMapping[] selectors)
        {
            return new PropertiesParse { PropertiesMapping = new PropertiesMapping { Name = name, SelectorMappings = selectors.Length == 0 ? null : new List<SelectorMapping>(selectors) } };
        }

        static Dictionary<string, ResultMapping> ParseXPath(string host, params IPropertiesParse[] properties)
        {
            IParseEngine<object> engine = ParseEngineFactory.GetIParseEngine(ParseEngineType.Xml);
            engine.Host = host;
            engine.IPropertiesParseList = new List<IPropertiesParse>(properties);
            return engine.ParsePropertiesList(new XPathDocument(new StringReader(Page)), null);
        }

        [Fact]
        public void XPathEngine_TakesTheSelectorOfThePagesSite()
        {
            var result = ParseXPath("http://jobs.example/1", Property("JobName",
                new SelectorMapping { Site = "other.example", Expression = "//h2" },
                new SelectorMapping { Site = "jobs.example", Expression = "//h1" }));
            Assert.Equal("Engineer", result["JobName"].ContentText);
        }

        [Fact]
        public void XPathEngine_WithoutASelectorForTheSite_FallsBackToTheUpdateDateElement()
        {
            var result = ParseXPath("http://elsewhere.example/", Property("JobName", new SelectorMapping { Site = "jobs.example", Expression = "//h1" }), Property("UpdateDate"));
            Assert.False(result.ContainsKey("JobName"));
            Assert.Equal(new DateTime(2020, 1, 2).ToString(), result["UpdateDate"].ContentText);
        }
    }
}
