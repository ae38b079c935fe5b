using System.Collections.Generic;

namespace VATUE5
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
    /// The body of the correcting statement; the program writes it with no rows.
    /// </summary>
    public class PozycjeSzczegoloweK
    {
    }
}
