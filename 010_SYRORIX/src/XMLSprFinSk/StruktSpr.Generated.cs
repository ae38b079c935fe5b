/*
 * Maps one section of a financial statement onto a tree of classes that XmlSerializer can read and
 * write. Each class holds three decimal amounts plus child nodes. Each amount exists twice: a
 * decimal property for code to use, and a string twin that carries the XML element in the shared
 * namespace. The twin writes the amount with the "0.00" format in the invariant culture and parses
 * it back leniently. The third amount is left out of the output when it is zero, through the
 * ShouldSerialize naming convention. Only RZiSPor_G and RZiSPor_G_I nest classes of this file;
 * every other child is a KwotyPozycji.
 */
using System.Globalization;
using System.Xml.Serialization;

#pragma warning disable CS9113
#pragma warning disable CS1591

namespace XMLSprFinSk
{
    /// <summary>
    /// Node with the three amounts and a single child. The amount members are repeated unchanged in
    /// every class below, so any change to formatting or parsing must be made in each copy.
    /// </summary>
    public class RZiSPor_B_VI
    {
        /// <summary>
        /// The format string, number style and namespace given here match what the string twin
        /// below uses by hand; keep the two in step if either changes.
        /// </summary>
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// ElementName fixes the XML name as KwotaA in the long namespace, while code sees the
        /// property as KwotaAAsString. The getter writes exactly two decimals with a dot, whatever
        /// the thread culture: 1234.5 becomes "1234.50", 7 becomes "7.00", and 0.126 becomes
        /// "0.13". Digits past the second decimal are therefore lost on a write and read round
        /// trip.
        /// </summary>
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture); set { decimal __num; if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out __num)) KwotaA = __num; } }

        /// <summary>
        /// A plain decimal starts at 0 on a new instance. It stays 0 if its element is absent or
        /// its text fails to parse.
        /// </summary>
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        /// <summary>
        /// The setter assigns only when TryParse succeeds. Text such as "abc", an empty element or
        /// null leaves the previous value, with no exception, so bad input reads as 0 on a fresh
        /// object. NumberStyles.Number allows surrounding white space, a leading or trailing sign,
        /// and a comma as the invariant group separator, so "1,234.50" reads as 1234.50.
        /// </summary>
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture); set { decimal __num; if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out __num)) KwotaB = __num; } }

        /// <summary>
        /// Unlike KwotaA and KwotaB, this amount is optional in the output. The ShouldSerialize
        /// method below decides whether it is written.
        /// </summary>
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// The same format and parse rules as the other two twins apply here. The only difference
        /// is whether the element is written at all.
        /// </summary>
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); set { decimal __num; if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out __num)) KwotaB1 = __num; } }
        /// <summary>
        /// XmlSerializer calls a method named ShouldSerialize plus the property name before it
        /// writes that property; returning false drops the KwotaB1 element. The test uses the raw
        /// decimal, not the rounded text, so 0.004 is still written, as "0.00", while 0 is omitted.
        /// On reading, a missing element leaves KwotaB1 at 0, so a zero value survives the round
        /// trip.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
        /// <summary>
        /// Child node. When it is null, XmlSerializer writes no element for it, so an unset child
        /// just disappears from the output.
        /// </summary>
        public KwotyPozycji B_VI_1 { get; set; }
    }
    /// <summary>
    /// Same amount layout as RZiSPor_B_VI, with four KwotyPozycji children instead of one.
    /// </summary>
    public class RZiSPor_D
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// Negative amounts keep their minus sign on output, so -1500 is written as "-1500.00".
        /// </summary>
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture); set { decimal __num; if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out __num)) KwotaA = __num; } }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        /// <summary>
        /// Because trailing signs are allowed, the text "250-" reads back as -250, not as an error.
        /// </summary>
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture); set { decimal __num; if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out __num)) KwotaB = __num; } }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); set { decimal __num; if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out __num)) KwotaB1 = __num; } }
        /// <summary>
        /// Setting KwotaB1 to 0 after a load removes its element the next time the object is
        /// written.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
        /// <summary>
        /// The four children D_I to D_IV are independent: any subset may be null, and each null one
        /// is left out of the XML.
        /// </summary>
        public KwotyPozycji D_I { get; set; }
        public KwotyPozycji D_II { get; set; }
        public KwotyPozycji D_III { get; set; }
        public KwotyPozycji D_IV { get; set; }
    }
    /// <summary>
    /// Same amount layout again, with three KwotyPozycji children E_I to E_III.
    /// </summary>
    public class RZiSPor_E
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// The decimal and its twin are both public read-write properties. Code may set either one;
        /// setting the string runs the same lenient parse as reading XML.
        /// </summary>
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture); set { decimal __num; if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out __num)) KwotaA = __num; } }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        /// <summary>
        /// The "0.00" custom format never emits group separators. A value of 1234567.89 is written
        /// as "1234567.89", even though the setter would also accept "1,234,567.89".
        /// </summary>
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture); set { decimal __num; if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out __num)) KwotaB = __num; } }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); set { decimal __num; if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out __num)) KwotaB1 = __num; } }
        /// <summary>
        /// Only KwotaB1 has a ShouldSerialize method in each class. The twins of KwotaA and KwotaB
        /// are therefore written even when their value is zero, as "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
        /// <summary>
        /// E_I, E_II and E_III are set separately. Nothing here derives one from another or from
        /// the amounts above.
        /// </summary>
        public KwotyPozycji E_I { get; set; }
        public KwotyPozycji E_II { get; set; }
        public KwotyPozycji E_III { get; set; }
    }
    /// <summary>
    /// The widest node: three children typed with classes of this file, G_I to G_III, then two
    /// KwotyPozycji leaves, G_IV and G_V. To produce a full branch, every child object must be
    /// created; any child left null drops its whole subtree.
    /// </summary>
    public class RZiSPor_G
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture); set { decimal __num; if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out __num)) KwotaA = __num; } }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture); set { decimal __num; if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out __num)) KwotaB = __num; } }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); set { decimal __num; if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out __num)) KwotaB1 = __num; } }
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
        /// <summary>
        /// G_I is itself a branch with two children of its own. G, then G_I, then G_I_A or G_I_B
        /// forms the only path three classes deep in the file.
        /// </summary>
        public RZiSPor_G_I G_I { get; set; }
        public RZiSPor_G_II G_II { get; set; }
        public RZiSPor_G_III G_III { get; set; }
        /// <summary>
        /// G_IV and G_V end directly in KwotyPozycji, without an intermediate class holding its own
        /// amounts.
        /// </summary>
        public KwotyPozycji G_IV { get; set; }
        public KwotyPozycji G_V { get; set; }
    }
    /// <summary>
    /// Intermediate node that carries its own three amounts besides those of its two children.
    /// Nothing in the class adds up child amounts, so each level's figures must be filled in
    /// separately by the caller.
    /// </summary>
    public class RZiSPor_G_I
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture); set { decimal __num; if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out __num)) KwotaA = __num; } }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture); set { decimal __num; if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out __num)) KwotaB = __num; } }

        /// <summary>
        /// As in every class, a zero here is omitted while the other two amounts are always
        /// present.
        /// </summary>
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); set { decimal __num; if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out __num)) KwotaB1 = __num; } }
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
        /// <summary>
        /// G_I_A and G_I_B have the same shape but distinct types. The XML element names come from
        /// these property names, not from the types.
        /// </summary>
        public RZiSPor_G_I_A G_I_A { get; set; }
        public RZiSPor_G_I_B G_I_B { get; set; }
    }
    /// <summary>
    /// Child class reached through RZiSPor_G_I.G_I_A, with the usual amounts and one KwotyPozycji.
    /// </summary>
    public class RZiSPor_G_I_A
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture); set { decimal __num; if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out __num)) KwotaA = __num; } }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture); set { decimal __num; if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out __num)) KwotaB = __num; } }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); set { decimal __num; if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out __num)) KwotaB1 = __num; } }
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
        /// <summary>
        /// Single leaf of this branch. When it is null, only the amounts of this node are written.
        /// </summary>
        public KwotyPozycji G_I_A_1 { get; set; }
    }
    /// <summary>
    /// Twin of RZiSPor_G_I_A reached through RZiSPor_G_I.G_I_B. The class is kept separate, so the
    /// two can diverge without affecting each other.
    /// </summary>
    public class RZiSPor_G_I_B
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture); set { decimal __num; if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out __num)) KwotaA = __num; } }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture); set { decimal __num; if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out __num)) KwotaB = __num; } }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); set { decimal __num; if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out __num)) KwotaB1 = __num; } }
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
        /// <summary>
        /// Single leaf of this branch, omitted from the XML when null.
        /// </summary>
        public KwotyPozycji G_I_B_1 { get; set; }
    }
    /// <summary>
    /// RZiSPor_G_II and RZiSPor_G_III share one shape: the amounts plus one KwotyPozycji child
    /// whose name ends in _J.
    /// </summary>
    public class RZiSPor_G_II
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture); set { decimal __num; if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out __num)) KwotaA = __num; } }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture); set { decimal __num; if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out __num)) KwotaB = __num; } }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); set { decimal __num; if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out __num)) KwotaB1 = __num; } }
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
        /// <summary>
        /// Leaf under G_II. Because it is a reference, reading XML without this element leaves it
        /// null, so code that walks the tree must check for null.
        /// </summary>
        public KwotyPozycji G_II_J { get; set; }
    }
    /// <summary>
    /// Same shape as RZiSPor_G_II, reached through RZiSPor_G.G_III.
    /// </summary>
    public class RZiSPor_G_III
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture); set { decimal __num; if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out __num)) KwotaA = __num; } }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture); set { decimal __num; if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out __num)) KwotaB = __num; } }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); set { decimal __num; if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out __num)) KwotaB1 = __num; } }
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
        /// <summary>
        /// Leaf under G_III, handled like G_II_J: it is null when absent from the input and omitted
        /// when null on output.
        /// </summary>
        public KwotyPozycji G_III_J { get; set; }
    }
}
