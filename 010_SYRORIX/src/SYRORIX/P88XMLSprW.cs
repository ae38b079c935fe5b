using System.Collections.Generic;
using System.Xml.Serialization;

namespace SYRORIX
{
    //--struktury danych konstrukcji sprawozdania wielokolumnowego--------------------------------

    /// <summary>
    /// A multi-column report definition as F_ZestW_Def saves it to XML and reads it back: the report's number and
    /// name, its rows, columns and cells. A new instance carries the form code ReadFromXML checks for.
    /// </summary>
    public class P88XMLSprW
    {
        [XmlElement(ElementName = "KodFormularza")]
        public KodFormularzaSprW KodFormularza { get; set; } = new KodFormularzaSprW();

        public int NrSpr { get; set; }

        public string NazwaSpr { get; set; }

        [XmlArray("Wiersze")]
        [XmlArrayItem("Wiersz")]
        public List<XMLWierszeSprW> Wiersze { get; set; }

        [XmlArray("Kolumny")]
        [XmlArrayItem("Kolumna")]
        public List<XMLKolumnySprW> Kolumny { get; set; }

        [XmlArray("Komorki")]
        [XmlArrayItem("Komorka")]
        public List<XMLKomorkiSprW> Komorki { get; set; }
    }

    public class KodFormularzaSprW
    {
        [XmlAttribute]
        public string Wersja { get; set; } = "1-0";

        [XmlAttribute]
        public string KodSystemowy { get; set; } = "P88XML_SprW";
    }

    public class XMLWierszeSprW
    {
        public short Wiersz { get; set; }
        public string Nazwa { get; set; }
        public bool BezLiczenia { get; set; }
        public bool Kolor { get; set; }
    }

    public class XMLKolumnySprW
    {
        public short Kolumna { get; set; }
        public string Nazwa { get; set; }
        public bool BezLiczenia { get; set; }
        public bool Kolor { get; set; }
    }

    public class XMLKomorkiSprW
    {
        public short Wiersz { get; set; }
        public short Kolumna { get; set; }
        public string Algorytm { get; set; }
        public short Poziom { get; set; }
        public bool BezLiczenia { get; set; }
        public byte Warunek { get; set; }
        public byte Zaokr { get; set; }
    }
}
