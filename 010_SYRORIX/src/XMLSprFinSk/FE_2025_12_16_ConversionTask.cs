/*
 * Defines a tree of XML-serializable nodes in which every class carries the same three decimal
 * amounts, KwotaA, KwotaB and KwotaB1, plus child positions. Each amount is stored as a decimal
 * and paired with a string twin property marked with XmlElement, which supplies the element name
 * and namespace. The twin writes the value with exactly two decimals in invariant culture and
 * reads it back leniently, ignoring text that does not parse. KwotaB1 is left out of the output
 * whenever it is zero, through the XmlSerializer ShouldSerialize naming pattern. RZiSKalk_J is the
 * root of the one deeper branch: its J_I, J_II and J_III children are classes of this file, and
 * J_I in turn holds J_I_A and J_I_B, while every other child is typed KwotyPozycji.
 */
using System.Globalization;

namespace XMLSprFinSk
{
    /// <summary>
    /// Node with three amounts and three KwotyPozycji children. The same amount block, with its
    /// getters, setters and zero check, is repeated unchanged in every class below, so any change
    /// to formatting or parsing has to be made in each copy.
    /// </summary>
    public class RZiSKalk_B
    {
        /// <summary>
        /// Numeric value of KwotaA. KwotaAAsString reads and writes this same property, so setting
        /// either one changes what the other returns.
        /// </summary>
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        /// <summary>
        /// String form written as the XML element KwotaA in the namespace given here. Changing
        /// ElementName or Namespace changes the XML that is produced and which elements are matched
        /// on reading.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // The fixed format plus InvariantCulture keeps the output independent of the machine's
            // locale. For example, 1234.5 becomes "1234.50", 7 becomes "7.00", and 12.346 becomes
            // "12.35", so digits beyond the second decimal do not survive a write and read.
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            // Reading accepts NumberStyles.Number in invariant culture: surrounding spaces, a
            // leading or trailing sign, a dot as the decimal point and commas as group separators.
            // So " -15.5 " and "1,000.25" both parse, while "1e3" and "(15)" are rejected because
            // exponents and parentheses are not part of that style.
            set
            {
                // When parsing fails, including for null or an empty string, the assignment is
                // skipped and no error is raised. KwotaA keeps its previous value, which is 0 on a
                // new instance, so after reading, unparsable text looks the same as a zero amount.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                {
                    KwotaA = result;
                }
            }
        }

        /// <summary>
        /// Second amount of the node, stored the same way as KwotaA. Its string twin has no
        /// ShouldSerialize method, so it is written even when zero.
        /// </summary>
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        /// <summary>
        /// Maps KwotaB to an XML element of the same name, in the schema namespace shared by every
        /// amount element in this file.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            // For example, -250 is written as "-250.00", with a dot as the decimal point
            // regardless of the current culture.
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // A value such as "15.5-" parses to -15.5 because NumberStyles.Number allows a
                // trailing sign. Text that fails to parse leaves KwotaB unchanged.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                {
                    KwotaB = result;
                }
            }
        }

        /// <summary>
        /// Third amount, and the only one of the three that can be missing from the output. For the
        /// element that XmlSerializer writes through KwotaB1AsString, the deciding check is
        /// ShouldSerializeKwotaB1AsString further down.
        /// </summary>
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        /// <summary>
        /// String twin of KwotaB1, written under the element name KwotaB1 only when
        /// ShouldSerializeKwotaB1AsString returns true.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            // The getter itself returns "0.00" for zero rather than an empty string, so omitting
            // the element depends entirely on the ShouldSerialize method. For example, 0.5 becomes
            // "0.50".
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // When the KwotaB1 element is absent, this setter is never called and the value
                // stays at its default. Together with the zero check, this makes 0 and a missing
                // element equivalent on both reading and writing.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                {
                    KwotaB1 = result;
                }
            }
        }

        /// <summary>
        /// Child positions that carry no attributes of their own. Under XmlSerializer a null child
        /// is left out of the output, so positions that are never set do not appear.
        /// </summary>
        public KwotyPozycji B_J { get; set; }

        public KwotyPozycji B_I { get; set; }

        /// <summary>
        /// The third child position of this node. Like the other two, it is independent and may be
        /// null on its own.
        /// </summary>
        public KwotyPozycji B_II { get; set; }

        /// <summary>
        /// XmlSerializer looks for a method named ShouldSerialize followed by the property name,
        /// and skips that property when the method returns false. KwotaB1 = 0 suppresses the
        /// element, while 0.001 is non-zero and so is emitted, even though it is written as "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }

    /// <summary>
    /// Same amount block as RZiSKalk_B, but with four KwotyPozycji children instead of three. None
    /// of the amounts is computed from the children in this class; they hold whatever the caller or
    /// the reader assigns.
    /// </summary>
    public class RZiSKalk_G
    {
        /// <summary>
        /// Plain storage for the amount. No validation or range check is applied when it is
        /// assigned directly.
        /// </summary>
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // For example, 100 is written as "100.00" and 0 as "0.00", so the KwotaA element is
            // present even when the amount is zero.
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // Malformed text leaves KwotaA untouched rather than throwing, so reading
                // continues with the earlier value.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                {
                    KwotaA = result;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            // Large values keep all their integer digits and get no group separators. For example,
            // 1234567.8 is written as "1234567.80".
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // Because parsing allows group separators, reading "1,234,567.80" gives
                // 1234567.80, the same value as the ungrouped form.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                {
                    KwotaB = result;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            // Same two-decimal output as the other amounts; a negative value such as -3 is written
            // as "-3.00".
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                {
                    KwotaB1 = result;
                }
            }
        }

        /// <summary>
        /// Four sibling positions of this node, each of which may be null independently of the
        /// others.
        /// </summary>
        public KwotyPozycji G_I { get; set; }

        public KwotyPozycji G_II { get; set; }

        public KwotyPozycji G_III { get; set; }

        public KwotyPozycji G_IV { get; set; }

        /// <summary>
        /// Applies the zero rule to G nodes. A negative KwotaB1 is non-zero, so it is written.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }

    /// <summary>
    /// Node shaped like RZiSKalk_B, with three amounts and three KwotyPozycji children. It differs
    /// only in the child property names and therefore in the XML element names they produce.
    /// </summary>
    public class RZiSKalk_H
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Any scale is normalized to two decimals on output, so 5.1 and 5.10 both become
            // "5.10".
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // Whitespace around the number is tolerated, so "  42.00 " read from XML sets
                // KwotaA to 42.00.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                {
                    KwotaA = result;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // On failure the value keeps its previous value, so an element holding "n/a"
                // leaves KwotaB at 0 on a freshly created node.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                {
                    KwotaB = result;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                {
                    KwotaB1 = result;
                }
            }
        }

        /// <summary>
        /// Under XmlSerializer defaults the property names become the element names, so renaming
        /// H_I, H_II or H_III changes the XML that is produced.
        /// </summary>
        public KwotyPozycji H_I { get; set; }

        public KwotyPozycji H_II { get; set; }

        public KwotyPozycji H_III { get; set; }

        /// <summary>
        /// Same zero rule as the other nodes: KwotaB1 is emitted only when it differs from 0.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }

    /// <summary>
    /// Root of the deepest branch in this file. Besides its own three amounts, it holds J_I, J_II
    /// and J_III, which are nodes of the same shape, and two KwotyPozycji leaves, J_IV and J_V. The
    /// amounts on each level are stored separately, so values on J are not derived from those on
    /// its children.
    /// </summary>
    public class RZiSKalk_J
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Formatting matches the other nodes; for example, 0.1 becomes "0.10".
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // Only a successful parse overwrites KwotaA. A failed one keeps the previous
                // value.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                {
                    KwotaA = result;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                {
                    KwotaB = result;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                {
                    KwotaB1 = result;
                }
            }
        }

        /// <summary>
        /// J_I is the only child here that holds two nested nodes of its own, J_I_A and J_I_B.
        /// </summary>
        public RZiSKalk_J_I J_I { get; set; }

        /// <summary>
        /// J_II and J_III are single-child nodes, each wrapping one KwotyPozycji leaf.
        /// </summary>
        public RZiSKalk_J_II J_II { get; set; }

        public RZiSKalk_J_III J_III { get; set; }

        /// <summary>
        /// J_IV and J_V are leaf positions typed KwotyPozycji, left out of the output when null.
        /// </summary>
        public KwotyPozycji J_IV { get; set; }

        public KwotyPozycji J_V { get; set; }

        /// <summary>
        /// Omits KwotaB1 for J nodes when it is zero; the amounts of the children are checked
        /// separately on each child.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }

    /// <summary>
    /// Middle level of the J branch. It carries its own amounts and the two nodes J_I_A and J_I_B.
    /// </summary>
    public class RZiSKalk_J_I
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // For example, 99.999 is written as "100.00", because rounding to two decimals can
            // carry into the integer part.
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // A leading plus sign is allowed, so "+8.25" reads as 8.25.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                {
                    KwotaA = result;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                {
                    KwotaB = result;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                {
                    KwotaB1 = result;
                }
            }
        }

        /// <summary>
        /// Both sub-nodes may be null, and serialization leaves out whichever one is not set.
        /// </summary>
        public RZiSKalk_J_I_A J_I_A { get; set; }

        public RZiSKalk_J_I_B J_I_B { get; set; }

        /// <summary>
        /// Zero check for the J_I level only; J_I_A and J_I_B each apply their own.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }

    /// <summary>
    /// Node under J_I with one KwotyPozycji child, J_I_A_1.
    /// </summary>
    public class RZiSKalk_J_I_A
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Same invariant two-decimal output; 3 becomes "3.00".
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // A failed parse leaves KwotaA unchanged, as in every other class.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                {
                    KwotaA = result;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                {
                    KwotaB = result;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                {
                    KwotaB1 = result;
                }
            }
        }

        /// <summary>
        /// Single leaf position of this node, left out of the output when null.
        /// </summary>
        public KwotyPozycji J_I_A_1 { get; set; }

        /// <summary>
        /// KwotaB1 on J_I_A is written only when it is non-zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }

    /// <summary>
    /// Counterpart of RZiSKalk_J_I_A under J_I, differing only in the child name J_I_B_1.
    /// </summary>
    public class RZiSKalk_J_I_B
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // For example, 0.004 is written as "0.00", so such a value reads back as zero.
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                {
                    KwotaA = result;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                {
                    KwotaB = result;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                {
                    KwotaB1 = result;
                }
            }
        }

        /// <summary>
        /// Single leaf position, whose element name comes from the property name.
        /// </summary>
        public KwotyPozycji J_I_B_1 { get; set; }

        /// <summary>
        /// Zero check for J_I_B's own KwotaB1.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }

    /// <summary>
    /// Node under RZiSKalk_J with a single KwotyPozycji child named J_II_J.
    /// </summary>
    public class RZiSKalk_J_II
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Two-decimal invariant output; 2.5 becomes "2.50".
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                {
                    KwotaA = result;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                {
                    KwotaB = result;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                {
                    KwotaB1 = result;
                }
            }
        }

        /// <summary>
        /// Only child position of J_II, left out when null.
        /// </summary>
        public KwotyPozycji J_II_J { get; set; }

        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }

    /// <summary>
    /// Node under RZiSKalk_J with a single KwotyPozycji child named J_III_J. Its shape matches
    /// RZiSKalk_J_II apart from that name.
    /// </summary>
    public class RZiSKalk_J_III
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Same formatting as the other nodes; 60 becomes "60.00".
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // Text such as "1 000" with a space inside the number does not parse under
                // NumberStyles.Number, so KwotaA keeps its earlier value.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                {
                    KwotaA = result;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                {
                    KwotaB = result;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                {
                    KwotaB1 = result;
                }
            }
        }

        /// <summary>
        /// Only child position of J_III, left out when null.
        /// </summary>
        public KwotyPozycji J_III_J { get; set; }

        /// <summary>
        /// Last instance of the zero rule: KwotaB1 on J_III is written only when it is not 0.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }
}
