using System.Xml.Serialization;

namespace TorsaTec
{
    /// <summary>
    /// Template of the posting import from CSV (F_ImportDekret) as exchanged in XML: the template's name, date format,
    /// field separator and text delimiter, the lines skipped at the start and the end, the file's code page and the
    /// fields of a row in order.
    /// </summary>
    [XmlRoot("P88XML_ImportDekCSV")]
    public class P88XML_ImportDekCSV
    {
        [XmlElement(ElementName = "KodFormularza")]
        public KodFormularza kodFormularza { get; set; } = new KodFormularza();

        public string Nazwa { get; set; } = string.Empty;
        public string FormatDaty { get; set; } = string.Empty;
        public string Separator { get; set; } = string.Empty;
        public string Ogranicznik { get; set; } = string.Empty;
        public short LinieP { get; set; }
        public short LinieK { get; set; }
        public int Kodowanie { get; set; }

        [XmlArray("Wiersze")]
        [XmlArrayItem(typeof(Wiersz), ElementName = "Wiersz")]
        public List<Wiersz> Wiersze { get; set; } = new List<Wiersz>();

        public class KodFormularza
        {
            [XmlAttribute]
            public string Wersja { get; set; } = "1-0";

            [XmlAttribute]
            public string KodSystemowy { get; set; } = "P88XML_ImportDekCSV";
        }

        /// <summary>One field of the row: its position and the field's name (PolImpDekStruct.nazwa).</summary>
        public class Wiersz
        {
            public short Lp { get; set; }
            public string Nazwa { get; set; } = string.Empty;
        }
    }
}
