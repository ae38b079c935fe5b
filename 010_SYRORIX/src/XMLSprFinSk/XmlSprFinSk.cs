/*
 * Describes data classes that XmlSerializer maps to XML and back: section classes that share one
 * layout of three amounts, detail lists of KwotyPozycjiSprawozdania and sub-items of KwotyPozycji
 * or of a nested section class, plus classes for a unit's notes with text and attachments. Each
 * amount is kept in a decimal property and reaches the XML only through a string twin. The twin
 * writes two decimals in the invariant culture and parses back without throwing. Apart from this
 * and a check that drops a zero KwotaB1, no member does any work, so callers can fill the objects
 * in any order. The warning suppressions here are restored at the end of the file.
 */
#pragma warning disable CA1050
#pragma warning disable SYSLIB0037
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Xml;

namespace XMLSprFinSk {
    /// <summary>
    /// One section with three amounts, then detail lists that alternate with two sub-items,
    /// IA_8_1_1 and IA_8_1_2. Only the amounts hold values until callers assign the reference
    /// members.
    /// </summary>
    public class ZestZmianWKapitale_IA_8_1 {
        
        /// <summary>
        /// The number that code reads and writes. Element KwotaA comes from KwotaAAsString, which
        /// wraps this property instead of keeping its own copy, so the two cannot disagree.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        /// <summary>
        /// String twin that the serializer sees as element KwotaA in the namespace shown. The
        /// getter below fixes the text form, so it does not depend on how a decimal would otherwise
        /// be written.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get
            {
                // The custom format "0.00" always gives exactly two decimals and no group
                // separators, and the invariant culture forces a dot. So 1234.5 becomes "1234.50",
                // 12 becomes "12.00", and 10.126 is rounded to "10.13", which means a third
                // decimal place does not survive a round trip.
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // NumberStyles.Number accepts surrounding spaces, a leading or trailing sign, a
                // dot, and commas as group separators. So " 1,234.50 " parses to 1234.50 and
                // "7.10-" to -7.10, while an exponent such as "1E3", a null or an empty string
                // fails.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal val))
                {
                    // The value is assigned only when the parse succeeds, so bad text leaves the
                    // earlier value in place. On a new object that value is 0, which the getter
                    // returns as "0.00".
                    KwotaA = val;
                }
            }
        }

        /// <summary>
        /// Second amount, handled just like KwotaA. Unlike KwotaB1 it has no ShouldSerialize
        /// method, so its string twin is written even when the amount is zero.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get
            {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal val))
                {
                    KwotaB = val;
                }
            }
        }

        /// <summary>
        /// Optional third amount. Whether its element is written is decided by
        /// ShouldSerializeKwotaB1AsString at the end of the class, which tests this decimal, not
        /// the text.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        /// <summary>
        /// Carries element KwotaB1. When the element is absent on reading, this setter is not
        /// called and KwotaB1 keeps its default 0, which is the same value that makes the writer
        /// leave it out.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get
            {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal val))
                {
                    KwotaB1 = val;
                }
            }
        }

        /// <summary>
        /// Backing fields for the lists and sub-items. None is initialised, so each stays null
        /// until a caller or the serializer assigns it, and code that walks the tree must check for
        /// null before iterating or reading amounts.
        /// </summary>
        private List<KwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1Field;

        private KwotyPozycji _iA_8_1_1;

        private List<KwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2Field;

        private KwotyPozycji _iA_8_1_2;

        private List<KwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3Field;
        
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create instances while
        /// reading. This one does no setup, which is why the fields above start null.
        /// </summary>
        public ZestZmianWKapitale_IA_8_1() {
        }
        /// <summary>
        /// XmlElement on a list makes the serializer write each entry as its own
        /// PozycjaUszczegolawiajaca_1 element directly inside this section, with no wrapping
        /// element. An empty or null list writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                return this._pozycjaUszczegolawiajaca_1Field;
            }
            set {
                this._pozycjaUszczegolawiajaca_1Field = value;
            }
        }
        
        /// <summary>
        /// No attribute here, so the element takes the property name IA_8_1_1 and no explicit
        /// namespace, unlike the amounts. A null value is left out of the output.
        /// </summary>
        public KwotyPozycji IA_8_1_1 {
            get {
                return this._iA_8_1_1;
            }
            set {
                this._iA_8_1_1 = value;
            }
        }
        
        /// <summary>
        /// Properties are declared in the order list 1, IA_8_1_1, list 2, IA_8_1_2, list 3. The
        /// serializer takes members in the order reflection lists them, so moving a property can
        /// change the element sequence in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return this._pozycjaUszczegolawiajaca_2Field;
            }
            set {
                this._pozycjaUszczegolawiajaca_2Field = value;
            }
        }
        
        public KwotyPozycji IA_8_1_2 {
            get {
                return this._iA_8_1_2;
            }
            set {
                this._iA_8_1_2 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                return this._pozycjaUszczegolawiajaca_3Field;
            }
            set {
                this._pozycjaUszczegolawiajaca_3Field = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer calls a public method named ShouldSerialize plus a member name before
        /// writing that member. Returning false for a KwotaB1 of exactly 0 omits the element, while
        /// 0.004, which prints as "0.00", is still written.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }

    /// <summary>
    /// Same three amounts as IA_8_1. Its first sub-item, however, is a whole nested section
    /// (IA_8_2_A) with amounts of its own, while the second, IA_8_2_B, is a plain KwotyPozycji.
    /// </summary>
    public class ZestZmianWKapitale_IA_8_2 {
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get
            {
                // A negative amount keeps its sign in front, so -1500 gives "-1500.00". Large
                // values are printed digit by digit, because this custom format has no exponent
                // form.
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // A string that overflows decimal, such as thirty digits before the dot, fails the
                // parse. KwotaA is then left unchanged instead of an exception being thrown during
                // deserialization.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal val))
                {
                    KwotaA = val;
                }
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get
            {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal val))
                {
                    KwotaB = val;
                }
            }
        }

        /// <summary>
        /// KwotaB1 follows the same omit-when-zero rule, enforced by ShouldSerializeKwotaB1AsString
        /// below. The method name must match the string property, because that property is the one
        /// carrying the KwotaB1 element name.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get
            {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal val))
                {
                    KwotaB1 = val;
                }
            }
        }

        private List<KwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1Field;

        /// <summary>
        /// Holds the nested section object. The serializer writes references as copies of their
        /// content, so one instance assigned to two parents would appear twice in the output.
        /// </summary>
        private ZestZmianWKapitale_IA_8_2_A _iA_8_2_AField;

        private List<KwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2Field;

        private KwotyPozycji _iA_8_2_BField;

        private List<KwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3Field;

        /// <summary>
        /// Empty here as well. The nested IA_8_2_A object is not created, so callers must assign it
        /// before setting its amounts.
        /// </summary>
        public ZestZmianWKapitale_IA_8_2() {
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                return this._pozycjaUszczegolawiajaca_1Field;
            }
            set {
                this._pozycjaUszczegolawiajaca_1Field = value;
            }
        }
        
        /// <summary>
        /// Written as an IA_8_2_A element whose children are that object's own amounts, lists and
        /// sub-item. When the property is null, the whole branch is omitted.
        /// </summary>
        public ZestZmianWKapitale_IA_8_2_A IA_8_2_A {
            get {
                return this._iA_8_2_AField;
            }
            set {
                this._iA_8_2_AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return this._pozycjaUszczegolawiajaca_2Field;
            }
            set {
                this._pozycjaUszczegolawiajaca_2Field = value;
            }
        }
        
        /// <summary>
        /// Plain sub-item after the second detail list. IA_8_2_A and IA_8_2_B become element names
        /// as they stand, so renaming either property changes the XML.
        /// </summary>
        public KwotyPozycji IA_8_2_B {
            get {
                return this._iA_8_2_BField;
            }
            set {
                this._iA_8_2_BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                return this._pozycjaUszczegolawiajaca_3Field;
            }
            set {
                this._pozycjaUszczegolawiajaca_3Field = value;
            }
        }
        
        /// <summary>
        /// Same check as in IA_8_1: only a KwotaB1 of exactly zero is dropped.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }

    /// <summary>
    /// Nested section referenced by IA_8_2.IA_8_2_A. It has the usual three amounts but just one
    /// sub-item between two detail lists.
    /// </summary>
    public class ZestZmianWKapitale_IA_8_2_A {

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get
            {
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // The invariant culture is used whatever the machine settings, so in "2,50" the
                // comma counts as a group separator and the result is 250, not 2.5. Decimals must
                // come with a dot.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal val))
                {
                    KwotaA = val;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get
            {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal val))
                {
                    KwotaB = val;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get
            {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal val))
                {
                    KwotaB1 = val;
                }
            }
        }

        /// <summary>
        /// Beyond the amounts, this nested level holds only list 1, the sub-item IA_8_2_A_1 and
        /// list 2. It has no third list like its parent.
        /// </summary>
        private List<KwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1Field;

        private KwotyPozycji _iA_8_2_A_1;

        private List<KwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2Field;

        public ZestZmianWKapitale_IA_8_2_A() {
        }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                return this._pozycjaUszczegolawiajaca_1Field;
            }
            set {
                this._pozycjaUszczegolawiajaca_1Field = value;
            }
        }
        
        /// <summary>
        /// Sub-item IA_8_2_A_1, written without an explicit namespace and skipped when null.
        /// </summary>
        public KwotyPozycji IA_8_2_A_1 {
            get {
                return this._iA_8_2_A_1;
            }
            set {
                this._iA_8_2_A_1 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return this._pozycjaUszczegolawiajaca_2Field;
            }
            set {
                this._pozycjaUszczegolawiajaca_2Field = value;
            }
        }

        /// <summary>
        /// Drops KwotaB1 from the nested level's output only when it equals zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }

    /// <summary>
    /// Same member layout as IA_8_1: three amounts, and lists 1 to 3 around sub-items IA_8_4_1 and
    /// IA_8_4_2. It is a separate type with no shared base class or interface, so code handling
    /// both must treat each one on its own.
    /// </summary>
    public class ZestZmianWKapitale_IA_8_4 {
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get
            {
                // For KwotaA = 0.5m the text is "0.50", because the zero before the dot in the
                // format always prints at least one integer digit.
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal val))
                {
                    KwotaA = val;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get
            {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal val))
                {
                    KwotaB = val;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get
            {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal val))
                {
                    KwotaB1 = val;
                }
            }
        }

        private List<KwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1Field;

        private KwotyPozycji _iA_8_4_1;

        private List<KwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2Field;

        private KwotyPozycji _iA_8_4_2;

        private List<KwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3Field;

        /// <summary>
        /// Nothing is preallocated here either, so PozycjaUszczegolawiajaca_1 needs a new list
        /// assigned before entries can be added.
        /// </summary>
        public ZestZmianWKapitale_IA_8_4() {
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                return this._pozycjaUszczegolawiajaca_1Field;
            }
            set {
                this._pozycjaUszczegolawiajaca_1Field = value;
            }
        }
        
        /// <summary>
        /// Written after the first detail list. A null sub-item writes nothing, so a missing
        /// IA_8_4_1 element and a null property mean the same thing in both directions.
        /// </summary>
        public KwotyPozycji IA_8_4_1 {
            get {
                return this._iA_8_4_1;
            }
            set {
                this._iA_8_4_1 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return this._pozycjaUszczegolawiajaca_2Field;
            }
            set {
                this._pozycjaUszczegolawiajaca_2Field = value;
            }
        }
        
        public KwotyPozycji IA_8_4_2 {
            get {
                return this._iA_8_4_2;
            }
            set {
                this._iA_8_4_2 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                return this._pozycjaUszczegolawiajaca_3Field;
            }
            set {
                this._pozycjaUszczegolawiajaca_3Field = value;
            }
        }
        
        /// <summary>
        /// Omits KwotaB1 for this section when its value is zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }

    /// <summary>
    /// Mirrors IA_8_2. The nested section IA_8_5_A comes after the first list, the plain
    /// KwotyPozycji IA_8_5_B comes after the second, and the third list follows last.
    /// </summary>
    public class ZestZmianWKapitale_IA_8_5 {
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get
            {
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal val))
                {
                    KwotaA = val;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get
            {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal val))
                {
                    KwotaB = val;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get
            {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal val))
                {
                    KwotaB1 = val;
                }
            }
        }

        private List<KwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1Field;

        private ZestZmianWKapitale_IA_8_5_A _iA_8_5_AField;

        private List<KwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2Field;

        private KwotyPozycji _iA_8_5_BField;

        private List<KwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3Field;

        public ZestZmianWKapitale_IA_8_5() {
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                return this._pozycjaUszczegolawiajaca_1Field;
            }
            set {
                this._pozycjaUszczegolawiajaca_1Field = value;
            }
        }
        
        /// <summary>
        /// Serialized as an IA_8_5_A element that wraps the nested section's own KwotaA, KwotaB,
        /// optional KwotaB1, lists and sub-item.
        /// </summary>
        public ZestZmianWKapitale_IA_8_5_A IA_8_5_A {
            get {
                return this._iA_8_5_AField;
            }
            set {
                this._iA_8_5_AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return this._pozycjaUszczegolawiajaca_2Field;
            }
            set {
                this._pozycjaUszczegolawiajaca_2Field = value;
            }
        }
        
        public KwotyPozycji IA_8_5_B {
            get {
                return this._iA_8_5_BField;
            }
            set {
                this._iA_8_5_BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                return this._pozycjaUszczegolawiajaca_3Field;
            }
            set {
                this._pozycjaUszczegolawiajaca_3Field = value;
            }
        }
        
        /// <summary>
        /// Same zero test on the decimal KwotaB1 as the other sections.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }

    /// <summary>
    /// Nested level referenced by IA_8_5.IA_8_5_A and shaped like IA_8_2_A: three amounts, list 1,
    /// sub-item IA_8_5_A_1, list 2.
    /// </summary>
    public class ZestZmianWKapitale_IA_8_5_A {
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get
            {
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // TryParse does not throw on malformed text, so a bad amount in incoming XML is
                // dropped silently instead of stopping the whole read.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal val))
                {
                    KwotaA = val;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get
            {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal val))
                {
                    KwotaB = val;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get
            {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal val))
                {
                    KwotaB1 = val;
                }
            }
        }

        private List<KwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1Field;

        private KwotyPozycji _iA_8_5_A_1;

        private List<KwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2Field;

        public ZestZmianWKapitale_IA_8_5_A() {
        }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                return this._pozycjaUszczegolawiajaca_1Field;
            }
            set {
                this._pozycjaUszczegolawiajaca_1Field = value;
            }
        }
        
        /// <summary>
        /// Sub-item placed between the two detail lists of this nested level.
        /// </summary>
        public KwotyPozycji IA_8_5_A_1 {
            get {
                return this._iA_8_5_A_1;
            }
            set {
                this._iA_8_5_A_1 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return this._pozycjaUszczegolawiajaca_2Field;
            }
            set {
                this._pozycjaUszczegolawiajaca_2Field = value;
            }
        }

        /// <summary>
        /// Omits KwotaB1 at this nested level when it is zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }

    /// <summary>
    /// The widest section here. It has three sub-items, IA_9_A, IA_9_B and IA_9_C, each preceded by
    /// a detail list, and a fourth list that closes the sequence after IA_9_C.
    /// </summary>
    public class ZestZmianWKapitale_IA_9 {
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get
            {
                return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal val))
                {
                    KwotaA = val;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get
            {
                return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal val))
                {
                    KwotaB = val;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get
            {
                return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal val))
                {
                    KwotaB1 = val;
                }
            }
        }

        /// <summary>
        /// Four list fields and three sub-item fields, all null on a new instance.
        /// </summary>
        private List<KwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1Field;

        private KwotyPozycji _iA_9_A;

        private List<KwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2Field;

        private KwotyPozycji _iA_9_B;

        private List<KwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3Field;

        private KwotyPozycji _iA_9_C;

        private List<KwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_4Field;

        public ZestZmianWKapitale_IA_9() {
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                return this._pozycjaUszczegolawiajaca_1Field;
            }
            set {
                this._pozycjaUszczegolawiajaca_1Field = value;
            }
        }
        
        public KwotyPozycji IA_9_A {
            get {
                return this._iA_9_A;
            }
            set {
                this._iA_9_A = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return this._pozycjaUszczegolawiajaca_2Field;
            }
            set {
                this._pozycjaUszczegolawiajaca_2Field = value;
            }
        }
        
        public KwotyPozycji IA_9_B {
            get {
                return this._iA_9_B;
            }
            set {
                this._iA_9_B = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                return this._pozycjaUszczegolawiajaca_3Field;
            }
            set {
                this._pozycjaUszczegolawiajaca_3Field = value;
            }
        }
        
        public KwotyPozycji IA_9_C {
            get {
                return this._iA_9_C;
            }
            set {
                this._iA_9_C = value;
            }
        }
        
        /// <summary>
        /// Last list, written after IA_9_C when it has entries. Like the other lists, it places
        /// entries straight inside this section's element.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {
            get {
                return this._pozycjaUszczegolawiajaca_4Field;
            }
            set {
                this._pozycjaUszczegolawiajaca_4Field = value;
            }
        }

        /// <summary>
        /// Applies the zero rule to KwotaB1 of this section.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0m;
    }

    /// <summary>
    /// Groups a unit's name, any number of note entries and one
    /// InformacjaDodatkowaDotyczacaPodatkuDochodowego object. It has no amounts and no
    /// ShouldSerialize methods, so every non-null member is written.
    /// </summary>
    public class DodatkoweInformacjeIObjasnieniaJednostkaInna {
        
        private string _nazwaJednostkiField;
        
        private List<DodatkoweInformacjeIObjasnienia> _dodatkoweInformacjeIObjasnienia;
        
        private InformacjaDodatkowaDotyczacaPodatkuDochodowego _informacjaDodatkowaDotyczacaPodatkuDochodowego;
        
        /// <summary>
        /// Left empty, so NazwaJednostki, the note list and
        /// InformacjaDodatkowaDotyczacaPodatkuDochodowego all start null.
        /// </summary>
        public DodatkoweInformacjeIObjasnieniaJednostkaInna() {
        }
        
        /// <summary>
        /// Plain string written as element NazwaJednostki without an explicit namespace. A null
        /// name omits the element, while an empty string writes an empty element.
        /// </summary>
        public string NazwaJednostki {
            get {
                return this._nazwaJednostkiField;
            }
            set {
                this._nazwaJednostkiField = value;
            }
        }
        
        /// <summary>
        /// Each entry becomes its own DodatkoweInformacjeIObjasnienia element. The property shares
        /// its name with its element type, which C# allows because a member name and a type name
        /// can coincide.
        /// </summary>
        [System.Xml.Serialization.XmlElement("DodatkoweInformacjeIObjasnienia")]
        public System.Collections.Generic.List<DodatkoweInformacjeIObjasnienia> DodatkoweInformacjeIObjasnienia {
            get {
                return this._dodatkoweInformacjeIObjasnienia;
            }
            set {
                this._dodatkoweInformacjeIObjasnienia = value;
            }
        }
        
        /// <summary>
        /// Single object written under the element name
        /// InformacjaDodatkowaDotyczacaPodatkuDochodowego and left out when null.
        /// </summary>
        public InformacjaDodatkowaDotyczacaPodatkuDochodowego InformacjaDodatkowaDotyczacaPodatkuDochodowego {
            get {
                return this._informacjaDodatkowaDotyczacaPodatkuDochodowego;
            }
            set {
                this._informacjaDodatkowaDotyczacaPodatkuDochodowego = value;
            }
        }
    }

    /// <summary>
    /// One note entry, with text in Opis and an optional attachment in Plik. Both are placed in the
    /// same namespace as the amount elements of the section classes.
    /// </summary>
    public class DodatkoweInformacjeIObjasnienia {
        
        private string _opisField;
        /// <summary>
        /// The namespace is split into two literals joined with +. The compiler folds them into one
        /// constant, as attribute arguments require, and the joined value equals the namespace the
        /// amounts use.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySp" +
            "rawozdaniaFinansowe/")]
        public string Opis {
            get {
                return this._opisField;
            }
            set {
                this._opisField = value;
            }
        }

        /// <summary>
        /// Attachment object. When it is null the Plik element is omitted, so a note can carry text
        /// alone.
        /// </summary>
        private DodatkoweInformacjeIObjasnieniaZalacznik _plikField;
        [System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySp" +
            "rawozdaniaFinansowe/")]
        public DodatkoweInformacjeIObjasnieniaZalacznik Plik {
            get {
                return this._plikField;
            }
            set {
                this._plikField = value;
            }
        }

        /// <summary>
        /// Parameterless constructor for XmlSerializer. It sits after the properties, which does
        /// not change the order in which elements are written.
        /// </summary>
        public DodatkoweInformacjeIObjasnienia() {
        }
    }

    /// <summary>
    /// Attachment data as two strings, a name and the content. The class applies no conversion to
    /// either.
    /// </summary>
    public class DodatkoweInformacjeIObjasnieniaZalacznik {
        
        private string _nazwaField;
        [System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySp" +
            "rawozdaniaFinansowe/")]
        public string Nazwa {
            get {
                return this._nazwaField;
            }
            set {
                this._nazwaField = value;
            }
        }

        /// <summary>
        /// Content is a plain string, so binary data must already be in a text form chosen by the
        /// caller. The serializer escapes characters such as &lt; and &amp; but encodes nothing
        /// further.
        /// </summary>
        private string _zawartoscField;
        [System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySp" +
            "rawozdaniaFinansowe/")]
        public string Zawartosc {
            get {
                return this._zawartoscField;
            }
            set {
                this._zawartoscField = value;
            }
        }

        /// <summary>
        /// Public parameterless constructor that XmlSerializer needs to create attachments while
        /// reading.
        /// </summary>
        public DodatkoweInformacjeIObjasnieniaZalacznik() {
        }
    }
}
#pragma warning restore CA1050
#pragma warning restore SYSLIB0037
