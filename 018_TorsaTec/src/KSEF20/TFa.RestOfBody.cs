namespace KSEF20
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// The rest of the FA(3) invoice body that 018's export (P88Obrot_HelpersClass.KSeFExportInvoice_v3) writes:
    /// place of issue, delivery notes, period, correction kind, additional descriptions, advance invoices and the order.
    /// </summary>
    public partial class TFa
    {
        // Values left unset are left out of the file (not written as empty, xsi:nil elements).
        public bool ShouldSerializeKursWalutyZ() => KursWalutyZ.HasValue;
        public bool ShouldSerializeP_13_1() => P_13_1.HasValue;
        public bool ShouldSerializeP_14_1() => P_14_1.HasValue;
        public bool ShouldSerializeP_14_1W() => P_14_1W.HasValue;
        public bool ShouldSerializeP_13_2() => P_13_2.HasValue;
        public bool ShouldSerializeP_14_2() => P_14_2.HasValue;
        public bool ShouldSerializeP_14_2W() => P_14_2W.HasValue;
        public bool ShouldSerializeP_13_3() => P_13_3.HasValue;
        public bool ShouldSerializeP_14_3() => P_14_3.HasValue;
        public bool ShouldSerializeP_14_3W() => P_14_3W.HasValue;
        public bool ShouldSerializeP_13_4() => P_13_4.HasValue;
        public bool ShouldSerializeP_14_4() => P_14_4.HasValue;
        public bool ShouldSerializeP_14_4W() => P_14_4W.HasValue;
        public bool ShouldSerializeP_13_6_1() => P_13_6_1.HasValue;
        public bool ShouldSerializeP_13_6_2() => P_13_6_2.HasValue;
        public bool ShouldSerializeP_13_6_3() => P_13_6_3.HasValue;
        public bool ShouldSerializeP_13_7() => P_13_7.HasValue;
        public bool ShouldSerializeP_13_8() => P_13_8.HasValue;
        public bool ShouldSerializeP_13_9() => P_13_9.HasValue;
        public bool ShouldSerializeP_13_10() => P_13_10.HasValue;
        public bool ShouldSerializeP_13_11() => P_13_11.HasValue;
        public bool ShouldSerializeKursWspolny() => KursWspolny.HasValue;
        public bool ShouldSerializeP_6() => P_6.HasValue;
        public bool ShouldSerializeFP() => FP.HasValue;
        public bool ShouldSerializeTP() => TP.HasValue;
        public bool ShouldSerializeTypKorekty() => TypKorekty.HasValue;

        [XmlElement(Order = 3)]
        public string P_1M { get; set; }

        [XmlElement("WZ", Order = 5)]
        public List<string> WZ { get; set; }

        [XmlElement(Order = 7)]
        public TOkresFa OkresFa { get; set; }

        [XmlElement(Order = 27)]
        public decimal? P_13_11 { get; set; }

        /// <summary>1 the correction takes effect at the corrected invoice's date, 2 at its own, 3 otherwise.</summary>
        [XmlElement(Order = 34)]
        public byte? TypKorekty { get; set; }

        [XmlElement(Order = 36)]
        public string OkresFaKorygowanej { get; set; }

        [XmlElement("DodatkowyOpis", Order = 39)]
        public List<TDodatkowyOpis> DodatkowyOpis { get; set; }

        [XmlElement("FakturaZaliczkowa", Order = 40)]
        public List<TFakturaZaliczkowa> FakturaZaliczkowa { get; set; }

        [XmlElement(Order = 44)]
        public TZamowienie Zamowienie { get; set; }
    }

    public class TOkresFa
    {
        [XmlElement(DataType = "date")]
        public DateTime P_6_Od { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime P_6_Do { get; set; }
    }

    /// <summary>Annotations: flags are 1 for yes and 2 for no.</summary>
    public partial class TFaAdnotacje
    {
        [XmlElement(Order = 1)]
        public byte P_16 { get; set; } = 2;

        [XmlElement(Order = 2)]
        public byte P_17 { get; set; } = 2;

        [XmlElement(Order = 3)]
        public byte P_18 { get; set; } = 2;

        [XmlElement(Order = 5)]
        public TZwolnienie Zwolnienie { get; set; }

        [XmlElement(Order = 6)]
        public TNoweSrodkiTransportu NoweSrodkiTransportu { get; set; }

        [XmlElement(Order = 7)]
        public byte P_23 { get; set; } = 2;

        [XmlElement(Order = 8)]
        public TPMarzy PMarzy { get; set; }
    }

    /// <summary>VAT exemption: P_19 with its basis (P_19A law, P_19B directive, P_19C other) or P_19N none.</summary>
    public class TZwolnienie
    {
        // Values left unset are left out of the file (not written as empty, xsi:nil elements).
        public bool ShouldSerializeP_19() => P_19.HasValue;
        public bool ShouldSerializeP_19N() => P_19N.HasValue;

        public byte? P_19 { get; set; }

        public string P_19A { get; set; }

        public string P_19B { get; set; }

        public string P_19C { get; set; }

        public byte? P_19N { get; set; }
    }

    public class TNoweSrodkiTransportu
    {
        // Values left unset are left out of the file (not written as empty, xsi:nil elements).
        public bool ShouldSerializeP_22() => P_22.HasValue;
        public bool ShouldSerializeP_22N() => P_22N.HasValue;

        public byte? P_22 { get; set; }

        public byte? P_22N { get; set; }
    }

    /// <summary>Margin procedure: P_PMarzy with its kind, or P_PMarzyN none.</summary>
    public class TPMarzy
    {
        // Values left unset are left out of the file (not written as empty, xsi:nil elements).
        public bool ShouldSerializeP_PMarzy() => P_PMarzy.HasValue;
        public bool ShouldSerializeP_PMarzy_2() => P_PMarzy_2.HasValue;
        public bool ShouldSerializeP_PMarzy_3_1() => P_PMarzy_3_1.HasValue;
        public bool ShouldSerializeP_PMarzy_3_2() => P_PMarzy_3_2.HasValue;
        public bool ShouldSerializeP_PMarzy_3_3() => P_PMarzy_3_3.HasValue;
        public bool ShouldSerializeP_PMarzyN() => P_PMarzyN.HasValue;

        public byte? P_PMarzy { get; set; }

        public byte? P_PMarzy_2 { get; set; }

        public byte? P_PMarzy_3_1 { get; set; }

        public byte? P_PMarzy_3_2 { get; set; }

        public byte? P_PMarzy_3_3 { get; set; }

        public byte? P_PMarzyN { get; set; }
    }

    public partial class TFaDaneFaKorygowanej
    {
        // Values left unset are left out of the file (not written as empty, xsi:nil elements).
        public bool ShouldSerializeDataWystFaKorygowanej() => DataWystFaKorygowanej.HasValue;
        public bool ShouldSerializeNrKSeF() => NrKSeF.HasValue;
        public bool ShouldSerializeNrKSeFN() => NrKSeFN.HasValue;

        /// <summary>1 when the corrected invoice has a KSeF number (NrKSeFFaKorygowanej).</summary>
        public byte? NrKSeF { get; set; }

        public string NrKSeFFaKorygowanej { get; set; }

        /// <summary>1 when the corrected invoice was issued outside KSeF.</summary>
        public byte? NrKSeFN { get; set; }
    }

    public class TDodatkowyOpis
    {
        public int? NrWiersza { get; set; }

        public bool ShouldSerializeNrWiersza() => NrWiersza.HasValue;

        public string Klucz { get; set; }

        public string Wartosc { get; set; }
    }

    /// <summary>An advance invoice a settlement refers to: its KSeF number, or NrKSeFZN = 1 with its own number.</summary>
    public class TFakturaZaliczkowa
    {
        // Values left unset are left out of the file (not written as empty, xsi:nil elements).
        public bool ShouldSerializeNrKSeFZN() => NrKSeFZN.HasValue;

        public byte? NrKSeFZN { get; set; }

        public string NrFaZaliczkowej { get; set; }

        public string NrKSeFFaZaliczkowej { get; set; }

        public bool ShouldSerializeNrKSeFFaZaliczkowej() => !string.IsNullOrEmpty(NrKSeFFaZaliczkowej);
    }

    public partial class TFaFaWiersz
    {
        // Values left unset are left out of the file (not written as empty, xsi:nil elements).
        public bool ShouldSerializeP_8B() => P_8B.HasValue;
        public bool ShouldSerializeP_9A() => P_9A.HasValue;
        public bool ShouldSerializeP_9B() => P_9B.HasValue;
        public bool ShouldSerializeP_11() => P_11.HasValue;
        public bool ShouldSerializeP_11A() => P_11A.HasValue;
        public bool ShouldSerializeP_11Vat() => P_11Vat.HasValue;
        public bool ShouldSerializeStanPrzed() => StanPrzed.HasValue;
        public bool ShouldSerializeKursWaluty() => KursWaluty.HasValue;

        [XmlElement(Order = 1)]
        public int NrWierszaFa { get; set; }

        [XmlElement(Order = 6)]
        public string GTIN { get; set; }

        [XmlElement(Order = 7)]
        public string PKWiU { get; set; }

        [XmlElement(Order = 8)]
        public string CN { get; set; }

        [XmlElement(Order = 24)]
        public decimal? KursWaluty { get; set; }
    }

    public partial class TFaPlatnosc
    {
        // Values left unset are left out of the file (not written as empty, xsi:nil elements).
        public bool ShouldSerializeZaplacono() => Zaplacono.HasValue;
        public bool ShouldSerializeFormaPlatnosci() => FormaPlatnosci.HasValue;
        public bool ShouldSerializePlatnoscInna() => PlatnoscInna.HasValue;
        public bool ShouldSerializeZnacznikZaplatyCzesciowej() => ZnacznikZaplatyCzesciowej.HasValue;

        [XmlElement(Order = 3)]
        public byte? ZnacznikZaplatyCzesciowej { get; set; }

        [XmlElement(Order = 8)]
        public string OpisPlatnosci { get; set; }

        [XmlElement("RachunekBankowy", Order = 9)]
        public List<TRachunekBankowy> RachunekBankowy { get; set; }

        [XmlElement("RachunekBankowyFaktora", Order = 10)]
        public List<TRachunekBankowy> RachunekBankowyFaktora { get; set; }
    }

    public class TRachunekBankowy
    {
        public string NrRB { get; set; }

        public string SWIFT { get; set; }

        public string NazwaBanku { get; set; }
    }

    public partial class TFaWarunkiTransakcji
    {
        [XmlElement("Umowy")]
        public List<TUmowy> Umowy { get; set; }
    }

    public class TUmowy
    {
        [XmlElement(DataType = "date")]
        public DateTime? DataUmowy { get; set; }

        public bool ShouldSerializeDataUmowy() => DataUmowy.HasValue;

        public string NrUmowy { get; set; }
    }

    public partial class TFaZamowienia
    {
        [XmlElement(DataType = "date")]
        public DateTime? DataZamowienia { get; set; }

        public bool ShouldSerializeDataZamowienia() => DataZamowienia.HasValue;
    }
}
