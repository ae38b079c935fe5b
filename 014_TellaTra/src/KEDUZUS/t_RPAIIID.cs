/*
 * Wraps one decimal that is written through p1AsString, which turns zero into an empty string and
 * other values into invariant two-decimal text.
 */
using System.Xml.Serialization;
namespace KEDUZUS
{
    public class t_RPAIIID
    {
      [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse=true, DefaultIfEmpty = true)]
      public decimal p1 { get; set; }
      [System.Xml.Serialization.XmlElement(ElementName="p1")]
      public string p1AsString
      {
        // Zero and unset look the same in the XML: both give "", and "" reads back as 0.
        get { if (p1 == 0) return ""; return p1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
        set {
          if (string.IsNullOrEmpty(value)) { p1 = 0; return; }
          decimal __p1;
          if(System.Decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out __p1))
            p1 = __p1;
        }
      }
    }
}
