/*
 * Models one nested block of amounts as plain classes for System.Xml.Serialization. Each class
 * holds three decimal amounts, KwotaA, KwotaB and KwotaB1, and each amount has a string twin that
 * the XmlSerializer writes and reads as an element of the same name in one fixed namespace. Each
 * class also has child properties that hold the next level down. AktywaJM is the root and branches
 * into Aktywa_A and Aktywa_B, which branch into the smaller classes below and end in
 * DefTypSprFin.KwotyPozycji leaves. Amounts are written as invariant-culture text with two
 * decimals and are parsed back without throwing, and KwotaB1 is left out of the output when it is
 * zero.
 */
namespace XMLSprFinMala
{
    using System.Xml.Serialization;
    
    /// <summary>
    /// Top of the tree: two child classes for the A and B branches and two KwotyPozycji leaves for
    /// C and D. Every child is a settable reference that stays null until a caller assigns it, and
    /// by default the XmlSerializer writes no element for a null member, so an unassigned branch
    /// does not appear in the document.
    /// </summary>
    public class AktywaJM
    {
        /// <summary>
        /// Holds the value that callers compute with. The string twin below has no storage of its
        /// own and reads and writes this property, so the two always agree.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        /// <summary>
        /// The serializer calls this getter when writing the KwotaA element and this setter when
        /// reading it, so the formatting and parsing rules for this amount are all in these two
        /// accessors.
        /// </summary>
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // The fixed two-place format with the invariant culture gives a dot separator and no
            // digit grouping on any machine locale. For example, 1234.5 becomes "1234.50" and -7
            // becomes "-7.00". 12.3456 is rounded to "12.35" in the text, but the property keeps
            // all its digits.
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            // Text that does not parse, including null, leaves the current value unchanged instead
            // of throwing, so a malformed amount on a fresh object reads back as zero. "12.5"
            // gives 12.5. Under the invariant culture a comma is not read as the decimal
            // separator.
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaA = tmp; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaB = tmp; }
        }

        /// <summary>
        /// This is the only amount of the three that has a ShouldSerialize method. KwotaA and
        /// KwotaB are written every time their object is written, even as "0.00", because their
        /// string getters never return null.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaB1 = tmp; }
        }

        /// <summary>
        /// Null unless assigned. When set, it is written as a nested element named after the
        /// property, because no XmlElement attribute overrides the name.
        /// </summary>
        public Aktywa_A Aktywa_A { get; set; }

        public Aktywa_B Aktywa_B { get; set; }

        /// <summary>
        /// C and D use the shared KwotyPozycji type rather than a class from this file, so any
        /// structure below them comes from that type.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_C { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_D { get; set; }

        /// <summary>
        /// The XmlSerializer finds this method through the ShouldSerialize-plus-property-name
        /// convention, and a false result leaves out the KwotaB1 element entirely. The test is on
        /// the raw decimal: 0.004 is written and appears as "0.00", while 0 and 0.00 are both left
        /// out.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }

    /// <summary>
    /// Second level under the root's A branch, with the same three-amount shape as its parent. Of
    /// its five children, II and IV are dedicated classes with two leaves each, and I, III and V
    /// are KwotyPozycji leaves.
    /// </summary>
    public class Aktywa_A
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            // A failed parse does not reset the value, so if one object is reused for several
            // reads, an earlier amount stays in place when a later element holds unreadable text.
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaA = tmp; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaB = tmp; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaB1 = tmp; }
        }

        /// <summary>
        /// Leaf item. The serializer uses the property name as the element name, so renaming this
        /// property changes the XML it produces.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_A_I { get; set; }

        public Aktywa_A_II Aktywa_A_II { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_A_III { get; set; }

        public Aktywa_A_IV Aktywa_A_IV { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_A_V { get; set; }

        /// <summary>
        /// Same zero test as in the root class. Each class needs its own copy because the
        /// convention is matched per type and per property name.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }

    /// <summary>
    /// Third-level node under Aktywa_A. It has the same three amounts and ends in two KwotyPozycji
    /// leaves numbered 1 and 2.
    /// </summary>
    public class Aktywa_A_II
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaA = tmp; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaB = tmp; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaB1 = tmp; }
        }

        /// <summary>
        /// Like every child here, this leaf is written only when it is assigned, so the two leaves
        /// can be present or absent independently.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_A_II_1 { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_A_II_2 { get; set; }

        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }

    /// <summary>
    /// Matches Aktywa_A_II member for member. Only the names of its leaf properties differ, and
    /// those names become the element names.
    /// </summary>
    public class Aktywa_A_IV
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaA = tmp; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaB = tmp; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            // Parsing keeps whatever precision the text carries, so "5.125" is stored as 5.125
            // even though it is written back as two-place text.
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaB1 = tmp; }
        }

        public DefTypSprFin.KwotyPozycji Aktywa_A_IV_1 { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_A_IV_2 { get; set; }

        /// <summary>
        /// A KwotaB1 of -0.01 is nonzero, so it passes this test and is written as "-0.01".
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }

    public class Aktywa_B
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaA = tmp; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaB = tmp; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaB1 = tmp; }
        }

        public DefTypSprFin.KwotyPozycji Aktywa_B_I { get; set; }

        /// <summary>
        /// A null here removes the whole II subtree from the output, including any Aktywa_B_II_A
        /// amounts, because nothing below a null member is written.
        /// </summary>
        public Aktywa_B_II Aktywa_B_II { get; set; }

        public Aktywa_B_III Aktywa_B_III { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_B_IV { get; set; }

        /// <summary>
        /// Rounding happens only in the getter and has no effect on this check, so 0.001 passes the
        /// test and still comes out as "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }

    /// <summary>
    /// Pass-through level: besides its own three amounts it has one child, Aktywa_B_II_A.
    /// </summary>
    public class Aktywa_B_II
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaA = tmp; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaB = tmp; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaB1 = tmp; }
        }

        /// <summary>
        /// Serialized as a nested element named after the property, which matches its class name
        /// here.
        /// </summary>
        public Aktywa_B_II_A Aktywa_B_II_A { get; set; }

        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }

    /// <summary>
    /// Deepest node on the II path, holding two KwotyPozycji leaves.
    /// </summary>
    public class Aktywa_B_II_A
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaA = tmp; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaB = tmp; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            // As in every setter here, an element whose text fails to parse leaves KwotaB1 at its
            // current value, which is zero on a freshly created object.
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaB1 = tmp; }
        }

        public DefTypSprFin.KwotyPozycji Aktywa_B_II_A_1 { get; set; }

        public DefTypSprFin.KwotyPozycji Aktywa_B_II_A_2 { get; set; }

        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }

    /// <summary>
    /// Like Aktywa_B_II, a level with a single child, here Aktywa_B_III_A.
    /// </summary>
    public class Aktywa_B_III
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaA = tmp; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaB = tmp; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaB1 = tmp; }
        }

        /// <summary>
        /// If this is null, Aktywa_B_III is written with only its own amounts and no nested
        /// element.
        /// </summary>
        public Aktywa_B_III_A Aktywa_B_III_A { get; set; }

        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }

    /// <summary>
    /// Deepest node on the III path. Unlike Aktywa_B_II_A, it ends in a single leaf.
    /// </summary>
    public class Aktywa_B_III_A
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaA = tmp; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaB = tmp; }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp)) KwotaB1 = tmp; }
        }

        /// <summary>
        /// The only leaf on this path, so the III branch carries at most one KwotyPozycji item.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_B_III_A_1 { get; set; }

        /// <summary>
        /// When the XML is read back, a missing KwotaB1 element leaves the property at its default
        /// of zero, which is the only value that causes it to be left out, so leaving it out loses
        /// no information for this amount.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }
}
