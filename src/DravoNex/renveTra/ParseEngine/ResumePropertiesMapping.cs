/*
 * Forms the root object of a resume configuration document. XmlSerializer reads the version
 * attribute and collects repeated properties, area and parsemapping elements directly under the
 * root into three lists. It also reads one optional customsitegroupmap element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DravoNex.renveTra.ParseEngine
{
  [XmlRoot("resume")]
  public class ResumePropertiesMapping
  {
    private List<PropertiesMapping> propertiesMappings;
    private List<AreaMapping> areaMappings;
    private List<ParseMapping> parseMappings;
    private CustomSiteGroupMapping customSiteGroupMapping;
    private string version;

    [XmlAttribute("version")]
    public string Version
    {
      get
      {
        return this.version;
      }
      set
      {
        this.version = value;
      }
    }

    /// <summary>
    /// XmlElement on a list means the items appear as sibling elements with no wrapper element, so
    /// two properties elements under resume give a two-item list in document order.
    /// </summary>
    [XmlElement("properties")]
    public List<PropertiesMapping> PropertiesMappings
    {
      get
      {
        return this.propertiesMappings;
      }
      set
      {
        this.propertiesMappings = value;
      }
    }

    [XmlElement("area")]
    public List<AreaMapping> AreaMappings
    {
      get
      {
        return this.areaMappings;
      }
      set
      {
        this.areaMappings = value;
      }
    }

    [XmlElement("parsemapping")]
    public List<ParseMapping> ParseMappings
    {
      get
      {
        return this.parseMappings;
      }
      set
      {
        this.parseMappings = value;
      }
    }

    [XmlElement("customsitegroupmap")]
    public CustomSiteGroupMapping CustomSiteGroupMapping
    {
      get
      {
        return this.customSiteGroupMapping;
      }
      set
      {
        this.customSiteGroupMapping = value;
      }
    }
  }
}
