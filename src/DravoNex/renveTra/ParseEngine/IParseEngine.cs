/*
 * Engine contract over source type S that holds a host and a list of property parsers, and turns
 * one property name or a list of names into ResultMapping results.
 */
using System.Collections.Generic;

namespace DravoNex.renveTra.ParseEngine
{
    public interface IParseEngine<S>
    {
        string Host { get; set; }

        List<IPropertiesParse> IPropertiesParseList { get; set; }

        ResultMapping ParseProperties(S Source, string PropertiesName);
        Dictionary<string, ResultMapping> ParsePropertiesList(S Source, List<string> PropertiesNameList);
    }
}
