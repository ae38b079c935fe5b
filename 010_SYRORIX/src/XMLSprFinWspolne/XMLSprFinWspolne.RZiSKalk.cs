/*
 * Defines classes that XmlSerializer maps to a financial-statement XML document. Eight of them
 * (the five Pasywa_* classes plus RZiSKalk_A, RZiSKalk_B and RZiSKalk_G) repeat one pattern: three
 * decimal amounts, each paired with a string property that carries the actual XML element,
 * followed by child position properties. Data is read through the string setters into the decimals
 * and written back through the string getters. Both directions use CultureInfo.InvariantCulture,
 * so the output does not depend on the machine's regional settings. RZiSKalk sits above this
 * pattern and maps its properties to single-letter element names.
 */
using System.Globalization;

namespace XMLSprFinWspolne
{
    /// <summary>
    /// A position with three own amounts and nine child positions, A to I. Child D uses the nested
    /// Pasywa_B_III_3_D type and has its own amounts and two children. The children carry no
    /// XmlElement attribute, so XmlSerializer names each element after its property.
    /// </summary>
    public class Pasywa_B_III_3
    {
        /// <summary>
        /// KwotaA is the value that calculations should read and write. XML travels only through
        /// KwotaAAsString, which converts to and from this decimal on every access, so there is no
        /// second stored copy to keep in sync.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); } set { decimal t; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out t)) { KwotaA = t; } } }
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); } set { decimal t; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out t)) { KwotaB = t; } } }
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); } set { decimal t; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out t)) { KwotaB1 = t; } } }
        /// <summary>
        /// Child positions start as null. XmlSerializer writes no element for a null reference
        /// here, so an unset child is simply absent from the XML.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Pasywa_B_III_3_A { get; set; }
        public DefTypSprFin.KwotyPozycji Pasywa_B_III_3_B { get; set; }
        public DefTypSprFin.KwotyPozycji Pasywa_B_III_3_C { get; set; }
        /// <summary>
        /// The only child of this class that uses a type from this file rather than KwotyPozycji.
        /// Its XML element therefore has KwotaA, KwotaB and an optional KwotaB1 of its own,
        /// followed by D_1 and D_2.
        /// </summary>
        public Pasywa_B_III_3_D Pasywa_B_III_3_D { get; set; }
        public DefTypSprFin.KwotyPozycji Pasywa_B_III_3_E { get; set; }
        public DefTypSprFin.KwotyPozycji Pasywa_B_III_3_F { get; set; }
        public DefTypSprFin.KwotyPozycji Pasywa_B_III_3_G { get; set; }
        public DefTypSprFin.KwotyPozycji Pasywa_B_III_3_H { get; set; }
        public DefTypSprFin.KwotyPozycji Pasywa_B_III_3_I { get; set; }
        /// <summary>
        /// XmlSerializer looks up a method named ShouldSerialize plus the property name and skips
        /// KwotaB1AsString when it returns false. A decimal comparison ignores scale, so 0m and
        /// 0.00m both suppress the element, while 0.01m is written as "0.01". An explicit zero read
        /// from input is therefore dropped on the next write.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }
    /// <summary>
    /// Same three-amount shape with two plain child positions, _1 and _2.
    /// </summary>
    public class Pasywa_B_III_1_A
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); } set { decimal t; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out t)) { KwotaA = t; } } }
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); } set { decimal t; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out t)) { KwotaB = t; } } }
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); } set { decimal t; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out t)) { KwotaB1 = t; } } }
        public DefTypSprFin.KwotyPozycji Pasywa_B_III_1_A_1 { get; set; }
        public DefTypSprFin.KwotyPozycji Pasywa_B_III_1_A_2 { get; set; }
        /// <summary>
        /// Returns false for any zero value, including 0.00, so the KwotaB1 element is written only
        /// for a non-zero amount.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }
    /// <summary>
    /// Same shape as Pasywa_B_III_1_A: three amounts and children _1 and _2.
    /// </summary>
    public class Pasywa_B_III_2_A
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); } set { decimal t; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out t)) { KwotaA = t; } } }
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); } set { decimal t; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out t)) { KwotaB = t; } } }
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// The decimal and the string share the element name KwotaB1. The XmlElement attribute on
        /// the string property sets the tag that XmlSerializer uses.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); } set { decimal t; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out t)) { KwotaB1 = t; } } }
        public DefTypSprFin.KwotyPozycji Pasywa_B_III_2_A_1 { get; set; }
        public DefTypSprFin.KwotyPozycji Pasywa_B_III_2_A_2 { get; set; }
        /// <summary>
        /// Controls only KwotaB1AsString; KwotaA and KwotaB elements are always written, even when
        /// they are 0.00.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }
    /// <summary>
    /// Nested type used by the Pasywa_B_III_3_D property of Pasywa_B_III_3. Its amounts follow the
    /// same rules, and its children are D_1 and D_2.
    /// </summary>
    public class Pasywa_B_III_3_D
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); } set { decimal t; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out t)) { KwotaA = t; } } }
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); } set { decimal t; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out t)) { KwotaB = t; } } }
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); } set { decimal t; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out t)) { KwotaB1 = t; } } }
        public DefTypSprFin.KwotyPozycji Pasywa_B_III_3_D_1 { get; set; }
        public DefTypSprFin.KwotyPozycji Pasywa_B_III_3_D_2 { get; set; }
        /// <summary>
        /// As in the other classes, KwotaB1 is written only when it is non-zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }
    /// <summary>
    /// Another three-amount position, with children _1 and _2 named after their properties.
    /// </summary>
    public class Pasywa_B_IV_2
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); } set { decimal t; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out t)) { KwotaA = t; } } }
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); } set { decimal t; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out t)) { KwotaB = t; } } }
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// Omitted on output when zero. On input a missing element leaves the decimal at 0.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); } set { decimal t; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out t)) { KwotaB1 = t; } } }
        public DefTypSprFin.KwotyPozycji Pasywa_B_IV_2_1 { get; set; }
        public DefTypSprFin.KwotyPozycji Pasywa_B_IV_2_2 { get; set; }
        /// <summary>
        /// The same suppression rule as in the other position classes. Removing this method would
        /// make KwotaB1 appear as "0.00" everywhere.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }
    /// <summary>
    /// Unlike the position classes, this container has no amounts of its own, only children A to O.
    /// Each child's element name is fixed by its attribute rather than by the property name.
    /// </summary>
    public class RZiSKalk
    {
        /// <summary>
        /// The element is named "A", not RZiSKalk_A, so renaming the property does not change the
        /// XML, but changing the attribute string does.
        /// </summary>
        [System.Xml.Serialization.XmlElement("A")]
        public RZiSKalk_A RZiSKalk_A { get; set; }
        [System.Xml.Serialization.XmlElement("B")]
        public RZiSKalk_B RZiSKalk_B { get; set; }
        /// <summary>
        /// Children C to F are plain KwotyPozycji values, with no own-amount structure defined in
        /// this file.
        /// </summary>
        [System.Xml.Serialization.XmlElement("C")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_C { get; set; }
        [System.Xml.Serialization.XmlElement("D")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_D { get; set; }
        [System.Xml.Serialization.XmlElement("E")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_E { get; set; }
        [System.Xml.Serialization.XmlElement("F")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_F { get; set; }
        /// <summary>
        /// G uses the RZiSKalk_G class below, so its element has three amounts plus G_I to G_IV
        /// children.
        /// </summary>
        [System.Xml.Serialization.XmlElement("G")]
        public RZiSKalk_G RZiSKalk_G { get; set; }
        [System.Xml.Serialization.XmlElement("H")]
        public RZiSKalk_H RZiSKalk_H { get; set; }
        [System.Xml.Serialization.XmlElement("I")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_I { get; set; }
        [System.Xml.Serialization.XmlElement("J")]
        public RZiSKalk_J RZiSKalk_J { get; set; }
        [System.Xml.Serialization.XmlElement("K")]
        public RZiSKalk_K RZiSKalk_K { get; set; }
        [System.Xml.Serialization.XmlElement("L")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_L { get; set; }
        [System.Xml.Serialization.XmlElement("M")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_M { get; set; }
        [System.Xml.Serialization.XmlElement("N")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_N { get; set; }
        /// <summary>
        /// Last child. Like the others, it is skipped on output while null.
        /// </summary>
        [System.Xml.Serialization.XmlElement("O")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_O { get; set; }
    }
    /// <summary>
    /// Child A of RZiSKalk, with the shared three-amount pattern and three named children.
    /// </summary>
    public class RZiSKalk_A
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); } set { decimal t; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out t)) { KwotaA = t; } } }
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); } set { decimal t; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out t)) { KwotaB = t; } } }
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); } set { decimal t; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out t)) { KwotaB1 = t; } } }
        /// <summary>
        /// Element names come from the attributes (A_J, A_I, A_II), not from the property names.
        /// </summary>
        [System.Xml.Serialization.XmlElement("A_J")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_A_J { get; set; }
        [System.Xml.Serialization.XmlElement("A_I")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_A_I { get; set; }
        [System.Xml.Serialization.XmlElement("A_II")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_A_II { get; set; }
        /// <summary>
        /// Decides whether KwotaB1 for child A is written, using the same non-zero test as the
        /// other classes.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }
    /// <summary>
    /// Child B of RZiSKalk, laid out like RZiSKalk_A but with children B_J, B_I and B_II.
    /// </summary>
    public class RZiSKalk_B
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); } set { decimal t; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out t)) { KwotaA = t; } } }
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        /// <summary>
        /// Writes KwotaB with invariant two-decimal formatting. Unparseable input leaves the
        /// current value unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); } set { decimal t; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out t)) { KwotaB = t; } } }
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); } set { decimal t; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out t)) { KwotaB1 = t; } } }
        [System.Xml.Serialization.XmlElement("B_J")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_B_J { get; set; }
        [System.Xml.Serialization.XmlElement("B_I")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_B_I { get; set; }
        [System.Xml.Serialization.XmlElement("B_II")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_B_II { get; set; }
        /// <summary>
        /// Zero KwotaB1 is not written for child B.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }
    /// <summary>
    /// Child G of RZiSKalk: three amounts followed by four children, G_I to G_IV.
    /// </summary>
    public class RZiSKalk_G
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); } set { decimal t; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out t)) { KwotaA = t; } } }
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        /// <summary>
        /// As in every class here, KwotaB is always written, even at zero, because only KwotaB1 has
        /// a ShouldSerialize method.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); } set { decimal t; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out t)) { KwotaB = t; } } }
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); } set { decimal t; if (decimal.TryParse(value, CultureInfo.InvariantCulture, out t)) { KwotaB1 = t; } } }
        /// <summary>
        /// Fixed element names G_I to G_IV are independent of the property names, as with the other
        /// attributed children.
        /// </summary>
        [System.Xml.Serialization.XmlElement("G_I")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_G_I { get; set; }
        [System.Xml.Serialization.XmlElement("G_II")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_G_II { get; set; }
        [System.Xml.Serialization.XmlElement("G_III")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_G_III { get; set; }
        [System.Xml.Serialization.XmlElement("G_IV")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_G_IV { get; set; }
        /// <summary>
        /// The final copy of the suppression rule: a zero KwotaB1 for child G produces no element.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }
}
