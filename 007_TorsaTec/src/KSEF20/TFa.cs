/*
 * Declares the parts of an invoice body that XmlSerializer maps to and from XML. TFa holds
 * currency, dates, amounts and the total, and nests annotations and payment details; payment
 * details in turn hold partial payments and due dates. Order, not declaration position, fixes the
 * element sequence, and nullable members are left out of the XML when null.
 */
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
        /// <summary>
        /// Once any member of a type has an Order, XmlSerializer requires one on every element
        /// member of that type, so a member added here needs an Order that fits the sequence.
        /// </summary>
        [XmlElement(Order = 1)]
        public string KodWaluty { get; set; }

        [XmlElement(DataType = "date", Order = 2)]
        public DateTime P_1 { get; set; }

        [XmlElement(Order = 4)]
        public string P_2 { get; set; }

        /// <summary>
        /// Declared here but written after P_15 (Order 28) and before KursWspolny (30), because
        /// Order, not declaration, decides the sequence.
        /// </summary>
        [XmlElement(Order = 29)]
        public decimal? KursWalutyZ { get; set; }

        [XmlElement(Order = 8)]
        public decimal? P_13_1 { get; set; }
        [XmlElement(Order = 9)]
        public decimal? P_14_1 { get; set; }
        [XmlElement(Order = 10)]
        public decimal? P_14_1W { get; set; }
        [XmlElement(Order = 11)]
        public decimal? P_13_2 { get; set; }
        [XmlElement(Order = 12)]
        public decimal? P_14_2 { get; set; }
        [XmlElement(Order = 13)]
        public decimal? P_14_2W { get; set; }
        [XmlElement(Order = 14)]
        public decimal? P_13_3 { get; set; }
        [XmlElement(Order = 15)]
        public decimal? P_14_3 { get; set; }
        [XmlElement(Order = 16)]
        public decimal? P_14_3W { get; set; }
        [XmlElement(Order = 17)]
        public decimal? P_13_4 { get; set; }
        [XmlElement(Order = 18)]
        public decimal? P_14_4 { get; set; }
        [XmlElement(Order = 19)]
        public decimal? P_14_4W { get; set; }
        [XmlElement(Order = 20)]
        public decimal? P_13_6_1 { get; set; }
        [XmlElement(Order = 21)]
        public decimal? P_13_6_2 { get; set; }
        [XmlElement(Order = 23)]
        public decimal? P_13_7 { get; set; }
        [XmlElement(Order = 26)]
        public decimal? P_13_10 { get; set; }

        /// <summary>
        /// Not nullable, so it is always written, as 0 when never set.
        /// </summary>
        [XmlElement(Order = 28)]
        public decimal P_15 { get; set; }

        [XmlElement(Order = 30)]
        public decimal? KursWspolny { get; set; }

        /// <summary>
        /// Created by default, so the Adnotacje element is always written, with P_18A = 2 unless
        /// changed.
        /// </summary>
        [XmlElement(Order = 31)]
        public TFaAdnotacje Adnotacje { get; set; } = new TFaAdnotacje();

        [XmlElement(Order = 42)]
        public TFaPlatnosc Platnosc { get; set; }
    }

    public partial class TFaAdnotacje
    {
        /// <summary>1 = split payment (mechanizm podzielonej płatności), 2 = none.</summary>
        [XmlElement(Order = 4)]
        public byte P_18A { get; set; } = 2;
    }

    public partial class TFaPlatnosc
    {
        /// <summary>1 when the invoice states it has been paid.</summary>
        [XmlElement(Order = 1)]
        public byte? Zaplacono { get; set; }

        /// <summary>
        /// DataType date writes only the yyyy-MM-dd part; ShouldSerializeDataZaplaty below decides
        /// whether the element appears.
        /// </summary>
        [XmlElement(DataType = "date", Order = 2)]
        public DateTime DataZaplaty { get; set; }

        /// <summary>
        /// XmlSerializer finds this by naming convention; when Zaplacono is null the payment date
        /// is left out even if it was set.
        /// </summary>
        public bool ShouldSerializeDataZaplaty() => Zaplacono.HasValue;

        /// <summary>
        /// Each partial payment is written as its own ZaplataCzesciowa element directly inside
        /// Platnosc, without a wrapping list element; a null list writes none.
        /// </summary>
        [XmlElement("ZaplataCzesciowa", Order = 4)]
        public List<TFaZaplataCzesciowa> ZaplataCzesciowa { get; set; }

        [XmlElement(Order = 5)]
        public TFaTerminPlatnosci TerminPlatnosci { get; set; }

        /// <summary>1 cash, 2 card, 3 voucher, 4 cheque, 5 credit, 6 transfer, 7 mobile.</summary>
        [XmlElement(Order = 6)]
        public byte? FormaPlatnosci { get; set; }
    }

    /// <summary>
    /// No Order on its members, so they are written in declaration order.
    /// </summary>
    public class TFaZaplataCzesciowa
    {
        public decimal KwotaZaplatyCzesciowej { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime DataZaplatyCzesciowej { get; set; }
    }

    public class TFaTerminPlatnosci
    {
        /// <summary>
        /// Each due date is its own Termin element; the list starts empty, so a new object writes
        /// no Termin.
        /// </summary>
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
