using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.XPath;
using DravoNex.renveTra.HR.Common;
using DravoNex.renveTra.ParseEngine;
using DravoNex.renveTra.Site.Core.ResumeCatch;
using DravoNex.renveTra.Utilities;
using Xunit;

namespace DravoNex.Tests
{
    /// <summary>Job 36: the engines of 013 on input made here, and the site parsers as 009's ParserProxy resolves them.</summary>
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

        [Fact]
        public void StringEngine_ReadsLabelledLines_AndAnEmptyTextGivesNoField()
        {
            IParseEngine<object> engine = ParseEngineFactory.GetIParseEngine(ParseEngineType.String);
            Assert.Equal("李四", engine.ParsePropertiesList("姓名：李四\n性别：女\n", null)["应聘者姓名"].ContentText.Trim());
            Assert.Empty(ParseEngineFactory.GetIParseEngine(ParseEngineType.String).ParsePropertiesList("", null));
        }

        [Fact]
        public void Factory_HasNoEngineForWordOrExcel()
        {
            Assert.Null(ParseEngineFactory.GetIParseEngine(ParseEngineType.Word));
            Assert.Null(ParseEngineFactory.GetIParseEngine(ParseEngineType.Excel));
        }

        [Fact]
        public void SiteParsers_AreResolvedByTheSiteName()
        {
            Assert.IsType<CjolResumeParseHandler>(Container.Default.Resolve<object>("CJOL"));
            Assert.IsType<ChrResumeParseHandler>(Container.Default.Resolve<object>("ChinaHR"));
            Assert.IsType<ZlzpResumeParseHandler>(Container.Default.Resolve<object>("ZhiLian"));
        }

        [Fact]
        public void ParserProxy_OfAnUnregisteredSite_FailsOnlyWhenItParses()
        {
            // ParseByText creates the proxy outside its try and falls back to the text parse when Parse throws
            var proxy = new ResumeDetailParser.ParserProxy("NoSuchSite");
            Assert.Throws<MissingMethodException>(() => proxy.Parse((System.Windows.Forms.HtmlDocument)null));
        }
    }
}
