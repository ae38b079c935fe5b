using System.Xml.Serialization;
namespace KEDUZUS
{
    public class ZWUA
    {
      [System.Xml.Serialization.XmlElement(ElementName="naglowek.DP")]
      [XmlSkipIfNull]
      public NaglowekDP naglowekDP { get; set; }
      public bool ShouldSerializenaglowekDP() { return naglowekDP != null; }
      [System.Xml.Serialization.XmlElement(ElementName="identyfikacja.PL")]
      [XmlSkipIfNull]
      public IdentyfikacjaPL identyfikacjaPL { get; set; }
      public bool ShouldSerializeidentyfikacjaPL() { return identyfikacjaPL != null; }
      [System.Xml.Serialization.XmlElement(ElementName="I")]
      [XmlSkipIfNull]
      public t_DOZWUA zwuaI { get; set; }
      public bool ShouldSerializezwuaI() { return zwuaI != null; }
      [System.Xml.Serialization.XmlElement(ElementName="II")]
      [XmlSkipIfNull]
      public t_DIPL zwuaII { get; set; }
      public bool ShouldSerializezwuaII() { return zwuaII != null; }
      [System.Xml.Serialization.XmlElement(ElementName="III")]
      [XmlSkipIfNull]
      public t_DAU zwuaIII { get; set; }
      public bool ShouldSerializezwuaIII() { return zwuaIII != null; }
      [System.Xml.Serialization.XmlElement(ElementName="IV")]
      public t_WUBD zwuaIV { get; set; }
      [System.Xml.Serialization.XmlElement(ElementName="V")]
      [XmlSkipIfNull]
      public t_WRSP zwuaV { get; set; }
      public bool ShouldSerializezwuaV() { return zwuaV != null; }
      [System.Xml.Serialization.XmlElement(ElementName="VI")]
      [XmlSkipIfNull]
      public t_OPL1 zwuaVI { get; set; }
      public bool ShouldSerializezwuaVI() { return zwuaVI != null; }
    }

    public class t_DOZWUA
    {
      /// <summary>
      /// Two bools and a date, all always written.
      /// </summary>
      public bool p1 { get; set; }
      public bool p2 { get; set; }
      [System.Xml.Serialization.XmlElement(DataType="date")]
      public System.DateTime p3 { get; set; }
    }

    public class t_DAU
    {
      /// <summary>
      /// p1 to p4 are left out when null or empty, while p5 and p6 are written whenever they are
      /// non-null, even if empty.
      /// </summary>
      [XmlSkipIfNullOrEmpty]
      public string p1 { get; set; }
      public bool ShouldSerializep1() { return !string.IsNullOrEmpty(p1); }
      [XmlSkipIfNullOrEmpty]
      public string p2 { get; set; }
      public bool ShouldSerializep2() { return !string.IsNullOrEmpty(p2); }
      [XmlSkipIfNullOrEmpty]
      public string p3 { get; set; }
      public bool ShouldSerializep3() { return !string.IsNullOrEmpty(p3); }
      [XmlSkipIfNullOrEmpty]
      public string p4 { get; set; }
      public bool ShouldSerializep4() { return !string.IsNullOrEmpty(p4); }
      public string p5 { get; set; }
      public string p6 { get; set; }
      [System.Xml.Serialization.XmlElement(DataType="date")]
      public System.DateTime p7 { get; set; }
    }

    public class t_WUBD
    {
      public string p1 { get; set; }
      [System.Xml.Serialization.XmlElement(DataType="date")]
      public System.DateTime p2 { get; set; }
      public string p3 { get; set; }
    }

    /// <summary>
    /// One date, always written; an unset p1 appears as 0001-01-01.
    /// </summary>
    public class t_OPL1
    {
      [System.Xml.Serialization.XmlElement(DataType="date")]
      public System.DateTime p1 { get; set; }
    }
}
