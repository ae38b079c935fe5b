/*
 * Plain classes that XmlSerializer maps to nested XML elements of a financial-statement document:
 * a balance sheet (assets and liabilities, each with sub-sections) and several income-statement
 * sections. Each class holds three decimal amounts, KwotaA, KwotaB and KwotaB1, and each amount
 * has a string twin that carries the XmlElement mapping. On output the twin formats the decimal to
 * two places with the invariant culture. On input it parses the text back into the decimal. Child
 * sections hang off reference-type properties, and the serializer omits any that are null. KwotaB1
 * is written only when it is non-zero.
 */
using System.Xml.Serialization;
namespace XMLSprFinMikro
{
    /// <summary>
    /// One income-statement section: three amounts plus the four sub-items B_I to B_IV. KwotaA,
    /// KwotaB and KwotaB1 are kept in sync with their string twins.
    /// </summary>
    public class RZiSJM_B
    {
        /// <summary>
        /// The numeric amount. Code reads and writes it directly; when the XML is read it is filled
        /// only through KwotaAAsString, so a missing KwotaA element leaves it at 0.
        /// </summary>
        [XmlAsString("0.00", global::System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// The XML element KwotaA is produced from this string property, so the number's text form
        /// is fixed by this getter and setter rather than by the serializer's own decimal handling.
        /// </summary>
        [XmlElement(ElementName = "KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // The invariant culture gives a dot decimal separator and no group separators on any
            // machine; 1234.567 becomes "1234.57" and 5 becomes "5.00".
            get => KwotaA.ToString("0.00", global::System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // NumberStyles.Number accepts surrounding whitespace, a leading or trailing sign,
                // a decimal point and thousands commas, but not exponents, so " -12.30 " parses to
                // -12.30. If parsing fails, the assignment is skipped and KwotaA keeps whatever
                // value it had.
                if (decimal.TryParse(value, global::System.Globalization.NumberStyles.Number, global::System.Globalization.CultureInfo.InvariantCulture, out var __result__))
                    KwotaA = __result__;
            }
        }
        /// <summary>
        /// Second amount of the section, paired with KwotaBAsString in the same way as KwotaA.
        /// </summary>
        [XmlAsString("0.00", global::System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", global::System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Text such as "1E3" or an empty string fails this parse, so KwotaB is left
                // unchanged rather than reset; on a fresh object that means 0.
                if (decimal.TryParse(value, global::System.Globalization.NumberStyles.Number, global::System.Globalization.CultureInfo.InvariantCulture, out var __result__))
                    KwotaB = __result__;
            }
        }
        /// <summary>
        /// This is the only one of the three amounts that is optional in the output, because
        /// ShouldSerializeKwotaB1AsString below gates it.
        /// </summary>
        [XmlAsString("0.00", global::System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/"), XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", global::System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, global::System.Globalization.NumberStyles.Number, global::System.Globalization.CultureInfo.InvariantCulture, out var __result__))
                    KwotaB1 = __result__;
            }
        }
        /// <summary>
        /// Each sub-item is its own element named B_I, B_II, B_III or B_IV. When the property is
        /// null, no element is written, and when the element is absent from the input, the property
        /// stays null.
        /// </summary>
        [XmlElement("B_I")]
        public DefTypSprFin.KwotyPozycji B_I { get; set; }
        [XmlElement("B_II")]
        public DefTypSprFin.KwotyPozycji B_II { get; set; }
        [XmlElement("B_III")]
        public DefTypSprFin.KwotyPozycji B_III { get; set; }
        [XmlElement("B_IV")]
        public DefTypSprFin.KwotyPozycji B_IV { get; set; }
        /// <summary>
        /// XmlSerializer looks for a method named ShouldSerialize plus the property name and skips
        /// KwotaB1AsString when this returns false. The KwotaB1 element is therefore left out
        /// whenever the amount is exactly zero, including after a failed parse on a fresh object.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
    }
    /// <summary>
    /// Income-statement section with the same three-amount pattern and a single sub-item, C_1.
    /// </summary>
    public class RZiSJM_C
    {
        [XmlAsString("0.00", global::System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", global::System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Input "abc" leaves KwotaA as it was; a later valid "10" still sets it to 10.00,
                // so this setter never signals a bad value to the caller.
                if (decimal.TryParse(value, global::System.Globalization.NumberStyles.Number, global::System.Globalization.CultureInfo.InvariantCulture, out var __result__))
                    KwotaA = __result__;
            }
        }
        [XmlAsString("0.00", global::System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", global::System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, global::System.Globalization.NumberStyles.Number, global::System.Globalization.CultureInfo.InvariantCulture, out var __result__))
                    KwotaB = __result__;
            }
        }
        /// <summary>
        /// Optional third amount; it appears in the XML only when non-zero, as decided by the
        /// method at the end of the class.
        /// </summary>
        [XmlAsString("0.00", global::System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/"), XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", global::System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, global::System.Globalization.NumberStyles.Number, global::System.Globalization.CultureInfo.InvariantCulture, out var __result__))
                    KwotaB1 = __result__;
            }
        }
        /// <summary>
        /// Sole sub-item of this section, written as element C_1 and omitted when null.
        /// </summary>
        [XmlElement("C_1")]
        public DefTypSprFin.KwotyPozycji C_1 { get; set; }
        /// <summary>
        /// The test is on the stored decimal, not on the text. A KwotaB1 of 0.004 is non-zero, so
        /// the element is written, but the getter rounds it and it reads "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
    }
    /// <summary>
    /// Income-statement section with the three amounts and one sub-item, D_1, following the same
    /// pattern as RZiSJM_C.
    /// </summary>
    public class RZiSJM_D
    {
        [XmlAsString("0.00", global::System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", global::System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // With the invariant culture the comma is a group separator, so "1,234.50" parses
                // to 1234.50, and "12,50" is read as 1250 rather than 12.50.
                if (decimal.TryParse(value, global::System.Globalization.NumberStyles.Number, global::System.Globalization.CultureInfo.InvariantCulture, out var __result__))
                    KwotaA = __result__;
            }
        }
        [XmlAsString("0.00", global::System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", global::System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, global::System.Globalization.NumberStyles.Number, global::System.Globalization.CultureInfo.InvariantCulture, out var __result__))
                    KwotaB = __result__;
            }
        }
        /// <summary>
        /// Gated in the same way as the other KwotaB1 amounts: a zero here keeps the element out of
        /// the output.
        /// </summary>
        [XmlAsString("0.00", global::System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/"), XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", global::System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, global::System.Globalization.NumberStyles.Number, global::System.Globalization.CultureInfo.InvariantCulture, out var __result__))
                    KwotaB1 = __result__;
            }
        }
        /// <summary>
        /// Written as element D_1 when set; null means the element is absent.
        /// </summary>
        [XmlElement("D_1")]
        public DefTypSprFin.KwotyPozycji D_1 { get; set; }
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
    }
    /// <summary>
    /// Income-statement section with the three amounts and two sub-items, G_I and G_II.
    /// </summary>
    public class RZiSJM_G
    {
        [XmlAsString("0.00", global::System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", global::System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // A null value, as when the setter is called with no text, makes TryParse return
                // false, so KwotaA is left untouched.
                if (decimal.TryParse(value, global::System.Globalization.NumberStyles.Number, global::System.Globalization.CultureInfo.InvariantCulture, out var __result__))
                    KwotaA = __result__;
            }
        }
        [XmlAsString("0.00", global::System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", global::System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, global::System.Globalization.NumberStyles.Number, global::System.Globalization.CultureInfo.InvariantCulture, out var __result__))
                    KwotaB = __result__;
            }
        }
        [XmlAsString("0.00", global::System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/"), XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            // Same two-place rounding as the other getters; a negative amount keeps its sign, so
            // -0.5 becomes "-0.50".
            get => KwotaB1.ToString("0.00", global::System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, global::System.Globalization.NumberStyles.Number, global::System.Globalization.CultureInfo.InvariantCulture, out var __result__))
                    KwotaB1 = __result__;
            }
        }
        /// <summary>
        /// G_I and G_II are independent optional elements; either can be null without affecting the
        /// other.
        /// </summary>
        [XmlElement("G_I")]
        public DefTypSprFin.KwotyPozycji G_I { get; set; }
        [XmlElement("G_II")]
        public DefTypSprFin.KwotyPozycji G_II { get; set; }
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
    }
    /// <summary>
    /// Balance-sheet wrapper that pairs an assets section and a liabilities section under one
    /// namespace.
    /// </summary>
    public class BilansJM
    {
        /// <summary>
        /// The namespace given here applies to the Aktywa element itself. The amount elements
        /// inside AktywaJM keep the namespace declared on their own attributes.
        /// </summary>
        [XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroStruktury")]
        public AktywaJM Aktywa { get; set; }
        [XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroStruktury")]
        public PasywaJM Pasywa { get; set; }
    }
    /// <summary>
    /// Same shape as BilansJM and uses the same AktywaJM and PasywaJM types; only the namespace URI
    /// on the Aktywa and Pasywa elements differs. The amounts inside are therefore written in the
    /// same namespace in both forms.
    /// </summary>
    public class BilansJM_1_3
    {
        /// <summary>
        /// Only this element name's namespace changes between the two wrappers; switching wrapper
        /// does not change anything nested below it.
        /// </summary>
        [XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMikroStruktury")]
        public AktywaJM Aktywa { get; set; }
        [XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMikroStruktury")]
        public PasywaJM Pasywa { get; set; }
    }
    /// <summary>
    /// Assets section of the balance sheet: the three amounts plus sub-sections Aktywa_A to
    /// Aktywa_D, one of which, Aktywa_B, has its own breakdown.
    /// </summary>
    public class AktywaJM
    {
        [XmlAsString("0.00", global::System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Output always has exactly two fractional digits, so a value stored as 7.1 is written
            // as "7.10", and any digits beyond the second are rounded away in the XML.
            get => KwotaA.ToString("0.00", global::System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, global::System.Globalization.NumberStyles.Number, global::System.Globalization.CultureInfo.InvariantCulture, out var __result__))
                    KwotaA = __result__;
            }
        }
        [XmlAsString("0.00", global::System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", global::System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, global::System.Globalization.NumberStyles.Number, global::System.Globalization.CultureInfo.InvariantCulture, out var __result__))
                    KwotaB = __result__;
            }
        }
        [XmlAsString("0.00", global::System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/"), XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", global::System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, global::System.Globalization.NumberStyles.Number, global::System.Globalization.CultureInfo.InvariantCulture, out var __result__))
                    KwotaB1 = __result__;
            }
        }
        /// <summary>
        /// These four properties have no XmlElement attribute, so each is written as an element
        /// named after the property, with no namespace of its own set here.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_A { get; set; }
        /// <summary>
        /// Unlike its siblings, this sub-section is a class defined in this file, carrying its own
        /// amounts and two nested items.
        /// </summary>
        public Aktywa_B Aktywa_B { get; set; }
        public DefTypSprFin.KwotyPozycji Aktywa_C { get; set; }
        public DefTypSprFin.KwotyPozycji Aktywa_D { get; set; }
        /// <summary>
        /// Gates KwotaB1AsString the same way as in the income-statement classes; KwotaA and KwotaB
        /// have no such method and are always written.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
    }
    /// <summary>
    /// Assets sub-section holding the three amounts and the two items Aktywa_B_1 and Aktywa_B_2.
    /// </summary>
    public class Aktywa_B
    {
        [XmlAsString("0.00", global::System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", global::System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, global::System.Globalization.NumberStyles.Number, global::System.Globalization.CultureInfo.InvariantCulture, out var __result__))
                    KwotaA = __result__;
            }
        }
        [XmlAsString("0.00", global::System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", global::System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, global::System.Globalization.NumberStyles.Number, global::System.Globalization.CultureInfo.InvariantCulture, out var __result__))
                    KwotaB = __result__;
            }
        }
        [XmlAsString("0.00", global::System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/"), XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", global::System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // A successful parse keeps the scale of the input, for example "3.5" stores 3.5,
                // and the getter still writes "3.50".
                if (decimal.TryParse(value, global::System.Globalization.NumberStyles.Number, global::System.Globalization.CultureInfo.InvariantCulture, out var __result__))
                    KwotaB1 = __result__;
            }
        }
        /// <summary>
        /// Both items are unattributed, so their element names come from the property names; each
        /// is omitted when null.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_B_1 { get; set; }
        public DefTypSprFin.KwotyPozycji Aktywa_B_2 { get; set; }
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
    }
    /// <summary>
    /// Liabilities side of the balance sheet: the three amounts plus two sub-sections, Pasywa_A and
    /// Pasywa_B.
    /// </summary>
    public class PasywaJM
    {
        [XmlAsString("0.00", global::System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", global::System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, global::System.Globalization.NumberStyles.Number, global::System.Globalization.CultureInfo.InvariantCulture, out var __result__))
                    KwotaA = __result__;
            }
        }
        [XmlAsString("0.00", global::System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", global::System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, global::System.Globalization.NumberStyles.Number, global::System.Globalization.CultureInfo.InvariantCulture, out var __result__))
                    KwotaB = __result__;
            }
        }
        [XmlAsString("0.00", global::System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/"), XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", global::System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, global::System.Globalization.NumberStyles.Number, global::System.Globalization.CultureInfo.InvariantCulture, out var __result__))
                    KwotaB1 = __result__;
            }
        }
        /// <summary>
        /// Pasywa_A is defined in this file. Pasywa_B is serialized as an element named after the
        /// property and is omitted when null.
        /// </summary>
        public Pasywa_A Pasywa_A { get; set; }
        public Pasywa_B Pasywa_B { get; set; }
        /// <summary>
        /// Hides a zero KwotaB1 for the liabilities section, while its KwotaA and KwotaB are
        /// written even when zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
    }
    /// <summary>
    /// Liabilities sub-section with the three amounts and a single item, Pasywa_A_1.
    /// </summary>
    public class Pasywa_A
    {
        [XmlAsString("0.00", global::System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", global::System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, global::System.Globalization.NumberStyles.Number, global::System.Globalization.CultureInfo.InvariantCulture, out var __result__))
                    KwotaA = __result__;
            }
        }
        [XmlAsString("0.00", global::System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", global::System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, global::System.Globalization.NumberStyles.Number, global::System.Globalization.CultureInfo.InvariantCulture, out var __result__))
                    KwotaB = __result__;
            }
        }
        /// <summary>
        /// The last optional amount in the model; as elsewhere, its presence in the XML depends
        /// only on whether the decimal equals zero.
        /// </summary>
        [XmlAsString("0.00", global::System.Globalization.NumberStyles.Number, TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/"), XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", global::System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, global::System.Globalization.NumberStyles.Number, global::System.Globalization.CultureInfo.InvariantCulture, out var __result__))
                    KwotaB1 = __result__;
            }
        }
        /// <summary>
        /// Written as element Pasywa_A_1 from the property name, and left out when null.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Pasywa_A_1 { get; set; }
        /// <summary>
        /// Returns false for 0 and 0.00 alike, since decimal equality ignores trailing zeros, so
        /// neither form produces a KwotaB1 element.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
    }
}
