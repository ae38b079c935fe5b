using System.Xml.Serialization;
namespace KEDUZUS
{
  public class ZCNA
  {
    [System.Xml.Serialization.XmlElement(ElementName="naglowek.DP")]
    [XmlSkipIfNull]
    public NaglowekDP naglowekDP { get; set; }
    /// <summary>
    /// XmlSerializer finds this method by its name, ShouldSerialize plus the exact property name,
    /// so renaming naglowekDP without renaming the method silently drops the check.
    /// </summary>
    public bool ShouldSerializenaglowekDP() { return naglowekDP != null; }
    [System.Xml.Serialization.XmlElement(ElementName="identyfikacja.PL")]
    [XmlSkipIfNull]
    public IdentyfikacjaPL identyfikacjaPL { get; set; }
    public bool ShouldSerializeidentyfikacjaPL() { return identyfikacjaPL != null; }
    [System.Xml.Serialization.XmlElement(ElementName="I")]
    [XmlSkipIfNull]
    public t_DOZCBA zcnaI { get; set; }
    public bool ShouldSerializezcnaI() { return zcnaI != null; }
    [System.Xml.Serialization.XmlElement(ElementName="II")]
    [XmlSkipIfNull]
    public t_DIPL zcnaII { get; set; }
    public bool ShouldSerializezcnaII() { return zcnaII != null; }
    [System.Xml.Serialization.XmlElement(ElementName="III")]
    [XmlSkipIfNull]
    public t_DAU zcnaIII { get; set; }
    public bool ShouldSerializezcnaIII() { return zcnaIII != null; }
    [System.Xml.Serialization.XmlElement(ElementName="IV")]
    [XmlSkipIfNull]
    public System.Collections.Generic.List<t_DCRAP> zcnaIV { get; set; }
    public bool ShouldSerializezcnaIV() { return zcnaIV != null; }
    [System.Xml.Serialization.XmlElement(ElementName="VI")]
    [XmlSkipIfNull]
    public t_OPL1 zcnaVI { get; set; }
    public bool ShouldSerializezcnaVI() { return zcnaVI != null; }
  }

  public class t_DOZCBA
  {
    /// <summary>
    /// DataType date writes only the yyyy-MM-dd part; being non-nullable, p1 is always written, as
    /// 0001-01-01 if never set.
    /// </summary>
    [System.Xml.Serialization.XmlElement(DataType="date")]
    public System.DateTime p1 { get; set; }
  }

  public class t_DCRAP
  {
    [System.Xml.Serialization.XmlElement(ElementName="A")]
    [XmlSkipIfNull]
    public t_DCRAP_A A { get; set; }
    public bool ShouldSerializeA() { return A != null; }
    [System.Xml.Serialization.XmlElement(ElementName="B")]
    [XmlSkipIfNull]
    public t_DCRAP_B B { get; set; }
    public bool ShouldSerializeB() { return B != null; }
  }

  public class t_DCRAP_A
  {
    public string p1 { get; set; }
    [System.Xml.Serialization.XmlElement(DataType="date")]
    public System.DateTime p2 { get; set; }
    [XmlSkipIfNullOrEmpty]
    public string p3 { get; set; }
    /// <summary>
    /// IsNullOrEmpty rather than a null test, so p3 set to "" is left out instead of becoming an
    /// empty element.
    /// </summary>
    public bool ShouldSerializep3() { return !string.IsNullOrEmpty(p3); }
    [XmlSkipIfNullOrEmpty]
    public string p4 { get; set; }
    public bool ShouldSerializep4() { return !string.IsNullOrEmpty(p4); }
    public string p5 { get; set; }
    public string p6 { get; set; }
    [XmlSkipIfNullOrEmpty]
    public string p7 { get; set; }
    public bool ShouldSerializep7() { return !string.IsNullOrEmpty(p7); }
    [XmlSkipIfNullOrEmpty]
    public string p8 { get; set; }
    public bool ShouldSerializep8() { return !string.IsNullOrEmpty(p8); }
    [System.Xml.Serialization.XmlElement(DataType="date")]
    public System.DateTime p9 { get; set; }
    [XmlSkipIfNullOrEmpty]
    public string p10 { get; set; }
    public bool ShouldSerializep10() { return !string.IsNullOrEmpty(p10); }
    /// <summary>
    /// A plain bool is always written, as true or false.
    /// </summary>
    public bool p11 { get; set; }
    [XmlSkipIfNullOrEmpty]
    public string p12 { get; set; }
    public bool ShouldSerializep12() { return !string.IsNullOrEmpty(p12); }
  }

  public class t_DCRAP_B
  {
    [XmlSkipIfNull]
    public string p1 { get; set; }
    /// <summary>
    /// Only null is left out here; an empty string still writes an empty p1 element, unlike the
    /// IsNullOrEmpty tests in t_DCRAP_A.
    /// </summary>
    public bool ShouldSerializep1() { return p1 != null; }
    [XmlSkipIfNull]
    public string p2 { get; set; }
    public bool ShouldSerializep2() { return p2 != null; }
    [XmlSkipIfNull]
    public string p3 { get; set; }
    public bool ShouldSerializep3() { return p3 != null; }
    [XmlSkipIfNull]
    public string p4 { get; set; }
    public bool ShouldSerializep4() { return p4 != null; }
    [XmlSkipIfNull]
    public string p5 { get; set; }
    public bool ShouldSerializep5() { return p5 != null; }
    [XmlSkipIfNull]
    public string p6 { get; set; }
    public bool ShouldSerializep6() { return p6 != null; }
    [XmlSkipIfNull]
    public string p7 { get; set; }
    public bool ShouldSerializep7() { return p7 != null; }
    [XmlSkipIfNull]
    public string p8 { get; set; }
    public bool ShouldSerializep8() { return p8 != null; }
  }
}
