/*
 * Checks content against regex patterns read from match elements; a null or empty pattern list
 * accepts everything.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

namespace DravoNex.renveTra.ParseEngine
{
  public class ValidationsMapping
  {
    private List<string> matchs;

    [XmlElement("match")]
    public List<string> Matchs
    {
      get
      {
        return this.matchs;
      }
      set
      {
        this.matchs = value;
      }
    }

    public bool ValidationMatch(string ValidationContent)
    {
      if (this.Matchs == null || this.Matchs.Count <= 0)
        return true;
      bool matched = false;
      foreach (string match in this.Matchs)
      {
        // IsMatch searches anywhere in the text, so the pattern \d accepts abc1; one matching
        // pattern is enough.
        if (Regex.IsMatch(ValidationContent, match))
        {
          matched = true;
          break;
        }
      }
      return matched;
    }
  }
}
