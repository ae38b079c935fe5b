/*
 * Root of a single-return XML document for XmlSerializer, combining a header, two parties, a
 * detail block typed in the PIT1129_40 namespace, and a byte that defaults to 1.
 */
using System.Xml.Serialization;

namespace PIT1129
{
    [XmlRoot(ElementName = "Deklaracja", Namespace = "http://crd.gov.pl/wzor/2022/11/09/11890/")]
    public class Deklaracja
    {
        public TNaglowek Naglowek { get; set; }

        public TPodmiotDowolny Podmiot1 { get; set; }

        public TPodmiot2 Podmiot2 { get; set; }

        public PIT1129_40.TPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }

        public byte Pouczenie { get; set; } = 1;
    }
}
