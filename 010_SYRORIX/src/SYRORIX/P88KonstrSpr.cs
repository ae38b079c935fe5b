using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SYRORIX
{
    //--struktury danych konstrukcji sprawozdania finansowego--------------------------------

    /// <summary>
    /// The construction of a financial statement as F_SprawozdaniaXML_Konstr saves it to XML and reads it back:
    /// the statement's number, name and the day it applies from, and its positions with their accounts, rows
    /// and cells of multi-column reports. A new instance carries the form code ReadFromXML checks for.
    /// </summary>
    public class P88KonstrSpr
    {
        [XmlElement(ElementName = "KodFormularza")]
        public KodFormularzaKonstrSpr kodFormularza { get; set; } = new KodFormularzaKonstrSpr();

        public int Numer { get; set; }

        public string Nazwa { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime DataOd { get; set; }

        [XmlArray("PozycjeSpr")]
        [XmlArrayItem("PozycjaSpr")]
        public List<F_SprawozdaniaXML_Konstr.PozycjaSpr> PozycjeSpr { get; set; } = new List<F_SprawozdaniaXML_Konstr.PozycjaSpr>();
    }

    public class KodFormularzaKonstrSpr
    {
        [XmlAttribute]
        public string Wersja { get; set; } = "1-0";

        [XmlAttribute]
        public string KodSystemowy { get; set; } = "P88XML_KonstrSpr";
    }

    /// <summary>
    /// The parts of a position of P88KonstrSpr, nested in the form that reads and writes them, so that their plain
    /// names (Konto, Wiersz, Zest) don't stand for other classes of the same names in the program.
    /// </summary>
    public partial class F_SprawozdaniaXML_Konstr
    {
        /// <summary>
        /// One position (fkrZest) with its algorithm parts: accounts (fkrZest_k), rows (fkrZest_w) and cells of
        /// multi-column reports (fkrZest_z).
        /// </summary>
        public class PozycjaSpr
        {
            public short Lp { get; set; }
            public string Nazwa { get; set; }
            public string Algorytm { get; set; }
            public int Warunek { get; set; }

            [XmlArray("Konta")]
            [XmlArrayItem("Konto")]
            public List<Konto> Konta { get; set; } = new List<Konto>();

            [XmlArray("Wiersze")]
            [XmlArrayItem("Wiersz")]
            public List<Wiersz> Wiersze { get; set; } = new List<Wiersz>();

            [XmlArray("Zestawienia")]
            [XmlArrayItem("Zest")]
            public List<Zest> Zest { get; set; } = new List<Zest>();
        }

        public class Konto
        {
            public string Znak { get; set; }
            public string Typ { get; set; }
            public string Ko { get; set; }
            public byte Dotyczy { get; set; }
        }

        public class Wiersz
        {
            public string Znak { get; set; }
            public short W { get; set; }
        }

        public class Zest
        {
            public string Znak { get; set; }
            public int Z { get; set; }
            public short W { get; set; }
            public short K { get; set; }
            public int O { get; set; }
        }
    }
}
