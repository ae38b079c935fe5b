/*
 * Defines the XML shape of a dated set of ledger postings for XmlSerializer. The root holds two
 * date-only period bounds, a KodFormularza element whose two attributes have default values, and a
 * Dekrety list whose items are written as Dekret elements. Each P88XMLDekret holds numbers twice:
 * once as a typed property, and once as a string twin. The twin writes the value in invariant
 * culture with a fixed number of decimals and parses it back the same way. Optional members are
 * guarded by ShouldSerialize methods, which XmlSerializer finds by naming convention, and by
 * lanroVio attributes. P88XMLJN is a nested element carried in JN.
 */
using TorsaTec;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using lanroVio;

namespace TorsaTec
{
    /// <summary>
    /// OkresOd and OkresDo use DataType date, so XmlSerializer writes them in yyyy-MM-dd form and
    /// drops the time of day.
    /// </summary>
    public class P88XMLDekrety
    {
        [XmlElement(DataType = "date")]
        public DateTime OkresOd { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime OkresDo { get; set; }

        /// <summary>
        /// This is created up front, so a new root already writes KodFormularza with its default
        /// attributes. Setting it to null would drop the element, because XmlSerializer omits null
        /// reference elements by default.
        /// </summary>
        [XmlElement(ElementName = "KodFormularza")]
        public KodFormularza _kodFormularza { get; set; } = new KodFormularza();

        /// <summary>
        /// XmlArray wraps all items in one Dekrety element and names each item Dekret. An empty
        /// list still writes an empty wrapper.
        /// </summary>
        [XmlArray("Dekrety")]
        [XmlArrayItem(typeof(P88XMLDekret), ElementName = "Dekret")]
        public List<P88XMLDekret> Dekrety { get; set; } = new List<P88XMLDekret>();


        public class P88XMLJN
        {
            public string Symbol { get; set; }
            public string Cecha { get; set; }

            [XmlAsString("0.000")]
            public decimal? Ilosc { get; set; }
            /// <summary>
            /// The getter turns null into an empty string. It writes any other value with exactly
            /// three decimals and a point as the separator, so 12.5 becomes 12.500 and 0.12345
            /// becomes 0.123.
            /// </summary>
            [XmlElement(ElementName = "Ilosc")]
            public string IloscAsString
            {
                get
                {
                    return Ilosc == null ? "" : this.Ilosc.Value.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture);
                }
                // Empty or missing text stores 0, not null, so a blank element reads back as a
                // present zero. Other text goes through decimal.Parse with NumberStyles.Number,
                // which treats a comma as a group separator, so 1,5 reads as 15. Text it cannot
                // read throws FormatException.
                set { this.Ilosc = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
            }
        }


        /// <summary>
        /// Both attributes default to fixed strings, so a freshly created instance already carries
        /// them without any setup.
        /// </summary>
        public class KodFormularza
        {
            [XmlAttribute]
            public string Wersja
            {
                get; set;
            } = "1-0";
            [XmlAttribute]
            public string KodSystemowy
            {
                get; set;
            } = "P88XML_DEKRETY";
        }

        /// <summary>
        /// One posting line. XmlSerializer writes elements in the order the properties are
        /// declared, so moving a property changes the output order.
        /// </summary>
        public class P88XMLDekret
        {
            public int Lp { get; set; }
            public string Konto { get; set; }
            public byte Strona { get; set; }
            public string Tresc { get; set; }
            [XmlAsString("0.00")]
            public decimal Kwota { get; set; }
            [XmlElement(ElementName = "Kwota")]
            public string KwotaAsString
            {
                // Kwota is not nullable, so the getter always writes a value, for example 1234.5
                // as 1234.50, with no group separator.
                get { return this.Kwota.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
                set { this.Kwota = string.IsNullOrEmpty(value) ? 0 : System.Decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
            }

            [XmlAsString("0.00")]
            [XmlSkipIfNull]
            public decimal? KwotaW { get; set; }
            [XmlElement(ElementName = "KwotaW")]
            public string KwotaWAsString
            {
                get
                {
                    return KwotaW == null ? "" : this.KwotaW.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }
                // This is the same round trip as Ilosc but with two decimals. A null KwotaW is
                // written as an empty string, but that empty text reads back as 0.
                set { this.KwotaW = string.IsNullOrEmpty(value) ? 0 : System.Decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
            }


            [XmlSkipIfNullOrEmpty]
            public string OE { get; set; }

            [XmlSkipIfNull]
            public P88XMLJN JN { get; set; }

            [XmlAsString("0")]
            public byte? Rozrachunki { get; set; }
            [XmlElement(ElementName = "Rozrachunki")]
            public string RozrachunkiAsString
            {
                get
                {
                    return Rozrachunki == null ? "" : this.Rozrachunki.Value.ToString("0", System.Globalization.CultureInfo.InvariantCulture);
                }
                // byte.Parse throws OverflowException for values above 255, such as 300. It throws
                // FormatException for text with a decimal point.
                set { this.Rozrachunki = string.IsNullOrEmpty(value) ? (byte)0 : byte.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
            }

            [XmlSkipIfNullOrEmpty]
            public string ROR { get; set; }

            [XmlElement(DataType = "date")]
            [XmlSkipIfNull]
            public DateTime? DataOperacji { get; set; }

            [XmlAsString("0")]
            [XmlSkipIfNull]
            public int? Kontrahent { get; set; }
            [XmlElement(ElementName = "Kontrahent")]
            public string KontrahentAsString
            {
                get
                {
                    return Kontrahent == null ? "" : this.Kontrahent.Value.ToString("0", System.Globalization.CultureInfo.InvariantCulture);
                }
                // int.Parse uses NumberStyles.Integer, so text like 12.0 or 1,000 throws
                // FormatException instead of being rounded or grouped.
                set { this.Kontrahent = string.IsNullOrEmpty(value) ? 0 : int.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
            }


            /// <summary>
            /// The skip attribute is passed nameof(Kontrahent), so renaming Kontrahent updates that
            /// argument at compile time.
            /// </summary>
            [XmlAsString("0")]
            [XmlSkipIfNull(nameof(Kontrahent))]
            public int? NrETO { get; set; }
            [XmlElement(ElementName = "NrETO")]
            public string NrETOAsString
            {
                get
                {
                    return NrETO == null ? "" : this.NrETO.Value.ToString("0", System.Globalization.CultureInfo.InvariantCulture);
                }
                set { this.NrETO = string.IsNullOrEmpty(value) ? 0 : int.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
            }


            [XmlSkipIfNullOrEmpty]
            public string Waluta { get; set; }

            /// <summary>
            /// Kurs is written with three decimals, while Przelicznik below uses two. For example,
            /// 4.31256 becomes 4.313 here but 4.31 as Przelicznik.
            /// </summary>
            [XmlAsString("0.000")]
            [XmlSkipIfNull]
            public decimal? Kurs { get; set; }
            [XmlElement(ElementName = "Kurs")]
            public string KursAsString
            {
                get
                {
                    return Kurs == null ? "" : this.Kurs.Value.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture);
                }
                set { this.Kurs = string.IsNullOrEmpty(value) ? 0 : System.Decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
            }

            [XmlAsString("0.00")]
            [XmlSkipIfNull]
            public decimal? Przelicznik { get; set; }
            [XmlElement(ElementName = "Przelicznik")]
            public string PrzelicznikAsString
            {
                get
                {
                    return Przelicznik == null ? "" : this.Przelicznik.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }
                set { this.Przelicznik = string.IsNullOrEmpty(value) ? 0 : System.Decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
            }


            [XmlSkipIfNullOrEmpty]
            public string NrTabeli { get; set; }

            [XmlElement(DataType = "date")]
            [XmlSkipIfNull]
            public DateTime? DataTabeli { get; set; }


            [XmlSkipIfNullOrEmpty]
            public string Faktura { get; set; }

            [XmlElement(DataType = "date")]
            [XmlSkipIfNull]
            public DateTime? DataWystawienia { get; set; }

            [XmlElement(DataType = "date")]
            [XmlSkipIfNull]
            public DateTime? DataDostawy { get; set; }

            [XmlSkipIfNullOrEmpty]
            public string SposobZaplaty { get; set; }

            [XmlElement(DataType = "date")]
            [XmlSkipIfNull]
            public DateTime? TerminZaplaty { get; set; }

            [XmlElement(DataType = "date")]
            [XmlSkipIfNull]
            public DateTime? DataZaplaty { get; set; }

            /// <summary>
            /// XmlSerializer calls ShouldSerialize plus a property name and skips that element when
            /// the method returns false. JN is skipped when null, and the string members below are
            /// skipped when null or empty.
            /// </summary>
            public bool ShouldSerializeJN()
            {
                return this.JN != null;
            }

            public bool ShouldSerializeOE()
            {
                return !string.IsNullOrEmpty(this.OE);
            }

            public bool ShouldSerializeROR()
            {
                return !string.IsNullOrEmpty(this.ROR);
            }

            public bool ShouldSerializeWaluta()
            {
                return !string.IsNullOrEmpty(this.Waluta);
            }

            public bool ShouldSerializeNrTabeli()
            {
                return !string.IsNullOrEmpty(this.NrTabeli);
            }

            public bool ShouldSerializeFaktura()
            {
                return !string.IsNullOrEmpty(this.Faktura);
            }

            public bool ShouldSerializeSposobZaplaty()
            {
                return !string.IsNullOrEmpty(this.SposobZaplaty);
            }
        }
    }
}
