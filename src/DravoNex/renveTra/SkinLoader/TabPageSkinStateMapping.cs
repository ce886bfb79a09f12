/*
 * Describes one visual state of a tab page skin as XML-bound data, adding three color mappings to
 * the inherited state fields, and duplicates a state through Copy so each mapping in the result
 * comes from that mapping's own Copy rather than being shared.
 */
namespace DravoNex.renveTra.SkinLoader
{
  using System.Xml;
  using System.Xml.Serialization;

  public class TabPageSkinStateMapping: ControlStateSkinMapping
  {
    #region Properties

    /// <summary>
    /// If this element is absent from the XML, the property stays null, and Copy keeps it null.
    /// </summary>
    [XmlElement("InnerTopBorderColor")]
    public ColorMapping InnerTopBorderColor
    {
      get; set;
    }
    
    [XmlElement("CloseBoxColor")]
    public ColorMapping CloseBoxColor
    {
      get; set;
    }
    
    [XmlElement("CloseBoxBackgroundColor")]
    public ColorMapping CloseBoxBackgroundColor
    {
      get; set;
    }
    #endregion

    #region Methods

    /// <summary>
    /// Creates a new instance explicitly, so the result is a TabPageSkinStateMapping even when
    /// called through the base type.
    /// </summary>
    public override ControlStateSkinMapping Copy()
    {
      TabPageSkinStateMapping percent = new TabPageSkinStateMapping();
      percent.Name = this.Name;
      percent.StateName = this.StateName;
      // Each null check leaves an absent mapping null in the copy instead of calling Copy on null.
      if (this.BorderColor != null)
      {
        percent.BorderColor = this.BorderColor.Copy();
      }
      if (this.ForeColor != null)
      {
        percent.ForeColor = this.ForeColor.Copy();
      }
      if (this.InnerBorderColor != null)
      {
        percent.InnerBorderColor = this.InnerBorderColor.Copy();
      }
      if (this.InnerBorderColor2 != null)
      {
        percent.InnerBorderColor2 = this.InnerBorderColor2.Copy();
      }
      if (this.BackgroundLineBrush != null)
      {
        percent.BackgroundLineBrush = this.BackgroundLineBrush.Copy();
      }
      if (this.InnerTopBorderColor != null)
      {
        percent.InnerTopBorderColor = this.InnerTopBorderColor.Copy();
      }
      if (this.CloseBoxColor != null)
      {
        percent.CloseBoxColor = this.CloseBoxColor.Copy();
      }
      if (this.CloseBoxBackgroundColor != null)
      {
        percent.CloseBoxBackgroundColor = this.CloseBoxBackgroundColor.Copy();
      }
      return percent;
    }
    #endregion
  }
}
