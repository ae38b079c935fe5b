using System.Collections.Generic;

namespace VATUE5V20
{
    /// <summary>
    /// The body of the statement: one list per part (C, D and E of the form), each written as
    /// repeated elements with no enclosing list element. A null list writes nothing.
    /// </summary>
    public class PozycjeSzczegolowe
    {
        [System.Xml.Serialization.XmlElement("Grupa1")]
        public List<Grupa1> Grupa1 { get; set; }
        [System.Xml.Serialization.XmlElement("Grupa2")]
        public List<Grupa2> Grupa2 { get; set; }
        [System.Xml.Serialization.XmlElement("Grupa3")]
        public List<Grupa3> Grupa3 { get; set; }
    }

    /// <summary>
    /// The body of the correcting statement: the corrected goods-exchange rows (Grupa4).
    /// </summary>
    public class PozycjeSzczegoloweK
    {
        [System.Xml.Serialization.XmlElement("Grupa4")]
        public List<Grupa4> Grupa4 { get; set; }
    }
}
