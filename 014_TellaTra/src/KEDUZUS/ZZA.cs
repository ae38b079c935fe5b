using System.Xml.Serialization;
namespace KEDUZUS
{
    public class ZZA
    {
      [System.Xml.Serialization.XmlElement(ElementName="naglowek.DP")]
      [XmlSkipIfNull]
      public NaglowekDP naglowekDP { get; set; }
      /// <summary>
      /// The method name must be ShouldSerialize followed by the exact property name; XmlSerializer
      /// matches by name and will not use a method with any other name.
      /// </summary>
      public bool ShouldSerializenaglowekDP() { return naglowekDP != null; }
      [System.Xml.Serialization.XmlElement(ElementName="identyfikacja.PL")]
      [XmlSkipIfNull]
      public IdentyfikacjaPL identyfikacjaPL { get; set; }
      public bool ShouldSerializeidentyfikacjaPL() { return identyfikacjaPL != null; }
      [System.Xml.Serialization.XmlElement(ElementName="I")]
      [XmlSkipIfNull]
      public t_DOZZA zzaI { get; set; }
      public bool ShouldSerializezzaI() { return zzaI != null; }
      [System.Xml.Serialization.XmlElement(ElementName="II")]
      [XmlSkipIfNull]
      public t_DIPL zzaII { get; set; }
      public bool ShouldSerializezzaII() { return zzaII != null; }
      [System.Xml.Serialization.XmlElement(ElementName="III")]
      [XmlSkipIfNull]
      public t_DAU zzaIII { get; set; }
      public bool ShouldSerializezzaIII() { return zzaIII != null; }
      [System.Xml.Serialization.XmlElement(ElementName="IV")]
      [XmlSkipIfNull]
      public t_DEOZ zzaIV { get; set; }
      public bool ShouldSerializezzaIV() { return zzaIV != null; }
      [System.Xml.Serialization.XmlElement(ElementName="V")]
      [XmlSkipIfNull]
      public t_TYUBZ zzaV { get; set; }
      public bool ShouldSerializezzaV() { return zzaV != null; }
      [System.Xml.Serialization.XmlElement(ElementName="VI")]
      [XmlSkipIfNull]
      public t_DOOU zzaVI { get; set; }
      public bool ShouldSerializezzaVI() { return zzaVI != null; }
      [System.Xml.Serialization.XmlElement(ElementName="VII")]
      [XmlSkipIfNull]
      public t_DODU zzaVII { get; set; }
      public bool ShouldSerializezzaVII() { return zzaVII != null; }
      [System.Xml.Serialization.XmlElement(ElementName="VIII")]
      [XmlSkipIfNull]
      public t_ADZMAP zzaVIII { get; set; }
      public bool ShouldSerializezzaVIII() { return zzaVIII != null; }
      [System.Xml.Serialization.XmlElement(ElementName="IX")]
      [XmlSkipIfNull]
      public t_ADKRAP zzaIX { get; set; }
      public bool ShouldSerializezzaIX() { return zzaIX != null; }
      [System.Xml.Serialization.XmlElement(ElementName="X")]
      [XmlSkipIfNull]
      public t_ADKB zzaX { get; set; }
      public bool ShouldSerializezzaX() { return zzaX != null; }
      [System.Xml.Serialization.XmlElement(ElementName="XI")]
      [XmlSkipIfNull]
      public t_OPL1 zzaXI { get; set; }
      public bool ShouldSerializezzaXI() { return zzaXI != null; }
    }

    /// <summary>
    /// Same layout as t_DOZUA in ZUA.cs but a separate type, so changing one leaves the other as it
    /// is.
    /// </summary>
    public class t_DOZZA
    {
      public bool p1 { get; set; }
      public string p2 { get; set; }
      [System.Xml.Serialization.XmlElement(DataType="date")]
      public System.DateTime p3 { get; set; }
    }

    /// <summary>
    /// p1 and p2 are written whenever they are non-null, even when empty; p3 and p4 are written
    /// only when they hold text.
    /// </summary>
    public class t_DEOZ
    {
      public string p1 { get; set; }
      public string p2 { get; set; }
      [XmlSkipIfNullOrEmpty]
      public string p3 { get; set; }
      public bool ShouldSerializep3() { return !string.IsNullOrEmpty(p3); }
      [XmlSkipIfNullOrEmpty]
      public string p4 { get; set; }
      public bool ShouldSerializep4() { return !string.IsNullOrEmpty(p4); }
    }

    public class t_TYUBZ
    {

      /// <summary>
      /// There is no ShouldSerialize method for p1, so XmlSerializer's default for its type decides
      /// when it is written.
      /// </summary>
      public t_KodTytuluUbezpieczenia_6 p1 { get; set; }
      [XmlSkipIfNullOrEmpty]
      public string p2 { get; set; }
      public bool ShouldSerializep2() { return !string.IsNullOrEmpty(p2); }
    }

    /// <summary>
    /// A date that is always written, then an optional string that is left out when null or empty;
    /// t_DODU has the same shape.
    /// </summary>
    public class t_DOOU
    {
      [System.Xml.Serialization.XmlElement(DataType="date")]
      public System.DateTime p1 { get; set; }
      [XmlSkipIfNullOrEmpty]
      public string p2 { get; set; }
      public bool ShouldSerializep2() { return !string.IsNullOrEmpty(p2); }
    }

    public class t_DODU
    {
      [System.Xml.Serialization.XmlElement(DataType="date")]
      public System.DateTime p1 { get; set; }
      [XmlSkipIfNullOrEmpty]
      public string p2 { get; set; }
      public bool ShouldSerializep2() { return !string.IsNullOrEmpty(p2); }
    }

    /// <summary>
    /// p1 is written whenever it is non-null; p2 and p3 are optional, and p3, when present, nests
    /// its own two dates.
    /// </summary>
    public class t_IODZ
    {
      public string p1 { get; set; }
      [XmlSkipIfNullOrEmpty]
      public string p2 { get; set; }
      public bool ShouldSerializep2() { return !string.IsNullOrEmpty(p2); }
      [XmlSkipIfNull]
      public t_OkresOdDo_16 p3 { get; set; }
      public bool ShouldSerializep3() { return p3 != null; }
    }

    /// <summary>
    /// Both dates are always written once the enclosing p3 is, as yyyy-MM-dd; no order between p1
    /// and p2 is enforced here.
    /// </summary>
    public class t_OkresOdDo_16 {

      [System.Xml.Serialization.XmlElement(DataType="date")]
      public System.DateTime p1 { get; set; }
      [System.Xml.Serialization.XmlElement(DataType="date")]
      public System.DateTime p2 { get; set; }
    }

    /// <summary>
    /// Eight optional strings, each left out only when null; t_ADKRAP has the same shape, and
    /// t_ADKB adds p9.
    /// </summary>
    public class t_ADZMAP
    {
      [XmlSkipIfNull]
      public string p1 { get; set; }
      /// <summary>
      /// A null test, not IsNullOrEmpty: p1 set to "" still writes an empty p1 element.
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

    public class t_ADKRAP
    {
      [XmlSkipIfNull]
      public string p1 { get; set; }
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

    /// <summary>
    /// Same pattern as t_ADZMAP and t_ADKRAP, with a ninth string.
    /// </summary>
    public class t_ADKB
    {
      [XmlSkipIfNull]
      public string p1 { get; set; }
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
      [XmlSkipIfNull]
      public string p9 { get; set; }
      public bool ShouldSerializep9() { return p9 != null; }
    }
}
