/*
 * Defines the object model that XmlSerializer maps to and from invoice XML: a subject's identifier
 * and address, the invoice header, invoice lines, control totals for each section, and a holder of
 * default rates. Each amount is a decimal paired with a string property bound to the same element
 * name; the string's getter writes invariant text with a fixed number of decimals, and its setter
 * parses text back into the decimal. Optional elements are switched off through XmlSerializer's
 * conventions: bool members named ...Specified, ShouldSerialize... methods and DefaultValue
 * attributes. Callers set each ...Specified flag together with its value; the other checks follow
 * from the values themselves.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace JPK_FA_2
{
    /// <summary>
    /// Identifier block for a subject. Each of its three elements carries its own Namespace on the
    /// attribute, so it is written in that namespace rather than in the namespace of the enclosing
    /// element.
    /// </summary>
    public class TIdentyfikatorOsobyNiefizycznej
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
        public string NIP { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
        public string PelnaNazwa { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
        [XmlSkipIfNullOrEmpty(null)]
        public string REGON { get; set; }

        /// <summary>
        /// XmlSerializer finds this method by its name before it writes REGON. Both null and ""
        /// return false, so the REGON element is left out entirely rather than written empty.
        /// </summary>
        public bool ShouldSerializeREGON() { return !string.IsNullOrEmpty(REGON); }
    }

    /// <summary>
    /// Groups the subject's identifier with its address. Properties without attributes become child
    /// elements named after the property, and a property left null is not written.
    /// </summary>
    public class JPKPodmiot1
    {
        public TIdentyfikatorOsobyNiefizycznej IdentyfikatorPodmiotu { get; set; }
        public TAdresPolski AdresPodmiotu { get; set; }
    }

    /// <summary>
    /// One invoice header. It holds the dates, text fields, amount pairs P_13_n (n from 1 to 7) and
    /// P_14_n (n from 1 to 5), P_15, bool flags, the kind of invoice, and the correction and
    /// advance-payment fields.
    /// </summary>
    public class JPKFaktura
    {
        /// <summary>
        /// DataType "date" writes only the date part as yyyy-MM-dd and drops the time of day. P_1
        /// has no Specified flag, so it is always written, as 0001-01-01 if never assigned.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public DateTime P_1 { get; set; }

        public string P_2A { get; set; }

        public string P_3A { get; set; }
        public string P_3B { get; set; }
        public string P_3C { get; set; }
        public string P_3D { get; set; }

        public string P_4A { get; set; }

        /// <summary>
        /// By XmlSerializer's naming convention this flag governs P_4A. While it is false, P_4A is
        /// not written even when it holds text, and reading sets it to true when the element is
        /// present.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool P_4ASpecified { get; set; }

        public string P_4B { get; set; }
        public string P_5A { get; set; }

        /// <summary>
        /// Governs P_5A in the same way that P_4ASpecified governs P_4A.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool P_5ASpecified { get; set; }

        public string P_5B { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public DateTime P_6 { get; set; }

        /// <summary>
        /// While this flag is false, P_6 is omitted. Without it, an unset DateTime would be written
        /// as 0001-01-01.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool P_6Specified { get; set; }


        /// <summary>
        /// Each amount pattern starts here. The twin's getter formats with F2 in the invariant
        /// culture, so 1234.5m becomes "1234.50" whatever the thread culture is. The setter parses
        /// invariant text, and when the text is null or cannot be parsed it leaves the decimal
        /// unchanged instead of throwing.
        /// </summary>
        [XmlAsString("F2", TryParse = true)]
        public decimal P_13_1 { get; set; }
        [XmlElement(ElementName = "P_13_1")]
        public string P_13_1AsString
        {
            get => P_13_1.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // The invariant culture reads a dot as the decimal separator, so "19.90" sets
                // 19.90m. A failed parse keeps the previous value, which is 0 on a fresh object.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                    this.P_13_1 = result;
            }
        }

        [XmlAsString("F2", TryParse = true)]
        public decimal P_14_1 { get; set; }
        [XmlElement(ElementName = "P_14_1")]
        public string P_14_1AsString
        {
            get => P_14_1.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                    this.P_14_1 = result;
            }
        }

        [XmlAsString("F2", TryParse = true)]
        public decimal P_13_2 { get; set; }
        [XmlElement(ElementName = "P_13_2")]
        public string P_13_2AsString
        {
            get => P_13_2.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                    this.P_13_2 = result;
            }
        }

        [XmlAsString("F2", TryParse = true)]
        public decimal P_14_2 { get; set; }
        [XmlElement(ElementName = "P_14_2")]
        public string P_14_2AsString
        {
            get => P_14_2.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                    this.P_14_2 = result;
            }
        }

        [XmlAsString("F2", TryParse = true)]
        public decimal P_13_3 { get; set; }
        [XmlElement(ElementName = "P_13_3")]
        public string P_13_3AsString
        {
            get => P_13_3.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                    this.P_13_3 = result;
            }
        }

        [XmlAsString("F2", TryParse = true)]
        public decimal P_14_3 { get; set; }
        [XmlElement(ElementName = "P_14_3")]
        public string P_14_3AsString
        {
            get => P_14_3.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                    this.P_14_3 = result;
            }
        }

        [XmlAsString("F2", TryParse = true)]
        public decimal P_13_4 { get; set; }
        [XmlElement(ElementName = "P_13_4")]
        public string P_13_4AsString
        {
            get => P_13_4.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                    this.P_13_4 = result;
            }
        }

        [XmlAsString("F2", TryParse = true)]
        public decimal P_14_4 { get; set; }
        [XmlElement(ElementName = "P_14_4")]
        public string P_14_4AsString
        {
            get => P_14_4.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                    this.P_14_4 = result;
            }
        }

        [XmlAsString("F2", TryParse = true)]
        public decimal P_13_5 { get; set; }
        [XmlElement(ElementName = "P_13_5")]
        public string P_13_5AsString
        {
            get => P_13_5.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                    this.P_13_5 = result;
            }
        }

        [XmlAsString("F2", TryParse = true)]
        public decimal P_14_5 { get; set; }
        [XmlElement(ElementName = "P_14_5")]
        public string P_14_5AsString
        {
            get => P_14_5.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                    this.P_14_5 = result;
            }
        }

        [XmlAsString("F2", TryParse = true)]
        public decimal P_13_6 { get; set; }
        [XmlElement(ElementName = "P_13_6")]
        public string P_13_6AsString
        {
            get => P_13_6.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                    this.P_13_6 = result;
            }
        }

        /// <summary>
        /// By name, this flag pairs with the decimal member P_13_6. Among the header amounts, only
        /// P_13_6 and P_13_7 have such a flag.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool P_13_6Specified { get; set; }

        [XmlAsString("F2", TryParse = true)]
        public decimal P_13_7 { get; set; }
        [XmlElement(ElementName = "P_13_7")]
        public string P_13_7AsString
        {
            get => P_13_7.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                    this.P_13_7 = result;
            }
        }

        [XmlIgnoreAttribute()]
        public bool P_13_7Specified { get; set; }

        /// <summary>
        /// P_15 has no Specified flag and no ShouldSerialize method. Its twin string is never null,
        /// so it is always written, and a zero amount appears as "0.00".
        /// </summary>
        [XmlAsString("F2", TryParse = true)]
        public decimal P_15 { get; set; }
        [XmlElement(ElementName = "P_15")]
        public string P_15AsString
        {
            get => P_15.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                    this.P_15 = result;
            }
        }

        /// <summary>
        /// P_16 through P_23 are plain bools with no Specified flag, so each one is always written
        /// as "true" or "false".
        /// </summary>
        public bool P_16 { get; set; }

        public bool P_17 { get; set; }

        public bool P_18 { get; set; }

        public bool P_19 { get; set; }

        /// <summary>
        /// Because of DefaultValue, XmlSerializer omits P_19A while it equals "false". The matching
        /// initializer means that a document with no such element leaves "false" here, not null.
        /// Any other text, "true" included, is written.
        /// </summary>
        [DefaultValue("false")]
        public string P_19A { get; set; } = "false";

        [DefaultValue("false")]
        public string P_19B { get; set; } = "false";

        [DefaultValue("false")]
        public string P_19C { get; set; } = "false";

        public bool P_20 { get; set; }

        /// <summary>
        /// These strings have no initializer, so they stay null until assigned, and a null string
        /// is not written.
        /// </summary>
        public string P_20A { get; set; }
        public string P_20B { get; set; }

        public bool P_21 { get; set; }

        /// <summary>
        /// Unlike P_19A to P_19C, these have an initializer but no DefaultValue. "false" is
        /// therefore written explicitly, and the element is dropped only when the property is set
        /// to null.
        /// </summary>
        public string P_21A { get; set; } = "false";
        public string P_21B { get; set; } = "false";
        public string P_21C { get; set; } = "false";

        /// <summary>
        /// Being nullable, an unset P_22A is null rather than 0001-01-01. When it has a value, only
        /// the date part is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        [XmlSkipIfNull(null)]
        public DateTime? P_22A { get; set; }
        public string P_22B { get; set; }
        public string P_22C { get; set; }

        public bool P_23 { get; set; }

        public bool P_106E_2 { get; set; }

        /// <summary>
        /// Omitted while it equals "false", in the same way as P_19A.
        /// </summary>
        [DefaultValue("false")]
        public string P_106E_3A { get; set; } = "false";

        public bool P_106E_3 { get; set; }

        /// <summary>
        /// Written as an attribute of the invoice element, not as a child element. It starts as "G"
        /// and has no DefaultValue, so "G" is always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typ { get; set; } = "G";

        /// <summary>
        /// The enum value is always written, and the three ShouldSerialize methods below read it to
        /// decide whether the correction fields appear.
        /// </summary>
        public JPKFakturaRodzajFaktury RodzajFaktury { get; set; }

        public string PrzyczynaKorekty { get; set; }

        /// <summary>
        /// For any kind other than KOREKTA, the correction reason, number and period are left out
        /// even when they are set. For KOREKTA, a null value is still skipped.
        /// </summary>
        public bool ShouldSerializePrzyczynaKorekty() => this.RodzajFaktury == JPKFakturaRodzajFaktury.KOREKTA;

        public string NrFaKorygowanej { get; set; }

        public bool ShouldSerializeNrFaKorygowanej() => this.RodzajFaktury == JPKFakturaRodzajFaktury.KOREKTA;

        public string OkresFaKorygowanej { get; set; }

        public bool ShouldSerializeOkresFaKorygowanej() => this.RodzajFaktury == JPKFakturaRodzajFaktury.KOREKTA;

        /// <summary>
        /// The advance-payment amounts follow the F2 pattern, but the ShouldSerialize methods at
        /// the end of the class drop their twins when the decimal is zero.
        /// </summary>
        [XmlAsString("F2", TryParse = true)]
        [XmlSkipIfZero(null)]
        public decimal ZALZaplata { get; set; }
        [XmlElement(ElementName = "ZALZaplata")]
        public string ZALZaplataAsString
        {
            get => ZALZaplata.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                    this.ZALZaplata = result;
            }
        }

        [XmlAsString("F2", TryParse = true)]
        [XmlSkipIfZero(null)]
        public decimal ZALPodatek { get; set; }
        [XmlElement(ElementName = "ZALPodatek")]
        public string ZALPodatekAsString
        {
            get => ZALPodatek.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                    this.ZALPodatek = result;
            }
        }
        /// <summary>
        /// The test compares the decimal itself, not its text. 0.00m equals decimal.Zero and is
        /// omitted. 0.001m is not zero, so it is written, and F2 formats it as "0.00".
        /// </summary>
        public bool ShouldSerializeZALZaplataAsString() => this.ZALZaplata != decimal.Zero;

        public bool ShouldSerializeZALPodatekAsString() => this.ZALPodatek != decimal.Zero;
    }

    /// <summary>
    /// Control totals for the header section. LiczbaFaktur is a string, so the count is written
    /// exactly as assigned. WartoscFaktur uses the F2 twin.
    /// </summary>
    public class JPKFakturaCtrl
    {
        public string LiczbaFaktur { get; set; }

        [XmlAsString("F2", TryParse = true)]
        public decimal WartoscFaktur { get; set; }
        [XmlElement(ElementName = "WartoscFaktur")]
        public string WartoscFakturAsString
        {
            get => WartoscFaktur.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                    this.WartoscFaktur = result;
            }
        }
    }

    // Pomocnicza klasa - w xml nie występuje
    public class JPKStawkiPodatku
    {
        /// <summary>
        /// Values are stored as decimals below one, for example 0.23m, not 23. Stawka4 and Stawka5
        /// both start at zero, and no member of these classes reads these properties.
        /// </summary>
        public decimal Stawka1 { get; set; } = 0.23m;
        public decimal Stawka2 { get; set; } = 0.08m;
        public decimal Stawka3 { get; set; } = 0.05m;
        public decimal Stawka4 { get; set; } = 0.00m;
        public decimal Stawka5 { get; set; } = 0.00m;
    }

    /// <summary>
    /// One invoice line. Unlike the header amounts, every amount here except P_11 and P_11A's
    /// shared pattern is optional. Each twin string is written only while its Specified flag is
    /// true, and assigning the decimal does not set that flag.
    /// </summary>
    public class JPKFakturaWiersz
    {
        /// <summary>
        /// Written as an attribute of the line element, always "G" unless it is changed.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typ { get; set; } = "G";

        public string P_2B { get; set; }

        public string P_7 { get; set; }

        public string P_8A { get; set; }

        /// <summary>
        /// Formatted with six decimals instead of two, so 2.5m becomes "2.500000". The setter
        /// parses it back the same way as the F2 amounts.
        /// </summary>
        [XmlAsString("F6", TryParse = true)]
        public decimal P_8B { get; set; }

        [XmlElement(ElementName = "P_8B")]
        public string P_8BAsString
        {
            get => P_8B.ToString("F6", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                    this.P_8B = result;
            }
        }

        /// <summary>
        /// Serialization of the P_8B element depends only on P_8BSpecified. A nonzero P_8B with the
        /// flag false is not written.
        /// </summary>
        public bool ShouldSerializeP_8BAsString() => this.P_8BSpecified;

        [XmlIgnore]
        public bool P_8BSpecified { get; set; }

        [XmlAsString("F2", TryParse = true)]
        public decimal P_9A { get; set; }

        [XmlElement(ElementName = "P_9A")]
        public string P_9AAsString
        {
            get => P_9A.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                    this.P_9A = result;
            }
        }

        /// <summary>
        /// The same flag-driven rule as P_8B, and the amount keeps two decimals: 10m is written as
        /// "10.00" once P_9ASpecified is true.
        /// </summary>
        public bool ShouldSerializeP_9AAsString() => this.P_9ASpecified;

        [XmlIgnore]
        public bool P_9ASpecified { get; set; }

        [XmlAsString("F2", TryParse = true)]
        public decimal P_9B { get; set; }

        [XmlElement(ElementName = "P_9B")]
        public string P_9BAsString
        {
            get => P_9B.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                    this.P_9B = result;
            }
        }

        public bool ShouldSerializeP_9BAsString() => this.P_9BSpecified;

        [XmlIgnore]
        public bool P_9BSpecified { get; set; }

        [XmlAsString("F2", TryParse = true)]
        public decimal P_10 { get; set; }

        [XmlElement(ElementName = "P_10")]
        public string P_10AsString
        {
            get => P_10.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                    this.P_10 = result;
            }
        }

        /// <summary>
        /// P_10 is written only while P_10Specified is true.
        /// </summary>
        public bool ShouldSerializeP_10AsString() => this.P_10Specified;

        [XmlIgnore]
        public bool P_10Specified { get; set; }

        [XmlAsString("F2", TryParse = true)]
        public decimal P_11 { get; set; }

        [XmlElement(ElementName = "P_11")]
        public string P_11AsString
        {
            get => P_11.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                    this.P_11 = result;
            }
        }

        [XmlIgnore]
        public bool P_11Specified { get; set; }

        /// <summary>
        /// The flag is declared before this method here, but that order does not matter, because
        /// XmlSerializer matches members by name.
        /// </summary>
        public bool ShouldSerializeP_11AsString() => this.P_11Specified;

        [XmlAsString("F2", TryParse = true)]
        public decimal P_11A { get; set; }

        [XmlElement(ElementName = "P_11A")]
        public string P_11AAsString
        {
            get => P_11A.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                    this.P_11A = result;
            }
        }

        [XmlIgnore]
        public bool P_11ASpecified { get; set; }

        /// <summary>
        /// P_11A is written only while P_11ASpecified is true.
        /// </summary>
        public bool ShouldSerializeP_11AAsString() => this.P_11ASpecified;

        public JPKFakturaWierszP_12 P_12 { get; set; }

        /// <summary>
        /// By naming convention this flag governs P_12. While it is false, P_12 is not written
        /// whatever its value.
        /// </summary>
        [XmlIgnore]
        public bool P_12Specified { get; set; }
    }

    /// <summary>
    /// Control totals for the line section. As in JPKFakturaCtrl, the count is a string written as
    /// assigned, and the sum uses an F2 twin, so 0m is written as "0.00".
    /// </summary>
    public class JPKFakturaWierszCtrl
    {
        public string LiczbaWierszyFaktur { get; set; }

        [XmlAsString("F2", TryParse = true)]
        public decimal WartoscWierszyFaktur { get; set; }
        [XmlElement(ElementName = "WartoscWierszyFaktur")]
        public string WartoscWierszyFakturAsString
        {
            get => WartoscWierszyFaktur.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                    this.WartoscWierszyFaktur = result;
            }
        }
    }
}
