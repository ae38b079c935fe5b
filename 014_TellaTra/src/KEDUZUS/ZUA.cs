using System.Xml.Serialization;
namespace KEDUZUS
{
    public class ZUA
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
      public t_DOZUA zuaI { get; set; }
      public bool ShouldSerializezuaI() { return zuaI != null; }
      /// <summary>
      /// The positional argument sets the element name just as ElementName does on the other
      /// properties.
      /// </summary>
      [System.Xml.Serialization.XmlElement("II")]
      [XmlSkipIfNull]
      public t_DIPL zuaII { get; set; }
      public bool ShouldSerializezuaII() { return zuaII != null; }
      [System.Xml.Serialization.XmlElement(ElementName="III")]
      [XmlSkipIfNull]
      public t_DAU zuaIII { get; set; }
      public bool ShouldSerializezuaIII() { return zuaIII != null; }
      [System.Xml.Serialization.XmlElement(ElementName="IV")]
      [XmlSkipIfNull]
      public t_DEOZ zuaIV { get; set; }
      public bool ShouldSerializezuaIV() { return zuaIV != null; }
      [System.Xml.Serialization.XmlElement(ElementName="V")]
      [XmlSkipIfNull]
      public t_TYUBZ zuaV { get; set; }
      public bool ShouldSerializezuaV() { return zuaV != null; }
      [System.Xml.Serialization.XmlElement(ElementName="VI")]
      [XmlSkipIfNull]
      public t_DOWP zuaVI { get; set; }
      public bool ShouldSerializezuaVI() { return zuaVI != null; }
      [System.Xml.Serialization.XmlElement(ElementName="VII")]
      [XmlSkipIfNull]
      public t_DOOU zuaVII { get; set; }
      public bool ShouldSerializezuaVII() { return zuaVII != null; }
      [System.Xml.Serialization.XmlElement(ElementName="VIII")]
      [XmlSkipIfNull]
      public t_DOBU zuaVIII { get; set; }
      public bool ShouldSerializezuaVIII() { return zuaVIII != null; }
      [System.Xml.Serialization.XmlElement(ElementName="IX")]
      [XmlSkipIfNull]
      public t_DODU zuaIX { get; set; }
      public bool ShouldSerializezuaIX() { return zuaIX != null; }
      [System.Xml.Serialization.XmlElement(ElementName="X")]
      [XmlSkipIfNull]
      public t_IODZ zuaX { get; set; }
      public bool ShouldSerializezuaX() { return zuaX != null; }
      [System.Xml.Serialization.XmlElement(ElementName="XI")]
      [XmlSkipIfNull]
      public t_ADZMAP zuaXI { get; set; }
      public bool ShouldSerializezuaXI() { return zuaXI != null; }
      [System.Xml.Serialization.XmlElement(ElementName="XII")]
      [XmlSkipIfNull]
      public t_ADKRAP zuaXII { get; set; }
      public bool ShouldSerializezuaXII() { return zuaXII != null; }
      [System.Xml.Serialization.XmlElement(ElementName="XIII")]
      [XmlSkipIfNull]
      public t_ADKB zuaXIII { get; set; }
      public bool ShouldSerializezuaXIII() { return zuaXIII != null; }
      [System.Xml.Serialization.XmlElement(ElementName="XIV")]
      [XmlSkipIfNull]
      public t_OPL1 zuaXIV { get; set; }
      public bool ShouldSerializezuaXIV() { return zuaXIV != null; }
    }

    /// <summary>
    /// All three values are always written: the bool as true or false, p2 whenever it is non-null,
    /// and p3 as a yyyy-MM-dd date.
    /// </summary>
    public class t_DOZUA {

      public bool p1 { get; set; }
      public string p2 { get; set; }
      [System.Xml.Serialization.XmlElement(DataType="date")]
      public System.DateTime p3 { get; set; }
    }

    public class t_DOWP
    {
      /// <summary>
      /// The one required date of section VI; the four nullable flags after it may be absent.
      /// </summary>
      [System.Xml.Serialization.XmlElement(DataType="date")]
      public System.DateTime p1 { get; set; }
      [XmlSkipIfNull]
      public bool? p2 { get; set; }
      [XmlSkipIfNull]
      public bool? p3 { get; set; }
      [XmlSkipIfNull]
      public bool? p4 { get; set; }
      [XmlSkipIfNull]
      public bool? p5 { get; set; }
    }

    /// <summary>
    /// Section VIII pairs nullable flags with nullable dates, while p1 and p2 are always present.
    /// </summary>
    public class t_DOBU
    {
      public bool p1 { get; set; }
      [System.Xml.Serialization.XmlElement(DataType="date")]
      public System.DateTime p2 { get; set; }
      [XmlSkipIfNull]
      public bool? p3 { get; set; }
      /// <summary>
      /// When p4 holds a value, only its date part is written, as yyyy-MM-dd.
      /// </summary>
      [System.Xml.Serialization.XmlElement(DataType="date")]
      [XmlSkipIfNull]
      public System.DateTime? p4 { get; set; }
      [XmlSkipIfNull]
      public bool? p5 { get; set; }
      [System.Xml.Serialization.XmlElement(DataType="date")]
      [XmlSkipIfNull]
      public System.DateTime? p6 { get; set; }
    }
}
