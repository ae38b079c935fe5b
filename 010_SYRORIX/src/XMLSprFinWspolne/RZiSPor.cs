/*
 * Describes, for XmlSerializer, a tree of nested XML elements in which most nodes carry three
 * decimal amounts and a set of child items. Each amount is held as a decimal and reaches the XML
 * through a paired string property. That property writes the amount with two fixed decimals in
 * invariant culture. On reading, it parses the text back and keeps the old value when the text
 * does not parse. RZiSPor is a container for sections A to L: some are DefTypSprFin.KwotyPozycji
 * leaves and some are the section classes below, which may nest further classes such as
 * RZiSPor_B_IV. KwotaB1 is written only when nonzero, KwotaA and KwotaB always, and a null child
 * property produces no element.
 */
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFinWspolne
{
    /// <summary>
    /// Node holding the three amounts plus one child item, K_II_J. Its amount layout is the same as
    /// in every RZiSPor_* class in this file, so any change to the formatting or parsing rules has
    /// to be repeated in each of them to keep the output consistent.
    /// </summary>
    public class RZiSKalk_K_II
    {
        /// <summary>
        /// Numeric value that calling code works with. Its XML text is produced and consumed by
        /// KwotaAAsString, which reads and writes this property directly, so the two always refer
        /// to the same amount.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        /// <summary>
        /// Serializer-facing view of KwotaA, emitted as element KwotaA in the namespace given
        /// explicitly here rather than the namespace of the surrounding element. Changing
        /// ElementName or Namespace changes the XML that is produced and the XML that can be read
        /// back.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Formats with the custom pattern 0.00 and invariant culture, so the separator is
            // always a dot and exactly two decimals appear. For example, 1234.5 gives 1234.50, 7
            // gives 7.00, and 2.345 is rounded to 2.35. No group separators are written, whatever
            // the machine's locale.
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // Parses with invariant culture, so 1234.50 reads back as 1234.50 on any locale.
                // If parsing fails, for example on null, empty or non-numeric text, the condition
                // is false and KwotaA keeps its previous value; no exception is thrown.
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaA = v;
            }
        }

        /// <summary>
        /// Second amount. Unlike KwotaB1 it has no ShouldSerialize method, so it is written even
        /// when zero, as 0.00.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        /// <summary>
        /// Same formatting and parsing as KwotaAAsString, mapped to element KwotaB in the same
        /// explicit namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaB = v;
            }
        }

        /// <summary>
        /// Third amount. The serializer writes it only when it is nonzero, as decided by
        /// ShouldSerializeKwotaB1AsString at the end of the class.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        /// <summary>
        /// Mapped to element KwotaB1. When the element is absent on input, this setter is never
        /// called and KwotaB1 stays at its default of 0. That matches what omission means on
        /// output, so a zero round-trips as an absent element.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaB1 = v;
            }
        }

        /// <summary>
        /// Child item written as element K_II_J, with no namespace set in the attribute. When the
        /// property is null, no element is produced; when the element is missing on input, the
        /// property stays null.
        /// </summary>
        [System.Xml.Serialization.XmlElement("K_II_J")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_K_II_J { get; set; }

        /// <summary>
        /// Follows the XmlSerializer ShouldSerialize convention for KwotaB1AsString: returning
        /// false leaves that element out. The test compares the exact decimal, so 0.004 counts as
        /// nonzero and is written, yet it formats as 0.00.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }

    /// <summary>
    /// Top-level container for sections A to L, with no amounts of its own. Sections C, F, I, J, K
    /// and L are plain DefTypSprFin.KwotyPozycji. Sections A, B, D, E, G and H use the classes
    /// below, which add their own amount trio and sub-items.
    /// </summary>
    public class RZiSPor
    {
        /// <summary>
        /// Every section is optional in the object model. A null property is left out of the
        /// output, and a missing element on input leaves the property null, so readers must check
        /// for null before reaching into a section.
        /// </summary>
        [System.Xml.Serialization.XmlElement("A")]
        public RZiSPor_A RZiSPor_A { get; set; }

        [System.Xml.Serialization.XmlElement("B")]
        public RZiSPor_B RZiSPor_B { get; set; }

        [System.Xml.Serialization.XmlElement("C")]
        public DefTypSprFin.KwotyPozycji RZiSPor_C { get; set; }

        /// <summary>
        /// XmlSerializer emits members in reflected member order, which in practice follows
        /// declaration order here. Keeping A through L in sequence therefore keeps the elements in
        /// that sequence, and moving a property can reorder the output.
        /// </summary>
        [System.Xml.Serialization.XmlElement("D")]
        public RZiSPor_D RZiSPor_D { get; set; }

        [System.Xml.Serialization.XmlElement("E")]
        public RZiSPor_E RZiSPor_E { get; set; }

        [System.Xml.Serialization.XmlElement("F")]
        public DefTypSprFin.KwotyPozycji RZiSPor_F { get; set; }

        [System.Xml.Serialization.XmlElement("G")]
        public RZiSPor_G RZiSPor_G { get; set; }

        [System.Xml.Serialization.XmlElement("H")]
        public RZiSPor_H RZiSPor_H { get; set; }

        [System.Xml.Serialization.XmlElement("I")]
        public DefTypSprFin.KwotyPozycji RZiSPor_I { get; set; }

        [System.Xml.Serialization.XmlElement("J")]
        public DefTypSprFin.KwotyPozycji RZiSPor_J { get; set; }

        [System.Xml.Serialization.XmlElement("K")]
        public DefTypSprFin.KwotyPozycji RZiSPor_K { get; set; }

        [System.Xml.Serialization.XmlElement("L")]
        public DefTypSprFin.KwotyPozycji RZiSPor_L { get; set; }
    }

    /// <summary>
    /// Section A: the three amounts followed by five sub-items, A_J and A_I to A_IV, each a
    /// DefTypSprFin.KwotyPozycji.
    /// </summary>
    public class RZiSPor_A
    {
        /// <summary>
        /// As in RZiSKalk_K_II, the decimal is the value that code works with and KwotaAAsString is
        /// its text form in XML.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // A failed parse leaves KwotaA unchanged. An instance reused for a second read can
                // therefore keep an amount from the earlier input.
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaA = v;
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaB = v;
            }
        }

        /// <summary>
        /// Left out of the output when zero by ShouldSerializeKwotaB1AsString at the end of this
        /// class. Without that method, every zero would appear as 0.00.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaB1 = v;
            }
        }

        /// <summary>
        /// A_J is declared before A_I, so it is emitted first. Reordering these properties would
        /// change the element sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElement("A_J")]
        public DefTypSprFin.KwotyPozycji RZiSPor_A_J { get; set; }

        [System.Xml.Serialization.XmlElement("A_I")]
        public DefTypSprFin.KwotyPozycji RZiSPor_A_I { get; set; }

        [System.Xml.Serialization.XmlElement("A_II")]
        public DefTypSprFin.KwotyPozycji RZiSPor_A_II { get; set; }

        [System.Xml.Serialization.XmlElement("A_III")]
        public DefTypSprFin.KwotyPozycji RZiSPor_A_III { get; set; }

        [System.Xml.Serialization.XmlElement("A_IV")]
        public DefTypSprFin.KwotyPozycji RZiSPor_A_IV { get; set; }

        /// <summary>
        /// The same zero test as in the other classes. It applies only to KwotaB1, never to KwotaA
        /// or KwotaB.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }

    /// <summary>
    /// Section B: the three amounts and eight sub-items, B_I to B_VIII. B_IV and B_VI use dedicated
    /// classes and the other six are DefTypSprFin.KwotyPozycji. RZiSPor_B_IV, defined at the end of
    /// the file, adds its own amounts and one sub-item.
    /// </summary>
    public class RZiSPor_B
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaA = v;
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaB = v;
            }
        }

        /// <summary>
        /// Written only when nonzero. On input, an absent element leaves it at 0.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaB1 = v;
            }
        }

        [System.Xml.Serialization.XmlElement("B_I")]
        public DefTypSprFin.KwotyPozycji RZiSPor_B_I { get; set; }

        [System.Xml.Serialization.XmlElement("B_II")]
        public DefTypSprFin.KwotyPozycji RZiSPor_B_II { get; set; }

        [System.Xml.Serialization.XmlElement("B_III")]
        public DefTypSprFin.KwotyPozycji RZiSPor_B_III { get; set; }

        /// <summary>
        /// Typed as RZiSPor_B_IV, so this element contains the amount trio again plus B_IV_1, one
        /// level deeper than the other B items.
        /// </summary>
        [System.Xml.Serialization.XmlElement("B_IV")]
        public RZiSPor_B_IV RZiSPor_B_IV { get; set; }

        [System.Xml.Serialization.XmlElement("B_V")]
        public DefTypSprFin.KwotyPozycji RZiSPor_B_V { get; set; }

        [System.Xml.Serialization.XmlElement("B_VI")]
        public RZiSPor_B_VI RZiSPor_B_VI { get; set; }

        [System.Xml.Serialization.XmlElement("B_VII")]
        public DefTypSprFin.KwotyPozycji RZiSPor_B_VII { get; set; }

        [System.Xml.Serialization.XmlElement("B_VIII")]
        public DefTypSprFin.KwotyPozycji RZiSPor_B_VIII { get; set; }

        /// <summary>
        /// Controls only the KwotaB1 element of section B. The nested B_IV node has its own copy of
        /// this test.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }

    /// <summary>
    /// Section D: the amount trio plus four plain sub-items, D_I to D_IV.
    /// </summary>
    public class RZiSPor_D
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaA = v;
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaB = v;
            }
        }

        /// <summary>
        /// Omitted from output when zero, as in the other sections.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaB1 = v;
            }
        }

        [System.Xml.Serialization.XmlElement("D_I")]
        public DefTypSprFin.KwotyPozycji RZiSPor_D_I { get; set; }

        [System.Xml.Serialization.XmlElement("D_II")]
        public DefTypSprFin.KwotyPozycji RZiSPor_D_II { get; set; }

        [System.Xml.Serialization.XmlElement("D_III")]
        public DefTypSprFin.KwotyPozycji RZiSPor_D_III { get; set; }

        [System.Xml.Serialization.XmlElement("D_IV")]
        public DefTypSprFin.KwotyPozycji RZiSPor_D_IV { get; set; }

        /// <summary>
        /// Returns false for exactly 0m, including a value parsed from text such as 0.00. The
        /// element then disappears on the next write.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }

    /// <summary>
    /// Section E: the amount trio plus three plain sub-items, E_I to E_III.
    /// </summary>
    public class RZiSPor_E
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaA = v;
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaB = v;
            }
        }

        /// <summary>
        /// Written only when nonzero. Because KwotaA and KwotaB have no such check, a section with
        /// all amounts zero still writes two elements, both 0.00.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaB1 = v;
            }
        }

        /// <summary>
        /// Plain child item, left out of the output when null.
        /// </summary>
        [System.Xml.Serialization.XmlElement("E_I")]
        public DefTypSprFin.KwotyPozycji RZiSPor_E_I { get; set; }

        [System.Xml.Serialization.XmlElement("E_II")]
        public DefTypSprFin.KwotyPozycji RZiSPor_E_II { get; set; }

        [System.Xml.Serialization.XmlElement("E_III")]
        public DefTypSprFin.KwotyPozycji RZiSPor_E_III { get; set; }

        /// <summary>
        /// Decides only whether KwotaB1AsString is written. It has no effect on parsing.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }

    /// <summary>
    /// Section G: the amount trio plus five sub-items. G_I to G_III are typed with their own
    /// classes, and G_IV and G_V are DefTypSprFin.KwotyPozycji.
    /// </summary>
    public class RZiSPor_G
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaA = v;
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaB = v;
            }
        }

        /// <summary>
        /// Zero suppression for this section's KwotaB1 works the same way as in every other class
        /// here.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaB1 = v;
            }
        }

        /// <summary>
        /// Unlike most sub-items, G_I, G_II and G_III are dedicated classes, so their content
        /// follows those classes rather than DefTypSprFin.KwotyPozycji.
        /// </summary>
        [System.Xml.Serialization.XmlElement("G_I")]
        public RZiSPor_G_I RZiSPor_G_I { get; set; }

        [System.Xml.Serialization.XmlElement("G_II")]
        public RZiSPor_G_II RZiSPor_G_II { get; set; }

        [System.Xml.Serialization.XmlElement("G_III")]
        public RZiSPor_G_III RZiSPor_G_III { get; set; }

        [System.Xml.Serialization.XmlElement("G_IV")]
        public DefTypSprFin.KwotyPozycji RZiSPor_G_IV { get; set; }

        [System.Xml.Serialization.XmlElement("G_V")]
        public DefTypSprFin.KwotyPozycji RZiSPor_G_V { get; set; }

        /// <summary>
        /// Same zero test. Removing it would make KwotaB1 appear as 0.00 in section G.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }

    /// <summary>
    /// Section H: the amount trio, then H_I and H_II of their own classes, then plain H_III and
    /// H_IV.
    /// </summary>
    public class RZiSPor_H
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaA = v;
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaB = v;
            }
        }

        /// <summary>
        /// Written only when nonzero, as decided at the end of this class.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaB1 = v;
            }
        }

        /// <summary>
        /// H_I and H_II are dedicated classes; H_III and H_IV below are plain
        /// DefTypSprFin.KwotyPozycji.
        /// </summary>
        [System.Xml.Serialization.XmlElement("H_I")]
        public RZiSPor_H_I RZiSPor_H_I { get; set; }

        [System.Xml.Serialization.XmlElement("H_II")]
        public RZiSPor_H_II RZiSPor_H_II { get; set; }

        [System.Xml.Serialization.XmlElement("H_III")]
        public DefTypSprFin.KwotyPozycji RZiSPor_H_III { get; set; }

        [System.Xml.Serialization.XmlElement("H_IV")]
        public DefTypSprFin.KwotyPozycji RZiSPor_H_IV { get; set; }

        /// <summary>
        /// Zero test for section H's KwotaB1 only.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }

    /// <summary>
    /// Second-level node under B_IV, with the same amount trio and one plain sub-item. This shows
    /// that the amount pattern recurs at each nesting depth, not only at section level.
    /// </summary>
    public class RZiSPor_B_IV
    {
        /// <summary>
        /// Amount of the nested node, handled by KwotaAAsString exactly as in the section classes.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaA = v;
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaB = v;
            }
        }

        /// <summary>
        /// Omitted when zero, independently of the parent section's own KwotaB1.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaB1 = v;
            }
        }

        /// <summary>
        /// Single child item B_IV_1, left out of the output when null.
        /// </summary>
        [System.Xml.Serialization.XmlElement("B_IV_1")]
        public DefTypSprFin.KwotyPozycji RZiSPor_B_IV_1 { get; set; }

        /// <summary>
        /// Same zero test, applied to this nested node's KwotaB1.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }
}
