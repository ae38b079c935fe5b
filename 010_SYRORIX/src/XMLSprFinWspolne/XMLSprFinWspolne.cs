/*
 * Defines plain mutable data classes that XmlSerializer maps to and from XML: one tree for an
 * introduction section and another for Aktywa and Pasywa amount sections. No class here has
 * behaviour beyond field access, a few joined-string helpers and ShouldSerialize methods.
 * XmlSerializer finds those methods by name and calls them to decide whether an element is
 * written. Each decimal amount has a string twin that shares its backing field, so whichever of
 * the two is set last wins. Objects nest through nullable references, and a null reference simply
 * produces no element when serialized.
 */
namespace XMLSprFinWspolne {

    /// <summary>
    /// Root of the introduction tree; P_1, P_2, P_3, P_5, P_6 and P_7 are nested objects, P_4 is a
    /// flag and P_8 a repeating list, and all of them start null or false until the caller or the
    /// deserializer fills them.
    /// </summary>
    public class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego {
        
        private JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1 p_1Field;
        
        private JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_2 p_2Field;
        
        private JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_3 p_3Field;
        
        /// <summary>
        /// A bool cannot be null, so an object that never had P_4 set still carries false and
        /// XmlSerializer writes it as "false" rather than leaving the element out.
        /// </summary>
        private bool p_4Field;
        
        private JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_5 p_5Field;
        
        private JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_6 p_6Field;
        
        private JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_7 p_7Field;
        
        /// <summary>
        /// Starts null; with the flat list mapping on P_8, XmlSerializer writes no P_8 elements
        /// both for null and for an empty list.
        /// </summary>
        private System.Collections.Generic.List<JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_8> p_8Field;
        
        public JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1 P_1 {
            get {
                return this.p_1Field;
            }
            set {
                this.p_1Field = value;
            }
        }
        
        public JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_2 P_2 {
            get {
                return this.p_2Field;
            }
            set {
                this.p_2Field = value;
            }
        }
        
        public JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_3 P_3 {
            get {
                return this.p_3Field;
            }
            set {
                this.p_3Field = value;
            }
        }
        
        /// <summary>
        /// Round-trips as the XML boolean text "true" or "false"; there is no ShouldSerialize
        /// companion, so this element is always present when the parent is written.
        /// </summary>
        public bool P_4 {
            get {
                return this.p_4Field;
            }
            set {
                this.p_4Field = value;
            }
        }
        
        public JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_5 P_5 {
            get {
                return this.p_5Field;
            }
            set {
                this.p_5Field = value;
            }
        }
        
        public JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_6 P_6 {
            get {
                return this.p_6Field;
            }
            set {
                this.p_6Field = value;
            }
        }
        
        public JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_7 P_7 {
            get {
                return this.p_7Field;
            }
            set {
                this.p_7Field = value;
            }
        }
        
        /// <summary>
        /// Naming the item element on the list property itself makes XmlSerializer write each item
        /// as its own sibling P_8 element with no wrapper, e.g. two items give two consecutive P_8
        /// elements directly inside this object's element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_8")]
        public System.Collections.Generic.List<JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_8> P_8 {
            get {
                return this.p_8Field;
            }
            set {
                this.p_8Field = value;
            }
        }
    }

    /// <summary>
    /// Groups the identification data: a name-and-seat object, an address object, a code list and
    /// two free strings; nothing checks that any of them are set before serialization.
    /// </summary>
    public class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1 {
        
        private JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1P_1A p_1AField;
        
        private JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1P_1B p_1BField;
        
        /// <summary>
        /// Array rather than list, paired with XmlArrayItemAttribute below, so on the wire it
        /// becomes one P_1C wrapper holding one child per string.
        /// </summary>
        private string[] p_1CField;
        
        private string p_1DField;
        
        private string p_1EField;
        
        public JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1P_1A P_1A {
            get {
                return this.p_1AField;
            }
            set {
                this.p_1AField = value;
            }
        }
        
        public JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1P_1B P_1B {
            get {
                return this.p_1BField;
            }
            set {
                this.p_1BField = value;
            }
        }
        
        /// <summary>
        /// Wrapped array mapping: the strings {"x","y"} serialize as a P_1C element containing two
        /// KodPKD children in the shared definitions namespace, while a null array writes no P_1C
        /// at all; IsNullable=false means a null entry is skipped instead of being emitted with
        /// xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("KodPKD", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/", IsNullable=false)]
        public string[] P_1C {
            get {
                return this.p_1CField;
            }
            set {
                this.p_1CField = value;
            }
        }
        
        /// <summary>
        /// Display-only view kept out of the XML by XmlIgnore; a null array yields "", an empty
        /// array also yields "" because string.Join has nothing to join, and {"x","y"} yields "x,
        /// y".
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string P_1CCommaSeparated { get { return this.P_1C == null ? "" : string.Join(", ", this.P_1C); } }

        public string P_1D {
            get {
                return this.p_1DField;
            }
            set {
                this.p_1DField = value;
            }
        }
        
        public string P_1E {
            get {
                return this.p_1EField;
            }
            set {
                this.p_1EField = value;
            }
        }
    }

    /// <summary>
    /// Holds a name string and a seat object whose type lives in DefTypSprFin; both elements are
    /// written in the shared definitions namespace, unlike the P_ elements of the parent classes,
    /// which use the serializer's default namespace.
    /// </summary>
    public class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1P_1A {
        
        private string nazwaFirmyField;
        
        private DefTypSprFin.Siedziba siedzibaField;
        
        /// <summary>
        /// The namespace string is split with + only for line length; the compiler joins the two
        /// pieces into one constant, and all Namespace values in this file must stay identical or
        /// the elements land in a different XML namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public string NazwaFirmy {
            get {
                return this.nazwaFirmyField;
            }
            set {
                this.nazwaFirmyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public DefTypSprFin.Siedziba Siedziba {
            get {
                return this.siedzibaField;
            }
            set {
                this.siedzibaField = value;
            }
        }
    }

    /// <summary>
    /// Carries two alternative address shapes, a domestic one and a foreign one, as separate
    /// properties; nothing here stops both from being set, and each is written only when its
    /// reference is non-null.
    /// </summary>
    public class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1P_1B {
        
        private DefTypSprFin.AdresPolski adresField;
        
        private DefTypSprFin.AdresZagraniczny adresPrzedsiebiorcyZagranicznegoField;
        
        /// <summary>
        /// Only the namespace is overridden, so the element name stays the property name Adres.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public DefTypSprFin.AdresPolski Adres {
            get {
                return this.adresField;
            }
            set {
                this.adresField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public DefTypSprFin.AdresZagraniczny AdresPrzedsiebiorcyZagranicznego {
            get {
                return this.adresPrzedsiebiorcyZagranicznegoField;
            }
            set {
                this.adresPrzedsiebiorcyZagranicznegoField = value;
            }
        }
    }

    /// <summary>
    /// Two DateTime bounds that must both be supplied by the caller; the class does not compare
    /// them, so DataOd later than DataDo is accepted and serialized as is.
    /// </summary>
    public class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_2 {
        
        private System.DateTime dataOdField;
        
        private System.DateTime dataDoField;
        
        /// <summary>
        /// DataType="date" makes XmlSerializer write only the calendar date in yyyy-MM-dd form and
        /// drop the time part, so 2020-03-31 17:45 is written as 2020-03-31; an unset field still
        /// writes DateTime.MinValue as 0001-01-01.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
            "7/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public System.DateTime DataOd {
            get {
                return this.dataOdField;
            }
            set {
                this.dataOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
            "7/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public System.DateTime DataDo {
            get {
                return this.dataDoField;
            }
            set {
                this.dataDoField = value;
            }
        }
    }

    /// <summary>
    /// Same shape and mapping as the P_2 class, a second pair of date bounds; the two types are
    /// kept distinct so each nests under its own element name in the parent.
    /// </summary>
    public class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_3 {
        
        private System.DateTime dataOdField;
        
        private System.DateTime dataDoField;
        
        /// <summary>
        /// As in the P_2 class, any time of day is lost on serialization, so a value that must
        /// survive a round trip unchanged should be set at midnight.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
            "7/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public System.DateTime DataOd {
            get {
                return this.dataOdField;
            }
            set {
                this.dataOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
            "7/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public System.DateTime DataDo {
            get {
                return this.dataDoField;
            }
            set {
                this.dataDoField = value;
            }
        }
    }

    /// <summary>
    /// Two flags and a free-text string; the flags always serialize because bool has no null state,
    /// while P_5C disappears from the output when it is null.
    /// </summary>
    public class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_5 {
        
        private bool p_5AField;
        
        private bool p_5BField;
        
        /// <summary>
        /// A null string is omitted by XmlSerializer, whereas an empty string "" is written as an
        /// empty P_5C element, so the two are not interchangeable for a consumer of the XML.
        /// </summary>
        private string p_5CField;
        
        public bool P_5A {
            get {
                return this.p_5AField;
            }
            set {
                this.p_5AField = value;
            }
        }
        
        public bool P_5B {
            get {
                return this.p_5BField;
            }
            set {
                this.p_5BField = value;
            }
        }
        
        public string P_5C {
            get {
                return this.p_5CField;
            }
            set {
                this.p_5CField = value;
            }
        }
    }

    /// <summary>
    /// One flag plus one text; as in the P_5 class the flag is always emitted and the text only
    /// when non-null.
    /// </summary>
    public class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_6 {
        
        private bool p_6AField;
        
        private string p_6BField;
        
        public bool P_6A {
            get {
                return this.p_6AField;
            }
            set {
                this.p_6AField = value;
            }
        }
        
        public string P_6B {
            get {
                return this.p_6BField;
            }
            set {
                this.p_6BField = value;
            }
        }
    }

    /// <summary>
    /// A simple integer-and-description pair with no XML attributes, so if serialized it uses the
    /// property names ID and Opis as element names; ID defaults to 0.
    /// </summary>
    public class StringID {
        
        private int iDField;
        
        private string opisField;
        
        public int ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        public string Opis {
            get {
                return this.opisField;
            }
            set {
                this.opisField = value;
            }
        }
    }

    /// <summary>
    /// Four string lists, each mapped as repeated sibling elements, each with an XmlIgnore
    /// companion that concatenates its entries for display; only P_7D has a ShouldSerialize method.
    /// </summary>
    public class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_7 {
        
        /// <summary>
        /// Entries are kept as a list rather than one string, so text split over several elements
        /// in the XML reads back in order as separate entries.
        /// </summary>
        private System.Collections.Generic.List<string> p_7AField;
        
        private System.Collections.Generic.List<string> p_7BField;
        
        private System.Collections.Generic.List<string> p_7CField;
        
        private System.Collections.Generic.List<string> p_7DField;
        
        /// <summary>
        /// Flat mapping: a list of three strings becomes three consecutive P_7A elements, and
        /// reading the XML back appends each P_7A element to this list in document order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_7A")]
        public System.Collections.Generic.List<string> P_7A {
            get {
                return this.p_7AField;
            }
            set {
                this.p_7AField = value;
            }
        }
        
        /// <summary>
        /// Concatenates the entries with no separator, so {"ab","cd"} gives "abcd"; null or empty
        /// returns "" before string.Join is reached, and the result is display-only because of
        /// XmlIgnore.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string P_7AJoinField { 
            get {
                    if ((P_7A == null) || (P_7A.Count <= 0)) {
                        return "";
                    }

                    return string.Join("", P_7A);
            } 
        }

        /// <summary>
        /// Same repeated-element mapping as P_7A; order in the list is the order written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_7B")]
        public System.Collections.Generic.List<string> P_7B {
            get {
                return this.p_7BField;
            }
            set {
                this.p_7BField = value;
            }
        }
        
        /// <summary>
        /// Same joining rule as P_7AJoinField applied to P_7B: {"one ","two"} becomes "one two",
        /// since spacing comes only from the entries themselves.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string P_7BJoinField { 
            get {
                    if ((P_7B == null) || (P_7B.Count <= 0)) {
                        return "";
                    }

                    return string.Join("", P_7B);
            } 
        }

        /// <summary>
        /// Repeated P_7C elements in list order; a null list writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_7C")]
        public System.Collections.Generic.List<string> P_7C {
            get {
                return this.p_7CField;
            }
            set {
                this.p_7CField = value;
            }
        }
        
        /// <summary>
        /// Returns "" for a null or empty P_7C, otherwise the entries glued end to end, e.g.
        /// {"a","b","c"} gives "abc".
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string P_7CJoinField { 
            get {
                    if ((P_7C == null) || (P_7C.Count <= 0)) {
                        return "";
                    }

                    return string.Join("", P_7C);
            } 
        }

        /// <summary>
        /// Carries the project's XmlSkipIfNullOrEmpty marker in addition to the flat list mapping;
        /// the ShouldSerializeP_7D method below applies the same null-or-empty test for
        /// XmlSerializer.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_7D")]
        [XmlSkipIfNullOrEmpty(null)]
        public System.Collections.Generic.List<string> P_7D {
            get {
                return this.p_7DField;
            }
            set {
                this.p_7DField = value;
            }
        }
        
        /// <summary>
        /// Same no-separator concatenation as the other join properties; {"x"} gives "x", and null
        /// or an empty list gives "".
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string P_7DJoinField { 
            get {
                    if ((P_7D == null) || (P_7D.Count <= 0)) {
                        return "";
                    }

                    return string.Join("", P_7D);
            } 
        }

        /// <summary>
        /// XmlSerializer calls this by naming convention before writing P_7D; it returns false for
        /// null and for a list with Count 0, so for example an empty new List&lt;string&gt;()
        /// produces no P_7D element.
        /// </summary>
        public bool ShouldSerializeP_7D() {
            return this.P_7D != null && this.P_7D.Count > 0;
        }
    }

    /// <summary>
    /// One repeating entry of the P_8 list: a name and a description, both written in the shared
    /// definitions namespace and each omitted when null.
    /// </summary>
    public class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_8 {
        
        private string nazwaPozycjiField;
        
        private string opisField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public string NazwaPozycji {
            get {
                return this.nazwaPozycjiField;
            }
            set {
                this.nazwaPozycjiField = value;
            }
        }
        
        /// <summary>
        /// The explicit element name "Opis" equals the property name, so renaming the property in
        /// C# would leave the XML element name unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Opis", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public string Opis {
            get {
                return this.opisField;
            }
            set {
                this.opisField = value;
            }
        }
    }

    /// <summary>
    /// Top of the Aktywa tree: three decimal amounts with string twins, two nested section objects
    /// and two DefTypSprFin.KwotyPozycji positions, all starting at 0 or null.
    /// </summary>
    public class Aktywa {
        
        /// <summary>
        /// Single storage for both KwotaA and KwotaAAsString; there is no second copy to keep in
        /// sync.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private Aktywa_A aktywa_AField;
        
        private Aktywa_B aktywa_BField;
        
        private DefTypSprFin.KwotyPozycji aktywa_CField;
        
        private DefTypSprFin.KwotyPozycji aktywa_DField;
        
        /// <summary>
        /// The numeric face used by code; XmlAsString is a project attribute given the same "0.00"
        /// format and namespace as the string twin, and its handling is not defined in this file.
        /// </summary>
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        
        /// <summary>
        /// The string twin written under the element name KwotaA; reading and writing it goes
        /// through KwotaA, so the XML and the decimal always describe the same stored value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // Always exactly two decimal places with a dot and no grouping, independent of the
                // current culture: 1234.5 becomes "1234.50" and 7 becomes "7.00", while a value
                // with more digits is rounded in the text only and the field keeps full precision.
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // On deserialization XmlSerializer passes the element text here.
                decimal result;
                // Parsing uses the invariant culture so a dot is the decimal separator on any
                // machine; "1234.56" stores 1234.56, while null, "" or "abc" make TryParse return
                // false and leave KwotaA at its previous value, which is 0 on a fresh object.
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out result) == true)) {
                    this.KwotaA = result;
                }
            }
        }
        
        /// <summary>
        /// Second amount with the same dual mapping as KwotaA, stored once in kwotaBField.
        /// </summary>
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                // Same fixed two-decimal invariant formatting, e.g. 0 becomes "0.00", so KwotaB is
                // always written even when it is zero.
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal result;
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out result) == true)) {
                    this.KwotaB = result;
                }
            }
        }
        
        /// <summary>
        /// Third amount; unlike KwotaA and KwotaB it also carries the project's XmlSkipIfZero
        /// marker, and ShouldSerializeKwotaB1AsString below omits the element when the stored value
        /// is zero.
        /// </summary>
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 {
            get {
                return this.kwotaB1Field;
            }
            set {
                this.kwotaB1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // Parse failure keeps the old value, so text that fails to parse under the
                // invariant culture leaves KwotaB1 at 0 on a fresh object and hides the element on
                // the next write.
                decimal result;
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out result) == true)) {
                    this.KwotaB1 = result;
                }
            }
        }
        
        public Aktywa_A Aktywa_A {
            get {
                return this.aktywa_AField;
            }
            set {
                this.aktywa_AField = value;
            }
        }
        
        public Aktywa_B Aktywa_B {
            get {
                return this.aktywa_BField;
            }
            set {
                this.aktywa_BField = value;
            }
        }
        
        /// <summary>
        /// Leaf positions of type DefTypSprFin.KwotyPozycji rather than a dedicated section class;
        /// they are omitted when null.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_C {
            get {
                return this.aktywa_CField;
            }
            set {
                this.aktywa_CField = value;
            }
        }
        
        public DefTypSprFin.KwotyPozycji Aktywa_D {
            get {
                return this.aktywa_DField;
            }
            set {
                this.aktywa_DField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer pairs this method with KwotaB1AsString by name; the test reads the field,
        /// not the formatted text, so 0.001 is not zero, returns true and is written as "0.00",
        /// whereas exactly 0 or 0.00 returns false and no KwotaB1 element appears.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return this.kwotaB1Field != 0;
        }
    }

    /// <summary>
    /// Top of the Pasywa tree, built the same way as Aktywa: three amounts with string twins and
    /// two nested section objects, without the extra leaf positions.
    /// </summary>
    public class Pasywa {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private Pasywa_A pasywa_AField;
        
        private Pasywa_B pasywa_BField;
        
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // Invariant "0.00" output, e.g. -250 becomes "-250.00"; negative values keep their
                // minus sign.
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal result;
                // A successful parse replaces the stored value outright; there is no rounding to
                // two places on input, so "10.005" is stored as 10.005 and later written as
                // "10.01".
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out result) == true)) {
                    this.KwotaA = result;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal result;
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out result) == true)) {
                    this.KwotaB = result;
                }
            }
        }
        
        /// <summary>
        /// Zero here means the element is dropped by ShouldSerializeKwotaB1AsString, so a caller
        /// wanting an explicit 0.00 in the output cannot get it for KwotaB1.
        /// </summary>
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 {
            get {
                return this.kwotaB1Field;
            }
            set {
                this.kwotaB1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal result;
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out result) == true)) {
                    this.KwotaB1 = result;
                }
            }
        }
        
        public Pasywa_A Pasywa_A {
            get {
                return this.pasywa_AField;
            }
            set {
                this.pasywa_AField = value;
            }
        }
        
        public Pasywa_B Pasywa_B {
            get {
                return this.pasywa_BField;
            }
            set {
                this.pasywa_BField = value;
            }
        }
        
        /// <summary>
        /// Same zero test as in Aktywa: a stored -0.01 is nonzero and serializes as "-0.01", while
        /// a stored 0 suppresses the element.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return this.kwotaB1Field != 0;
        }
    }

    /// <summary>
    /// First Aktywa section: the same three-amount pattern plus five nested subsection objects,
    /// each serialized only when non-null.
    /// </summary>
    public class Aktywa_A {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private Aktywa_A_I aktywa_A_IField;
        
        private Aktywa_A_II aktywa_A_IIField;
        
        private Aktywa_A_III aktywa_A_IIIField;
        
        private Aktywa_A_IV aktywa_A_IVField;
        
        private Aktywa_A_V aktywa_A_VField;
        
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // Formatting never depends on the thread's culture, so a machine set to a
                // comma-decimal locale still writes "1234.50" rather than "1234,50".
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal result;
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out result) == true)) {
                    this.KwotaA = result;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal result;
                // The out variable is written only on success, so the guarded assignment is what
                // keeps KwotaB unchanged when the text is invalid.
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out result) == true)) {
                    this.KwotaB = result;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 {
            get {
                return this.kwotaB1Field;
            }
            set {
                this.kwotaB1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal result;
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out result) == true)) {
                    this.KwotaB1 = result;
                }
            }
        }
        
        public Aktywa_A_I Aktywa_A_I {
            get {
                return this.aktywa_A_IField;
            }
            set {
                this.aktywa_A_IField = value;
            }
        }
        
        public Aktywa_A_II Aktywa_A_II {
            get {
                return this.aktywa_A_IIField;
            }
            set {
                this.aktywa_A_IIField = value;
            }
        }
        
        public Aktywa_A_III Aktywa_A_III {
            get {
                return this.aktywa_A_IIIField;
            }
            set {
                this.aktywa_A_IIIField = value;
            }
        }
        
        public Aktywa_A_IV Aktywa_A_IV {
            get {
                return this.aktywa_A_IVField;
            }
            set {
                this.aktywa_A_IVField = value;
            }
        }
        
        public Aktywa_A_V Aktywa_A_V {
            get {
                return this.aktywa_A_VField;
            }
            set {
                this.aktywa_A_VField = value;
            }
        }
        
        /// <summary>
        /// Controls only KwotaB1AsString; KwotaAAsString and KwotaBAsString have no such method and
        /// are written even when zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return this.kwotaB1Field != 0;
        }
    }

    /// <summary>
    /// Second Aktywa section: three amounts plus three nested subsection objects and one
    /// DefTypSprFin.KwotyPozycji leaf.
    /// </summary>
    public class Aktywa_B {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private Aktywa_B_I aktywa_B_IField;
        
        private Aktywa_B_II aktywa_B_IIField;
        
        private Aktywa_B_III aktywa_B_IIIField;
        
        private DefTypSprFin.KwotyPozycji aktywa_B_IVField;
        
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // Example: a stored 1000000 is written as "1000000.00" because the "0.00" format
                // has no grouping separator.
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal result;
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out result) == true)) {
                    this.KwotaA = result;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal result;
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out result) == true)) {
                    this.KwotaB = result;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 {
            get {
                return this.kwotaB1Field;
            }
            set {
                this.kwotaB1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal result;
                // Invalid text leaves the previous KwotaB1; if that is 0 the ShouldSerialize check
                // hides the element on the next write.
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out result) == true)) {
                    this.KwotaB1 = result;
                }
            }
        }
        
        public Aktywa_B_I Aktywa_B_I {
            get {
                return this.aktywa_B_IField;
            }
            set {
                this.aktywa_B_IField = value;
            }
        }
        
        public Aktywa_B_II Aktywa_B_II {
            get {
                return this.aktywa_B_IIField;
            }
            set {
                this.aktywa_B_IIField = value;
            }
        }
        
        public Aktywa_B_III Aktywa_B_III {
            get {
                return this.aktywa_B_IIIField;
            }
            set {
                this.aktywa_B_IIIField = value;
            }
        }
        
        public DefTypSprFin.KwotyPozycji Aktywa_B_IV {
            get {
                return this.aktywa_B_IVField;
            }
            set {
                this.aktywa_B_IVField = value;
            }
        }
        
        /// <summary>
        /// Returns kwotaB1Field != 0, deciding whether the KwotaB1 element is written for this
        /// section.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return this.kwotaB1Field != 0;
        }
    }

    /// <summary>
    /// First Pasywa section: the three-amount pattern plus a mix of leaf positions, nested
    /// subsection objects and one repeating list of detail positions.
    /// </summary>
    public class Pasywa_A {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private DefTypSprFin.KwotyPozycji pasywa_A_IField;
        
        private Pasywa_A_II pasywa_A_IIField;
        
        private Pasywa_A_III pasywa_A_IIIField;
        
        private Pasywa_A_IV pasywa_A_IVField;
        
        private Pasywa_A_V pasywa_A_VField;
        
        /// <summary>
        /// Null by default; a list assigned here is written as repeated PozycjaUszczegolawiajaca_6
        /// elements in list order.
        /// </summary>
        private System.Collections.Generic.List<DefTypSprFin.KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_6Field;
        
        private DefTypSprFin.KwotyPozycji pasywa_A_VIField;
        
        private DefTypSprFin.KwotyPozycji pasywa_A_VIIField;
        
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // Same fixed "0.00" invariant output as every other amount here.
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal result;
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out result) == true)) {
                    this.KwotaA = result;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal result;
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out result) == true)) {
                    this.KwotaB = result;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 {
            get {
                return this.kwotaB1Field;
            }
            set {
                this.kwotaB1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal result;
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out result) == true)) {
                    this.KwotaB1 = result;
                }
            }
        }
        
        public DefTypSprFin.KwotyPozycji Pasywa_A_I {
            get {
                return this.pasywa_A_IField;
            }
            set {
                this.pasywa_A_IField = value;
            }
        }
        
        public Pasywa_A_II Pasywa_A_II {
            get {
                return this.pasywa_A_IIField;
            }
            set {
                this.pasywa_A_IIField = value;
            }
        }
        
        public Pasywa_A_III Pasywa_A_III {
            get {
                return this.pasywa_A_IIIField;
            }
            set {
                this.pasywa_A_IIIField = value;
            }
        }
        
        public Pasywa_A_IV Pasywa_A_IV {
            get {
                return this.pasywa_A_IVField;
            }
            set {
                this.pasywa_A_IVField = value;
            }
        }
        
        public Pasywa_A_V Pasywa_A_V {
            get {
                return this.pasywa_A_VField;
            }
            set {
                this.pasywa_A_VField = value;
            }
        }
        
        /// <summary>
        /// Flat list mapping: each item becomes a sibling PozycjaUszczegolawiajaca_6 element
        /// between Pasywa_A_V and Pasywa_A_VI, following the declaration order of the properties.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_6")]
        public System.Collections.Generic.List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6 {
            get {
                return this.pozycjaUszczegolawiajaca_6Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_6Field = value;
            }
        }
        
        /// <summary>
        /// Tests only for null; an empty list passes the test but has no items, so it still
        /// produces no elements, and two items produce two elements.
        /// </summary>
        public bool ShouldSerializePozycjaUszczegolawiajaca_6() {
            return this.pozycjaUszczegolawiajaca_6Field != null;
        }
        
        public DefTypSprFin.KwotyPozycji Pasywa_A_VI {
            get {
                return this.pasywa_A_VIField;
            }
            set {
                this.pasywa_A_VIField = value;
            }
        }
        
        public DefTypSprFin.KwotyPozycji Pasywa_A_VII {
            get {
                return this.pasywa_A_VIIField;
            }
            set {
                this.pasywa_A_VIIField = value;
            }
        }
        
        /// <summary>
        /// As in the other sections, KwotaB1 is written only when its stored value is not exactly
        /// zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return this.kwotaB1Field != 0;
        }
    }

    /// <summary>
    /// Second Pasywa section: three amounts plus four nested subsection objects, each written only
    /// when non-null.
    /// </summary>
    public class Pasywa_B {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private Pasywa_B_I pasywa_B_IField;
        
        private Pasywa_B_II pasywa_B_IIField;
        
        private Pasywa_B_III pasywa_B_IIIField;
        
        private Pasywa_B_IV pasywa_B_IVField;
        
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            get {
                // Stored 3.1 is written as "3.10"; the decimal itself is not changed by
                // formatting.
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal result;
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out result) == true)) {
                    this.KwotaA = result;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get {
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal result;
                // Parsing relies on the invariant culture so output from the getter above always
                // parses back, e.g. "3.10" gives 3.10.
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out result) == true)) {
                    this.KwotaB = result;
                }
            }
        }
        
        [XmlAsString("0.00", TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 {
            get {
                return this.kwotaB1Field;
            }
            set {
                this.kwotaB1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            get {
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal result;
                if ((decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out result) == true)) {
                    this.KwotaB1 = result;
                }
            }
        }
        
        public Pasywa_B_I Pasywa_B_I {
            get {
                return this.pasywa_B_IField;
            }
            set {
                this.pasywa_B_IField = value;
            }
        }
        
        public Pasywa_B_II Pasywa_B_II {
            get {
                return this.pasywa_B_IIField;
            }
            set {
                this.pasywa_B_IIField = value;
            }
        }
        
        public Pasywa_B_III Pasywa_B_III {
            get {
                return this.pasywa_B_IIIField;
            }
            set {
                this.pasywa_B_IIIField = value;
            }
        }
        
        public Pasywa_B_IV Pasywa_B_IV {
            get {
                return this.pasywa_B_IVField;
            }
            set {
                this.pasywa_B_IVField = value;
            }
        }
        
        /// <summary>
        /// Same zero rule: a stored 0 hides the KwotaB1 element, and any nonzero value, however
        /// small, shows it.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() {
            return this.kwotaB1Field != 0;
        }
    }
}
