/*
 * Holds one date, always written as yyyy-MM-dd with no time part.
 */
using System.Xml.Serialization;
namespace KEDUZUS
{
    public class t_RPAIV
    {
      [System.Xml.Serialization.XmlElement(DataType="date")]
      public System.DateTime p1 { get; set; }
    }
}
