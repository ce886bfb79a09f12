namespace DravoNex.renveTra.ParseEngine
{
    public static class ParseEngineFactory
    {
        /// <summary>
        /// Returns null for any engine type other than HtmlDocument, String or Xml, so callers must
        /// check the result.
        /// </summary>
        public static IParseEngine<object> GetIParseEngine(ParseEngineType fileType){
            IParseEngine<object> iparseEngine = null;
            // Each call builds a new engine; instances are not shared between calls.
            switch (fileType)
	        {
                case ParseEngineType.HtmlDocument:
                    iparseEngine = new HtmlIntelligentParse();
                    break;
                case ParseEngineType.String:
                    iparseEngine = new StringIntelligentParse();
                    break;
                case ParseEngineType.Xml:
                    iparseEngine = new XPathIntelligentParse();
                    break;
		        default:
                    break;
	        }
            return iparseEngine;
        }
    }
}
