/*
 * Tests tag names against a list of key strings read from key elements. IsContain and GetTagName
 * both accept a key that equals or is contained in the space-stripped name, checking keys in list
 * order. IsContain first sends names that contain a looked-up marker to StartsWithKey, which
 * requires a key at position zero.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

namespace DravoNex.renveTra.ParseEngine
{
  public class TagNameMapping
  {
    private List<string> keys;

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

    public bool IsContain(string tagName)
    {
      if (string.IsNullOrEmpty(tagName))
        return false;
      // Names that carry this marker skip the space removal and substring test and use the prefix
      // check instead.
      if (tagName.IndexOf(StringTable.StringLookup.GetString(6240)) > -1)
        return this.StartsWithKey(tagName);
      tagName = StaticUtility.RemoveSpace(tagName);
      bool found = false;
      foreach (string key in this.Keys)
      {
        // With keys [name], the tag name fullname matches because IndexOf returns 4; an empty key
        // matches any name, since IndexOf of an empty string is 0.
        if (key == tagName || tagName.IndexOf(key) > -1)
        {
          found = true;
          break;
        }
      }
      return found;
    }

    /// <summary>
    /// Returns the first matching key, or an empty string when the input is empty or nothing
    /// matches.
    /// </summary>
    public string GetTagName(string tagName)
    {
      string matchedKey = string.Empty;
      if (string.IsNullOrEmpty(tagName))
        return matchedKey;
      tagName = StaticUtility.RemoveSpace(tagName);
      foreach (string key in this.Keys)
      {
        if (key == tagName || tagName.IndexOf(key) > -1)
        {
          matchedKey = key;
          break;
        }
      }
      return matchedKey;
    }

    private bool StartsWithKey(string tagName)
    {
      tagName = Regex.Replace(tagName, StringTable.StringLookup.GetString(6246), "");
      tagName = Regex.Replace(tagName, StringTable.StringLookup.GetString(6258), "");
      tagName = Regex.Replace(tagName, StringTable.StringLookup.GetString(6268), "");
      foreach (string key in this.Keys)
      {
        if (tagName.IndexOf(key) == 0)
          return true;
      }
      return false;
    }
  }
}
