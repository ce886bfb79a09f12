/*
 * Contract for a property parser configured by a PropertiesMapping, with separate steps for
 * selectors on a source under a key, tag names over a node list, character handling and result
 * validation.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;
namespace DravoNex.renveTra.ParseEngine
{
    public interface IPropertiesParse
    {
        PropertiesMapping PropertiesMapping { get; set; }

        void ParserSelectors(object Socure, string Key);
      
        void ValidationsResult();

        void ParserTagName(List<Object> NodeList, bool IsList);

        void ParserUsuallyChar(object Socure);

    }
}
