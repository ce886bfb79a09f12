/*
 * Holds the key names listed under a children element and resolves them by name into
 * PropertiesMapping objects taken from the manager's shared list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace DravoNex.renveTra.ParseEngine
{
  public class ChildrenMapping
  {
    private List<string> keys;
    private List<PropertiesMapping> childrenList;

    [XmlElement("key")]
    public List<string> Keys
    {
      get
      {
        return this.keys;
      }
      set
      {
        this.keys = value;
      }
    }

    public List<PropertiesMapping> ChildrenList
    {
      get
      {
        return this.childrenList;
      }
      set
      {
        this.childrenList = value;
      }
    }

    public void Initialize(ParseEngineType EngineType)
    {
      // Keeps the entries of the shared list whose Name appears in Keys, in the shared list's
      // order, so Keys [a, b] against [b, c, a] gives [b, a]; Keys must be set before this call.
      this.ChildrenList = ParseEngineManager.Instance.PropertiesMappings.FindAll((i => this.Keys.Contains(i.Name)));
    }
  }
}
