/*
 * Maps a nested group of statement positions to and from XML with XmlSerializer. Each class
 * carries three amounts, numbered detail-item lists and child positions. The classes nest: IA_5
 * holds IA_5_1, which holds IA_5_1_B; IA_6 holds IA_6_1; IA_8 holds four further sub-position
 * types. Every amount is kept as a Decimal and reaches the serializer through a paired string
 * property that writes invariant two-decimal text and reads it back with a lenient parse. A
 * ShouldSerialize method leaves KwotaB1 out of the output when it is zero. The types share no
 * state and need no call order: the serializer builds them, fills them through setters and reads
 * them through getters.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Globalization;

namespace XMLSprFinSk
{
    /// <summary>
    /// Position with a single leaf sub-position, IA_4_1_B_1, between two detail lists. Members
    /// carry no Order values, so the written element order comes from the order reflection returns
    /// them in, and moving a declaration can change the output sequence.
    /// </summary>
    public class ZestZmianWKapitale_IA_4_1_B
    {
        /// <summary>
        /// The value the rest of the code works with. The attribute repeats the format, parse style
        /// and namespace used by the string property below, so a change to one must be matched in
        /// the other.
        /// </summary>
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public Decimal KwotaA {get; set;}
        /// <summary>
        /// This attribute names the element and its namespace, so the serializer maps the KwotaA
        /// element in the financial-statement types namespace to this string property.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Formatting uses the invariant culture, so the separator is a dot whatever the
            // machine locale. For example, 1234.5 becomes "1234.50", 1234.567 becomes "1234.57"
            // and zero becomes "0.00".
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            // A failed parse leaves KwotaA unchanged, which is 0 on a fresh object. So null, empty
            // text or exponent text such as "1E3" raises no error. NumberStyles.Number accepts a
            // sign, surrounding whitespace and comma group separators: "1,234.50" gives 1234.50,
            // while "12,50" is read as 1250, not 12.5.
            set { Decimal result; if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result)) { KwotaA = result; } }
        }
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public Decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            // Same two-decimal invariant output as KwotaA, so -7 is written as "-7.00".
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            // Text beyond the Decimal range fails TryParse and is dropped silently, keeping the
            // earlier KwotaB.
            set { Decimal result; if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result)) { KwotaB = result; } }
        }
        /// <summary>
        /// Optional amount: ShouldSerializeKwotaB1AsString below keeps it out of the written XML
        /// when it is zero.
        /// </summary>
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public Decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            // Reading XML without a KwotaB1 element never calls this setter, so KwotaB1 stays 0,
            // matching what the zero check omits on writing.
            set { Decimal result; if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result)) { KwotaB1 = result; } }
        }

        /// <summary>
        /// XmlElement on a list flattens it: each item becomes its own PozycjaUszczegolawiajaca_1
        /// element directly inside this position, with no wrapper, and a null or empty list writes
        /// nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        
        /// <summary>
        /// Without an attribute the element takes the property name IA_4_1_B_1, and a null value
        /// leaves the element out.
        /// </summary>
        public KwotyPozycji IA_4_1_B_1 { get; set; }

        /// <summary>
        /// The numeric suffix is the only thing that tells the lists apart in XML, so renaming a
        /// list changes which elements it reads.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        /// <summary>
        /// XmlSerializer finds this method by name, ShouldSerialize plus the property name. It must
        /// stay public and match KwotaB1AsString exactly, or the zero omission stops working.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            // Decimal equality ignores scale, so a parsed 0.00 counts as zero and the element is
            // skipped, while 0.01 is written as "0.01".
            return this.KwotaB1 != 0;
        }
    }
    /// <summary>
    /// Position with two sub-positions, the nested IA_5_1 and the plain IA_5_2. Each is followed by
    /// its own detail list, with one more list before the first, giving three lists.
    /// </summary>
    public class ZestZmianWKapitale_IA_5
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public Decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            // Same lenient parse as in the other classes: unparsable text keeps the current KwotaA
            // instead of failing the whole read.
            set { Decimal result; if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result)) { KwotaA = result; } }
        }
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public Decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set { Decimal result; if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result)) { KwotaB = result; } }
        }
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public Decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set { Decimal result; if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result)) { KwotaB1 = result; } }
        }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// A nested type instead of KwotyPozycji because this sub-position has children of its own.
        /// A null value omits the whole IA_5_1 subtree.
        /// </summary>
        public ZestZmianWKapitale_IA_5_1 IA_5_1 { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        /// <summary>
        /// Plain leaf sub-position, placed between the second and third detail lists.
        /// </summary>
        public KwotyPozycji IA_5_2 { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        /// <summary>
        /// Only KwotaB1 has this check, so a zero KwotaA or KwotaB still appears as 0.00 in the
        /// output.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return this.KwotaB1 != 0;
        }
    }

    /// <summary>
    /// Middle level of the IA_5 chain: it sits inside ZestZmianWKapitale_IA_5 and holds the leaf
    /// IA_5_1_A and the nested IA_5_1_B.
    /// </summary>
    public class ZestZmianWKapitale_IA_5_1
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public Decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set { Decimal result; if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result)) { KwotaA = result; } }
        }
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public Decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set { Decimal result; if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result)) { KwotaB = result; } }
        }
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public Decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set { Decimal result; if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result)) { KwotaB1 = result; } }
        }

        /// <summary>
        /// Items here come before IA_5_1_A in the sequence; the list type KwotyPozycjiSprawozdania
        /// is shared with every other detail list in the file.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        public KwotyPozycji IA_5_1_A { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        /// <summary>
        /// Third level of nesting. Serialization recurses into it with the same rules for amounts
        /// and lists.
        /// </summary>
        public ZestZmianWKapitale_IA_5_1_B IA_5_1_B { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        /// <summary>
        /// Applies to this level only; each nested instance runs its own check on its own KwotaB1.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return this.KwotaB1 != 0;
        }
    }

    /// <summary>
    /// Innermost type of the IA_5 chain, with the same single-leaf layout as
    /// ZestZmianWKapitale_IA_4_1_B.
    /// </summary>
    public class ZestZmianWKapitale_IA_5_1_B
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public Decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set { Decimal result; if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result)) { KwotaA = result; } }
        }
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public Decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set { Decimal result; if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result)) { KwotaB = result; } }
        }
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public Decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set { Decimal result; if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result)) { KwotaB1 = result; } }
        }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// Leaf amounts for the deepest position; a null value leaves the element out.
        /// </summary>
        public KwotyPozycji IA_5_1_B_1 { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        public bool ShouldSerializeKwotaB1AsString()
        {
            return this.KwotaB1 != 0;
        }
    }

    /// <summary>
    /// Same shape as ZestZmianWKapitale_IA_5: a nested IA_6_1 and a plain IA_6_2, with three detail
    /// lists around them.
    /// </summary>
    public class ZestZmianWKapitale_IA_6
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public Decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set { Decimal result; if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result)) { KwotaA = result; } }
        }
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public Decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set { Decimal result; if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result)) { KwotaB = result; } }
        }
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public Decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set { Decimal result; if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result)) { KwotaB1 = result; } }
        }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// Holds the IA_6_1 subtree; a null value drops it together with all of its children.
        /// </summary>
        public ZestZmianWKapitale_IA_6_1 IA_6_1 { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        public KwotyPozycji IA_6_2 { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        public bool ShouldSerializeKwotaB1AsString()
        {
            return this.KwotaB1 != 0;
        }
    }

    /// <summary>
    /// Child of IA_6 whose two sub-positions are both plain KwotyPozycji leaves, so the nesting
    /// ends at this level.
    /// </summary>
    public class ZestZmianWKapitale_IA_6_1
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public Decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set { Decimal result; if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result)) { KwotaA = result; } }
        }
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public Decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set { Decimal result; if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result)) { KwotaB = result; } }
        }
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public Decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set { Decimal result; if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result)) { KwotaB1 = result; } }
        }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        public KwotyPozycji IA_6_1_A { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        /// <summary>
        /// Second leaf, followed by the last of the three detail lists.
        /// </summary>
        public KwotyPozycji IA_6_1_B { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        /// <summary>
        /// Same zero test as the sibling classes; a KwotaB1 of 0.00 read from input is also left
        /// out when the object is written again.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return this.KwotaB1 != 0;
        }
    }

    /// <summary>
    /// Largest position in the file: seven sub-positions, four of them nested types and three plain
    /// KwotyPozycji, interleaved with eight detail lists, so one list comes before the first
    /// sub-position and one after the last.
    /// </summary>
    public class ZestZmianWKapitale_IA_8
    {
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public Decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set { Decimal result; if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result)) { KwotaA = result; } }
        }
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public Decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set { Decimal result; if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result)) { KwotaB = result; } }
        }
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public Decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set { Decimal result; if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result)) { KwotaB1 = result; } }
        }

        /// <summary>
        /// Lists are numbered 1 to 8 by their place in the sequence, and each is flattened into
        /// repeated elements of its own name.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// First of four nested sub-position types used here; each null one is omitted together
        /// with its subtree.
        /// </summary>
        public ZestZmianWKapitale_IA_8_1 IA_8_1 { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        public ZestZmianWKapitale_IA_8_2 IA_8_2 { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        /// <summary>
        /// Plain leaf placed between nested sub-positions. Mixing the two kinds works because each
        /// member is serialized on its own.
        /// </summary>
        public KwotyPozycji IA_8_3 { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_4")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }

        public ZestZmianWKapitale_IA_8_4 IA_8_4 { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_5")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }

        public ZestZmianWKapitale_IA_8_5 IA_8_5 { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_6")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6 { get; set; }

        /// <summary>
        /// Leaves IA_8_6 and IA_8_7 follow each other, separated only by the seventh detail list.
        /// </summary>
        public KwotyPozycji IA_8_6 { get; set; }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_7")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_7 { get; set; }

        public KwotyPozycji IA_8_7 { get; set; }

        /// <summary>
        /// The eighth list comes after IA_8_7 and closes the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_8")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_8 { get; set; }

        /// <summary>
        /// The zero rule applies only to the top-level KwotaB1 of this position. The nested IA_8
        /// sub-positions, when non-null, are written with their own rules.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return this.KwotaB1 != 0;
        }
    }
}
