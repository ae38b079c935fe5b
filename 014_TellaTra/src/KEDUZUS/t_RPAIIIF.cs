/*
 * Holds two optional dates followed by an optional pair of short values, and then a second group
 * of the same kind; both pairs use t_RPAIIIFP3_7.
 */
using System.Xml.Serialization;
namespace KEDUZUS
{
    public class t_RPAIIIF
    {
      [System.Xml.Serialization.XmlElement(DataType="date")]
      [XmlSkipIfNull]
      public System.DateTime? p1 { get; set; }
      [System.Xml.Serialization.XmlElement(DataType="date")]
      [XmlSkipIfNull]
      public System.DateTime? p2 { get; set; }
      /// <summary>
      /// p3 and p6 share one type, so a change to t_RPAIIIFP3_7 affects both.
      /// </summary>
      [XmlSkipIfNull]
      public t_RPAIIIFP3_7 p3 { get; set; }
      public bool ShouldSerializep3() { return p3 != null; }
      [System.Xml.Serialization.XmlElement(DataType="date")]
      [XmlSkipIfNull]
      public System.DateTime? p4 { get; set; }
      [System.Xml.Serialization.XmlElement(DataType="date")]
      [XmlSkipIfNull]
      public System.DateTime? p5 { get; set; }
      [XmlSkipIfNull]
      public t_RPAIIIFP3_7 p6 { get; set; }
      public bool ShouldSerializep6() { return p6 != null; }
    }

    /// <summary>
    /// Both shorts are always written whenever the enclosing p3 or p6 is written.
    /// </summary>
    public class t_RPAIIIFP3_7
    {

      public short p1 { get; set; }
      public short p2 { get; set; }
    }
}
