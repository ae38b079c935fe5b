#pragma warning disable 1591

namespace KEDUZUS
{
    using System.Xml.Serialization;

    /// <summary>
    /// XmlSerializer writes the root under this element name and namespace. When reading, it throws
    /// if the document's root element name or namespace differs, instead of binding the document to
    /// this class.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("KEDU", Namespace="http://www.zus.pl/2022/KEDU_5_5")]
    public class KEDU {
        
        /// <summary>
        /// The header has no ShouldSerialize companion. XmlSerializer still leaves a null reference
        /// out, so a KEDU with no header is written without a naglowek.KEDU element.
        /// </summary>
        private NaglowekKEDU naglowekKEDUField;

        /// <summary>
        /// Lists marked with XmlElement are written flat: each RIA item becomes its own ZUSRIA
        /// element directly under KEDU, with no wrapper. On reading, the serializer adds each
        /// ZUSRIA element it meets to this list and creates the list if it is null.
        /// </summary>
        private System.Collections.Generic.List<RIA> zusRIAField;

        /// <summary>
        /// Single blocks such as this one hold one object, so at most one ZUSRCA element is written
        /// for them.
        /// </summary>
        private RCA zusRCAField;

        private RSA zusRSAField;

        private DRA zusDRAField;

        private RPA zusRPAField;

        private ZCNA zusZCNAField;

        private System.Collections.Generic.List<ZUA> zusZUAField;

        private System.Collections.Generic.List<ZWUA> zusZWUAField;

        private System.Collections.Generic.List<ZZA> zusZZAField;

        /// <summary>
        /// Initialised to "1", so a KEDU built in code writes wersja_schematu="1" without being
        /// told. When reading, a document's attribute replaces it. A document lacking the attribute
        /// leaves "1" in place, because the field initialiser runs before the serializer assigns
        /// members.
        /// </summary>
        private string wersja_schematuField = "1";

        [System.Xml.Serialization.XmlElementAttribute("naglowek.KEDU")]
        public NaglowekKEDU naglowekKEDU {
            get {
                return this.naglowekKEDUField;
            }
            set {
                this.naglowekKEDUField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ZUSRIA")]
        [XmlSkipIfNull]
        public System.Collections.Generic.List<RIA> zusRIA {
            get {
                return this.zusRIAField;
            }
            set {
                this.zusRIAField = value;
            }
        }

        /// <summary>
        /// XmlSerializer looks for ShouldSerialize plus the property name and skips the member when
        /// it returns false, here for a null list. An empty list passes this test, but because it
        /// is written flat it still produces no ZUSRIA element.
        /// </summary>
        public bool ShouldSerializezusRIA() {
            return this.zusRIAField != null;
        }

        [System.Xml.Serialization.XmlElementAttribute("ZUSRCA")]
        [XmlSkipIfNull]
        public RCA zusRCA {
            get {
                return this.zusRCAField;
            }
            set {
                this.zusRCAField = value;
            }
        }

        /// <summary>
        /// Only null is tested, so an RCA object whose own members are all unset is still written
        /// as a ZUSRCA element.
        /// </summary>
        public bool ShouldSerializezusRCA() {
            return this.zusRCAField != null;
        }

        [System.Xml.Serialization.XmlElementAttribute("ZUSRSA")]
        [XmlSkipIfNull]
        public RSA zusRSA {
            get {
                return this.zusRSAField;
            }
            set {
                this.zusRSAField = value;
            }
        }

        public bool ShouldSerializezusRSA() {
            return this.zusRSAField != null;
        }

        [System.Xml.Serialization.XmlElementAttribute("ZUSDRA")]
        [XmlSkipIfNull]
        public DRA zusDRA {
            get {
                return this.zusDRAField;
            }
            set {
                this.zusDRAField = value;
            }
        }

        public bool ShouldSerializezusDRA() {
            return this.zusDRAField != null;
        }

        /// <summary>
        /// The XML name ZUSRPA comes from the attribute, not from the property name zusRPA. Only
        /// that element name is matched when reading.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ZUSRPA")]
        [XmlSkipIfNull]
        public RPA zusRPA {
            get {
                return this.zusRPAField;
            }
            set {
                this.zusRPAField = value;
            }
        }

        public bool ShouldSerializezusRPA() {
            return this.zusRPAField != null;
        }

        [System.Xml.Serialization.XmlElementAttribute("ZUSZCNA")]
        [XmlSkipIfNull]
        public ZCNA zusZCNA {
            get {
                return this.zusZCNAField;
            }
            set {
                this.zusZCNAField = value;
            }
        }

        public bool ShouldSerializezusZCNA() {
            return this.zusZCNAField != null;
        }

        [System.Xml.Serialization.XmlElementAttribute("ZUSZUA")]
        [XmlSkipIfNull]
        public System.Collections.Generic.List<ZUA> zusZUA {
            get {
                return this.zusZUAField;
            }
            set {
                this.zusZUAField = value;
            }
        }

        /// <summary>
        /// For ZUSZUA items the test is the same as for ZUSRIA: null omits the member, and an empty
        /// list writes nothing either way.
        /// </summary>
        public bool ShouldSerializezusZUA() {
            return this.zusZUAField != null;
        }

        [System.Xml.Serialization.XmlElementAttribute("ZUSZWUA")]
        [XmlSkipIfNull]
        public System.Collections.Generic.List<ZWUA> zusZWUA {
            get {
                return this.zusZWUAField;
            }
            set {
                this.zusZWUAField = value;
            }
        }

        public bool ShouldSerializezusZWUA() {
            return this.zusZWUAField != null;
        }

        [System.Xml.Serialization.XmlElementAttribute("ZUSZZA")]
        [XmlSkipIfNull]
        public System.Collections.Generic.List<ZZA> zusZZA {
            get {
                return this.zusZZAField;
            }
            set {
                this.zusZZAField = value;
            }
        }

        public bool ShouldSerializezusZZA() {
            return this.zusZZAField != null;
        }

        /// <summary>
        /// XmlAttribute places this value on the KEDU start tag as wersja_schematu rather than as a
        /// child element; setting it to null leaves the attribute out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersja_schematu {
            get {
                return this.wersja_schematuField;
            }
            set {
                this.wersja_schematuField = value;
            }
        }
    }

    /// <summary>
    /// Only the date member, a value type, is written in every case. XmlSerializer leaves program
    /// and ID_KEDU out only when they are null, while every other string here has a ShouldSerialize
    /// method that also drops it when empty.
    /// </summary>
    public class NaglowekKEDU {
        
        private ProgramHR programField;

        private string iD_KEDUField;

        /// <summary>
        /// Not nullable: unless set, it holds DateTime.MinValue and is written as that minimum date
        /// rather than being omitted.
        /// </summary>
        private System.DateTime data_utworzenia_KEDUField;

        private string id_nadawcy_ID_KEDUField;

        private string id_miejsca_utworzeniaField;

        private string skrot_KEDUField;

        private string skrot_wynikow_weryfikacjiField;

        private string status_weryfikacjiField;

        private string status_kontroliField;

        private string status_wyliczeniaField;
        
        public ProgramHR program {
            get {
                return this.programField;
            }
            set {
                this.programField = value;
            }
        }
        
        public string ID_KEDU {
            get {
                return this.iD_KEDUField;
            }
            set {
                this.iD_KEDUField = value;
            }
        }
        
        /// <summary>
        /// DataType date makes the value an xs:date. Only the yyyy-MM-dd part is written, any time
        /// of day is dropped, and reading yields a DateTime at midnight.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime data_utworzenia_KEDU {
            get {
                return this.data_utworzenia_KEDUField;
            }
            set {
                this.data_utworzenia_KEDUField = value;
            }
        }
        
        [XmlSkipIfNullOrEmpty]
        public string id_nadawcy_ID_KEDU {
            get {
                return this.id_nadawcy_ID_KEDUField;
            }
            set {
                this.id_nadawcy_ID_KEDUField = value;
            }
        }

        /// <summary>
        /// Using IsNullOrEmpty rather than a null check means an empty string writes no element,
        /// where XmlSerializer alone would write an empty one. A string of spaces still passes and
        /// is written as is.
        /// </summary>
        public bool ShouldSerializeid_nadawcy_ID_KEDU() {
            return !string.IsNullOrEmpty(this.id_nadawcy_ID_KEDUField);
        }
        
        [XmlSkipIfNullOrEmpty]
        public string id_miejsca_utworzenia {
            get {
                return this.id_miejsca_utworzeniaField;
            }
            set {
                this.id_miejsca_utworzeniaField = value;
            }
        }

        public bool ShouldSerializeid_miejsca_utworzenia() {
            return !string.IsNullOrEmpty(this.id_miejsca_utworzeniaField);
        }
        
        [XmlSkipIfNullOrEmpty]
        public string skrot_KEDU {
            get {
                return this.skrot_KEDUField;
            }
            set {
                this.skrot_KEDUField = value;
            }
        }

        public bool ShouldSerializeskrot_KEDU() {
            return !string.IsNullOrEmpty(this.skrot_KEDUField);
        }
        
        [XmlSkipIfNullOrEmpty]
        public string skrot_wynikow_weryfikacji {
            get {
                return this.skrot_wynikow_weryfikacjiField;
            }
            set {
                this.skrot_wynikow_weryfikacjiField = value;
            }
        }

        public bool ShouldSerializeskrot_wynikow_weryfikacji() {
            return !string.IsNullOrEmpty(this.skrot_wynikow_weryfikacjiField);
        }
        
        [XmlSkipIfNullOrEmpty]
        public string status_weryfikacji {
            get {
                return this.status_weryfikacjiField;
            }
            set {
                this.status_weryfikacjiField = value;
            }
        }

        public bool ShouldSerializestatus_weryfikacji() {
            return !string.IsNullOrEmpty(this.status_weryfikacjiField);
        }
        
        [XmlSkipIfNullOrEmpty]
        public string status_kontroli {
            get {
                return this.status_kontroliField;
            }
            set {
                this.status_kontroliField = value;
            }
        }

        public bool ShouldSerializestatus_kontroli() {
            return !string.IsNullOrEmpty(this.status_kontroliField);
        }
        
        [XmlSkipIfNullOrEmpty]
        public string status_wyliczenia {
            get {
                return this.status_wyliczeniaField;
            }
            set {
                this.status_wyliczeniaField = value;
            }
        }

        /// <summary>
        /// Same rule as the other header strings, so assigning an empty string is enough to remove
        /// this member from the output.
        /// </summary>
        public bool ShouldSerializestatus_wyliczenia() {
            return !string.IsNullOrEmpty(this.status_wyliczeniaField);
        }
    }

    /// <summary>
    /// Three string children with no ShouldSerialize methods: a null one is omitted, but an empty
    /// string is written as an empty element.
    /// </summary>
    public class ProgramHR {
        
        private string producentField;

        private string symbolField;

        private string wersjaField;
        
        public string producent {
            get {
                return this.producentField;
            }
            set {
                this.producentField = value;
            }
        }
        
        public string symbol {
            get {
                return this.symbolField;
            }
            set {
                this.symbolField = value;
            }
        }
        
        public string wersja {
            get {
                return this.wersjaField;
            }
            set {
                this.wersjaField = value;
            }
        }
    }
    
    /// <summary>
    /// There are no ShouldSerialize methods here, so each int, byte and DateTime member is written
    /// even at its default, 0 or the minimum date. Only null strings are left out.
    /// </summary>
    public class NaglowekDP {
        
        private string id_DP_zrodloField;

        /// <summary>
        /// Reading non-numeric text, or a number beyond int's range, into this member makes
        /// deserialization throw rather than store a default.
        /// </summary>
        private int id_DP_pozycjaField;

        private System.DateTime data_nadania_DPField;

        private System.DateTime data_przyjecia_zrodla_w_KSIField;

        private string miejsce_przyjecia_zrodla_w_KSIField;

        private System.DateTime data_nadania_id_DP_zrodloField;

        private string miejsce_nadania_id_DP_zrodloField;

        private string id_nadawcy_id_DP_zrodloField;

        private System.DateTime data_nadania_id_DP_pozycjaField;

        private string miejsce_nadania_id_DP_pozycjaField;

        private string id_nadawcy_id_DP_pozycjaField;

        private string kanal_wprowadzeniaField;

        /// <summary>
        /// A byte holds 0 to 255, so a document value such as 256 or -1 makes deserialization
        /// throw.
        /// </summary>
        private byte status_DPField;

        private string wersja_biblioteki_weryfikacjiField;

        private byte wersja_dokumentustatus_DPField;

        private string rodzaj_formularzaField;
        
        public string id_DP_zrodlo {
            get {
                return this.id_DP_zrodloField;
            }
            set {
                this.id_DP_zrodloField = value;
            }
        }
        
        public int id_DP_pozycja {
            get {
                return this.id_DP_pozycjaField;
            }
            set {
                this.id_DP_pozycjaField = value;
            }
        }
        
        /// <summary>
        /// Four dates in this class use xs:date, each written as yyyy-MM-dd with no time part.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime data_nadania_DP {
            get {
                return this.data_nadania_DPField;
            }
            set {
                this.data_nadania_DPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime data_przyjecia_zrodla_w_KSI {
            get {
                return this.data_przyjecia_zrodla_w_KSIField;
            }
            set {
                this.data_przyjecia_zrodla_w_KSIField = value;
            }
        }
        
        public string miejsce_przyjecia_zrodla_w_KSI {
            get {
                return this.miejsce_przyjecia_zrodla_w_KSIField;
            }
            set {
                this.miejsce_przyjecia_zrodla_w_KSIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime data_nadania_id_DP_zrodlo {
            get {
                return this.data_nadania_id_DP_zrodloField;
            }
            set {
                this.data_nadania_id_DP_zrodloField = value;
            }
        }
        
        public string miejsce_nadania_id_DP_zrodlo {
            get {
                return this.miejsce_nadania_id_DP_zrodloField;
            }
            set {
                this.miejsce_nadania_id_DP_zrodloField = value;
            }
        }
        
        public string id_nadawcy_id_DP_zrodlo {
            get {
                return this.id_nadawcy_id_DP_zrodloField;
            }
            set {
                this.id_nadawcy_id_DP_zrodloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime data_nadania_id_DP_pozycja {
            get {
                return this.data_nadania_id_DP_pozycjaField;
            }
            set {
                this.data_nadania_id_DP_pozycjaField = value;
            }
        }
        
        public string miejsce_nadania_id_DP_pozycja {
            get {
                return this.miejsce_nadania_id_DP_pozycjaField;
            }
            set {
                this.miejsce_nadania_id_DP_pozycjaField = value;
            }
        }
        
        public string id_nadawcy_id_DP_pozycja {
            get {
                return this.id_nadawcy_id_DP_pozycjaField;
            }
            set {
                this.id_nadawcy_id_DP_pozycjaField = value;
            }
        }
        
        public string kanal_wprowadzenia {
            get {
                return this.kanal_wprowadzeniaField;
            }
            set {
                this.kanal_wprowadzeniaField = value;
            }
        }
        
        public byte status_DP {
            get {
                return this.status_DPField;
            }
            set {
                this.status_DPField = value;
            }
        }
        
        public string wersja_biblioteki_weryfikacji {
            get {
                return this.wersja_biblioteki_weryfikacjiField;
            }
            set {
                this.wersja_biblioteki_weryfikacjiField = value;
            }
        }
        
        public byte wersja_dokumentustatus_DP {
            get {
                return this.wersja_dokumentustatus_DPField;
            }
            set {
                this.wersja_dokumentustatus_DPField = value;
            }
        }
        
        public string rodzaj_formularza {
            get {
                return this.rodzaj_formularzaField;
            }
            set {
                this.rodzaj_formularzaField = value;
            }
        }
    }

    /// <summary>
    /// Pairs of an int identifier and a status string. The ints are always written, as 0 when
    /// unset, while the status strings are left out only when null.
    /// </summary>
    public class IdentyfikacjaPL {
        
        private int id_PL_systemowyField;

        private string id_PL_systemowy_statusField;

        private int id_PL_ZUSField;

        private string id_PL_ZUS_statusField;
        
        public int id_PL_systemowy {
            get {
                return this.id_PL_systemowyField;
            }
            set {
                this.id_PL_systemowyField = value;
            }
        }
        
        public string id_PL_systemowy_status {
            get {
                return this.id_PL_systemowy_statusField;
            }
            set {
                this.id_PL_systemowy_statusField = value;
            }
        }
        
        public int id_PL_ZUS {
            get {
                return this.id_PL_ZUSField;
            }
            set {
                this.id_PL_ZUSField = value;
            }
        }
        
        public string id_PL_ZUS_status {
            get {
                return this.id_PL_ZUS_statusField;
            }
            set {
                this.id_PL_ZUS_statusField = value;
            }
        }
    }

    public class IdentyfikacjaUB {
        
        private int id_UB_systemowyField;

        private string id_UB_systemowy_statusField;

        private int id_UB_zusField;

        private string id_UB_zus_statusField;
        
        public int id_UB_systemowy {
            get {
                return this.id_UB_systemowyField;
            }
            set {
                this.id_UB_systemowyField = value;
            }
        }
        
        public string id_UB_systemowy_status {
            get {
                return this.id_UB_systemowy_statusField;
            }
            set {
                this.id_UB_systemowy_statusField = value;
            }
        }
        
        /// <summary>
        /// XML element names follow property names, so this member is written and read as id_UB_ZUS
        /// even though its field is named id_UB_zusField. Renaming the property changes the XML.
        /// </summary>
        public int id_UB_ZUS {
            get {
                return this.id_UB_zusField;
            }
            set {
                this.id_UB_zusField = value;
            }
        }
        
        public string id_UB_ZUS_status {
            get {
                return this.id_UB_zus_statusField;
            }
            set {
                this.id_UB_zus_statusField = value;
            }
        }
    }

    /// <summary>
    /// Two string children, each left out only when null.
    /// </summary>
    public class t_IdentyfikatorDeklRap_8 {
        
        private string p1Field;

        private string p2Field;
        
        public string p1 {
            get {
                return this.p1Field;
            }
            set {
                this.p1Field = value;
            }
        }
        
        public string p2 {
            get {
                return this.p2Field;
            }
            set {
                this.p2Field = value;
            }
        }
    }
    
    /// <summary>
    /// An int, a string and a decimal amount; the amount's XML text goes through p3AsString below.
    /// </summary>
    public class t_INNI {
        
        private int p1Field;

        private string p2Field;

        private decimal p3Field;
        
        public int p1 {
            get {
                return this.p1Field;
            }
            set {
                this.p1Field = value;
            }
        }
        
        public string p2 {
            get {
                return this.p2Field;
            }
            set {
                this.p2Field = value;
            }
        }
        
        /// <summary>
        /// Holds the amount as a decimal. p3AsString reads and writes this same field as text under
        /// the element name p3.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p3
        {
            get
            {
                return this.p3Field;
            }
            set
            {
                this.p3Field = value;
            }
        }

        /// <summary>
        /// The getter formats with the fixed pattern 0.00 in the invariant culture. For example, 5m
        /// gives "5.00" and 1234.5m gives "1234.50", with a period as the decimal point and no
        /// group separators, whatever the machine's culture.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("p3")]
        public string p3AsString
        {
            get {
                return this.p3Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            // NumberStyles.Any with the invariant culture accepts "1,234.5" as 1234.5, "(12)" as
            // -12 and " 3 " as 3. Null, empty or unparsable text, or a value beyond decimal's
            // range, makes TryParse return false, and p3 keeps its value, which after construction
            // is 0.
            set {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal decodedValue))
                    this.p3 = decodedValue;
            }
        }
    }
    
    /// <summary>
    /// Optional strings p1 to p8, each left out when null or empty, plus an optional date p9.
    /// </summary>
    public class t_DIPL {
        
        private string p1Field;

        private string p2Field;

        private string p3Field;

        private string p4Field;

        private string p5Field;

        private string p6Field;

        private string p7Field;

        private string p8Field;

        private System.Nullable<System.DateTime> p9Field;
        
        [XmlSkipIfNullOrEmpty]
        public string p1 {
            get {
                return this.p1Field;
            }
            set {
                this.p1Field = value;
            }
        }

        public bool ShouldSerializep1() {
            return !string.IsNullOrEmpty(this.p1Field);
        }
        
        [XmlSkipIfNullOrEmpty]
        public string p2 {
            get {
                return this.p2Field;
            }
            set {
                this.p2Field = value;
            }
        }

        public bool ShouldSerializep2() {
            return !string.IsNullOrEmpty(this.p2Field);
        }
        
        [XmlSkipIfNullOrEmpty]
        public string p3 {
            get {
                return this.p3Field;
            }
            set {
                this.p3Field = value;
            }
        }

        public bool ShouldSerializep3() {
            return !string.IsNullOrEmpty(this.p3Field);
        }
        
        [XmlSkipIfNullOrEmpty]
        public string p4 {
            get {
                return this.p4Field;
            }
            set {
                this.p4Field = value;
            }
        }

        public bool ShouldSerializep4() {
            return !string.IsNullOrEmpty(this.p4Field);
        }
        
        [XmlSkipIfNullOrEmpty]
        public string p5 {
            get {
                return this.p5Field;
            }
            set {
                this.p5Field = value;
            }
        }

        public bool ShouldSerializep5() {
            return !string.IsNullOrEmpty(this.p5Field);
        }
        
        [XmlSkipIfNullOrEmpty]
        public string p6 {
            get {
                return this.p6Field;
            }
            set {
                this.p6Field = value;
            }
        }

        public bool ShouldSerializep6() {
            return !string.IsNullOrEmpty(this.p6Field);
        }
        
        [XmlSkipIfNullOrEmpty]
        public string p7 {
            get {
                return this.p7Field;
            }
            set {
                this.p7Field = value;
            }
        }

        public bool ShouldSerializep7() {
            return !string.IsNullOrEmpty(this.p7Field);
        }
        
        [XmlSkipIfNullOrEmpty]
        public string p8 {
            get {
                return this.p8Field;
            }
            set {
                this.p8Field = value;
            }
        }

        public bool ShouldSerializep8() {
            return !string.IsNullOrEmpty(this.p8Field);
        }
        
        /// <summary>
        /// Nullable, so a missing date can be told apart from a set one; a document without the p9
        /// element leaves it null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        [XmlSkipIfNull]
        public System.Nullable<System.DateTime> p9 {
            get {
                return this.p9Field;
            }
            set {
                this.p9Field = value;
            }
        }

        /// <summary>
        /// Writes the p9 element only when a value is set, so a null p9 produces no element at all.
        /// </summary>
        public bool ShouldSerializep9() {
            return this.p9Field.HasValue;
        }
    }

    /// <summary>
    /// A single date child. As a non-nullable DateTime it is always written, as the minimum date if
    /// never set.
    /// </summary>
    public class t_OPLR {
        
        private System.DateTime p1Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime p1 {
            get {
                return this.p1Field;
            }
            set {
                this.p1Field = value;
            }
        }
    }

    /// <summary>
    /// Same shape as t_OPLR: one date child p1, always written as xs:date.
    /// </summary>
    public class t_OPLS {
        
        private System.DateTime p1Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime p1 {
            get {
                return this.p1Field;
            }
            set {
                this.p1Field = value;
            }
        }
    }

    /// <summary>
    /// Three string children, each left out only when null and written as an empty element when
    /// empty.
    /// </summary>
    public class t_KodTytuluUbezpieczenia_6 {
        
        private string p1Field;

        private string p2Field;

        private string p3Field;
        
        public string p1 {
            get {
                return this.p1Field;
            }
            set {
                this.p1Field = value;
            }
        }
        
        public string p2 {
            get {
                return this.p2Field;
            }
            set {
                this.p2Field = value;
            }
        }
        
        public string p3 {
            get {
                return this.p3Field;
            }
            set {
                this.p3Field = value;
            }
        }
    }
    
    /// <summary>
    /// Mixes bool and decimal members. The bools have no companions and are always written as true
    /// or false, false when unset. Each decimal is mirrored by a string property that carries its
    /// XML text under the same element name.
    /// </summary>
    public class t_ZDR {
        
        private bool p1Field;

        private decimal p2Field;

        private decimal p3Field;

        private decimal p4Field;

        private bool p5Field;

        private decimal p6Field;

        private decimal p7Field;

        private decimal p8Field;

        private bool p9Field;

        private decimal p10Field;

        private decimal p11Field;

        private bool p12Field;

        private decimal p13Field;

        private bool p14Field;

        private decimal p15Field;

        private decimal p16Field;

        private decimal p17Field;

        private bool p18Field;

        private decimal p19Field;

        private decimal p20Field;
        
        /// <summary>
        /// When reading, XmlSerializer accepts true, false, 1 or 0 for a bool; any other text makes
        /// deserialization throw.
        /// </summary>
        public bool p1 {
            get {
                return this.p1Field;
            }
            set {
                this.p1Field = value;
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p2
        {
            get
            {
                return this.p2Field;
            }
            set
            {
                this.p2Field = value;
            }
        }

        /// <summary>
        /// Amounts with more than two decimal places are rounded only in the text. A field holding
        /// 2.345m is written with two places, while the decimal itself keeps all three.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("p2")]
        public string p2AsString
        {
            get {
                return this.p2Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // A round trip can change the text. Reading "7" stores 7m and writing it back
                // gives "7.00". "7.5E1" is accepted through the exponent allowance of
                // NumberStyles.Any and stores 75m.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal decodedValue))
                    this.p2 = decodedValue;
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p3
        {
            get
            {
                return this.p3Field;
            }
            set
            {
                this.p3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("p3")]
        public string p3AsString
        {
            get {
                // Negative amounts keep their sign: -3.5m is written as "-3.50".
                return this.p3Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal decodedValue))
                    this.p3 = decodedValue;
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p4
        {
            get
            {
                return this.p4Field;
            }
            set
            {
                this.p4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("p4")]
        public string p4AsString
        {
            get {
                return this.p4Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // Text such as "abc" is ignored without an error, so a malformed amount in a
                // document deserializes as 0 instead of raising an exception.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal decodedValue))
                    this.p4 = decodedValue;
            }
        }
        
        public bool p5 {
            get {
                return this.p5Field;
            }
            set {
                this.p5Field = value;
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p6
        {
            get
            {
                return this.p6Field;
            }
            set
            {
                this.p6Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("p6")]
        public string p6AsString
        {
            get {
                // Because the getter always formats the stored field, this element is never
                // written empty; an unset amount appears as "0.00".
                return this.p6Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal decodedValue))
                    this.p6 = decodedValue;
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p7
        {
            get
            {
                return this.p7Field;
            }
            set
            {
                this.p7Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("p7")]
        public string p7AsString
        {
            get {
                return this.p7Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // NumberStyles.Any also allows a trailing sign, so "12-" is read as -12.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal decodedValue))
                    this.p7 = decodedValue;
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p8
        {
            get
            {
                return this.p8Field;
            }
            set
            {
                this.p8Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("p8")]
        public string p8AsString
        {
            get {
                return this.p8Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal decodedValue))
                    this.p8 = decodedValue;
            }
        }
        
        public bool p9 {
            get {
                return this.p9Field;
            }
            set {
                this.p9Field = value;
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p10
        {
            get
            {
                return this.p10Field;
            }
            set
            {
                this.p10Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("p10")]
        public string p10AsString
        {
            get {
                // The invariant culture matters on machines whose culture uses a comma as the
                // decimal separator; with the current culture, 1.5m would come out as "1,50".
                return this.p10Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal decodedValue))
                    this.p10 = decodedValue;
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p11
        {
            get
            {
                return this.p11Field;
            }
            set
            {
                this.p11Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("p11")]
        public string p11AsString
        {
            get {
                return this.p11Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // Parsing also uses the invariant culture, so "1,50" is read as 150 through the
                // thousands allowance, not as one and a half.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal decodedValue))
                    this.p11 = decodedValue;
            }
        }
        
        public bool p12 {
            get {
                return this.p12Field;
            }
            set {
                this.p12Field = value;
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p13
        {
            get
            {
                return this.p13Field;
            }
            set
            {
                this.p13Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("p13")]
        public string p13AsString
        {
            get {
                // The 0.00 pattern keeps at least one digit before the point: 0.5m becomes "0.50",
                // not ".50".
                return this.p13Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal decodedValue))
                    this.p13 = decodedValue;
            }
        }
        
        public bool p14 {
            get {
                return this.p14Field;
            }
            set {
                this.p14Field = value;
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p15
        {
            get
            {
                return this.p15Field;
            }
            set
            {
                this.p15Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("p15")]
        public string p15AsString
        {
            get {
                // Large values are written in full with no exponent or grouping: 1000000m becomes
                // "1000000.00".
                return this.p15Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal decodedValue))
                    this.p15 = decodedValue;
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p16
        {
            get
            {
                return this.p16Field;
            }
            set
            {
                this.p16Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("p16")]
        public string p16AsString
        {
            get {
                return this.p16Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // A currency symbol is accepted only if it is the invariant culture's own symbol,
                // so "$5" fails to parse and leaves p16 unchanged.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal decodedValue))
                    this.p16 = decodedValue;
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p17
        {
            get
            {
                return this.p17Field;
            }
            set
            {
                this.p17Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("p17")]
        public string p17AsString
        {
            get {
                return this.p17Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal decodedValue))
                    this.p17 = decodedValue;
            }
        }
        
        /// <summary>
        /// Another flag written as true or false in every case; nothing in this class lets it be
        /// left out of the output.
        /// </summary>
        public bool p18 {
            get {
                return this.p18Field;
            }
            set {
                this.p18Field = value;
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p19
        {
            get
            {
                return this.p19Field;
            }
            set
            {
                this.p19Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("p19")]
        public string p19AsString
        {
            get {
                return this.p19Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal decodedValue))
                    this.p19 = decodedValue;
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p20
        {
            get
            {
                return this.p20Field;
            }
            set
            {
                this.p20Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("p20")]
        public string p20AsString
        {
            get {
                return this.p20Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // Text assigned here updates p20 only when it parses, and a value set through p20
                // shows up here on the next write, since both use the same field.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal decodedValue))
                    this.p20 = decodedValue;
            }
        }
    }
}
