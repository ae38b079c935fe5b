/*
 * Holds one branch of a financial-statement XML tree as plain classes for XmlSerializer: sections
 * H, J and K of a calculated income statement and their nested subsections. Every class carries
 * the same three amounts, KwotaA, KwotaB and KwotaB1. For each, a decimal property holds the
 * number and a string twin carries the XmlElement mapping, writing it with two decimals in the
 * invariant culture. On reading, the twin parses the element text back into the decimal and leaves
 * it unchanged when the text does not parse. KwotaB1 is written only when non-zero, through a
 * ShouldSerialize method that XmlSerializer finds by name. Deeper levels hang off each class as
 * child properties, and a child left null produces no element.
 */
using System.Xml.Serialization;

#pragma warning disable 1591

namespace XMLSprFinWspolne {
    
    
    /// <summary>
    /// Section H holds the three amounts plus three leaf positions, H_I to H_III, each typed as
    /// DefTypSprFin.KwotyPozycji rather than a class from this file.
    /// </summary>
    public class RZiSKalk_H {
        
        /// <summary>
        /// Numeric value behind the KwotaA element; the XmlAsString attribute repeats the "0.00"
        /// pattern and the namespace used by KwotaAAsString, so a change to either must be made in
        /// both places.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get;
            set;
        }
        
        /// <summary>
        /// XmlSerializer reads and writes this string property as the KwotaA element in the
        /// namespace above; the decimal is reached only through the getter and setter below.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // The fixed pattern and the invariant culture give a dot separator whatever the
                // thread culture: 1234.5m becomes "1234.50", 1234.567m rounds to "1234.57", and 0m
                // becomes "0.00", so KwotaA is written even when it is zero.
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                // Null, empty or non-numeric text makes TryParse return false, so the assignment
                // is skipped and KwotaA keeps its earlier value, which is 0 on a fresh instance;
                // no exception is raised for bad input.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    this.KwotaA = parsedValue;
                }
            }
        }
        
        /// <summary>
        /// Numeric value behind the KwotaB element, with the same format and namespace as its
        /// string twin.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                // Same two-place invariant formatting as KwotaA, so KwotaB is always present in
                // the output; for example, -5m is written as "-5.00".
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                // A failed parse silently keeps the current KwotaB, so a malformed element is read
                // as the old value and not as an error.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    this.KwotaB = parsedValue;
                }
            }
        }
        
        /// <summary>
        /// Besides XmlSkipIfZero, XmlSerializer applies the zero rule through
        /// ShouldSerializeKwotaB1AsString at the end of the class.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                // This getter is reached for output only when KwotaB1 is non-zero, but the check
                // is on the exact decimal: 0.001m counts as non-zero and is still written as
                // "0.00".
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                // A missing KwotaB1 element never reaches this setter, so KwotaB1 stays 0, which
                // matches the rule that zero is not written.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    this.KwotaB1 = parsedValue;
                }
            }
        }
        
        /// <summary>
        /// Leaf position H_I; a null value writes no H_I element. Only the element name is given
        /// here, with no namespace of its own.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("H_I")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_H_I {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("H_II")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_H_II {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("H_III")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_H_III {
            get;
            set;
        }

        /// <summary>
        /// XmlSerializer looks for a method named ShouldSerialize plus the property name, here
        /// KwotaB1AsString, and omits the element when it returns false, so renaming the property
        /// without this method turns the rule off. The comparison is numeric, so 0m and 0.00m both
        /// count as zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0m;
        }

    }
    
    /// <summary>
    /// Section J has the same three amounts. Its first three children, J_I to J_III, are classes
    /// from this file with their own amounts and deeper positions. J_IV and J_V are plain
    /// KwotyPozycji leaves.
    /// </summary>
    public class RZiSKalk_J {
        
        [XmlAsString("0.00", TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // Writes KwotaA of section J as two-place invariant text; a value of 10m appears
                // as "10.00".
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                // On unparseable text, J's KwotaA is left unchanged rather than reset to zero.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    this.KwotaA = parsedValue;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                // KwotaB of section J is always emitted, including "0.00" for zero.
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                // Same parse-or-keep rule as KwotaA.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    this.KwotaB = parsedValue;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                // Output happens only after ShouldSerializeKwotaB1AsString below has confirmed a
                // non-zero value.
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    this.KwotaB1 = parsedValue;
                }
            }
        }
        
        /// <summary>
        /// Subsection J_I carries its own amounts and the J_I_A and J_I_B branches; when null, the
        /// whole J_I subtree is absent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("J_I")]
        public RZiSKalk_J_I RZiSKalk_J_I {
            get;
            set;
        }
        
        /// <summary>
        /// Subsection J_II, typed by the RZiSKalk_J_II class in this file, which adds one leaf
        /// position.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("J_II")]
        public RZiSKalk_J_II RZiSKalk_J_II {
            get;
            set;
        }
        
        /// <summary>
        /// Subsection J_III, typed by the RZiSKalk_J_III class in this file, which also adds one
        /// leaf position.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("J_III")]
        public RZiSKalk_J_III RZiSKalk_J_III {
            get;
            set;
        }
        
        /// <summary>
        /// J_IV and J_V are leaves with no amounts of their own at this level.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("J_IV")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_J_IV {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("J_V")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_J_V {
            get;
            set;
        }

        /// <summary>
        /// Omits J's KwotaB1 element when the value equals zero, matching the same method in the
        /// other classes.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0m;
        }

    }
    
    /// <summary>
    /// Section K has the same three amounts. K_I is the RZiSKalk_K_I class in this file and K_II is
    /// typed as RZiSKalk_K_II. K_III and K_IV are KwotyPozycji leaves.
    /// </summary>
    public class RZiSKalk_K {
        
        [XmlAsString("0.00", TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // K's KwotaA, formatted to two places in the invariant culture; 7.1m becomes
                // "7.10".
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                // Keeps the previous KwotaA when TryParse fails, including for a null value.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    this.KwotaA = parsedValue;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                // K's KwotaB is written unconditionally.
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                // Parse-or-keep, as for KwotaA.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    this.KwotaB = parsedValue;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                // K's KwotaB1 reaches the output only when non-zero.
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    this.KwotaB1 = parsedValue;
                }
            }
        }
        
        /// <summary>
        /// Subsection K_I; a null value drops K_I and its K_I_J leaf together.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("K_I")]
        public RZiSKalk_K_I RZiSKalk_K_I {
            get;
            set;
        }
        
        /// <summary>
        /// Subsection K_II, typed as RZiSKalk_K_II; a null value writes no element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("K_II")]
        public RZiSKalk_K_II RZiSKalk_K_II {
            get;
            set;
        }
        
        /// <summary>
        /// K_III and K_IV are leaf positions; null leaves them out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("K_III")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_K_III {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("K_IV")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_K_IV {
            get;
            set;
        }
        /// <summary>
        /// XmlSerializer's name-based hook for K's KwotaB1, so a zero value is left out.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0m;
        }
    }
    
    /// <summary>
    /// Second-level subsection J_I, with the standard three amounts and two third-level branches,
    /// J_I_A and J_I_B, each a class of its own.
    /// </summary>
    public class RZiSKalk_J_I {
        
        [XmlAsString("0.00", TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // J_I's KwotaA uses the shared "0.00" invariant pattern.
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                // J_I keeps its KwotaA when the element text does not parse.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    this.KwotaA = parsedValue;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                // J_I's KwotaB is always written, so zero shows up as "0.00".
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                // Failed parse keeps J_I's KwotaB.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    this.KwotaB = parsedValue;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                // Emitted only for a non-zero KwotaB1, per the method at the end of J_I.
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    this.KwotaB1 = parsedValue;
                }
            }
        }
        
        /// <summary>
        /// Branch J_I_A, holding its own amounts and the J_I_A_1 leaf; a null value leaves the
        /// branch out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("J_I_A")]
        public RZiSKalk_J_I_A RZiSKalk_J_I_A {
            get;
            set;
        }
        
        /// <summary>
        /// Branch J_I_B, holding its own amounts and the J_I_B_1 leaf; a null value leaves the
        /// branch out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("J_I_B")]
        public RZiSKalk_J_I_B RZiSKalk_J_I_B {
            get;
            set;
        }

        /// <summary>
        /// Skips J_I's KwotaB1 element for a zero value.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0m;
        }

    }
    
    /// <summary>
    /// Second-level subsection J_II, with the three amounts and a single KwotyPozycji leaf, J_II_J.
    /// </summary>
    public class RZiSKalk_J_II {
        
        [XmlAsString("0.00", TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // J_II's KwotaA as two-place invariant text.
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                // On bad input, J_II's KwotaA stays as it was.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    this.KwotaA = parsedValue;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                // J_II's KwotaB is always written.
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                // Parse-or-keep for J_II's KwotaB.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    this.KwotaB = parsedValue;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                // Output is reached only for a non-zero KwotaB1.
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    this.KwotaB1 = parsedValue;
                }
            }
        }
        
        /// <summary>
        /// Only child of J_II; a null value means no J_II_J element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("J_II_J")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_J_II_J {
            get;
            set;
        }
        /// <summary>
        /// Skips J_II's KwotaB1 element when it is zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0m;
        }

    }
    
    /// <summary>
    /// Second-level subsection J_III, built like J_II, with one KwotyPozycji leaf, J_III_J.
    /// </summary>
    public class RZiSKalk_J_III {
        
        [XmlAsString("0.00", TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // J_III's KwotaA; 0.5m is written as "0.50".
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                // J_III keeps the prior KwotaA when the text fails to parse.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    this.KwotaA = parsedValue;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                // J_III's KwotaB is always present in the output.
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                // Parse-or-keep for J_III's KwotaB.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    this.KwotaB = parsedValue;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                // Written only when J_III's KwotaB1 is non-zero.
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    this.KwotaB1 = parsedValue;
                }
            }
        }
        
        /// <summary>
        /// Only child of J_III; left out when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("J_III_J")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_J_III_J {
            get;
            set;
        }
        /// <summary>
        /// Skips J_III's KwotaB1 element for a zero value.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0m;
        }

    }
    
    /// <summary>
    /// Third-level branch J_I_A under J_I, with the three amounts and one leaf, J_I_A_1.
    /// </summary>
    public class RZiSKalk_J_I_A {
        
        [XmlAsString("0.00", TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // J_I_A's KwotaA in the shared "0.00" invariant form.
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                // Unparseable text leaves J_I_A's KwotaA untouched.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    this.KwotaA = parsedValue;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                // J_I_A's KwotaB is written even when zero.
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                // Parse-or-keep for J_I_A's KwotaB.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    this.KwotaB = parsedValue;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                // Reached for output only when J_I_A's KwotaB1 is non-zero.
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    this.KwotaB1 = parsedValue;
                }
            }
        }
        
        /// <summary>
        /// Leaf of J_I_A; null writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("J_I_A_1")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_J_I_A_1 {
            get;
            set;
        }
        /// <summary>
        /// Skips J_I_A's KwotaB1 element when it is zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0m;
        }

    }
    
    /// <summary>
    /// Third-level branch J_I_B under J_I, the counterpart of J_I_A, with one leaf, J_I_B_1.
    /// </summary>
    public class RZiSKalk_J_I_B {
        
        [XmlAsString("0.00", TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // J_I_B's KwotaA as two-place invariant text.
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                // J_I_B keeps its KwotaA on a failed parse.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    this.KwotaA = parsedValue;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                // J_I_B's KwotaB is always written.
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                // Parse-or-keep for J_I_B's KwotaB.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    this.KwotaB = parsedValue;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                // Written only for a non-zero KwotaB1 of J_I_B.
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    this.KwotaB1 = parsedValue;
                }
            }
        }
        
        /// <summary>
        /// Leaf of J_I_B; absent when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("J_I_B_1")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_J_I_B_1 {
            get;
            set;
        }
        /// <summary>
        /// Skips J_I_B's KwotaB1 element for a zero value.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0m;
        }

    }
    
    /// <summary>
    /// Second-level subsection K_I under K, with the three amounts and a single leaf, K_I_J.
    /// </summary>
    public class RZiSKalk_K_I {
        
        [XmlAsString("0.00", TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // K_I's KwotaA uses the same "0.00" invariant pattern; 99.999m rounds to "100.00".
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                // On a failed parse, K_I's KwotaA keeps its current value.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    this.KwotaA = parsedValue;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                // K_I's KwotaB is always written, including "0.00" for zero.
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                // Parse-or-keep for K_I's KwotaB.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    this.KwotaB = parsedValue;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                // Reached for output only when K_I's KwotaB1 is non-zero.
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal parsedValue;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsedValue)) {
                    this.KwotaB1 = parsedValue;
                }
            }
        }
        
        /// <summary>
        /// Only child of K_I; left out when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("K_I_J")]
        public DefTypSprFin.KwotyPozycji RZiSKalk_K_I_J {
            get;
            set;
        }
        /// <summary>
        /// Skips K_I's KwotaB1 element when it is zero; this is the last of the ShouldSerialize
        /// hooks in this file.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0m;
        }
    }
}
#pragma warning restore 1591
