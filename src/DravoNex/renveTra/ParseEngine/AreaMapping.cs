/*
 * Describes one area of the parse configuration as an XML-bound object. XmlSerializer fills Name
 * and ParseType from the name and parsetype attributes, SelectorMappings from repeated selector
 * elements, and Children from an optional children element that lists key names.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DravoNex.renveTra.ParseEngine
{
  public class AreaMapping
  {
    private string name;
    private string parseType;
    private List<SelectorMapping> selectorMappings;
    private ChildrenMapping children;
    private List<PropertiesMapping> childrenList;

    [XmlAttribute("name")]
    public string Name
    {
      get
      {
        return this.name;
      }
      set
      {
        this.name = value;
      }
    }

    [XmlAttribute("parsetype")]
    public string ParseType
    {
      get
      {
        return this.parseType;
      }
      set
      {
        this.parseType = value;
      }
    }

    [XmlElement("selector")]
    public List<SelectorMapping> SelectorMappings
    {
      get
      {
        return this.selectorMappings;
      }
      set
      {
        this.selectorMappings = value;
      }
    }

    [XmlElement("children")]
    public ChildrenMapping Children
    {
      get
      {
        return this.children;
      }
      set
      {
        this.children = value;
      }
    }

    /// <summary>
    /// Has no XML mapping attribute, so XmlSerializer treats it as an element named ChildrenList;
    /// it holds PropertiesMapping objects rather than key strings.
    /// </summary>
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

    public void Initialize()
    {
      // Returns early when no children element was present, because Children stays null in that
      // case.
      if (this.Children == null)
        return;
      int count = this.Children.Keys.Count;
    }
  }
}
