namespace KSEF20
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// The rest of the FA(3) invoice body that 010's import of KSeF invoices (F_TransObrotXML) reads:
    /// invoice kind, correction data, the rows, the terms of the transaction and the FP/TP marks.
    /// </summary>
    public partial class TFa
    {
        [XmlElement(DataType = "date")]
        public DateTime? P_6 { get; set; }

        public decimal? P_13_6_3 { get; set; }
        public decimal? P_13_8 { get; set; }
        public decimal? P_13_9 { get; set; }

        /// <summary>VAT, KOR, ZAL, ROZ, UPR, KOR_ZAL, KOR_ROZ.</summary>
        public string RodzajFaktury { get; set; }

        public string PrzyczynaKorekty { get; set; }

        [XmlElement("DaneFaKorygowanej")]
        public List<TFaDaneFaKorygowanej> DaneFaKorygowanej { get; set; }

        public byte? FP { get; set; }
        public byte? TP { get; set; }

        [XmlElement("FaWiersz")]
        public List<TFaFaWiersz> FaWiersz { get; set; }

        public TFaWarunkiTransakcji WarunkiTransakcji { get; set; }
    }

    public partial class TFaPlatnosc
    {
        /// <summary>1 when the payment is made in another way than the listed forms.</summary>
        public byte? PlatnoscInna { get; set; }
    }

    public partial class TFaDaneFaKorygowanej
    {
        [XmlElement(DataType = "date")]
        public DateTime? DataWystFaKorygowanej { get; set; }

        public string NrFaKorygowanej { get; set; }
    }

    /// <summary>One row of the invoice.</summary>
    public partial class TFaFaWiersz
    {
        public string Indeks { get; set; }
        public string P_7 { get; set; }
        public string P_8A { get; set; }
        public decimal? P_8B { get; set; }
        public decimal? P_9A { get; set; }
        public decimal? P_9B { get; set; }
        public decimal? P_11 { get; set; }
        public decimal? P_11A { get; set; }
        public decimal? P_11Vat { get; set; }
        /// <summary>The rate: 23, 8, 5, 3, 0 KR/WDT/EX, zw, oo, np I/II.</summary>
        public string P_12 { get; set; }
        public string GTU { get; set; }
        public string Procedura { get; set; }
        /// <summary>1 on the rows of a correction that give the state before it.</summary>
        public byte? StanPrzed { get; set; }
    }

    public partial class TFaWarunkiTransakcji
    {
        [XmlElement("Zamowienia")]
        public List<TFaZamowienia> Zamowienia { get; set; }
    }

    public partial class TFaZamowienia
    {
        public string NrZamowienia { get; set; }
    }
}
