/*
 * Describes section IV: a date, three optional text elements and an integer, with empty texts left
 * out on write.
 */
namespace KEDUZUS
{
public class t_WRSP
{
    [System.Xml.Serialization.XmlElement(DataType = "date")]
    public System.DateTime p1 { get; set; }

    [XmlSkipIfNullOrEmpty()]
    public string p2 { get; set; }

    [XmlSkipIfNullOrEmpty()]
    public string p3 { get; set; }

    [XmlSkipIfNullOrEmpty()]
    public string p4 { get; set; }

    public int p5 { get; set; }

    // Warunkowe serializacje
    public bool ShouldSerializep2() => !string.IsNullOrEmpty(p2);
    public bool ShouldSerializep3() => !string.IsNullOrEmpty(p3);
    public bool ShouldSerializep4() => !string.IsNullOrEmpty(p4);
}
}
