/*
 * Maps one branch of a financial-statement asset tree to and from XML elements in a fixed
 * namespace through XmlSerializer-style attributes. Each class keeps three decimal amounts, and
 * each amount has a string twin that is the element actually written and read: the getter prints
 * the decimal with exactly two decimals in invariant culture, and the setter parses text back into
 * the decimal. Classes nest through properties. Aktywa_B_II_3 holds an Aktywa_B_II_3_A, and
 * Aktywa_B_III holds an Aktywa_B_III_1, which in turn holds the _A and _B classes below. Optional
 * detail lists sit between the child slots, and a ShouldSerialize method leaves KwotaB1 out when
 * it is zero.
 */
using System.Collections.Generic;
using System.Globalization;

namespace XMLSprFinSk
{
    /// <summary>
    /// Node with three amounts, one nested class child (Aktywa_B_II_3_A), three KwotyPozycji leaves
    /// and five detail lists interleaved with them.
    /// </summary>
    public class Aktywa_B_II_3
    {
        /// <summary>
        /// Numeric value for code to use. Its XmlAsString attribute repeats the format, number
        /// style and namespace of KwotaAAsString, so a change to one must be copied to the other.
        /// </summary>
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        /// <summary>
        /// The KwotaA element goes through this string, so the decimal's own text form never
        /// reaches the XML directly.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // The "0.00" format with invariant culture uses a dot and no grouping. For example,
            // 1234.5 becomes "1234.50", 0 becomes "0.00" and -7 becomes "-7.00".
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            // NumberStyles.Number allows surrounding whitespace, a leading or trailing sign, a dot
            // and commas as group separators, so " 1,234.50 " gives 1234.50. Text that fails, such
            // as "12e3", an empty string or null, throws nothing and leaves KwotaA at its previous
            // value, which is 0 on a new instance.
            set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var kwota)) KwotaA = kwota; }
        }

        /// <summary>
        /// Carries the same attribute values as KwotaA, so the two amounts are formatted alike.
        /// </summary>
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            // Same two-decimal invariant output as KwotaAAsString, so 10 becomes "10.00".
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            // Because a failed parse is ignored, after reading, an unreadable KwotaB element and
            // an absent one both leave KwotaB at 0.
            set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var kwota)) KwotaB = kwota; }
        }

        /// <summary>
        /// This is the only amount here that also carries XmlSkipIfZero, which matches
        /// ShouldSerializeKwotaB1AsString below, the method that makes this element optional.
        /// </summary>
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        /// <summary>
        /// Written only while ShouldSerializeKwotaB1AsString returns true. When reading, a missing
        /// element simply leaves KwotaB1 at 0.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            // Same parse rule as the other amounts: text that does not parse leaves KwotaB1
            // unchanged.
            set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var kwota)) KwotaB1 = kwota; }
        }

        /// <summary>
        /// XmlElement on a list writes each entry as its own PozycjaUszczegolawiajaca_1 element
        /// directly inside this node, with no wrapping element. A null or empty list writes
        /// nothing. On reading, the repeated elements are gathered into a new list.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_1 { get; set; }
        /// <summary>
        /// Has no attribute, so its element name is the property name. A null value leaves the
        /// element out, and a missing element leaves the property null.
        /// </summary>
        public Aktywa_B_II_3_A? Aktywa_B_II_3_A { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_2 { get; set; }
        /// <summary>
        /// Leaf slot typed KwotyPozycji rather than a dedicated class, so it carries no further
        /// children of its own here.
        /// </summary>
        public KwotyPozycji? Aktywa_B_II_3_B { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_3 { get; set; }
        public KwotyPozycji? Aktywa_B_II_3_C { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_4")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_4 { get; set; }
        public KwotyPozycji? Aktywa_B_II_3_D { get; set; }

        /// <summary>
        /// The fifth list comes after the last child slot, so this node has five lists for four
        /// child slots.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_5")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_5 { get; set; }

        /// <summary>
        /// XmlSerializer finds a public bool method named ShouldSerialize plus a property name and
        /// skips that property when the method returns false; it is not consulted when reading. The
        /// test uses the unrounded decimal, so KwotaB1 = 0.004 is still written, as "0.00", while
        /// exactly 0 is omitted.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }

    /// <summary>
    /// Child of Aktywa_B_II_3 with the same three amounts, two KwotyPozycji leaves and three detail
    /// lists around them.
    /// </summary>
    public class Aktywa_B_II_3_A
    {
        /// <summary>
        /// Attribute values match KwotaAAsString below and must stay in step with it.
        /// </summary>
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Prints two fixed decimals, so 5.678 becomes "5.68" after rounding to the format.
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            // A value that does not parse keeps the previous KwotaA rather than resetting it.
            set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var kwota)) KwotaA = kwota; }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            // Same tolerant parse: "-3.50" and "3.50-" both give -3.50, because
            // NumberStyles.Number allows a trailing sign.
            set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var kwota)) KwotaB = kwota; }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        /// <summary>
        /// Omitted on writing when ShouldSerializeKwotaB1AsString at the end of this class returns
        /// false.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var kwota)) KwotaB1 = kwota; }
        }

        /// <summary>
        /// Each list precedes the leaf slot it accompanies, and the last list closes the node.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_1 { get; set; }
        /// <summary>
        /// Null until assigned, and omitted from the XML while null.
        /// </summary>
        public KwotyPozycji? Aktywa_B_II_3_A_1 { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_2 { get; set; }
        public KwotyPozycji? Aktywa_B_II_3_A_2 { get; set; }

        /// <summary>
        /// Trailing list after the two leaf slots, so this class has three lists in all.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_3 { get; set; }

        /// <summary>
        /// Same zero test as in Aktywa_B_II_3, so any non-zero amount, however small, is written.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }

    /// <summary>
    /// Node with three amounts, one nested class child (Aktywa_B_III_1), one KwotyPozycji leaf and
    /// three detail lists.
    /// </summary>
    public class Aktywa_B_III
    {
        /// <summary>
        /// Plain decimal mirrored by KwotaAAsString, which does the XML work.
        /// </summary>
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            // Empty or malformed text leaves KwotaA untouched, so reading into an existing
            // instance can keep values from earlier.
            set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var kwota)) KwotaA = kwota; }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            // A comma is taken as a group separator, so "1,000.00" parses to 1000.
            set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var kwota)) KwotaB = kwota; }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        /// <summary>
        /// Written only for a non-zero KwotaB1, through the method at the end of the class.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var kwota)) KwotaB1 = kwota; }
        }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_1 { get; set; }
        /// <summary>
        /// Nested class child. Its own children and lists are serialized inside its element.
        /// </summary>
        public Aktywa_B_III_1? Aktywa_B_III_1 { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_2 { get; set; }
        /// <summary>
        /// Leaf slot, absent from the XML while null.
        /// </summary>
        public KwotyPozycji? Aktywa_B_III_2 { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_3 { get; set; }

        /// <summary>
        /// Governs only KwotaB1AsString. KwotaA and KwotaB are written even when they are zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }

    /// <summary>
    /// Child of Aktywa_B_III with the same three amounts, four nested class children and five
    /// detail lists interleaved with them.
    /// </summary>
    public class Aktywa_B_III_1
    {
        /// <summary>
        /// Keep this attribute's format and namespace in step with KwotaAAsString.
        /// </summary>
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Invariant culture keeps the dot separator whatever the thread's culture, so 12.3
            // becomes "12.30".
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var kwota)) KwotaA = kwota; }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            // Failed parses are silent and leave KwotaB as it was.
            set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var kwota)) KwotaB = kwota; }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        /// <summary>
        /// Optional element, skipped when KwotaB1 is exactly zero.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var kwota)) KwotaB1 = kwota; }
        }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_1 { get; set; }
        /// <summary>
        /// Nested class child, null and absent until assigned.
        /// </summary>
        public Aktywa_B_III_1_A? Aktywa_B_III_1_A { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_2 { get; set; }
        public Aktywa_B_III_1_B? Aktywa_B_III_1_B { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_3 { get; set; }
        /// <summary>
        /// Stays null, and so absent from the XML, until assigned.
        /// </summary>
        public Aktywa_B_III_1_C? Aktywa_B_III_1_C { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_4")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_4 { get; set; }
        public Aktywa_B_III_1_D? Aktywa_B_III_1_D { get; set; }

        /// <summary>
        /// Fifth list after the fourth child slot.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_5")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_5 { get; set; }

        /// <summary>
        /// Zero test on the raw decimal, so 0.001 counts as present.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }

    /// <summary>
    /// Child of Aktywa_B_III_1 with the same three amounts, four KwotyPozycji leaves and five
    /// detail lists.
    /// </summary>
    public class Aktywa_B_III_1_A
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Two fixed decimals, so 100 becomes "100.00".
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var kwota)) KwotaA = kwota; }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            // Text such as "1.5.2" fails to parse and leaves KwotaB unchanged.
            set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var kwota)) KwotaB = kwota; }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        /// <summary>
        /// Omitted when KwotaB1 is zero, as decided by the method at the end of the class.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var kwota)) KwotaB1 = kwota; }
        }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_1 { get; set; }
        /// <summary>
        /// Leaf slots one to four each follow their own detail list.
        /// </summary>
        public KwotyPozycji? Aktywa_B_III_1_A_1 { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_2 { get; set; }
        public KwotyPozycji? Aktywa_B_III_1_A_2 { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_3 { get; set; }
        public KwotyPozycji? Aktywa_B_III_1_A_3 { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_4")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_4 { get; set; }
        public KwotyPozycji? Aktywa_B_III_1_A_4 { get; set; }

        /// <summary>
        /// Last list after the fourth leaf slot.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_5")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_5 { get; set; }

        /// <summary>
        /// Not used when reading. A missing KwotaB1 element just leaves the default 0.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }

    /// <summary>
    /// Same shape as Aktywa_B_III_1_A: three amounts, four KwotyPozycji leaves and five detail
    /// lists.
    /// </summary>
    public class Aktywa_B_III_1_B
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Invariant "0.00" output, so -0.5 becomes "-0.50".
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var kwota)) KwotaA = kwota; }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            // NumberStyles.Number allows no exponent or currency symbol, so such text leaves
            // KwotaB unchanged.
            set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var kwota)) KwotaB = kwota; }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        /// <summary>
        /// Written only while KwotaB1 is non-zero.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var kwota)) KwotaB1 = kwota; }
        }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_1 { get; set; }
        /// <summary>
        /// Leaf slot, omitted while null.
        /// </summary>
        public KwotyPozycji? Aktywa_B_III_1_B_1 { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_2 { get; set; }
        public KwotyPozycji? Aktywa_B_III_1_B_2 { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_3 { get; set; }
        public KwotyPozycji? Aktywa_B_III_1_B_3 { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_4")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_4 { get; set; }
        public KwotyPozycji? Aktywa_B_III_1_B_4 { get; set; }

        /// <summary>
        /// Final list after the fourth leaf slot.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_5")]
        public List<KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_5 { get; set; }

        /// <summary>
        /// Controls only KwotaB1AsString. The other amounts are always written.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }
}
