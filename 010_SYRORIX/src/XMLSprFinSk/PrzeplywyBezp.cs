/*
 * Models nested sections of amounts for XmlSerializer. PrzeplywyBezp_B_I_3 and PrzeplywyBezp_B_II
 * hold further PrzeplywyBezp subsections, PrzeplywyBezp_C only groups C_I and C_II, and the leaves
 * are KwotyPozycji positions. Every class except PrzeplywyBezp_C carries KwotaA, KwotaB and
 * KwotaB1 as decimals. Each decimal is paired with a string property that holds the XmlElement
 * mapping, writes the value with two decimals in the invariant culture and parses it back
 * leniently, ignoring text it cannot read. KwotaB1 alone is dropped from the output when it is
 * zero, through a ShouldSerialize method, so it reads back as zero.
 */
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFinSk
{
    /// <summary>
    /// Przepływy środków pieniężnych (wariant bezpośredni)
    /// </summary>
    public class PrzeplywyBezp_B_I_3
    {
        /// <summary>
        /// Amount kept as a decimal, while its XML text is produced and read by KwotaAAsString
        /// below. The XmlAsString attribute here repeats that property's format "0.00", number
        /// style and namespace, so a change to one should be copied to the other.
        /// </summary>
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        /// <summary>
        /// The XmlElement mapping sits on this string twin, so XmlSerializer writes and reads
        /// element KwotaA in the given namespace through this getter and setter.
        /// </summary>
        [XmlElement(ElementName = "KwotaA",
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Custom format "0.00" with the invariant culture gives a dot, exactly two decimals
            // and no group separators, whatever the thread culture: 1234.5 becomes "1234.50",
            // 1234567.891 becomes "1234567.89", and 0 becomes "0.00". Digits past the second place
            // are lost on a write and read round trip.
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            // NumberStyles.Number accepts surrounding whitespace, a leading or trailing sign, a
            // dot as decimal point and commas as group separators. " -1,234.50 " reads as
            // -1234.50, while "1234,50" also reads, as 123450, because group positions are not
            // checked.
            set
            {
                decimal result;

                // Text that does not parse, such as null, empty, "abc" or "1E3", is ignored
                // without an exception, and KwotaA keeps its earlier value, which is zero on a
                // newly created object.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    KwotaA = result;
                }
            }
        }

        /// <summary>
        /// Second amount, with the same decimal and string twin pattern as KwotaA. Unlike KwotaB1
        /// it has no ShouldSerialize method, so a zero is still written as "0.00".
        /// </summary>
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB",
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal result;

                // As for KwotaA, a failed parse leaves KwotaB unchanged, so a malformed KwotaB
                // element and a missing one both read back as zero on a new object.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    KwotaB = result;
                }
            }
        }

        /// <summary>
        /// Third amount, the only one of the three that is optional in the output. XmlSkipIfZero
        /// marks it, and ShouldSerializeKwotaB1AsString below is the hook XmlSerializer itself
        /// consults to leave out the KwotaB1 element.
        /// </summary>
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1",
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            // During XmlSerializer output a zero does not reach this getter, because the
            // ShouldSerialize method returns false first; other callers still get "0.00".
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal result;

                // An absent KwotaB1 element does not call this setter, so the decimal stays at its
                // default zero, matching what was written.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    KwotaB1 = result;
                }
            }
        }

        /// <summary>
        /// XmlSerializer looks for a public method named ShouldSerialize plus the property name,
        /// here KwotaB1AsString, and skips the element when it returns false. Renaming the string
        /// property without renaming this method would bring zero values back into the output.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            // Decimal comparison ignores scale and the sign of zero, so 0, 0.00 and -0.0 are all
            // omitted. 0.004 is kept and written as "0.00", because the test uses the exact value,
            // not the formatted one.
            return KwotaB1 != 0;
        }

        // Elementy
        public KwotyPozycji B_I_3_A { get; set; }
        /// <summary>
        /// Nested subsection whose own amounts and positions follow the same rules. As a reference
        /// property it is left out of the XML while null, and it stays null after reading when its
        /// element is absent.
        /// </summary>
        public PrzeplywyBezp_B_I_3_B B_I_3_B { get; set; }
    }

    /// <summary>
    /// Subsection under PrzeplywyBezp_B_I_3 with the same three amounts and the same omission of a
    /// zero KwotaB1, plus five KwotyPozycji positions in place of further nesting.
    /// </summary>
    public class PrzeplywyBezp_B_I_3_B
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA",
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal result;

                // Unparseable text leaves KwotaA unchanged here too. Each class with amounts
                // repeats this parsing code rather than sharing it, so a change to the rule has to
                // be made in every one of them.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    KwotaA = result;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB",
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal result;

                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    KwotaB = result;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1",
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal result;

                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    KwotaB1 = result;
                }
            }
        }

        public bool ShouldSerializeKwotaB1AsString()
        {
            // Same zero test as in the parent class: a zero KwotaB1 produces no element and reads
            // back as zero.
            return KwotaB1 != 0;
        }

        // Elementy
        public KwotyPozycji B_I_3_B_1 { get; set; }
        /// <summary>
        /// Positions without attributes are written as elements named after the property, and null
        /// ones are omitted.
        /// </summary>
        public KwotyPozycji B_I_3_B_2 { get; set; }
        public KwotyPozycji B_I_3_B_3 { get; set; }
        public KwotyPozycji B_I_3_B_4 { get; set; }
        public KwotyPozycji B_I_3_B_5 { get; set; }
    }

    /// <summary>
    /// Section with the three amounts, four KwotyPozycji positions and one nested subsection,
    /// B_II_3, placed third among them.
    /// </summary>
    public class PrzeplywyBezp_B_II
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA",
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal result;

                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    KwotaA = result;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB",
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal result;

                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    KwotaB = result;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1",
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal result;

                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    KwotaB1 = result;
                }
            }
        }

        public bool ShouldSerializeKwotaB1AsString()
        {
            // As elsewhere, only an exact zero is dropped; any nonzero amount, however small,
            // produces a KwotaB1 element.
            return KwotaB1 != 0;
        }

        public KwotyPozycji B_II_1 { get; set; }
        public KwotyPozycji B_II_2 { get; set; }
        /// <summary>
        /// The only position in this class with its own type: PrzeplywyBezp_B_II_3 carries amounts
        /// and a further nested level, while its siblings are KwotyPozycji.
        /// </summary>
        public PrzeplywyBezp_B_II_3 B_II_3 { get; set; }
        public KwotyPozycji B_II_4 { get; set; }
        public KwotyPozycji B_II_5 { get; set; }
    }

    /// <summary>
    /// Subsection under PrzeplywyBezp_B_II with the shared three-amount pattern, one KwotyPozycji
    /// position and a further nested PrzeplywyBezp_B_II_3_B.
    /// </summary>
    public class PrzeplywyBezp_B_II_3
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA",
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal result;

                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    KwotaA = result;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB",
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            // Same fixed format as the other getters: a value of 7 is written as "7.00" and 7.999
            // as "8.00".
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal result;

                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    KwotaB = result;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1",
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal result;

                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    KwotaB1 = result;
                }
            }
        }

        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0;
        }

        public KwotyPozycji B_II_3_A { get; set; }
        /// <summary>
        /// Third nesting level reached from PrzeplywyBezp_B_II; a null here omits the whole branch
        /// below it from the XML.
        /// </summary>
        public PrzeplywyBezp_B_II_3_B B_II_3_B { get; set; }
    }

    /// <summary>
    /// Deepest class of the B_II branch: the same three amounts plus two KwotyPozycji positions and
    /// no further nesting.
    /// </summary>
    public class PrzeplywyBezp_B_II_3_B
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA",
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal result;

                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    KwotaA = result;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB",
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal result;

                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    KwotaB = result;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1",
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal result;

                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    KwotaB1 = result;
                }
            }
        }

        public bool ShouldSerializeKwotaB1AsString()
        {
            // A zero KwotaB1 here is omitted independently of the KwotaB1 values at the levels
            // above; each object tests only its own amount.
            return KwotaB1 != 0;
        }

        public KwotyPozycji B_II_3_B_1 { get; set; }
        public KwotyPozycji B_II_3_B_2 { get; set; }
    }

    /// <summary>
    /// Grouping node only: unlike the other classes it has no amounts of its own, so its XML
    /// element holds nothing but its child elements.
    /// </summary>
    public class PrzeplywyBezp_C
    {
        /// <summary>
        /// C_I and C_II carry amounts and positions of their own, while C_III is a plain
        /// KwotyPozycji position; any of the three left null is omitted.
        /// </summary>
        public PrzeplywyBezp_C_I C_I { get; set; }
        public PrzeplywyBezp_C_II C_II { get; set; }
        public KwotyPozycji C_III { get; set; }
    }

    /// <summary>
    /// Same three-amount pattern as the other sections, with four KwotyPozycji positions.
    /// </summary>
    public class PrzeplywyBezp_C_I
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA",
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal result;

                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    KwotaA = result;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB",
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal result;

                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    KwotaB = result;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1",
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            // Getter built like every other string twin here, with fixed "0.00" in the invariant
            // culture: -250 becomes "-250.00" and -0.5 becomes "-0.50".
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal result;

                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    KwotaB1 = result;
                }
            }
        }

        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0;
        }

        public KwotyPozycji C_I_1 { get; set; }
        public KwotyPozycji C_I_2 { get; set; }
        public KwotyPozycji C_I_3 { get; set; }
        public KwotyPozycji C_I_4 { get; set; }
    }

    /// <summary>
    /// Largest section in the file: the three amounts plus nine KwotyPozycji positions, C_II_1 to
    /// C_II_9.
    /// </summary>
    public class PrzeplywyBezp_C_II
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA",
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal result;

                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    KwotaA = result;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB",
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal result;

                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    KwotaB = result;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1",
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal result;

                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    KwotaB1 = result;
                }
            }
        }

        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0;
        }

        /// <summary>
        /// Each position is independent, so setting one to null drops only that element and leaves
        /// the rest of the section in the output.
        /// </summary>
        public KwotyPozycji C_II_1 { get; set; }
        public KwotyPozycji C_II_2 { get; set; }
        public KwotyPozycji C_II_3 { get; set; }
        public KwotyPozycji C_II_4 { get; set; }
        public KwotyPozycji C_II_5 { get; set; }
        public KwotyPozycji C_II_6 { get; set; }
        public KwotyPozycji C_II_7 { get; set; }
        public KwotyPozycji C_II_8 { get; set; }
        public KwotyPozycji C_II_9 { get; set; }
    }

    /// <summary>
    /// Section with the three amounts and a single position, E_1, and no nested subsections.
    /// </summary>
    public class PrzeplywyBezp_E
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA",
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal result;

                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    KwotaA = result;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB",
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal result;

                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    KwotaB = result;
                }
            }
        }

        [XmlAsString("0.00", NumberStyles.Number, TryParse = true,
                Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1",
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal result;

                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    KwotaB1 = result;
                }
            }
        }

        public bool ShouldSerializeKwotaB1AsString()
        {
            // Same zero rule as in the other classes: KwotaB1 equal to zero writes no element.
            return KwotaB1 != 0;
        }

        /// <summary>
        /// Single position of this section; it is left out of the XML while null.
        /// </summary>
        public KwotyPozycji E_1 { get; set; }
    }
}
