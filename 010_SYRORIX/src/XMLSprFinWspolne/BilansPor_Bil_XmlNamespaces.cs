/*
 * Declares XML-serializable classes for nested report positions. Each RZiSPor_* class holds three
 * decimal amounts, exchanged with the XML as fixed two-decimal text, plus one or two child
 * position elements. The Przeplywy* classes hold no amounts; they only map child objects to short
 * element names. The string properties carry the XML: their getters format the decimals with the
 * invariant culture, their setters parse text back into the decimals, and a ShouldSerialize method
 * drops KwotaB1 when it is zero. The classes share no state and need no call order, and every
 * child reference starts as null.
 */
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFinWspolne
{
    /// <summary>
    /// Each amount is stored twice: once as a plain decimal that code reads and writes, and once as
    /// a paired string property with the same element name. The XML sees the text, so the decimal
    /// and its string twin must always be changed together.
    /// </summary>
    public class RZiSPor_B_VI
    {
        /// <summary>
        /// KwotaA starts at 0m and changes only by direct assignment or by a successful parse in
        /// KwotaAAsString; a failed parse never touches it.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        /// <summary>
        /// This fully qualified XmlElement is the same attribute as the short XmlElement used
        /// further down through the using directive. It maps this string property to the element
        /// KwotaA in the schema namespace given.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // The custom format always gives exactly two decimals and no group separator, and the
            // invariant culture fixes '.' as the decimal point on any machine: 1234.5m is written
            // as "1234.50" and 7m as "7.00".
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            // AllowThousands is masked out of NumberStyles.Number, so "1,234.50" fails. "12,50"
            // also fails, because the invariant culture reads only '.' as the decimal point. A
            // sign and surrounding whitespace are still accepted, so " -12.5 " gives -12.5m. On
            // any failure, including null, the assignment is skipped without an error and KwotaA
            // keeps its previous value.
            set { if (decimal.TryParse(value, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var v)) KwotaA = v; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            // KwotaB follows the same round trip as KwotaA: a read stores the parsed decimal
            // exactly, and a write rounds it to two decimals, so text read in as "3.125" is not
            // written back unchanged.
            set { if (decimal.TryParse(value, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var v)) KwotaB = v; }
        }

        /// <summary>
        /// KwotaB1 carries XmlSkipIfZero as well as XmlAsString. In the code shown, the zero test
        /// that omits the element is ShouldSerializeKwotaB1AsString below.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var v)) KwotaB1 = v; }
        }
        /// <summary>
        /// XmlSerializer finds a public method named ShouldSerialize plus the property name and
        /// calls it before writing that property. Returning false for exactly 0m omits the KwotaB1
        /// element, and reading a document without it leaves KwotaB1 at its default of 0m. The
        /// method name must track the property name; after a rename the zero value would be written
        /// again.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;

        /// <summary>
        /// XmlSerializer writes no element for this child while it is null. Unlike the amount
        /// elements above, its XmlElement names no namespace.
        /// </summary>
        [XmlElement("B_VI_1")] public DefTypSprFin.KwotyPozycji RZiSPor_B_VI_1 { get; set; }
    }
    
    /// <summary>
    /// Same three-amount layout as RZiSPor_B_VI, but with two nested sub-position blocks where the
    /// other classes have a single KwotyPozycji child.
    /// </summary>
    public class RZiSPor_G_I
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            // Text with more than two decimals, such as "0.125", is stored as the exact 0.125m.
            // Rounding happens only later in the getter, so the value held in memory can be finer
            // than what is written out.
            set { if (decimal.TryParse(value, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var v)) KwotaA = v; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var v)) KwotaB = v; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var v)) KwotaB1 = v; }
        }
        /// <summary>
        /// The test is against exact zero: 0.001m counts as nonzero, so the element is written even
        /// though the getter renders it as zero at two decimals.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;

        /// <summary>
        /// Each of the two nested blocks may be left null on its own, and its element is then
        /// omitted. When present, each holds its own three amounts and a child position.
        /// </summary>
        [XmlElement("G_I_A")] public RZiSPor_G_I_A RZiSPor_G_I_A { get; set; }
        [XmlElement("G_I_B")] public RZiSPor_G_I_B RZiSPor_G_I_B { get; set; }
    }

    /// <summary>
    /// Same layout as RZiSPor_B_VI; its only child position is the G_II_J element.
    /// </summary>
    public class RZiSPor_G_II
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var v)) KwotaA = v; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var v)) KwotaB = v; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            // Because a failed parse leaves the old value in place, malformed text does not reset
            // KwotaB1 on an instance that already holds data. Set KwotaB1 directly when a reset is
            // needed.
            set { if (decimal.TryParse(value, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var v)) KwotaB1 = v; }
        }
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;

        /// <summary>
        /// The property name and the element name G_II_J are independent. Renaming the property
        /// leaves the XML unchanged, while editing the attribute string changes the element written
        /// and the element expected on read.
        /// </summary>
        [XmlElement("G_II_J")] public DefTypSprFin.KwotyPozycji RZiSPor_G_II_J { get; set; }
    }

    /// <summary>
    /// Same three-amount layout with one KwotyPozycji child, written as the element H_I_J.
    /// </summary>
    public class RZiSPor_H_I
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var v)) KwotaA = v; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var v)) KwotaB = v; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            // Before the culture-independent parse, NumberStyles.Number still allows a trailing
            // sign. So "12.5-" parses to -12.5m, yet the getter writes it back as "-12.50".
            set { if (decimal.TryParse(value, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var v)) KwotaB1 = v; }
        }
        /// <summary>
        /// When KwotaB1 is zero the element is dropped, so a document round-trip cannot tell an
        /// explicit "0.00" from an absent KwotaB1.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;

        [XmlElement("H_I_J")] public DefTypSprFin.KwotyPozycji RZiSPor_H_I_J { get; set; }
    }

    /// <summary>
    /// Same layout as RZiSPor_H_I; its child position is the element H_II_J.
    /// </summary>
    public class RZiSPor_H_II
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var v)) KwotaA = v; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var v)) KwotaB = v; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var v)) KwotaB1 = v; }
        }
        /// <summary>
        /// Omitting the element is decided only by this method, so KwotaA and KwotaB are written
        /// even when they are zero, as "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;

        [XmlElement("H_II_J")] public DefTypSprFin.KwotyPozycji RZiSPor_H_II_J { get; set; }
    }

    /// <summary>
    /// Same layout as RZiSPor_G_II; its child position is the element G_III_J.
    /// </summary>
    public class RZiSPor_G_III
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var v)) KwotaA = v; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var v)) KwotaB = v; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            // The out variable is assigned only inside the success branch, so a partial or
            // overflowing number, such as one beyond the decimal range, leaves KwotaB1 unchanged.
            set { if (decimal.TryParse(value, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var v)) KwotaB1 = v; }
        }
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;

        /// <summary>
        /// Left null, no G_III_J element is written, and reading a document that lacks it leaves
        /// the property null.
        /// </summary>
        [XmlElement("G_III_J")] public DefTypSprFin.KwotyPozycji RZiSPor_G_III_J { get; set; }
    }
    
    /// <summary>
    /// Sub-block held by RZiSPor_G_I under G_I_A: the same three amounts, and one KwotyPozycji
    /// child named G_I_A_1.
    /// </summary>
    public class RZiSPor_G_I_A
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var v)) KwotaA = v; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var v)) KwotaB = v; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var v)) KwotaB1 = v; }
        }
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;

        /// <summary>
        /// The element name G_I_A_1 sits one level below G_I_A, so it appears only inside that
        /// parent element.
        /// </summary>
        [XmlElement("G_I_A_1")] public DefTypSprFin.KwotyPozycji RZiSPor_G_I_A_1 { get; set; }
    }
    
    /// <summary>
    /// Sub-block held by RZiSPor_G_I under G_I_B, mirroring RZiSPor_G_I_A, with its child position
    /// named G_I_B_1.
    /// </summary>
    public class RZiSPor_G_I_B
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var v)) KwotaA = v; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var v)) KwotaB = v; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set { if (decimal.TryParse(value, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var v)) KwotaB1 = v; }
        }
        /// <summary>
        /// Same exact-zero rule as in the other classes; each class declares its own method because
        /// XmlSerializer looks the method up on the type it is writing.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;

        [XmlElement("G_I_B_1")] public DefTypSprFin.KwotyPozycji RZiSPor_G_I_B_1 { get; set; }
    }

    /// <summary>
    /// A container with no amounts of its own: seven child elements named A to G. D and F hold a
    /// KwotyPozycji directly, and the other five hold nested section types. Any child left null is
    /// omitted from the output.
    /// </summary>
    public class PrzeplywyBezp
    {
        /// <summary>
        /// The XML carries only the letter from XmlElement, not the property name, so the element
        /// names A to G are the contract. Keep them unchanged when renaming properties.
        /// </summary>
        [XmlElement("A")] public PrzeplywyBezp_A PrzeplywyBezp_A { get; set; }
        [XmlElement("B")] public PrzeplywyBezp_B PrzeplywyBezp_B { get; set; }
        [XmlElement("C")] public PrzeplywyBezp_C PrzeplywyBezp_C { get; set; }
        [XmlElement("D")] public DefTypSprFin.KwotyPozycji PrzeplywyBezp_D { get; set; }
        [XmlElement("E")] public PrzeplywyBezp_E PrzeplywyBezp_E { get; set; }
        [XmlElement("F")] public DefTypSprFin.KwotyPozycji PrzeplywyBezp_F { get; set; }
        [XmlElement("G")] public PrzeplywyBezp_G PrzeplywyBezp_G { get; set; }
    }

    /// <summary>
    /// Uses the same element letters and the same D/F layout as PrzeplywyBezp, but its sections are
    /// the PrzeplywyPosr_* types. The two trees therefore cannot be swapped without changing the
    /// property types.
    /// </summary>
    public class PrzeplywyPosr
    {
        [XmlElement("A")] public PrzeplywyPosr_A PrzeplywyPosr_A { get; set; }
        [XmlElement("B")] public PrzeplywyPosr_B PrzeplywyPosr_B { get; set; }
        [XmlElement("C")] public PrzeplywyPosr_C PrzeplywyPosr_C { get; set; }
        [XmlElement("D")] public DefTypSprFin.KwotyPozycji PrzeplywyPosr_D { get; set; }
        [XmlElement("E")] public PrzeplywyPosr_E PrzeplywyPosr_E { get; set; }
        [XmlElement("F")] public DefTypSprFin.KwotyPozycji PrzeplywyPosr_F { get; set; }
        [XmlElement("G")] public PrzeplywyPosr_G PrzeplywyPosr_G { get; set; }
    }
    
    /// <summary>
    /// Section A of PrzeplywyBezp: two nested parts, A_I and A_II, and a closing part A_III that is
    /// a plain KwotyPozycji.
    /// </summary>
    public class PrzeplywyBezp_A
    {
        [XmlElement("A_I")] public PrzeplywyBezp_A_I PrzeplywyBezp_A_I { get; set; }
        [XmlElement("A_II")] public PrzeplywyBezp_A_II PrzeplywyBezp_A_II { get; set; }
        [XmlElement("A_III")] public DefTypSprFin.KwotyPozycji PrzeplywyBezp_A_III { get; set; }
    }

    /// <summary>
    /// Section B has the same three-part shape as section A, using the elements B_I, B_II and
    /// B_III.
    /// </summary>
    public class PrzeplywyBezp_B
    {
        [XmlElement("B_I")] public PrzeplywyBezp_B_I PrzeplywyBezp_B_I { get; set; }
        [XmlElement("B_II")] public PrzeplywyBezp_B_II PrzeplywyBezp_B_II { get; set; }
        [XmlElement("B_III")] public DefTypSprFin.KwotyPozycji PrzeplywyBezp_B_III { get; set; }
    }

    /// <summary>
    /// Section C has the same three-part shape again, using the elements C_I, C_II and C_III.
    /// </summary>
    public class PrzeplywyBezp_C
    {
        [XmlElement("C_I")] public PrzeplywyBezp_C_I PrzeplywyBezp_C_I { get; set; }
        [XmlElement("C_II")] public PrzeplywyBezp_C_II PrzeplywyBezp_C_II { get; set; }
        /// <summary>
        /// C_III is a direct KwotyPozycji like A_III and B_III, so the third part of each of these
        /// sections holds no nested type.
        /// </summary>
        [XmlElement("C_III")] public DefTypSprFin.KwotyPozycji PrzeplywyBezp_C_III { get; set; }
    }
}
