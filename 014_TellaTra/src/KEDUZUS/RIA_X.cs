/*
 * Describes one section X block: the id and statuses as attributes, then dates, flags, a
 * WymiarCzasuPracy element and a run of text elements, of which p9 and p12 are optional.
 */
namespace KEDUZUS
{
public class RIA_X
{
    [System.Xml.Serialization.XmlAttribute]
    public int id_bloku { get; set; }
    [System.Xml.Serialization.XmlAttribute]
    [XmlSkipIfNullOrEmpty]
    public string status_weryfikacji { get; set; }
    [System.Xml.Serialization.XmlAttribute]
    [XmlSkipIfNullOrEmpty]
    public string status_kontroli { get; set; }
    /// <summary>
    /// The elements start at p2, and both dates are written as xs:date without a time part.
    /// </summary>
    [System.Xml.Serialization.XmlElement(DataType = "date")]
    public System.DateTime p2 { get; set; }

    [System.Xml.Serialization.XmlElement(DataType = "date")]
    public System.DateTime p3 { get; set; }

    public bool p4 { get; set; }
    public WymiarCzasuPracy p5 { get; set; }
    public string p6 { get; set; }
    public string p7 { get; set; }
    public string p8 { get; set; }

    [XmlSkipIfNullOrEmpty]
    public string p9 { get; set; }
    public string p10 { get; set; }
    public string p11 { get; set; }

    [XmlSkipIfNullOrEmpty]
    public string p12 { get; set; }

    public bool p13 { get; set; }
    public bool p14 { get; set; }
    public bool ShouldSerializestatus_weryfikacji() => !string.IsNullOrEmpty(status_weryfikacji);
    public bool ShouldSerializestatus_kontroli() => !string.IsNullOrEmpty(status_kontroli);
    /// <summary>
    /// An empty p9 or p12 is dropped as well as a null one, while the other strings here are
    /// written as empty elements when they are empty.
    /// </summary>
    public bool ShouldSerializep9() => !string.IsNullOrEmpty(p9);
    public bool ShouldSerializep12() => !string.IsNullOrEmpty(p12);
}
}
