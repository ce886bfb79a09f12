/*
 * Describes one parsed property as an XML-bound object whose root element is properties.
 * Attributes give its name, parse type, list and mark flags and a percent. Child elements carry
 * selectors and optional tagname, usuallychar, validations and children rules, each read by its
 * own mapping class. ValidationResult, ChildrenList and Value are read/write properties with no
 * mapping attribute, so XmlSerializer treats them as elements named after the property.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DravoNex.renveTra.ParseEngine
{
  [XmlRoot("properties")]
  public class PropertiesMapping
  {
    private string name;
    private string parseType;
    private bool isList;
    private int percent;
    private bool isMark;
    private List<SelectorMapping> selectorMappings;
    private TagNameMapping tagNameMapping;
    private UsuallyCharMapping usuallyCharMapping;
    private ValidationsMapping validationsMapping;
    private ChildrenMapping children;
    private bool validationResult;
    private List<ChildrenResultMapping> childrenList;
    private ResultMapping resultValue;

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

    /// <summary>
    /// XmlSerializer reads this attribute as xs:boolean, so true, false, 1 and 0 are accepted and
    /// any other text makes deserialization fail; a missing attribute leaves false.
    /// </summary>
    [XmlAttribute("islist")]
    public bool IsList
    {
      get
      {
        return this.isList;
      }
      set
      {
        this.isList = value;
      }
    }

    /// <summary>
    /// Must be an integer in the XML; when the attribute is missing the value stays 0.
    /// </summary>
    [XmlAttribute("percent")]
    public int Percent
    {
      get
      {
        return this.percent;
      }
      set
      {
        this.percent = value;
      }
    }

    [XmlAttribute("ismark")]
    public bool IsMark
    {
      get
      {
        return this.isMark;
      }
      set
      {
        this.isMark = value;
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

    /// <summary>
    /// Each nested rule object stays null when its element is absent, so callers must check for
    /// null before using it.
    /// </summary>
    [XmlElement("tagname")]
    public TagNameMapping TagNameMapping
    {
      get
      {
        return this.tagNameMapping;
      }
      set
      {
        this.tagNameMapping = value;
      }
    }

    [XmlElement("usuallychar")]
    public UsuallyCharMapping UsuallyCharMapping
    {
      get
      {
        return this.usuallyCharMapping;
      }
      set
      {
        this.usuallyCharMapping = value;
      }
    }

    [XmlElement("validations")]
    public ValidationsMapping ValidationsMapping
    {
      get
      {
        return this.validationsMapping;
      }
      set
      {
        this.validationsMapping = value;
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

    public bool ValidationResult
    {
      get
      {
        return this.validationResult;
      }
      set
      {
        this.validationResult = value;
      }
    }

    /// <summary>
    /// Typed as ChildrenResultMapping, unlike ChildrenMapping.ChildrenList, which holds
    /// PropertiesMapping entries.
    /// </summary>
    public List<ChildrenResultMapping> ChildrenList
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

    public ResultMapping Value
    {
      get
      {
        return this.resultValue;
      }
      set
      {
        this.resultValue = value;
      }
    }

    public void Initialize()
    {
    }
  }
}
