/*
 * Contract for parsing an area out of a source object under a key, set up through an AreaMapping.
 */
using System.Xml.XPath;
namespace DravoNex.renveTra.ParseEngine
{
    public interface IAreaParse
    {

        AreaMapping AreaMapping { get; set; }
        void AreaSelectors(object Socure, string Key);
    }
}
