/*
 * Holds one selector rule read from a selector element, with three string attributes: site,
 * expression and match. They are copied as written, and any attribute missing from the XML leaves
 * its property null.
 */
using System.Xml.Serialization;

namespace DravoNex.renveTra.ParseEngine
{
  [XmlRoot("selector")]
  public class SelectorMapping
  {
    private string site;
    private string expression;
    private string match;

    [XmlAttribute("site")]
    public string Site
    {
      get
      {
        return this.site;
      }
      set
      {
        this.site = value;
      }
    }

    [XmlAttribute("expression")]
    public string Expression
    {
      get
      {
        return this.expression;
      }
      set
      {
        this.expression = value;
      }
    }

    [XmlAttribute("match")]
    public string Match
    {
      get
      {
        return this.match;
      }
      set
      {
        this.match = value;
      }
    }
  }
}
