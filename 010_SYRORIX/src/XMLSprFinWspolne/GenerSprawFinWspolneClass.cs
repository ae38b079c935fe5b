/*
 * Holds one branch of a financial report as nested objects that XmlSerializer turns into XML and
 * back. The top class carries three amounts, seven detail lists and six child sections, and each
 * child repeats the same three amounts with its own lists and deeper children. Each amount is
 * stored as a decimal. The serializer reaches it through a string twin that writes two decimals in
 * invariant culture and, on reading, parses leniently and keeps the old value on failure. The
 * third amount is written only when nonzero, while the first two are always written, and elements
 * follow declaration order.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using DefTypSprFin;

namespace XMLSprFinWspolne
{
    //Zestawienie zmian w kapitale (funduszu) jednostki innej 
    public class ZestZmianWKapitaleJednostkaInna_IA
    {
        /// <summary>
        /// Decimal backing value for the first amount, used by code that does arithmetic. The XML
        /// element named KwotaA is declared on the string property that follows.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// Maps the string form to the KwotaA element in the namespace given here. The detail lists
        /// and child sections below declare no namespace of their own.
        /// </summary>
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // A fixed two-decimal pattern with invariant culture keeps the text independent of the
            // machine's regional settings. For example, 1234.5 becomes "1234.50", 12 becomes
            // "12.00" and -3 becomes "-3.00", with no grouping separators.
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal innerValue;
                // Invariant culture makes a dot the decimal separator. When the text cannot be
                // parsed, for example null or "abc", TryParse returns false and KwotaA keeps its
                // previous value, which is 0 on a new object, so a bad element reads as 0.00
                // without raising an error.
                if (Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out innerValue))
                {
                    KwotaA = innerValue;
                }
            }
        }

        /// <summary>
        /// Second amount, formatted and parsed exactly like KwotaA. It has no ShouldSerialize
        /// method, so its element is written even when the value is 0, as "0.00".
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal innerValue;
                if (Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out innerValue))
                {
                    KwotaB = innerValue;
                }
            }
        }

        /// <summary>
        /// Third amount. Besides the shared format attribute it carries XmlSkipIfZero, and leaving
        /// it out when zero is enforced by ShouldSerializeKwotaB1AsString at the end of the class.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            // The element is dropped only for an exact zero, so a value such as 0.004 is still
            // written, and it appears as "0.00" after rounding to the two-decimal pattern.
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal innerValue;
                // When the element is absent from the input, this setter is never called and
                // KwotaB1 stays 0. That matches the rule that leaves it out on output, so a zero
                // value survives a write-then-read round trip.
                if (Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out innerValue))
                {
                    KwotaB1 = innerValue;
                }
            }
        }
        /// <summary>
        /// XmlElement on a list writes each item as its own sibling element named
        /// PozycjaUszczegolawiajaca_1, with no wrapping element. A null or empty list writes
        /// nothing.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        /// <summary>
        /// The element name IA_1 differs from the property name. Renaming the property leaves the
        /// XML unchanged, while editing the string changes the element name in every document
        /// produced. A null child section is left out of the output.
        /// </summary>
        [XmlElement("IA_1")]
        public ZestZmianWKapitaleJednostkaInna_IA_1 ZestZmianWKapitaleJednostkaInna_IA_1 { get; set; }
        /// <summary>
        /// Detail lists and child sections alternate: list n comes directly before child IA_n.
        /// Output follows declaration order, so moving a property moves its element in the XML.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        [XmlElement("IA_2")]
        public ZestZmianWKapitaleJednostkaInna_IA_2 ZestZmianWKapitaleJednostkaInna_IA_2 { get; set; }
        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
        [XmlElement("IA_3")]
        public ZestZmianWKapitaleJednostkaInna_IA_3 ZestZmianWKapitaleJednostkaInna_IA_3 { get; set; }
        /// <summary>
        /// Fourth detail list, placed between child sections IA_3 and IA_4.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_4")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }
        [XmlElement("IA_4")]
        public ZestZmianWKapitaleJednostkaInna_IA_4 ZestZmianWKapitaleJednostkaInna_IA_4 { get; set; }
        [XmlElement("PozycjaUszczegolawiajaca_5")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }
        [XmlElement("IA_5")]
        public ZestZmianWKapitaleJednostkaInna_IA_5 ZestZmianWKapitaleJednostkaInna_IA_5 { get; set; }
        [XmlElement("PozycjaUszczegolawiajaca_6")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6 { get; set; }
        /// <summary>
        /// IA_6 is the last child section, and only the seventh detail list follows it.
        /// </summary>
        [XmlElement("IA_6")]
        public ZestZmianWKapitaleJednostkaInna_IA_6 ZestZmianWKapitaleJednostkaInna_IA_6 { get; set; }
        /// <summary>
        /// The seventh detail list closes the sequence, giving seven lists around six child
        /// sections.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_7")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_7 { get; set; }

        /// <summary>
        /// XmlSerializer calls a method named ShouldSerialize plus the property name before writing
        /// that property, so returning false suppresses the KwotaB1 element. Both 0 and 0.00
        /// compare equal to zero and are skipped, while KwotaA and KwotaB have no such method and
        /// are always written.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
    }


    //Zestawienie zmian w kapitale (funduszu) jednostki innej
    public class ZestZmianWKapitaleJednostkaInna_IA_1
    {
        /// <summary>
        /// Same three-amount layout as the top class, with the same formatting, parsing and
        /// omission rules. A change to these accessors has to be repeated in every class here to
        /// keep the output consistent.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Large values keep every integer digit, so 1000000 becomes "1000000.00".
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal innerValue;
                // Input with more than two decimals, such as "1.239", parses to 1.239 and keeps
                // full precision in KwotaA. It is rounded only when the getter writes it back,
                // giving "1.24".
                if (Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out innerValue))
                {
                    KwotaA = innerValue;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal innerValue;
                if (Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out innerValue))
                {
                    KwotaB = innerValue;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal innerValue;
                if (Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out innerValue))
                {
                    KwotaB1 = innerValue;
                }
            }
        }
        /// <summary>
        /// This section has three detail lists around two children: one of its own nested class
        /// type and one of the shared KwotyPozycji type.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        [XmlElement("IA_1_1")]
        public ZestZmianWKapitaleJednostkaInna_IA_1_1 ZestZmianWKapitaleJednostkaInna_IA_1_1 { get; set; }
        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        /// <summary>
        /// IA_1_2 is typed as DefTypSprFin.KwotyPozycji rather than a class from this file, so its
        /// content comes from that type's own mappings.
        /// </summary>
        [XmlElement("IA_1_2")]
        public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_1_2 { get; set; }
        /// <summary>
        /// Trailing detail list after the last child, closing this section.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
        /// <summary>
        /// Leaves out KwotaB1 when it equals zero, following the same rule as the top class.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
    }


    //Zestawienie zmian w kapitale (funduszu) jednostki innej
    public class ZestZmianWKapitaleJednostkaInna_IA_2
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal innerValue;
                // innerValue is copied into KwotaA only on success. The zero that TryParse places
                // in the out parameter on failure therefore never overwrites a value set earlier.
                if (Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out innerValue))
                {
                    KwotaA = innerValue;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal innerValue;
                if (Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out innerValue))
                {
                    KwotaB = innerValue;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal innerValue;
                if (Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out innerValue))
                {
                    KwotaB1 = innerValue;
                }
            }
        }
        /// <summary>
        /// First detail list of this section, written before child IA_2_1.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        [XmlElement("IA_2_1")]
        public ZestZmianWKapitaleJednostkaInna_IA_2_1 ZestZmianWKapitaleJednostkaInna_IA_2_1 { get; set; }
        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        /// <summary>
        /// IA_2_2 uses the shared KwotyPozycji type, like the second child of IA_1, IA_3 and IA_4.
        /// </summary>
        [XmlElement("IA_2_2")]
        public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_2_2 { get; set; }
        /// <summary>
        /// Closing detail list, written after IA_2_2.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        /// <summary>
        /// Omits KwotaB1 when zero; KwotaA and KwotaB of this section are still written as "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
    }

    //Zestawienie zmian w kapitale (funduszu) jednostki innej
    public class ZestZmianWKapitaleJednostkaInna_IA_3
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Negative results keep their sign in the output, for example -250.5 becomes
            // "-250.50".
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal innerValue;
                if (Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out innerValue))
                {
                    KwotaA = innerValue;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal innerValue;
                if (Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out innerValue))
                {
                    KwotaB = innerValue;
                }
            }
        }

        /// <summary>
        /// Marked with XmlSkipIfZero like the other sections. The actual omission in XmlSerializer
        /// output comes from the ShouldSerialize method at the end of this class.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal innerValue;
                if (Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out innerValue))
                {
                    KwotaB1 = innerValue;
                }
            }
        }
        /// <summary>
        /// Items are written in list order, so the order in which callers add detail entries
        /// becomes the order in the XML.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        [XmlElement("IA_3_1")]
        public ZestZmianWKapitaleJednostkaInna_IA_3_1 ZestZmianWKapitaleJednostkaInna_IA_3_1 { get; set; }
        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        /// <summary>
        /// Leaf child of type KwotyPozycji, placed between the second and third detail lists.
        /// </summary>
        [XmlElement("IA_3_2")]
        public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_3_2 { get; set; }
        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        /// <summary>
        /// Same zero test as the other sections; an amount of exactly 0.00 produces no KwotaB1
        /// element.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
    }

    //Zestawienie zmian w kapitale (funduszu) jednostki innej
    public class ZestZmianWKapitaleJednostkaInna_IA_4
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal innerValue;
                if (Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out innerValue))
                {
                    // A failed parse leaves the amount unchanged, so a section read from XML can
                    // only report an error by holding 0 or a stale value.
                    KwotaA = innerValue;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal innerValue;
                if (Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out innerValue))
                {
                    KwotaB = innerValue;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal innerValue;
                if (Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out innerValue))
                {
                    KwotaB1 = innerValue;
                }
            }
        }
        /// <summary>
        /// The same detail-list element names repeat in every section. Each list is told apart only
        /// by its parent element, not by a unique name.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        [XmlElement("IA_4_1")]
        public ZestZmianWKapitaleJednostkaInna_IA_4_1 ZestZmianWKapitaleJednostkaInna_IA_4_1 { get; set; }
        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        /// <summary>
        /// IA_4_2 is a shared KwotyPozycji leaf, so this section nests only one level deeper,
        /// through IA_4_1.
        /// </summary>
        [XmlElement("IA_4_2")]
        public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_4_2 { get; set; }
        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        /// <summary>
        /// Skips KwotaB1 when it equals zero, matching the sections above.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
    }


    //Zestawienie zmian w kapitale (funduszu) jednostki innej
    public class ZestZmianWKapitaleJednostkaInna_IA_5
    {
        /// <summary>
        /// The amounts of this section follow the same rules, although the section itself holds
        /// more children than any other class here.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Output uses the same two-decimal invariant format as the other sections, so 0.1
            // becomes "0.10".
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal innerValue;
                if (Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out innerValue))
                {
                    KwotaA = innerValue;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal innerValue;
                if (Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out innerValue))
                {
                    KwotaB = innerValue;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal innerValue;
                if (Decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out innerValue))
                {
                    KwotaB1 = innerValue;
                }
            }
        }
        /// <summary>
        /// IA_5 is the widest section: eight detail lists interleaved with seven children, four of
        /// nested class types and three of the shared KwotyPozycji type.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        [XmlElement("IA_5_1")]
        public ZestZmianWKapitaleJednostkaInna_IA_5_1 ZestZmianWKapitaleJednostkaInna_IA_5_1 { get; set; }
        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        /// <summary>
        /// IA_5_2 is a nested class, unlike the second child of IA_1 to IA_4, which is a
        /// KwotyPozycji leaf.
        /// </summary>
        [XmlElement("IA_5_2")]
        public ZestZmianWKapitaleJednostkaInna_IA_5_2 ZestZmianWKapitaleJednostkaInna_IA_5_2 { get; set; }
        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
        /// <summary>
        /// IA_5_3 switches to KwotyPozycji between two nested classes, so the child types do not
        /// follow their numbering.
        /// </summary>
        [XmlElement("IA_5_3")]
        public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_5_3 { get; set; }
        [XmlElement("PozycjaUszczegolawiajaca_4")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }
        /// <summary>
        /// Fourth child, again a nested class, written after the fourth detail list.
        /// </summary>
        [XmlElement("IA_5_4")]
        public ZestZmianWKapitaleJednostkaInna_IA_5_4 ZestZmianWKapitaleJednostkaInna_IA_5_4 { get; set; }
        [XmlElement("PozycjaUszczegolawiajaca_5")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }
        /// <summary>
        /// IA_5_5 is the last nested-class child. The remaining children of this section are
        /// KwotyPozycji leaves.
        /// </summary>
        [XmlElement("IA_5_5")]
        public ZestZmianWKapitaleJednostkaInna_IA_5_5 ZestZmianWKapitaleJednostkaInna_IA_5_5 { get; set; }
        [XmlElement("PozycjaUszczegolawiajaca_6")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6 { get; set; }
        /// <summary>
        /// IA_5_6 and IA_5_7 are both KwotyPozycji leaves with a detail list between them.
        /// </summary>
        [XmlElement("IA_5_6")]
        public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_5_6 { get; set; }
        [XmlElement("PozycjaUszczegolawiajaca_7")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_7 { get; set; }
        [XmlElement("IA_5_7")]
        public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_5_7 { get; set; }
        /// <summary>
        /// The eighth detail list closes the section after IA_5_7.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_8")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_8 { get; set; }

        /// <summary>
        /// Suppresses KwotaB1 when zero, the same rule applied in every class of this namespace.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
    }

}
