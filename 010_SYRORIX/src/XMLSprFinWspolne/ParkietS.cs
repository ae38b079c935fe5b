/*
 * Models a nested tree of positions that XmlSerializer reads and writes, where each node carries
 * three decimal amounts and a set of child positions. Each amount is held as a decimal. The
 * serializer sees it through a string twin that writes it with two decimals and an invariant dot,
 * and reads it back with a lenient parse that leaves the decimal unchanged when the text is not a
 * number. Aktywa_A_II and Aktywa_A_IV nest further classes from this file: Aktywa_A_II_1, and
 * Aktywa_A_IV_3 with its three children. Every other child is a DefTypSprFin.KwotyPozycji. Every
 * class except Aktywa_A_IV_3_B pairs KwotaB1 with a ShouldSerialize method, so a zero amount
 * produces no element, and a child left null is not written.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFinWspolne
{
    /// <summary>
    /// Node with three amounts and four children, all of type DefTypSprFin.KwotyPozycji. A freshly
    /// built instance starts with every amount at 0 and every child null, so elements missing from
    /// the input leave those defaults in place.
    /// </summary>
    public class Aktywa_A_I
    {
        /// <summary>
        /// Calling code reads and writes this decimal. Its XML text goes through KwotaAAsString
        /// below, which is the member that carries the KwotaA element name.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }


        /// <summary>
        /// The serializer sees the amount as text through this property, mapped to the KwotaA
        /// element. All conversion in both directions happens in the two accessors.
        /// </summary>
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // The "0.00" custom format always writes exactly two decimals with no group separator,
            // and the invariant culture forces a dot whatever the machine's locale. For example,
            // 1234.5m becomes "1234.50", 12.3456m becomes "12.35" and -7m becomes "-7.00".
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            // NumberStyles.Number already includes AllowDecimalPoint, and also admits surrounding
            // whitespace, a sign and invariant comma group separators, so " 1,234.50 " reads as
            // 1234.50. When parsing fails, including for null or empty text, the assignment is
            // skipped and KwotaA keeps its previous value (0 on a new object) with no error
            // raised. Extra precision survives the parse: "1.234" stores 1.234 but is written back
            // as "1.23".
            set { if (Decimal.TryParse(value, NumberStyles.Number | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decimal tempDecimal)) KwotaA = tempDecimal; }
        }

        /// <summary>
        /// Second amount, converted exactly like KwotaA. Unlike KwotaB1 it has no ShouldSerialize
        /// method, so its element is written even when the value is 0, as "0.00".
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }


        /// <summary>
        /// Maps KwotaB to its element with the same format and parse rules as KwotaAAsString.
        /// </summary>
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set { if (Decimal.TryParse(value, NumberStyles.Number | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decimal tempDecimal)) KwotaB = tempDecimal; }
        }

        /// <summary>
        /// Third amount, and the only one of the three whose element can be left out of the output;
        /// see ShouldSerializeKwotaB1AsString.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }


        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            // A small nonzero value is still written, rounded: 0.004m is not zero, so the element
            // is emitted, but its text is "0.00".
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set { if (Decimal.TryParse(value, NumberStyles.Number | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decimal tempDecimal)) KwotaB1 = tempDecimal; }
        }

        /// <summary>
        /// XmlSerializer writes these children after the amount elements in the order they are
        /// declared, each under an element named after its property, so moving a property reorders
        /// the output. A null child produces no element.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_A_I_1 { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_A_I_2 { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_A_I_3 { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_A_I_4 { get; set; }

        /// <summary>
        /// XmlSerializer looks for a public bool method named ShouldSerialize plus the property
        /// name, and skips KwotaB1AsString when it returns false. The test is on the decimal, so 0m
        /// and 0.00m are both omitted while -0.01m is written as "-0.01". It affects writing only;
        /// on reading, a missing element just leaves KwotaB1 at its current value.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return (KwotaB1 != 0);
        }
    }


    /// <summary>
    /// Same three amounts as Aktywa_A_I, with three children. The first is the nested class
    /// Aktywa_A_II_1, so its own amounts and five sub-positions appear inside that child element;
    /// the other two are DefTypSprFin.KwotyPozycji.
    /// </summary>
    public class Aktywa_A_II
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }


        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            // A value such as "-15.5" parses to -15.5 and is written back as "-15.50". Text such
            // as "n/a" fails the parse and leaves KwotaA unchanged.
            set { if (Decimal.TryParse(value, NumberStyles.Number | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decimal tempDecimal)) KwotaA = tempDecimal; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }


        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            // Same conversion as KwotaAAsString; a trailing sign is also accepted by
            // NumberStyles.Number, so "15.5-" reads as -15.5.
            set { if (Decimal.TryParse(value, NumberStyles.Number | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decimal tempDecimal)) KwotaB = tempDecimal; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }


        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set { if (Decimal.TryParse(value, NumberStyles.Number | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decimal tempDecimal)) KwotaB1 = tempDecimal; }
        }

        /// <summary>
        /// Typed as the concrete class Aktywa_A_II_1 rather than KwotyPozycji, so deserialization
        /// builds that class and fills its five lettered children.
        /// </summary>
        public Aktywa_A_II_1 Aktywa_A_II_1 { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_A_II_2 { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_A_II_3 { get; set; }

        /// <summary>
        /// Same zero rule as in Aktywa_A_I; KwotaA and KwotaB of this class are written regardless
        /// of their value.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return (KwotaB1 != 0);
        }
    }


    /// <summary>
    /// Referenced in this file by Aktywa_A_II.Aktywa_A_II_1. It holds the three amounts plus five
    /// children, lettered A through E, all DefTypSprFin.KwotyPozycji.
    /// </summary>
    public class Aktywa_A_II_1
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }


        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            // Writing and reading both use the invariant culture, so any text the getters here
            // produce, such as "980.10", parses back to the decimal that was printed.
            set { if (Decimal.TryParse(value, NumberStyles.Number | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decimal tempDecimal)) KwotaA = tempDecimal; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }


        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set { if (Decimal.TryParse(value, NumberStyles.Number | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decimal tempDecimal)) KwotaB = tempDecimal; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }


        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set { if (Decimal.TryParse(value, NumberStyles.Number | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decimal tempDecimal)) KwotaB1 = tempDecimal; }
        }

        /// <summary>
        /// The five lettered children are emitted in the order A to E as declared; any left null
        /// are skipped.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_A_II_1_A { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_A_II_1_B { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_A_II_1_C { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_A_II_1_D { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_A_II_1_E { get; set; }

        /// <summary>
        /// Drops the KwotaB1 element when the amount equals zero, exactly as in the parent classes.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return (KwotaB1 != 0);
        }
    }


    /// <summary>
    /// Flat node with three amounts and three DefTypSprFin.KwotyPozycji children, and no nested
    /// class from this file.
    /// </summary>
    public class Aktywa_A_III
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }


        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Large amounts keep every integer digit with no grouping or exponent: 1234567.891m is
            // written as "1234567.89".
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set { if (Decimal.TryParse(value, NumberStyles.Number | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decimal tempDecimal)) KwotaA = tempDecimal; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }


        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set { if (Decimal.TryParse(value, NumberStyles.Number | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decimal tempDecimal)) KwotaB = tempDecimal; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }


        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set { if (Decimal.TryParse(value, NumberStyles.Number | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decimal tempDecimal)) KwotaB1 = tempDecimal; }
        }

        /// <summary>
        /// The three children follow the amount elements in declaration order.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_A_III_1 { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_A_III_2 { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_A_III_3 { get; set; }

        /// <summary>
        /// Returns false only for a zero KwotaB1, so a negative value such as -3m is still written,
        /// as "-3.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return (KwotaB1 != 0);
        }
    }


    /// <summary>
    /// Node with four children, of which the third, Aktywa_A_IV_3, is a nested class holding three
    /// more nested classes. This makes it the deepest branch in this file: Aktywa_A_IV, then
    /// Aktywa_A_IV_3, then Aktywa_A_IV_3_A, _B and _C, then their KwotyPozycji children.
    /// </summary>
    public class Aktywa_A_IV
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }


        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set { if (Decimal.TryParse(value, NumberStyles.Number | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decimal tempDecimal)) KwotaA = tempDecimal; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }


        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set { if (Decimal.TryParse(value, NumberStyles.Number | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decimal tempDecimal)) KwotaB = tempDecimal; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }


        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            // Same two-decimal output as the other getters; 50m is written as "50.00".
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set { if (Decimal.TryParse(value, NumberStyles.Number | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decimal tempDecimal)) KwotaB1 = tempDecimal; }
        }

        public DefTypSprFin.KwotyPozycji Aktywa_A_IV_1 { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_A_IV_2 { get; set; }

        /// <summary>
        /// Typed as Aktywa_A_IV_3, so this child carries its own three amounts plus three further
        /// nested nodes instead of a plain KwotyPozycji.
        /// </summary>
        public Aktywa_A_IV_3 Aktywa_A_IV_3 { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_A_IV_4 { get; set; }

        public bool ShouldSerializeKwotaB1AsString()
        {
            return (KwotaB1 != 0);
        }
    }


    /// <summary>
    /// Middle node of the deepest branch: three amounts plus the three classes that follow as its
    /// children.
    /// </summary>
    public class Aktywa_A_IV_3
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }


        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            // A failed parse keeps whatever KwotaA already held, so setting this twice, first "10"
            // and then "x", leaves 10.
            set { if (Decimal.TryParse(value, NumberStyles.Number | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decimal tempDecimal)) KwotaA = tempDecimal; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }


        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set { if (Decimal.TryParse(value, NumberStyles.Number | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decimal tempDecimal)) KwotaB = tempDecimal; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }


        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set { if (Decimal.TryParse(value, NumberStyles.Number | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decimal tempDecimal)) KwotaB1 = tempDecimal; }
        }

        /// <summary>
        /// Each of these three children is a distinct class with its own rules. Aktywa_A_IV_3_A and
        /// _C omit a zero KwotaB1, while _B always writes it.
        /// </summary>
        public Aktywa_A_IV_3_A Aktywa_A_IV_3_A { get; set; }

        public Aktywa_A_IV_3_B Aktywa_A_IV_3_B { get; set; }

        public Aktywa_A_IV_3_C Aktywa_A_IV_3_C { get; set; }

        public bool ShouldSerializeKwotaB1AsString()
        {
            // Zero test on the decimal only; KwotaA and KwotaB are unaffected and always appear.
            return (KwotaB1 != 0);
        }
    }



    /// <summary>
    /// Four DefTypSprFin.KwotyPozycji children plus the usual three amounts, with a zero KwotaB1
    /// left out of the output.
    /// </summary>
    public class Aktywa_A_IV_3_A
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }


        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set { if (Decimal.TryParse(value, NumberStyles.Number | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decimal tempDecimal)) KwotaA = tempDecimal; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }


        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set { if (Decimal.TryParse(value, NumberStyles.Number | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decimal tempDecimal)) KwotaB = tempDecimal; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }


        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            // 0.999m rounds up to "1.00" here, because the two-decimal format cannot show the
            // third digit.
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set { if (Decimal.TryParse(value, NumberStyles.Number | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decimal tempDecimal)) KwotaB1 = tempDecimal; }
        }

        /// <summary>
        /// Children one to four are written in this order after the amount elements.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_A_IV_3_A_1 { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_A_IV_3_A_2 { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_A_IV_3_A_3 { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_A_IV_3_A_4 { get; set; }

        /// <summary>
        /// Same zero rule as the sibling classes; a KwotaB1 that was never set stays 0 and is
        /// therefore omitted.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return (KwotaB1 != 0);
        }
    }


    /// <summary>
    /// Same layout as Aktywa_A_IV_3_A, but KwotaB1 has no XmlSkipIfZero attribute and the class has
    /// no ShouldSerializeKwotaB1AsString method. XmlSerializer therefore writes the KwotaB1 element
    /// in every output, as "0.00" when the amount is zero.
    /// </summary>
    public class Aktywa_A_IV_3_B
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }


        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set { if (Decimal.TryParse(value, NumberStyles.Number | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decimal tempDecimal)) KwotaA = tempDecimal; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }


        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set { if (Decimal.TryParse(value, NumberStyles.Number | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decimal tempDecimal)) KwotaB = tempDecimal; }
        }

        /// <summary>
        /// Unlike the other KwotaB1 properties in this file, this one is written even when its
        /// value is zero.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB1 { get; set; }


        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            // With no ShouldSerialize method alongside, this getter runs for every write and
            // always yields an element.
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set { if (Decimal.TryParse(value, NumberStyles.Number | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decimal tempDecimal)) KwotaB1 = tempDecimal; }
        }

        /// <summary>
        /// Four KwotyPozycji children, emitted in declaration order and skipped when null.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_A_IV_3_B_1 { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_A_IV_3_B_2 { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_A_IV_3_B_3 { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_A_IV_3_B_4 { get; set; }
    }


    /// <summary>
    /// Back to the usual pattern: a zero KwotaB1 is dropped from the output, and the four children
    /// are KwotyPozycji.
    /// </summary>
    public class Aktywa_A_IV_3_C
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }


        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set { if (Decimal.TryParse(value, NumberStyles.Number | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decimal tempDecimal)) KwotaA = tempDecimal; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }


        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set { if (Decimal.TryParse(value, NumberStyles.Number | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decimal tempDecimal)) KwotaB = tempDecimal; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }


        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            // Same lenient invariant parse as every other setter: a non-numeric string keeps the
            // existing KwotaB1 value.
            set { if (Decimal.TryParse(value, NumberStyles.Number | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decimal tempDecimal)) KwotaB1 = tempDecimal; }
        }

        public DefTypSprFin.KwotyPozycji Aktywa_A_IV_3_C_1 { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_A_IV_3_C_2 { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_A_IV_3_C_3 { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_A_IV_3_C_4 { get; set; }

        /// <summary>
        /// Returning false for zero keeps this class's output aligned with Aktywa_A_IV_3_A rather
        /// than with Aktywa_A_IV_3_B, which always writes KwotaB1.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return (KwotaB1 != 0);
        }
    }


}
