/*
 * Defines an XmlSerializer object model: Pasywa, Aktywa_A, Aktywa_B, Pasywa_A and Pasywa_C form a
 * tree whose nodes each carry the amounts KwotaA, KwotaB and an optional KwotaB1, child nodes and,
 * except Aktywa_B, lists of KwotyPozycjiSprawozdania detail items. Each amount is kept as a
 * decimal and reaches the XML only through a string twin that writes two fixed decimals in
 * invariant culture and reads back leniently, keeping the old value when text fails to parse.
 * KwotyPozycji is the leaf holding only the three amounts, and KwotyPozycjiSprawozdania pairs a
 * name with such a leaf and can nest through Podpozycja. The only behaviour is this formatting and
 * a rule in every amount-bearing class that leaves KwotaB1 out of the output when it is zero.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.Globalization;

namespace XMLSprFinSk
{
    /// <summary>
    /// Node holding its own amounts plus children Pasywa_A, Pasywa_B, Pasywa_C and Pasywa_D, with
    /// five numbered detail lists placed before, between and after those children.
    /// </summary>
    public class Pasywa
    {
        /// <summary>
        /// Working value for code; the XML element named KwotaA is produced from KwotaAAsString
        /// below, which reads and writes this property, so the two can never disagree.
        /// </summary>
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// The string twin has no storage of its own; the attribute gives it the element name
        /// KwotaA and the definitions namespace, so this is where a change of element name or
        /// namespace belongs.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Custom format "0.00" with invariant culture gives a dot as separator, exactly two
            // decimals and no grouping: 1234.5m becomes "1234.50", 7m becomes "7.00", -3.1m
            // becomes "-3.10".
            get { return this.KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                // NumberStyles.Number allows a sign, surrounding spaces, a dot and commas as group
                // separators, so " 1,234.50 " gives 1234.50, while "1234,50" gives 123450 because
                // the comma is never read as a decimal point. On null or unparsable text TryParse
                // returns false and KwotaA keeps its previous value, zero on a new object, without
                // any exception.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal val))
                    this.KwotaA = val;
            }
        }
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        /// <summary>
        /// Same twin pattern as KwotaA; there is no ShouldSerialize method for KwotaB, so it is
        /// written even when zero, as "0.00".
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return this.KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal val))
                    this.KwotaB = val;
            }
        }
        /// <summary>
        /// Optional amount: a value of zero means the element is not written, decided by
        /// ShouldSerializeKwotaB1AsString at the end of the class.
        /// </summary>
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// XmlSerializer pairs this property with ShouldSerializeKwotaB1AsString purely by name;
        /// renaming one without the other makes KwotaB1 be written every time.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return this.KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                // When KwotaB1 is missing from the input this setter is never called, so the value
                // stays 0 and is again left out on the next write, keeping a read-then-write round
                // trip stable.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal val))
                    this.KwotaB1 = val;
            }
        }
        /// <summary>
        /// XmlElement on a list flattens it: each item becomes a sibling PozycjaUszczegolawiajaca_1
        /// element with no wrapper element, and a null or empty list writes nothing. Lists start
        /// out null on a newly created object, so code that walks them must allow for null.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// Child nodes without an XmlElement attribute are written as elements named after the
        /// property and without the namespace given to the amount elements; a null child is left
        /// out.
        /// </summary>
        public Pasywa_A Pasywa_A { get; set; }

        /// <summary>
        /// The numbers on the detail lists only keep their element names apart; each list sits next
        /// to a particular child, so adding a member means choosing where it goes among them.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        /// <summary>
        /// Unlike its siblings, Pasywa_B is a bare KwotyPozycji, holding the three amounts and no
        /// detail lists or children.
        /// </summary>
        public KwotyPozycji Pasywa_B { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        public Pasywa_C Pasywa_C { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_4")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }

        public Pasywa_D Pasywa_D { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_5")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }        

        /// <summary>
        /// XmlSerializer calls this before writing KwotaB1AsString and skips the element when it
        /// returns false. Decimal equality ignores scale, so 0m, 0.00m and -0.00m all count as zero
        /// and suppress the element, whereas 0.001m is written, formatted as "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return this.KwotaB1 != 0;
        }
    }

}

namespace DefTypSprFin
{
    /// <summary>
    /// Leaf used wherever a position has no further breakdown, such as Pasywa_B, Aktywa_B_IV and
    /// several children of Pasywa_A and Pasywa_C; its three amounts and string twins behave as in
    /// Pasywa.
    /// </summary>
    public class KwotyPozycji
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return this.KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                // As elsewhere, a failed parse leaves KwotaA as it was, so reusing one object for
                // several reads can carry an old amount forward when the new text does not parse.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal val))
                    this.KwotaA = val;
            }
        }
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return this.KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal val))
                    this.KwotaB = val;
            }
        }
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return this.KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal val))
                    this.KwotaB1 = val;
            }
        }
        /// <summary>
        /// Same zero rule as the other nodes, so a leaf whose KwotaB1 is 0 writes only KwotaA and
        /// KwotaB.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return this.KwotaB1 != 0;
        }
    }

    /// <summary>
    /// Item type of every PozycjaUszczegolawiajaca list: a free-text name, its amounts and an
    /// optional nested item of the same type, giving a singly linked chain of sub-positions.
    /// </summary>
    public class KwotyPozycjiSprawozdania
    {
        /// <summary>
        /// Written as plain text; a null name is left out of the XML rather than written as an
        /// empty element.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string NazwaPozycji { get; set; }

        /// <summary>
        /// Amounts sit in a nested KwotyPozycji element, so the KwotaB1 zero rule applies inside
        /// each item too.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public KwotyPozycji KwotyPozycji { get; set; }

        /// <summary>
        /// Recurses into this same type with no depth limit in the code; the chain ends at the
        /// first null Podpozycja, and it must not lead back to an item already in it, which
        /// XmlSerializer rejects as a circular reference.
        /// </summary>
        public KwotyPozycjiSprawozdania Podpozycja { get; set; }
    }
}

namespace XMLSprFinSk
{

    /// <summary>
    /// Node with the three amounts, six children Aktywa_A_I to Aktywa_A_VI and seven detail lists,
    /// list N standing before child N and list 7 after the last child; amounts, twins and the zero
    /// rule work as in Pasywa.
    /// </summary>
    public class Aktywa_A
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return this.KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                // Shared parse rule: invariant culture, comma taken as grouping, and the previous
                // KwotaA kept when the text is not a number.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal val))
                    this.KwotaA = val;
            }
        }
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return this.KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal val))
                    this.KwotaB = val;
            }
        }
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return this.KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal val))
                    this.KwotaB1 = val;
            }
        }
        /// <summary>
        /// Flattened like the lists in Pasywa, so the output holds zero or more
        /// PozycjaUszczegolawiajaca_1 siblings ahead of the Aktywa_A_I element.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        public Aktywa_A_I Aktywa_A_I { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        public Aktywa_A_II Aktywa_A_II { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        public Aktywa_A_III Aktywa_A_III { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_4")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }

        public Aktywa_A_IV Aktywa_A_IV { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_5")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }

        public Aktywa_A_V Aktywa_A_V { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_6")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6 { get; set; }

        public Aktywa_A_VI Aktywa_A_VI { get; set; }

        /// <summary>
        /// Last list, after Aktywa_A_VI; like the others it is null until something assigns it.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_7")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_7 { get; set; }

        /// <summary>
        /// Returning false for a zero KwotaB1 drops only that element; KwotaA, KwotaB and the
        /// children are written regardless.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return this.KwotaB1 != 0;
        }
    }

    /// <summary>
    /// Carries no detail lists, only its amounts and four children, so any breakdown here has to
    /// live inside those children.
    /// </summary>
    public class Aktywa_B
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return this.KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal val))
                    this.KwotaA = val;
            }
        }
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return this.KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal val))
                    this.KwotaB = val;
            }
        }
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return this.KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal val))
                    this.KwotaB1 = val;
            }
        }
        public Aktywa_B_I Aktywa_B_I { get; set; }

        public Aktywa_B_II Aktywa_B_II { get; set; }

        public Aktywa_B_III Aktywa_B_III { get; set; }

        /// <summary>
        /// The fourth child is a plain KwotyPozycji leaf, while the first three have their own
        /// types.
        /// </summary>
        public KwotyPozycji Aktywa_B_IV { get; set; }

        /// <summary>
        /// Same zero rule for KwotaB1 as every other node here.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return this.KwotaB1 != 0;
        }
    }

    public class Pasywa_A
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return this.KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal val))
                    this.KwotaA = val;
            }
        }
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return this.KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal val))
                    this.KwotaB = val;
            }
        }
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return this.KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal val))
                    this.KwotaB1 = val;
            }
        }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// First child is a leaf, so it writes only its amounts, with KwotaB1 omitted when zero.
        /// </summary>
        public KwotyPozycji Pasywa_A_I { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        public Pasywa_A_II Pasywa_A_II { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        public Pasywa_A_III Pasywa_A_III { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_4")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }

        public Pasywa_A_IV Pasywa_A_IV { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_5")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }

        public KwotyPozycji Pasywa_A_V { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_6")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6 { get; set; }

        public KwotyPozycji Pasywa_A_VI { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_7")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_7 { get; set; }

        public KwotyPozycji Pasywa_A_VII { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_8")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_8 { get; set; }

        public KwotyPozycji Pasywa_A_VIII { get; set; }

        /// <summary>
        /// List 9 comes after the last child, Pasywa_A_VIII; the method that follows is not a
        /// property and adds no element.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_9")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_9 { get; set; }
        /// <summary>
        /// Zero KwotaB1 is left out here just as in the parent Pasywa.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return this.KwotaB1 != 0;
        }
    }

    /// <summary>
    /// Smallest of these nodes: two leaf children, Pasywa_C_I and Pasywa_C_II, framed by three
    /// detail lists, plus the usual three amounts.
    /// </summary>
    public class Pasywa_C
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return this.KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal val))
                    this.KwotaA = val;
            }
        }
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return this.KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal val))
                    this.KwotaB = val;
            }
        }
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return this.KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal val))
                    this.KwotaB1 = val;
            }
        }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// Both children are KwotyPozycji leaves, so neither brings nested lists of its own.
        /// </summary>
        public KwotyPozycji Pasywa_C_I { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        public KwotyPozycji Pasywa_C_II { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
        /// <summary>
        /// Same zero rule as the other classes; a KwotaB1 of 0.004m still counts as nonzero and is
        /// written as "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return this.KwotaB1 != 0;
        }
    }
}
