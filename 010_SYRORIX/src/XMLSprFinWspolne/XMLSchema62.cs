/*
 * Builds a tree of nodes for System.Xml.Serialization. Each node holds three decimal amounts,
 * KwotaA, KwotaB and KwotaB1. Each amount is paired with a string property, and the serializer
 * reads and writes that string under the amount's element name. On writing, the string getters
 * format the decimal with two fixed decimals in the invariant culture. On reading, the setters
 * parse the text back and keep the old value when parsing fails. KwotaB1 is written only when it
 * is nonzero, and child properties link the nodes down to DefTypSprFin.KwotyPozycji leaves.
 */
namespace XMLSprFinWspolne {
    
    /// <summary>
    /// Node with two KwotyPozycji children. Apart from its child properties, it has the same amount
    /// members as every other class here, so a change to the formatting or parsing pattern must be
    /// made in each class separately.
    /// </summary>
    public class Aktywa_A_V {
        /// <summary>
        /// KwotaA holds the numeric value that code works with. The text form is produced and
        /// consumed by KwotaAAsString below. The namespace on both attributes is one string split
        /// over two literals, which the compiler joins at compile time.
        /// </summary>
        [XmlAsString("0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        public System.Decimal KwotaA {
            get;
            set;
        }
        
        /// <summary>
        /// Bound to the element named KwotaA, so the XML keeps the amount's name while its value
        /// passes through this string. The namespace here must match the one on KwotaA's attribute,
        /// or the two descriptions of the same element would disagree.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA" , Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // The custom format 0.00 always gives exactly two decimals and no group
                // separators. The invariant culture makes the decimal point a period whatever the
                // machine's culture. For example, 7 becomes 7.00, 1234.5 becomes 1234.50, and
                // 12.3456 is rounded to 12.35.
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedKwotaA;
                // Parsing also uses the invariant culture, so text written by the getter reads
                // back to the same value. When TryParse fails, as for null, empty or non-numeric
                // text such as abc, the assignment is skipped. KwotaA then keeps what it had,
                // which is 0 on a freshly created object, and no exception reaches the serializer.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedKwotaA)) {
                    this.KwotaA = parsedKwotaA;
                }
            }
        }
        
        /// <summary>
        /// KwotaB follows the same decimal-plus-string pairing as KwotaA. The numeric value is held
        /// here, and KwotaBAsString is what the serializer touches.
        /// </summary>
        [XmlAsString("0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        public System.Decimal KwotaB {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB" , Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                // Same formatting rule as KwotaA: a value of 0 is written as 0.00, and nothing is
                // omitted here, unlike KwotaB1.
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedKwotaB;
                // A failed parse leaves KwotaB unchanged instead of resetting it. So an object
                // reused for a second read keeps the earlier amount when the new text is
                // unreadable.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedKwotaB)) {
                    this.KwotaB = parsedKwotaB;
                }
            }
        }
        
        /// <summary>
        /// KwotaB1 is the only amount that can be left out of the output. That decision is made by
        /// ShouldSerializeKwotaB1AsString at the end of the class, which reads this property.
        /// </summary>
        [XmlAsString("0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        [XmlSkipIfZero(null)]
        public System.Decimal KwotaB1 {
            get;
            set;
        }
        
        /// <summary>
        /// Same pattern as KwotaAAsString. A very small nonzero value such as 0.004 still passes
        /// the nonzero check and is written, but the 0.00 format prints it as 0.00.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1" , Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedKwotaB1;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedKwotaB1)) {
                    this.KwotaB1 = parsedKwotaB1;
                }
            }
        }

        /// <summary>
        /// Child properties carry no XmlElement attribute, so the serializer names their elements
        /// after the properties themselves. A null child is left out of the output. After reading,
        /// a child stays null when its element is missing, so callers should check for null before
        /// descending.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_A_V_1 {
            get; 
            set;
        }
        
        public DefTypSprFin.KwotyPozycji Aktywa_A_V_2 {
            get; 
            set;
        }
        
        /// <summary>
        /// XmlSerializer looks for a public method named ShouldSerialize plus the property name and
        /// calls it before writing that member; returning false drops the KwotaB1 element entirely.
        /// The test compares the decimal, not the formatted text. So 0 and 0.00 are both skipped,
        /// while 0.004 is written as 0.00.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return this.KwotaB1 != 0;       
        }
    }

/// <summary>
/// Node with five KwotyPozycji children. It has the same amount trio and serialization helpers as
/// the other classes.
/// </summary>
public class Aktywa_B_I {
        [XmlAsString("0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        public System.Decimal KwotaA {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA" , Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // Called by the serializer while writing. For example, a KwotaA of -250 comes out
                // as -250.00, with the sign kept and two decimals added.
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedKwotaA;
                // Called by the serializer while reading. Text like 1500.25 is stored exactly,
                // because decimal keeps the decimal digits without binary rounding. Unparseable
                // text leaves KwotaA as it was.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedKwotaA)) {
                    this.KwotaA = parsedKwotaA;
                }
            }
        }
        
        [XmlAsString("0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        public System.Decimal KwotaB {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB" , Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedKwotaB;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedKwotaB)) {
                    this.KwotaB = parsedKwotaB;
                }
            }
        }
        
        /// <summary>
        /// As in the other classes, KwotaB1 is optional in the output. Its default of 0 means an
        /// object that never had it set produces no KwotaB1 element.
        /// </summary>
        [XmlAsString("0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        [XmlSkipIfZero(null)]
        public System.Decimal KwotaB1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1" , Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedKwotaB1;
                // When the element is present but its text does not parse, KwotaB1 keeps its
                // previous value. If that value is 0, the element will also be omitted on the next
                // write.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedKwotaB1)) {
                    this.KwotaB1 = parsedKwotaB1;
                }
            }
        }

        /// <summary>
        /// The five children here are sibling leaves. As with every child property in this
        /// namespace, each is serialized only after it has been assigned.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_B_I_1 {
            get; 
            set;
        }
        
        public DefTypSprFin.KwotyPozycji Aktywa_B_I_2 {
            get; 
            set;
        }
        
        public DefTypSprFin.KwotyPozycji Aktywa_B_I_3 {
            get; 
            set;
        }
        
        public DefTypSprFin.KwotyPozycji Aktywa_B_I_4 {
            get; 
            set;
        }
        
        public DefTypSprFin.KwotyPozycji Aktywa_B_I_5 {
            get; 
            set;
        }
        
        /// <summary>
        /// Zero means no KwotaB1 element, so the output shows the element missing rather than 0.00.
        /// On reading that output back, the setter is never called, and the property stays at its
        /// default of 0.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return this.KwotaB1 != 0;       
        }
    }

/// <summary>
/// Inner node whose children are classes from this namespace rather than leaves, making it the top
/// of a three-branch subtree. Aktywa_B_II_1 and Aktywa_B_II_2 each add one nested class plus a
/// leaf. Aktywa_B_II_3 adds one nested class plus three leaves.
/// </summary>
public class Aktywa_B_II {
        [XmlAsString("0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        public System.Decimal KwotaA {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA" , Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // Output is independent of the thread's current culture. For example, under a
                // culture that uses a comma as the decimal separator, 3.5 is still written as
                // 3.50.
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedKwotaA;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedKwotaA)) {
                    this.KwotaA = parsedKwotaA;
                }
            }
        }
        
        [XmlAsString("0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        public System.Decimal KwotaB {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB" , Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedKwotaB;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedKwotaB)) {
                    this.KwotaB = parsedKwotaB;
                }
            }
        }
        
        [XmlAsString("0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        [XmlSkipIfZero(null)]
        public System.Decimal KwotaB1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1" , Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedKwotaB1;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedKwotaB1)) {
                    this.KwotaB1 = parsedKwotaB1;
                }
            }
        }

        /// <summary>
        /// The property type and the property name are the same identifier, which C# allows. The
        /// serializer takes the element name from the property, so renaming the property changes
        /// the XML element name.
        /// </summary>
        public Aktywa_B_II_1 Aktywa_B_II_1 {
            get; 
            set;
        }
        
        public Aktywa_B_II_2 Aktywa_B_II_2 {
            get; 
            set;
        }
        
        public Aktywa_B_II_3 Aktywa_B_II_3 {
            get; 
            set;
        }
        
        /// <summary>
        /// Same nonzero test as in every other class; only KwotaB1 has such a condition.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return this.KwotaB1 != 0;       
        }
    }

/// <summary>
/// Has two children: the nested class Aktywa_B_II_1_A and one KwotyPozycji leaf.
/// </summary>
public class Aktywa_B_II_1 {
        [XmlAsString("0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        public System.Decimal KwotaA {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA" , Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedKwotaA;
                // The invariant culture on this side matches the getter, which is what lets a
                // value survive a write-read round trip. For example, 42.10 is written, read back
                // as 42.10, and written again unchanged.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedKwotaA)) {
                    this.KwotaA = parsedKwotaA;
                }
            }
        }
        
        [XmlAsString("0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        public System.Decimal KwotaB {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB" , Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedKwotaB;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedKwotaB)) {
                    this.KwotaB = parsedKwotaB;
                }
            }
        }
        
        [XmlAsString("0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        [XmlSkipIfZero(null)]
        public System.Decimal KwotaB1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1" , Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedKwotaB1;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedKwotaB1)) {
                    this.KwotaB1 = parsedKwotaB1;
                }
            }
        }

        /// <summary>
        /// A nested class rather than a leaf, so its own amounts and children are written inside
        /// this child's element.
        /// </summary>
        public Aktywa_B_II_1_A Aktywa_B_II_1_A {
            get; 
            set;
        }
        
        public DefTypSprFin.KwotyPozycji Aktywa_B_II_1_B {
            get; 
            set;
        }
        
        /// <summary>
        /// KwotaB1 equal to 0 suppresses only this node's element; the children of this node are
        /// still written when they are set.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return this.KwotaB1 != 0;       
        }
    }

/// <summary>
/// Deepest class level in the Aktywa_B_II_1 branch; below it there are only KwotyPozycji leaves.
/// </summary>
public class Aktywa_B_II_1_A {
        [XmlAsString("0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        public System.Decimal KwotaA {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA" , Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedKwotaA;
                // A failed parse is silent here as elsewhere, so malformed input cannot be told
                // apart from a missing or zero amount after reading.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedKwotaA)) {
                    this.KwotaA = parsedKwotaA;
                }
            }
        }
        
        [XmlAsString("0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        public System.Decimal KwotaB {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB" , Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedKwotaB;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedKwotaB)) {
                    this.KwotaB = parsedKwotaB;
                }
            }
        }
        
        [XmlAsString("0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        [XmlSkipIfZero(null)]
        public System.Decimal KwotaB1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1" , Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedKwotaB1;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedKwotaB1)) {
                    this.KwotaB1 = parsedKwotaB1;
                }
            }
        }

        /// <summary>
        /// Two leaf children. Either may be null, and a null one is left out on writing.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_B_II_1_A_1 {
            get; 
            set;
        }
        
        public DefTypSprFin.KwotyPozycji Aktywa_B_II_1_A_2 {
            get; 
            set;
        }
        
        public bool ShouldSerializeKwotaB1AsString() {
            return this.KwotaB1 != 0;       
        }
    }

/// <summary>
/// Same shape as Aktywa_B_II_1: one nested class, Aktywa_B_II_2_A, and one leaf.
/// </summary>
public class Aktywa_B_II_2 {
        [XmlAsString("0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        public System.Decimal KwotaA {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA" , Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedKwotaA;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedKwotaA)) {
                    this.KwotaA = parsedKwotaA;
                }
            }
        }
        
        [XmlAsString("0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        public System.Decimal KwotaB {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB" , Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                // Two decimals always appear, so 1000 is written as 1000.00 and never in a
                // shortened or exponent form.
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedKwotaB;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedKwotaB)) {
                    this.KwotaB = parsedKwotaB;
                }
            }
        }
        
        [XmlAsString("0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        [XmlSkipIfZero(null)]
        public System.Decimal KwotaB1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1" , Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedKwotaB1;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedKwotaB1)) {
                    this.KwotaB1 = parsedKwotaB1;
                }
            }
        }

        /// <summary>
        /// The nested class for this branch. Its element holds its own three amounts and two
        /// leaves.
        /// </summary>
        public Aktywa_B_II_2_A Aktywa_B_II_2_A {
            get; 
            set;
        }
        
        public DefTypSprFin.KwotyPozycji Aktywa_B_II_2_B {
            get; 
            set;
        }
        
        /// <summary>
        /// Applies only to KwotaB1. KwotaA and KwotaB are always written, even when 0, and appear
        /// as 0.00.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return this.KwotaB1 != 0;       
        }
    }

/// <summary>
/// Bottom class level of the Aktywa_B_II_2 branch; it ends in two KwotyPozycji leaves.
/// </summary>
public class Aktywa_B_II_2_A {
        [XmlAsString("0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        public System.Decimal KwotaA {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA" , Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedKwotaA;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedKwotaA)) {
                    this.KwotaA = parsedKwotaA;
                }
            }
        }
        
        [XmlAsString("0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        public System.Decimal KwotaB {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB" , Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedKwotaB;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedKwotaB)) {
                    this.KwotaB = parsedKwotaB;
                }
            }
        }
        
        [XmlAsString("0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        [XmlSkipIfZero(null)]
        public System.Decimal KwotaB1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1" , Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedKwotaB1;
                // Parses under the invariant culture. The stored value changes only when TryParse
                // returns true.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedKwotaB1)) {
                    this.KwotaB1 = parsedKwotaB1;
                }
            }
        }

        public DefTypSprFin.KwotyPozycji Aktywa_B_II_2_A_1 {
            get; 
            set;
        }
        
        public DefTypSprFin.KwotyPozycji Aktywa_B_II_2_A_2 {
            get; 
            set;
        }
        
        public bool ShouldSerializeKwotaB1AsString() {
            return this.KwotaB1 != 0;       
        }
    }

/// <summary>
/// The widest branch of Aktywa_B_II: one nested class and three leaves, B, C and D.
/// </summary>
public class Aktywa_B_II_3 {
        [XmlAsString("0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        public System.Decimal KwotaA {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA" , Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedKwotaA;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedKwotaA)) {
                    this.KwotaA = parsedKwotaA;
                }
            }
        }
        
        [XmlAsString("0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        public System.Decimal KwotaB {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB" , Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                // Same fixed two-decimal output. For example, 0.5 becomes 0.50 and 99.999 rounds
                // up to 100.00.
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedKwotaB;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedKwotaB)) {
                    this.KwotaB = parsedKwotaB;
                }
            }
        }
        
        [XmlAsString("0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        [XmlSkipIfZero(null)]
        public System.Decimal KwotaB1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1" , Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedKwotaB1;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedKwotaB1)) {
                    this.KwotaB1 = parsedKwotaB1;
                }
            }
        }

        /// <summary>
        /// The nested class of this branch. Unlike the three leaves after it, it carries its own
        /// amounts and children.
        /// </summary>
        public Aktywa_B_II_3_A Aktywa_B_II_3_A {
            get; 
            set;
        }
        
        public DefTypSprFin.KwotyPozycji Aktywa_B_II_3_B {
            get; 
            set;
        }
        
        /// <summary>
        /// C and D are independent leaves like B. Assigning one does not create or require the
        /// others.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_B_II_3_C {
            get; 
            set;
        }
        
        public DefTypSprFin.KwotyPozycji Aktywa_B_II_3_D {
            get; 
            set;
        }
        
        /// <summary>
        /// Nonzero test on the decimal value, the same as in the sibling classes.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return this.KwotaB1 != 0;       
        }
    }

/// <summary>
/// Bottom class level of the Aktywa_B_II_3 branch. It has the same amounts and helpers as every
/// class here, plus two leaves.
/// </summary>
public class Aktywa_B_II_3_A {
        [XmlAsString("0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        public System.Decimal KwotaA {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA" , Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedKwotaA;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedKwotaA)) {
                    this.KwotaA = parsedKwotaA;
                }
            }
        }
        
        [XmlAsString("0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        public System.Decimal KwotaB {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB" , Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedKwotaB;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedKwotaB)) {
                    this.KwotaB = parsedKwotaB;
                }
            }
        }
        
        [XmlAsString("0.00", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", TryParse=true)]
        [XmlSkipIfZero(null)]
        public System.Decimal KwotaB1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1" , Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaF" +
            "inansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedKwotaB1;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedKwotaB1)) {
                    this.KwotaB1 = parsedKwotaB1;
                }
            }
        }

        /// <summary>
        /// The last two leaves of this branch. No element is produced for either unless it is set.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_B_II_3_A_1 {
            get; 
            set;
        }
        
        public DefTypSprFin.KwotyPozycji Aktywa_B_II_3_A_2 {
            get; 
            set;
        }
        
        /// <summary>
        /// The same check is repeated here because the serializer looks up the ShouldSerialize
        /// method on each class separately. Removing it from this class would make KwotaB1 appear
        /// as 0.00 even when it is zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return this.KwotaB1 != 0;       
        }
    }
}
