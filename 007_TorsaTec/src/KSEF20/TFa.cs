namespace KSEF20
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using lanroVio;

    /// <summary>
    /// Body (Fa) of an FA(3) e-invoice: the members the registers read when an invoice is taken in.
    /// </summary>
    public partial class TFa
    {
        public string KodWaluty { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime P_1 { get; set; }

        public string P_2 { get; set; }

        public decimal? KursWalutyZ { get; set; }

        public decimal? P_13_1 { get; set; }
        public decimal? P_14_1 { get; set; }
        public decimal? P_14_1W { get; set; }
        public decimal? P_13_2 { get; set; }
        public decimal? P_14_2 { get; set; }
        public decimal? P_14_2W { get; set; }
        public decimal? P_13_3 { get; set; }
        public decimal? P_14_3 { get; set; }
        public decimal? P_14_3W { get; set; }
        public decimal? P_13_4 { get; set; }
        public decimal? P_14_4 { get; set; }
        public decimal? P_14_4W { get; set; }
        public decimal? P_13_6_1 { get; set; }
        public decimal? P_13_6_2 { get; set; }
        public decimal? P_13_7 { get; set; }
        public decimal? P_13_10 { get; set; }

        public decimal P_15 { get; set; }

        public decimal? KursWspolny { get; set; }

        public TFaAdnotacje Adnotacje { get; set; } = new TFaAdnotacje();

        public TFaPlatnosc Platnosc { get; set; }
    }

    public partial class TFaAdnotacje
    {
        /// <summary>1 = split payment (mechanizm podzielonej płatności), 2 = none.</summary>
        public byte P_18A { get; set; } = 2;
    }

    public partial class TFaPlatnosc
    {
        /// <summary>1 when the invoice states it has been paid.</summary>
        public byte? Zaplacono { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime DataZaplaty { get; set; }

        public bool ShouldSerializeDataZaplaty() => Zaplacono.HasValue;

        [XmlElement("ZaplataCzesciowa")]
        public List<TFaZaplataCzesciowa> ZaplataCzesciowa { get; set; }

        public TFaTerminPlatnosci TerminPlatnosci { get; set; }

        /// <summary>1 cash, 2 card, 3 voucher, 4 cheque, 5 credit, 6 transfer, 7 mobile.</summary>
        public byte? FormaPlatnosci { get; set; }
    }

    public class TFaZaplataCzesciowa
    {
        public decimal KwotaZaplatyCzesciowej { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime DataZaplatyCzesciowej { get; set; }
    }

    public class TFaTerminPlatnosci
    {
        [XmlElement("Termin", DataType = "date")]
        public List<DateTime> TerminPlatnosci { get; set; } = new List<DateTime>();

        public TFaTerminOpis TerminOpis { get; set; }
    }

    public class TFaTerminOpis
    {
        public decimal Ilosc { get; set; }

        public string Jednostka { get; set; }

        public string ZdarzeniePoczatkowe { get; set; }
    }
}
