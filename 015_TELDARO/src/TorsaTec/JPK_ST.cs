/*
 * Object model for XmlSerializer. JPK_ST1 is the root in namespace Ns. The subject's identifier
 * and address fields are placed explicitly in NsEtd, while the other members are written in the
 * serializer's default namespace for their type. Value-type members without a nullable type are
 * always written, using their default when unset.
 */
using System.Xml.Serialization;

namespace TorsaTec
{
    /// <summary>
    /// The JPK_ST_KR (1) file of fixed assets (schema http://jpk.mf.gov.pl/wzor/2024/04/24/04242/), as F_STW_JPK_ST fills
    /// it: the header, the entity with its Polish address and one ST_KR element per asset card (fields E_1 to E_32; the
    /// optional ones are left out while null).
    /// </summary>
    public static class JPK_ST
    {
        /// <summary>
        /// Root namespace of the JPK element.
        /// </summary>
        public const string Ns = "http://jpk.mf.gov.pl/wzor/2024/04/24/04242/";
        /// <summary>
        /// Namespace of the definitions that the subject and address fields use.
        /// </summary>
        public const string NsEtd = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/";

        [XmlRoot(ElementName = "JPK", Namespace = Ns)]
        public class JPK_ST1
        {
            public TNaglowek Naglowek { get; set; }
            public JPKPodmiot1 Podmiot1 { get; set; }
            /// <summary>
            /// Each list item becomes its own ST_KR element directly under the root, with no
            /// wrapper element.
            /// </summary>
            [XmlElement("ST_KR")]
            public List<TST_KR> ST_KRList { get; set; } = new();
        }

        public class TNaglowek
        {
            public TNaglowekKodFormularza KodFormularza { get; set; } = new();
            /// <summary>
            /// Written as a number; 1 unless changed.
            /// </summary>
            public sbyte WariantFormularza { get; set; } = 1;
            public sbyte CelZlozenia { get; set; }
            /// <summary>
            /// Hidden from the serializer; the string property below writes it.
            /// </summary>
            [XmlIgnore]
            public DateTime DataWytworzeniaJPK { get; set; }
            [XmlElement(ElementName = "DataWytworzeniaJPK")]
            public string DataWytworzeniaJPKAsString
            {
                // Local time to the second, with no fractions or zone, in invariant culture.
                get => DataWytworzeniaJPK.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                // Text that does not parse leaves the previous value.
                set { if (DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var d)) DataWytworzeniaJPK = d; }
            }
            /// <summary>
            /// The date data type writes only the year-month-day part.
            /// </summary>
            [XmlElement(DataType = "date")]
            public DateTime RokDataOd { get; set; }
            [XmlElement(DataType = "date")]
            public DateTime RokDataDo { get; set; }
            public string KodUrzedu { get; set; }
        }

        /// <summary>The form code "JPK_ST_KR" with its kodSystemowy and wersjaSchemy attributes.</summary>
        public class TNaglowekKodFormularza
        {
            [XmlAttribute]
            public string kodSystemowy { get; set; } = "JPK_ST_KR (1)";
            [XmlAttribute]
            public string wersjaSchemy { get; set; } = "1-0";
            [XmlText]
            public string Value { get; set; } = "JPK_ST_KR";
        }

        public class JPKPodmiot1
        {
            public JPKIdentyfikatorPodmiotu1 IdentyfikatorPodmiotu { get; set; }
            public JPKAdres Adres { get; set; }
        }

        public class JPKIdentyfikatorPodmiotu1
        {
            [XmlElement(Namespace = NsEtd)]
            public string NIP { get; set; }
            [XmlElement(Namespace = NsEtd)]
            public string PelnaNazwa { get; set; }
        }

        public class JPKAdres
        {
            public JPKAdresPolski AdresPol { get; set; }
        }

        public class JPKAdresPolski
        {
            /// <summary>
            /// Each address part is in NsEtd, while AdresPol itself is not.
            /// </summary>
            [XmlElement(Namespace = NsEtd)] public string KodKraju { get; set; }
            [XmlElement(Namespace = NsEtd)] public string Wojewodztwo { get; set; }
            [XmlElement(Namespace = NsEtd)] public string Powiat { get; set; }
            [XmlElement(Namespace = NsEtd)] public string Gmina { get; set; }
            [XmlElement(Namespace = NsEtd)] public string Ulica { get; set; }
            [XmlElement(Namespace = NsEtd)] public string NrDomu { get; set; }
            [XmlElement(Namespace = NsEtd)] public string NrLokalu { get; set; }
            [XmlElement(Namespace = NsEtd)] public string Miejscowosc { get; set; }
            [XmlElement(Namespace = NsEtd)] public string KodPocztowy { get; set; }
        }

        /// <summary>One asset card. Null members are not written.</summary>
        public class TST_KR
        {
            public string E_1 { get; set; }
            /// <summary>
            /// Nullable dates are left out while null.
            /// </summary>
            [XmlElement(DataType = "date")] public DateTime? E_2 { get; set; }
            [XmlElement(DataType = "date")] public DateTime? E_3 { get; set; }
            /// <summary>
            /// Not nullable, so it is always written, as DateTime.MinValue when unset.
            /// </summary>
            [XmlElement(DataType = "date")] public DateTime E_4 { get; set; }
            public string E_5 { get; set; }
            public string E_6 { get; set; }
            public string E_7 { get; set; }
            public string E_8 { get; set; }
            public string E_9_1 { get; set; }
            public decimal? E_10A { get; set; }
            /// <summary>
            /// Non-nullable amounts such as this one are always written, as 0 when unset.
            /// </summary>
            public decimal E_10B { get; set; }
            public decimal? E_11 { get; set; }
            public decimal E_12 { get; set; }
            public decimal? E_15 { get; set; }
            public decimal? E_16 { get; set; }
            public string E_17 { get; set; }
            public decimal E_18 { get; set; }
            public decimal E_19 { get; set; }
            public decimal E_20 { get; set; }
            public decimal E_21 { get; set; }
            public decimal? E_24 { get; set; }
            public decimal E_25A { get; set; }
            public decimal E_25B { get; set; }
            public decimal E_26 { get; set; }
            public decimal E_27 { get; set; }
            [XmlElement(DataType = "date")] public DateTime? E_28 { get; set; }
            public string E_29 { get; set; }
            public string E_30 { get; set; }
            /// <summary>
            /// Always written, as 0 when unset.
            /// </summary>
            public byte E_32 { get; set; }
        }
    }
}
