/*
 * Batch document whose root element has the same name as the single return but sits in another
 * namespace. It holds one header and one first party, plus a list of positions, and each position
 * carries its own second party and detail block.
 */
using System.Xml.Serialization;

namespace PIT1129
{
    [XmlRoot(ElementName = "Deklaracja", Namespace = "http://crd.gov.pl/wzor/2022/09/12/11784/")]
    public class DeklaracjaZ
    {
        public byte Pouczenie { get; set; } = 1;

        public DeklaracjaZ()
        {
            // The header is created here, so a batch always has one. Its year, variant and purpose
            // keep the TNaglowek defaults.
            Naglowek = new();
            // Overrides the single-return header defaults so the batch root declares its own form
            // code, system code and schema version.
            this.Naglowek.KodFormularza = new() { kodSystemowy = "PIT-11Z (29)", wersjaSchemy = "2-0E", rodzajZobowiazania = "Z", Value = "PIT-11Z" };
            this.Naglowek.KodUrzedu = "0000";
        }

        public TNaglowek Naglowek { get; set; }

        public TPodmiotDowolny Podmiot1 { get; set; }

        /// <summary>
        /// Each list item is written as a sibling Pozycja element with no wrapper element, and a
        /// null list writes none.
        /// </summary>
        [XmlElement(ElementName = "Pozycja")]
        public List<TPozycja> Pozycja { get; set; }
    }

    public class TPozycja
    {
        [System.Xml.Serialization.XmlAttribute()]
        public string Typ { get; set; } = "G";

        public string KodUrzeduP { get; set; }

        public TPodmiot2 Podmiot2 { get; set; }

        public PIT1129_40.TPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

}
