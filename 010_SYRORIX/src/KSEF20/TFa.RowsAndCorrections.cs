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
        [XmlElement(DataType = "date", Order = 6)]
        public DateTime? P_6 { get; set; }

        [XmlElement(Order = 22)]
        public decimal? P_13_6_3 { get; set; }
        [XmlElement(Order = 24)]
        public decimal? P_13_8 { get; set; }
        [XmlElement(Order = 25)]
        public decimal? P_13_9 { get; set; }

        /// <summary>VAT, KOR, ZAL, ROZ, UPR, KOR_ZAL, KOR_ROZ.</summary>
        [XmlElement(Order = 32)]
        public string RodzajFaktury { get; set; }

        [XmlElement(Order = 33)]
        public string PrzyczynaKorekty { get; set; }

        [XmlElement("DaneFaKorygowanej", Order = 35)]
        public List<TFaDaneFaKorygowanej> DaneFaKorygowanej { get; set; }

        [XmlElement(Order = 37)]
        public byte? FP { get; set; }
        [XmlElement(Order = 38)]
        public byte? TP { get; set; }

        [XmlElement("FaWiersz", Order = 41)]
        public List<TFaFaWiersz> FaWiersz { get; set; }

        [XmlElement(Order = 43)]
        public TFaWarunkiTransakcji WarunkiTransakcji { get; set; }
    }

    public partial class TFaPlatnosc
    {
        /// <summary>1 when the payment is made in another way than the listed forms.</summary>
        [XmlElement(Order = 7)]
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
        [XmlElement(Order = 5)]
        public string Indeks { get; set; }
        [XmlElement(Order = 4)]
        public string P_7 { get; set; }
        [XmlElement(Order = 10)]
        public string P_8A { get; set; }
        [XmlElement(Order = 11)]
        public decimal? P_8B { get; set; }
        [XmlElement(Order = 12)]
        public decimal? P_9A { get; set; }
        [XmlElement(Order = 13)]
        public decimal? P_9B { get; set; }
        [XmlElement(Order = 15)]
        public decimal? P_11 { get; set; }
        [XmlElement(Order = 16)]
        public decimal? P_11A { get; set; }
        [XmlElement(Order = 17)]
        public decimal? P_11Vat { get; set; }
        /// <summary>The rate: 23, 8, 5, 3, 0 KR/WDT/EX, zw, oo, np I/II.</summary>
        [XmlElement(Order = 18)]
        public string P_12 { get; set; }
        [XmlElement(Order = 22)]
        public string GTU { get; set; }
        [XmlElement(Order = 23)]
        public string Procedura { get; set; }
        /// <summary>1 on the rows of a correction that give the state before it.</summary>
        [XmlElement(Order = 25)]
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
