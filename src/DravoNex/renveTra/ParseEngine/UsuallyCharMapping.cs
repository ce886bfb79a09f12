/*
 * Matches text against a list of commonly seen values read from commonly elements, subject to a
 * maxlength limit.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

namespace DravoNex.renveTra.ParseEngine
{
  public class UsuallyCharMapping
  {
    private int maxLength;
    private List<string> commonlys;

    [XmlAttribute("maxlength")]
    public int MaxLength
    {
      get
      {
        return this.maxLength;
      }
      set
      {
        this.maxLength = value;
      }
    }

    [XmlElement("commonly")]
    public List<string> Commonlys
    {
      get
      {
        return this.commonlys;
      }
      set
      {
        this.commonlys = value;
      }
    }

    public string GetParseResult(string Content)
    {
      string match = string.Empty;
      if (!string.IsNullOrEmpty(Content))
      {
        foreach (string commonly in this.Commonlys)
        {
          // A value matches when it equals Content, when it contains Content literally, or when
          // Content matches it as a regex; for example, the value Beijing matches the Content Bei
          // by the second test.
          if (commonly == Content || Regex.IsMatch(commonly, Regex.Escape(Content)) || Regex.IsMatch(Content, commonly))
          {
            match = commonly;
            break;
          }
        }
      }
      return match;
    }

    public bool IsUsually(string Commonly)
    {
      bool found = false;
      // Text longer than MaxLength is rejected at once; if maxlength is absent, MaxLength is 0, so
      // only an empty string gets past this check.
      if (Commonly.Length > this.MaxLength)
        return found;
      foreach (string commonly in this.Commonlys)
      {
        if (commonly == Commonly || Regex.IsMatch(commonly, Regex.Escape(Commonly)) || Regex.IsMatch(Commonly, commonly))
        {
          found = true;
          break;
        }
      }
      return found;
    }
  }
}
