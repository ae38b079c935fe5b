/*
 * Maps sections of a financial report onto XML elements for System.Xml.Serialization, where the
 * XmlElement attributes supply each element name instead of the property names. Many classes carry
 * three decimal amounts, KwotaA, KwotaB and KwotaB1. Each amount is paired with a string property
 * that is marked as the element in one shared namespace URI: the getter writes the amount with
 * "0.00" in the invariant culture and the setter reads it back with decimal.TryParse. Nested
 * positions are either DefTypSprFin.KwotyPozycji leaves or other classes from this namespace, so
 * the objects form a tree, and writing an outer object writes each non-null child inside it. The
 * classes share no state and need no call order beyond assigning properties before serializing.
 */
using System.Xml.Serialization;
using System.Globalization;
using System.Xml.Schema;
namespace XMLSprFinWspolne {
    /// <summary>
    /// One element holding three amounts and two child positions: B_I_3_A is a plain KwotyPozycji
    /// and B_I_3_B is the larger PrzeplywyBezp_B_I_3_B declared below. A new instance has every
    /// amount at 0 and both children null. XmlSerializer leaves null children out, so until they
    /// are assigned only the amount elements appear. KwotaA and KwotaB are written even at zero, as
    /// "0.00".
    /// </summary>
    public class PrzeplywyBezp_B_I_3 {
        /// <summary>
        /// The namespace is built from two string literals joined at compile time. The result is
        /// the same URI as the one on the XmlElement attribute below, even though the literals are
        /// split at a different point. The format "0.00" is also repeated there, so changing one
        /// copy without the other leaves the two attributes disagreeing.
        /// </summary>
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {get; set;}
        /// <summary>
        /// The getter formats KwotaA with "0.00" under the invariant culture, with no thousands
        /// separator. For example, 1234.5 gives "1234.50", 12.346 gives "12.35" and -7 gives
        /// "-7.00". The output is the same whatever the machine's culture, including cultures whose
        /// decimal separator is a comma. The setter is what deserialization calls. It assigns only
        /// when TryParse succeeds, so null or unparsable text leaves KwotaA at its previous value
        /// (0 on a new object) instead of throwing. Parsing keeps extra digits, so reading
        /// "12.3456" stores 12.3456 but writing it back gives "12.35".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/" +
            "07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get { return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal parsedValue = decimal.Zero; bool success = decimal.TryParse(value, global::System.Globalization.CultureInfo.InvariantCulture, out parsedValue); if (success) { this.KwotaA = parsedValue; } } }
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {get; set;}
        /// <summary>
        /// Same conversion as KwotaAAsString, bound to KwotaB. KwotaB has no ShouldSerialize
        /// method, so a zero KwotaB is still written as "0.00".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/" +
            "07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get { return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal parsedValue = decimal.Zero; bool success = decimal.TryParse(value, global::System.Globalization.CultureInfo.InvariantCulture, out parsedValue); if (success) { this.KwotaB = parsedValue; } } }
        /// <summary>
        /// KwotaB1 is the one optional amount among the three. ShouldSerializeKwotaB1AsString at
        /// the end of the class decides whether its element is written, testing this decimal
        /// directly.
        /// </summary>
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")][XmlSkipIfZero(null)]public decimal KwotaB1 {get; set;}
        /// <summary>
        /// This setter runs only when a KwotaB1 element is present in the input. When the element
        /// is absent, KwotaB1 stays 0, which is exactly the value for which the writer omits it, so
        /// zero round-trips as an absent element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/" +
            "07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get { return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal parsedValue = decimal.Zero; bool success = decimal.TryParse(value, global::System.Globalization.CultureInfo.InvariantCulture, out parsedValue); if (success) { this.KwotaB1 = parsedValue; } } }
        
        /// <summary>
        /// The attribute sets only an element name and no namespace, unlike the amount elements. A
        /// null value means no B_I_3_A element is written, and on reading the property stays null
        /// if the element is absent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_A")]
		public DefTypSprFin.KwotyPozycji PrzeplywyBezp_B_I_3_A {get; set;}
        
        /// <summary>
        /// The XML name B_I_3_B comes from the attribute string. Renaming the property leaves the
        /// output unchanged, while editing the string changes the element name that readers of the
        /// XML expect.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_B")]
        public XMLSprFinWspolne.PrzeplywyBezp_B_I_3_B PrzeplywyBezp_B_I_3_B {get;set;}
        /// <summary>
        /// XmlSerializer finds this method by its name (ShouldSerialize plus the property name
        /// KwotaB1AsString) and writes that element only when it returns true. The test uses the
        /// decimal, not the formatted text: 0 omits the element, but 0.004 is non-zero and is
        /// written as "0.00". Renaming either this method or KwotaB1AsString without the other
        /// breaks the pairing.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }

    }
    
    /// <summary>
    /// Same layout as PrzeplywyBezp_B_I_3, with element names B_II_3_A and B_II_3_B. The second
    /// child is typed PrzeplywyBezp_B_II_3_B, which holds two sub-positions instead of five.
    /// </summary>
    public class PrzeplywyBezp_B_II_3 {
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {get; set;}
        /// <summary>
        /// Same invariant "0.00" output and TryParse input as the other amount pairs; a failed
        /// parse keeps the old KwotaA.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/" +
            "07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get { return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal parsedValue = decimal.Zero; bool success = decimal.TryParse(value, global::System.Globalization.CultureInfo.InvariantCulture, out parsedValue); if (success) { this.KwotaA = parsedValue; } } }
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {get; set;}
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/" +
            "07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get { return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal parsedValue = decimal.Zero; bool success = decimal.TryParse(value, global::System.Globalization.CultureInfo.InvariantCulture, out parsedValue); if (success) { this.KwotaB = parsedValue; } } }
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")][XmlSkipIfZero(null)]public decimal KwotaB1 {get; set;}
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/" +
            "07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get { return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal parsedValue = decimal.Zero; bool success = decimal.TryParse(value, global::System.Globalization.CultureInfo.InvariantCulture, out parsedValue); if (success) { this.KwotaB1 = parsedValue; } } }
        /// <summary>
        /// Left out of the output while null. When reading, it is created only if a B_II_3_A
        /// element is present.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_II_3_A")]
		public DefTypSprFin.KwotyPozycji PrzeplywyBezp_B_II_3_A {get; set;}

        /// <summary>
        /// The element named B_II_3_B maps to the PrzeplywyBezp_B_II_3_B class, so its contents
        /// appear nested inside this element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_II_3_B")]
        public XMLSprFinWspolne.PrzeplywyBezp_B_II_3_B PrzeplywyBezp_B_II_3_B {get;set;}
        /// <summary>
        /// Same zero test as in PrzeplywyBezp_B_I_3. A negative KwotaB1 is non-zero and is written,
        /// so -0.5 appears as "-0.50".
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }

    }

    /// <summary>
    /// Holds the three amounts plus five KwotyPozycji sub-positions, B_I_3_B_1 to B_I_3_B_5. It is
    /// the type of PrzeplywyBezp_B_I_3.PrzeplywyBezp_B_I_3_B, so its element appears nested under
    /// B_I_3_B.
    /// </summary>
    public class PrzeplywyBezp_B_I_3_B {
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {get; set;}
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/" +
            "07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get { return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal parsedValue = decimal.Zero; bool success = decimal.TryParse(value, global::System.Globalization.CultureInfo.InvariantCulture, out parsedValue); if (success) { this.KwotaA = parsedValue; } } }
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {get; set;}
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/" +
            "07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get { return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal parsedValue = decimal.Zero; bool success = decimal.TryParse(value, global::System.Globalization.CultureInfo.InvariantCulture, out parsedValue); if (success) { this.KwotaB = parsedValue; } } }
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")][XmlSkipIfZero(null)]public decimal KwotaB1 {get; set;}
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/" +
            "07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get { return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal parsedValue = decimal.Zero; bool success = decimal.TryParse(value, global::System.Globalization.CultureInfo.InvariantCulture, out parsedValue); if (success) { this.KwotaB1 = parsedValue; } } }
        
        /// <summary>
        /// The five sub-positions are independent and each may be null. Assigning only B_I_3_B_3,
        /// for example, writes just that one element after the amounts.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_B_1")]
		public DefTypSprFin.KwotyPozycji PrzeplywyBezp_B_I_3_B_1 {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_B_2")]
		public DefTypSprFin.KwotyPozycji PrzeplywyBezp_B_I_3_B_2 {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_B_3")]
		public DefTypSprFin.KwotyPozycji PrzeplywyBezp_B_I_3_B_3 {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_B_4")]
		public DefTypSprFin.KwotyPozycji PrzeplywyBezp_B_I_3_B_4 {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_B_5")]
		public DefTypSprFin.KwotyPozycji PrzeplywyBezp_B_I_3_B_5 {get; set;}
        /// <summary>
        /// Omits KwotaB1 at this nesting level when it is zero, independently of the parent's
        /// KwotaB1.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }

    }

    /// <summary>
    /// Counterpart used by PrzeplywyBezp_B_II_3, holding two sub-positions. Here the XmlAsString
    /// attribute sits on the same line as its decimal property, but it still applies to that
    /// property exactly as in the other classes.
    /// </summary>
    public class PrzeplywyBezp_B_II_3_B {
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")]public decimal KwotaA {get; set;}
        /// <summary>
        /// Getter and setter follow the same pattern as the other amount pairs: invariant "0.00"
        /// out, TryParse in, old value kept on failure.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/" +
            "07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get { return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal parsedValue = decimal.Zero; bool success = decimal.TryParse(value, global::System.Globalization.CultureInfo.InvariantCulture, out parsedValue); if (success) { this.KwotaA = parsedValue; } } }
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")]public decimal KwotaB {get; set;}
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/" +
            "07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get { return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal parsedValue = decimal.Zero; bool success = decimal.TryParse(value, global::System.Globalization.CultureInfo.InvariantCulture, out parsedValue); if (success) { this.KwotaB = parsedValue; } } }
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")][XmlSkipIfZero(null)]public decimal KwotaB1 {get; set;}
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/" +
            "07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get { return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal parsedValue = decimal.Zero; bool success = decimal.TryParse(value, global::System.Globalization.CultureInfo.InvariantCulture, out parsedValue); if (success) { this.KwotaB1 = parsedValue; } } }
        /// <summary>
        /// Sub-positions B_II_3_B_1 and B_II_3_B_2 are each written only when non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_II_3_B_1")]
		public DefTypSprFin.KwotyPozycji PrzeplywyBezp_B_II_3_B_1 {get; set;}
        [System.Xml.Serialization.XmlElementAttribute("B_II_3_B_2")]
		public DefTypSprFin.KwotyPozycji PrzeplywyBezp_B_II_3_B_2 {get; set;}
        /// <summary>
        /// Same rule as the other classes: KwotaB1 of exactly 0 is left out of this element.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }

    /// <summary>
    /// Container with no amounts of its own. A_I and A_III are KwotyPozycji leaves, while A_II is
    /// PrzeplywyPosr_A_II, which has its own amounts and ten sub-positions. With no decimal members
    /// here, all formatting and parsing happens in the children.
    /// </summary>
    public class PrzeplywyPosr_A {
        [System.Xml.Serialization.XmlElementAttribute("A_I")]
		public DefTypSprFin.KwotyPozycji PrzeplywyPosr_A_I {get; set;}

        /// <summary>
        /// Null leaves the whole A_II subtree, including its amounts, out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_II")]
        public XMLSprFinWspolne.PrzeplywyPosr_A_II PrzeplywyPosr_A_II {get;set;}

        /// <summary>
        /// Leaf position written after A_II, under the element name A_III.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_III")]
		public DefTypSprFin.KwotyPozycji PrzeplywyPosr_A_III {get; set;}
    }
    
    /// <summary>
    /// Container shaped like PrzeplywyPosr_A: two nested section classes, B_I and B_II, and one
    /// leaf, B_III. It has no amounts and no ShouldSerialize method, so each child is written only
    /// when it is non-null.
    /// </summary>
    public class PrzeplywyPosr_B {
        /// <summary>
        /// B_I maps to PrzeplywyPosr_B_I, declared at the end of this file, which carries the
        /// amounts and four sub-positions.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I")]
        public XMLSprFinWspolne.PrzeplywyPosr_B_I PrzeplywyPosr_B_I {get;set;}
        /// <summary>
        /// B_II is typed PrzeplywyPosr_B_II, not PrzeplywyBezp_B_II_3 or any other class declared
        /// in this file.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_II")]
        public XMLSprFinWspolne.PrzeplywyPosr_B_II PrzeplywyPosr_B_II {get;set;}
        [System.Xml.Serialization.XmlElementAttribute("B_III")]
		public DefTypSprFin.KwotyPozycji PrzeplywyPosr_B_III {get; set;}
    }
    
    /// <summary>
    /// Third container of the same shape: C_I and C_II are nested section classes, C_III is a leaf
    /// KwotyPozycji, and there are no amounts at this level.
    /// </summary>
    public class PrzeplywyPosr_C {
        [System.Xml.Serialization.XmlElementAttribute("C_I")]
        public XMLSprFinWspolne.PrzeplywyPosr_C_I PrzeplywyPosr_C_I {get;set;}
        [System.Xml.Serialization.XmlElementAttribute("C_II")]
        public XMLSprFinWspolne.PrzeplywyPosr_C_II PrzeplywyPosr_C_II {get;set;}
        [System.Xml.Serialization.XmlElementAttribute("C_III")]
		public DefTypSprFin.KwotyPozycji PrzeplywyPosr_C_III {get; set;}
    }
    
    /// <summary>
    /// Three amounts plus one sub-position. Its members follow the same formatting, parsing and
    /// KwotaB1 omission rules as the PrzeplywyBezp classes.
    /// </summary>
    public class PrzeplywyPosr_E {

        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {get; set;}
        /// <summary>
        /// Formats KwotaA as invariant "0.00" and parses with TryParse, keeping the old value when
        /// parsing fails.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/" +
            "07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get { return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal parsedValue = decimal.Zero; bool success = decimal.TryParse(value, global::System.Globalization.CultureInfo.InvariantCulture, out parsedValue); if (success) { this.KwotaA = parsedValue; } } }
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {get; set;}
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/" +
            "07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get { return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal parsedValue = decimal.Zero; bool success = decimal.TryParse(value, global::System.Globalization.CultureInfo.InvariantCulture, out parsedValue); if (success) { this.KwotaB = parsedValue; } } }
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")][XmlSkipIfZero(null)]public decimal KwotaB1 {get; set;}
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/" +
            "07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get { return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal parsedValue = decimal.Zero; bool success = decimal.TryParse(value, global::System.Globalization.CultureInfo.InvariantCulture, out parsedValue); if (success) { this.KwotaB1 = parsedValue; } } }
        /// <summary>
        /// The element is named E_1 while the property ends in _I, so a search by element name has
        /// to use the attribute string, not the property name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("E_1")]
		public DefTypSprFin.KwotyPozycji PrzeplywyPosr_E_I {get; set;}
        /// <summary>
        /// KwotaB1 of exactly zero keeps the KwotaB1 element out of this section.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }
    
    /// <summary>
    /// Same shape as PrzeplywyPosr_E: three amounts and one sub-position.
    /// </summary>
    public class PrzeplywyPosr_G {

        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {get; set;}
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/" +
            "07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get { return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal parsedValue = decimal.Zero; bool success = decimal.TryParse(value, global::System.Globalization.CultureInfo.InvariantCulture, out parsedValue); if (success) { this.KwotaA = parsedValue; } } }
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {get; set;}
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/" +
            "07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get { return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal parsedValue = decimal.Zero; bool success = decimal.TryParse(value, global::System.Globalization.CultureInfo.InvariantCulture, out parsedValue); if (success) { this.KwotaB = parsedValue; } } }
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")][XmlSkipIfZero(null)]public decimal KwotaB1 {get; set;}
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/" +
            "07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get { return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal parsedValue = decimal.Zero; bool success = decimal.TryParse(value, global::System.Globalization.CultureInfo.InvariantCulture, out parsedValue); if (success) { this.KwotaB1 = parsedValue; } } }
        /// <summary>
        /// The element is named G_1 although the property ends in _I, so the XML name comes only
        /// from this attribute.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("G_1")]
		public DefTypSprFin.KwotyPozycji PrzeplywyPosr_G_I {get; set;}
        /// <summary>
        /// Same zero test on the decimal KwotaB1, applied at this level only.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }

    }

    /// <summary>
    /// Largest class here: three amounts followed by ten KwotyPozycji sub-positions, A_II_1 to
    /// A_II_10, each null until it is set. It is the type of PrzeplywyPosr_A.PrzeplywyPosr_A_II.
    /// </summary>
    public class PrzeplywyPosr_A_II {

        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {get; set;}
        /// <summary>
        /// Same string conversion for KwotaA: invariant "0.00" on output, unchanged value on an
        /// unparsable input.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/" +
            "07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get { return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal parsedValue = decimal.Zero; bool success = decimal.TryParse(value, global::System.Globalization.CultureInfo.InvariantCulture, out parsedValue); if (success) { this.KwotaA = parsedValue; } } }

        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {get; set;}
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/" +
            "07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get { return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal parsedValue = decimal.Zero; bool success = decimal.TryParse(value, global::System.Globalization.CultureInfo.InvariantCulture, out parsedValue); if (success) { this.KwotaB = parsedValue; } } }

        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")][XmlSkipIfZero(null)]public decimal KwotaB1 {get; set;}
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/" +
            "07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get { return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal parsedValue = decimal.Zero; bool success = decimal.TryParse(value, global::System.Globalization.CultureInfo.InvariantCulture, out parsedValue); if (success) { this.KwotaB1 = parsedValue; } } }

        /// <summary>
        /// Each of the ten sub-positions is independent; any subset may be assigned, and only the
        /// non-null ones produce elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_II_1")]
		public DefTypSprFin.KwotyPozycji PrzeplywyPosr_A_II_1 {get; set;}

        [System.Xml.Serialization.XmlElementAttribute("A_II_2")]
		public DefTypSprFin.KwotyPozycji PrzeplywyPosr_A_II_2 {get; set;}

        [System.Xml.Serialization.XmlElementAttribute("A_II_3")]
		public DefTypSprFin.KwotyPozycji PrzeplywyPosr_A_II_3 {get; set;}

        [System.Xml.Serialization.XmlElementAttribute("A_II_4")]
		public DefTypSprFin.KwotyPozycji PrzeplywyPosr_A_II_4 {get; set;}

        [System.Xml.Serialization.XmlElementAttribute("A_II_5")]
		public DefTypSprFin.KwotyPozycji PrzeplywyPosr_A_II_5 {get; set;}

        [System.Xml.Serialization.XmlElementAttribute("A_II_6")]
		public DefTypSprFin.KwotyPozycji PrzeplywyPosr_A_II_6 {get; set;}

        [System.Xml.Serialization.XmlElementAttribute("A_II_7")]
		public DefTypSprFin.KwotyPozycji PrzeplywyPosr_A_II_7 {get; set;}

        [System.Xml.Serialization.XmlElementAttribute("A_II_8")]
		public DefTypSprFin.KwotyPozycji PrzeplywyPosr_A_II_8 {get; set;}

        [System.Xml.Serialization.XmlElementAttribute("A_II_9")]
		public DefTypSprFin.KwotyPozycji PrzeplywyPosr_A_II_9 {get; set;}

        /// <summary>
        /// Element names are compared as whole strings, so A_II_10 and A_II_1 are distinct names
        /// when reading.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_II_10")]
		public DefTypSprFin.KwotyPozycji PrzeplywyPosr_A_II_10 {get; set;}
        /// <summary>
        /// Same rule as elsewhere: KwotaB1 is written here only when it differs from 0.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
    }
    
    /// <summary>
    /// Section B_I: three amounts plus four sub-positions. B_I_1, B_I_2 and B_I_4 are KwotyPozycji
    /// leaves, while B_I_3 is a nested class. It is the type of PrzeplywyPosr_B.PrzeplywyPosr_B_I.
    /// </summary>
    public class PrzeplywyPosr_B_I {

        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {get; set;}
        /// <summary>
        /// Same amount conversion as the other classes; a failed parse keeps KwotaA unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/" +
            "07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get { return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal parsedValue = decimal.Zero; bool success = decimal.TryParse(value, global::System.Globalization.CultureInfo.InvariantCulture, out parsedValue); if (success) { this.KwotaA = parsedValue; } } }

        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {get; set;}
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/" +
            "07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get { return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal parsedValue = decimal.Zero; bool success = decimal.TryParse(value, global::System.Globalization.CultureInfo.InvariantCulture, out parsedValue); if (success) { this.KwotaB = parsedValue; } } }

        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")][XmlSkipIfZero(null)]public decimal KwotaB1 {get; set;}
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/" +
            "07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get { return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); } set { decimal parsedValue = decimal.Zero; bool success = decimal.TryParse(value, global::System.Globalization.CultureInfo.InvariantCulture, out parsedValue); if (success) { this.KwotaB1 = parsedValue; } } }

        [System.Xml.Serialization.XmlElementAttribute("B_I_1")]
		public DefTypSprFin.KwotyPozycji PrzeplywyPosr_B_I_1 {get; set;}

        [System.Xml.Serialization.XmlElementAttribute("B_I_2")]
		public DefTypSprFin.KwotyPozycji PrzeplywyPosr_B_I_2 {get; set;}

        /// <summary>
        /// Typed PrzeplywyPosr_B_I_3, which is a different type from the PrzeplywyBezp_B_I_3
        /// declared at the top of this file, even though both are reached through an element named
        /// B_I_3. Changing one class does not affect the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_3")]
        public XMLSprFinWspolne.PrzeplywyPosr_B_I_3 PrzeplywyPosr_B_I_3 {get;set;}

        [System.Xml.Serialization.XmlElementAttribute("B_I_4")]
		public DefTypSprFin.KwotyPozycji PrzeplywyPosr_B_I_4 {get; set;}
        /// <summary>
        /// Omits KwotaB1 from B_I when it is zero, with the same decimal test as the other classes.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }

    }
}
