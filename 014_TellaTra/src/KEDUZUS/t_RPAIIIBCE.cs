/*
 * Holds one int and two optional ints, plus one required and two optional decimal amounts. Each
 * decimal has a string twin mapped to its element name, which formats it with two decimals in the
 * invariant culture and parses it back with lenient rules.
 */
using System.Xml.Serialization;
namespace KEDUZUS
{
    public class t_RPAIIIBCE
    {
      public int p1 { get; set; }
      [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse=true, DefaultIfEmpty = true)]
      public decimal p2 { get; set; }
      [System.Xml.Serialization.XmlElement(ElementName="p2")]
      public string p2AsString
      {
        // Zero becomes an empty string and other values get two decimals, so 1234.5 gives
        // "1234.50", while 0 gives "" and is written as an empty p2 element.
        get { if (p2 == 0) return ""; return p2.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
        set {
          // Null or empty text reads back as 0, matching the getter; text that fails to parse
          // leaves p2 as it was.
          if (string.IsNullOrEmpty(value)) { p2 = 0; return; }
          decimal __p2;
          // NumberStyles.Any with the invariant culture accepts forms such as "1,234.5", which is
          // read as 1234.5.
          if(System.Decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out __p2))
            p2 = __p2;
        }
      }
      [XmlSkipIfNull]
      public int? p3 { get; set; }
      [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse=true)]
      [XmlSkipIfNull]
      public decimal? p4 { get; set; }
      [System.Xml.Serialization.XmlElement(ElementName="p4")]
      public string p4AsString
      {
        // Unlike p2, zero is kept: 0 gives "0.00", and only null gives an empty string.
        get { return p4.HasValue ? p4.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : "";}
        set {
          // Empty text becomes null, so a null value survives the round trip; unparsable text
          // leaves p4 unchanged.
          if (string.IsNullOrEmpty(value)) { p4 = null; return; }
          decimal __p4;
          if(System.Decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out __p4))
            p4 = __p4;
        }
      }
      [XmlSkipIfNull]
      public int? p5 { get; set; }
      [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse=true)]
      [XmlSkipIfNull]
      public decimal? p6 { get; set; }
      [System.Xml.Serialization.XmlElement(ElementName="p6")]
      public string p6AsString
      {
        // Same scheme as p4AsString: null writes "" and 0 writes "0.00".
        get { return p6.HasValue ? p6.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : "";}
        set {
          if (string.IsNullOrEmpty(value)) { p6 = null; return; }
          decimal __p6;
          if(System.Decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out __p6))
            p6 = __p6;
        }
      }
    }
}
