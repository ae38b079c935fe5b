/*
 * Describes one section VIII block: the id and statuses as attributes, two dates written as
 * xs:date and a WymiarCzasuPracy element; unlike section IX it has no boolean flag.
 */
namespace KEDUZUS
{
public class RIA_VIII
{
    [System.Xml.Serialization.XmlAttribute]
    public int id_bloku { get; set; }
    [System.Xml.Serialization.XmlAttribute]
    [XmlSkipIfNullOrEmpty]
    public string status_weryfikacji { get; set; }
    [System.Xml.Serialization.XmlAttribute]
    [XmlSkipIfNullOrEmpty]
    public string status_kontroli { get; set; }
    [System.Xml.Serialization.XmlElement(DataType = "date")]
    public System.DateTime p1 { get; set; }

    [System.Xml.Serialization.XmlElement(DataType = "date")]
    public System.DateTime p2 { get; set; }

    public WymiarCzasuPracy p3 { get; set; }
    /// <summary>
    /// Null or empty statuses are left out of the output.
    /// </summary>
    public bool ShouldSerializestatus_weryfikacji() => !string.IsNullOrEmpty(status_weryfikacji);
    public bool ShouldSerializestatus_kontroli() => !string.IsNullOrEmpty(status_kontroli);
}
}
