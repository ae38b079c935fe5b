/*
 * Models a tree of nested report lines for XmlSerializer. Each class holds three decimal amounts
 * and a sequence that alternates numbered detail lists with child lines, ending with one more list
 * than children. Children are either further classes of the same shape or KwotyPozycji leaves.
 * Amounts are read and written through string twin properties that format as "0.00" in the
 * invariant culture and parse leniently, so the output never depends on the thread culture.
 * Aktywa_B_II branches into Aktywa_B_II_1 and Aktywa_B_II_2, and each of those nests an _A class
 * in turn. KwotaB1 is written only when it is nonzero.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;

namespace XMLSprFinSk
{
    /// <summary>
    /// A line with two KwotyPozycji children, laid out as list 1, child 1, list 2, child 2, list 3.
    /// XmlSerializer writes members in declaration order, so this sequence is the element order on
    /// output.
    /// </summary>
    public class Aktywa_A_VI
    {
        /// <summary>
        /// KwotaA is the value other code works with. The XmlAsString attribute repeats the format,
        /// number style and namespace that the string twin below applies, so a change to one should
        /// be mirrored in the other.
        /// </summary>
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                 Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        /// <summary>
        /// The element named KwotaA in the namespace given here is bound to this string property,
        /// which converts to and from the decimal.
        /// </summary>
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Uses a fixed two-place invariant format: 1234.5m gives "1234.50" and 12.347m gives
            // "12.35". There are no group separators, and the decimal mark is always a dot.
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                // NumberStyles.Number with the invariant culture accepts surrounding spaces, a
                // sign, a dot and comma group separators, so " -1,234.5 " yields -1234.5. A comma
                // is never a decimal mark here, so "1234,50" yields 123450.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var r))
                    KwotaA = r;
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                 Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                // This is the same lenient parse as KwotaA. Text such as "abc" is dropped
                // silently, so after reading, a malformed KwotaB cannot be told apart from a
                // missing one: both leave 0 on a new instance.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var r))
                    KwotaB = r;
            }
        }

        /// <summary>
        /// KwotaB1 is optional on output. The XmlSkipIfZero marker sits alongside
        /// ShouldSerializeKwotaB1AsString at the end of the class, which XmlSerializer consults by
        /// naming convention.
        /// </summary>
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                 Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            // A value such as 0.004m is nonzero, so it is still written, and it appears as "0.00"
            // after rounding.
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var r))
                    KwotaB1 = r;
            }
        }

        /// <summary>
        /// XmlElement on a list flattens it. Each KwotyPozycjiSprawozdania item becomes its own
        /// PozycjaUszczegolawiajaca_1 sibling element with no wrapper, and a null or empty list
        /// writes nothing.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// This child line is a KwotyPozycji leaf. With no attribute, its element name is the
        /// property name, and a null value is left out of the output.
        /// </summary>
        public KwotyPozycji Aktywa_A_VI_1 { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        public KwotyPozycji Aktywa_A_VI_2 { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        /// <summary>
        /// XmlSerializer calls this by naming convention before writing KwotaB1AsString. Returning
        /// false for 0 omits the element, and reading a document without it leaves KwotaB1 at 0, so
        /// a zero survives the round trip.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
    }

    /// <summary>
    /// The widest line here: five KwotyPozycji children, Aktywa_B_I_1 to _5, interleaved with six
    /// detail lists. Each list comes before its matching child, and the sixth comes after the last
    /// child.
    /// </summary>
    public class Aktywa_B_I
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                 Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                // NumberStyles.Number does not allow exponent notation. Input such as "1E3"
                // therefore leaves KwotaA unchanged rather than setting it to 1000.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var r))
                    KwotaA = r;
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                 Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            // Trailing zeros are always padded: 5m becomes "5.00" and -0.5m becomes "-0.50".
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var r))
                    KwotaB = r;
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                 Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                // Parsed values keep all their digits: "1.239" sets KwotaB1 to 1.239, and only the
                // next write rounds it to "1.24".
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var r))
                    KwotaB1 = r;
            }
        }

        /// <summary>
        /// List 1 is emitted before Aktywa_B_I_1. Moving this property would move its elements in
        /// the written document.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        public KwotyPozycji Aktywa_B_I_1 { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        public KwotyPozycji Aktywa_B_I_2 { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        /// <summary>
        /// Children 3 to 5 follow the same list-then-child alternation as children 1 and 2.
        /// </summary>
        public KwotyPozycji Aktywa_B_I_3 { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_4")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }

        public KwotyPozycji Aktywa_B_I_4 { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_5")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }

        public KwotyPozycji Aktywa_B_I_5 { get; set; }

        /// <summary>
        /// The sixth list follows the fifth child and closes the sequence.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_6")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6 { get; set; }

        /// <summary>
        /// This is the same zero test used in every class here. KwotaA and KwotaB have no such
        /// method, so they are always written, even as "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
    }



    /// <summary>
    /// Unlike the leaf-only classes, this line's three children are typed as their own classes,
    /// Aktywa_B_II_1 to _3, with a fourth detail list after the last child. The first two child
    /// classes carry amounts and lists of their own.
    /// </summary>
    public class Aktywa_B_II
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                 Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Under a culture whose decimal mark is a comma, this still writes a dot, because the
            // culture is fixed to invariant.
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var r))
                    KwotaA = r;
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                 Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var r))
                    KwotaB = r;
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                 Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var r))
                    KwotaB1 = r;
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// The property and its type share the name Aktywa_B_II_1, which C# allows. The element
        /// name is taken from the property.
        /// </summary>
        public Aktywa_B_II_1 Aktywa_B_II_1 { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        public Aktywa_B_II_2 Aktywa_B_II_2 { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        public Aktywa_B_II_3 Aktywa_B_II_3 { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_4")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }

        /// <summary>
        /// The test is an exact decimal comparison. 0.00m equals 0 and is omitted, while any
        /// nonzero value, however small, is written.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
    }

    /// <summary>
    /// Mixes two kinds of child: Aktywa_B_II_1_A is a full nested class, while Aktywa_B_II_1_B is a
    /// KwotyPozycji leaf. Detail lists 1 to 3 surround them.
    /// </summary>
    public class Aktywa_B_II_1
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                 Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                // Digits beyond the range of decimal make TryParse return false, so KwotaA stays
                // as it was rather than throwing an overflow.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var r))
                    KwotaA = r;
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                 Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var r))
                    KwotaB = r;
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                 Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var r))
                    KwotaB1 = r;
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// This child is a nested class, so its element contains its own KwotaA, KwotaB, optional
        /// KwotaB1 and detail lists rather than a leaf's content.
        /// </summary>
        public Aktywa_B_II_1_A Aktywa_B_II_1_A { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        public KwotyPozycji Aktywa_B_II_1_B { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
    }

    /// <summary>
    /// The third level of nesting under Aktywa_B_II. It ends in two KwotyPozycji leaves,
    /// Aktywa_B_II_1_A_1 and _2, placed between three detail lists.
    /// </summary>
    public class Aktywa_B_II_1_A
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                 Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var r))
                    KwotaA = r;
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                 Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var r))
                    KwotaB = r;
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                 Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                // NumberStyles.Number allows a sign at either end, so "+7" parses to 7 and "7-"
                // parses to -7.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var r))
                    KwotaB1 = r;
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        public KwotyPozycji Aktywa_B_II_1_A_1 { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        public KwotyPozycji Aktywa_B_II_1_A_2 { get; set; }

        /// <summary>
        /// The third list follows the last leaf. It is written after Aktywa_B_II_1_A_2's position
        /// even when that leaf is null and omitted.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
    }

    /// <summary>
    /// Has the same layout as Aktywa_B_II_1, with its own nested Aktywa_B_II_2_A and leaf
    /// Aktywa_B_II_2_B. The two are separate types, so an edit to one is not picked up by the
    /// other.
    /// </summary>
    public class Aktywa_B_II_2
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                 Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var r))
                    KwotaA = r;
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                 Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var r))
                    KwotaB = r;
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                 Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var r))
                    KwotaB1 = r;
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// This child is a nested class. A null here omits the whole Aktywa_B_II_2_A subtree,
        /// including its amounts and lists.
        /// </summary>
        public Aktywa_B_II_2_A Aktywa_B_II_2_A { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        public KwotyPozycji Aktywa_B_II_2_B { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
    }

    /// <summary>
    /// Mirrors Aktywa_B_II_1_A on the other branch: two KwotyPozycji leaves between three detail
    /// lists, with the same amount handling.
    /// </summary>
    public class Aktywa_B_II_2_A
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                 Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var r))
                    KwotaA = r;
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                 Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var r))
                    KwotaB = r;
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                 Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            // The getter rounds to two places only for output. KwotaB1 itself keeps full precision
            // between reads and writes.
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var r))
                    KwotaB1 = r;
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        public KwotyPozycji Aktywa_B_II_2_A_1 { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        public KwotyPozycji Aktywa_B_II_2_A_2 { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        /// <summary>
        /// Each nesting level decides about its own KwotaB1, so a parent can omit the element while
        /// one of its children writes it.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
    }

}
