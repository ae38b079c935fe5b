/*
 * Defines the object model that XmlSerializer maps to and from a JPK root element in a fixed XML
 * namespace. The root holds a header, an entity with identifier and address, a flat run of
 * counterparties, a ZOiS block of eight lists, journal entries, a control block and an RPD block.
 * Plain properties carry the values. Public ShouldSerialize methods, which XmlSerializer finds by
 * the pattern ShouldSerialize plus the property name, drop empty lists, null addresses and empty
 * strings from the output. Several header fields start with preset values, so a newly built header
 * already carries the form code, variant, purpose and currency.
 */
#pragma warning disable 1591

namespace JPK_KR_PD {
    using System.Xml.Serialization;
    using System.Collections.Generic;


    [System.Xml.Serialization.XmlRootAttribute("JPK", Namespace="http://jpk.mf.gov.pl/wzor/2024/09/04/09041/", IsNullable=false)]
    public partial class JPK_KR_PD_1 {
        
        /// <summary>
        /// Nothing in this class creates the header, so a caller must assign one before
        /// serializing; a null reference here gives XmlSerializer nothing to write for Naglowek.
        /// </summary>
        private TNaglowek naglowekField;

        private JPKPodmiot1 podmiot1Field;

        /// <summary>
        /// Left null until a caller assigns a list. The property carries XmlElement rather than
        /// XmlArray, so each item becomes its own Kontrahent element directly under the root, with
        /// no wrapping element.
        /// </summary>
        private List<TKontrahent> kontrahenciField;

        /// <summary>
        /// Holds eight separately gated lists. TZOIS decides for each list whether it appears in
        /// the output.
        /// </summary>
        private TZOIS zoiSField;
        
        /// <summary>
        /// Also flattened into repeated Dziennik elements. Unlike Kontrahenci there is no
        /// ShouldSerialize method for it, so whether anything is written depends only on
        /// XmlSerializer's default handling of the list.
        /// </summary>
        private System.Collections.Generic.List<TDziennik> dziennikField;
        
        private TCtrl ctrlField;
        
        private TRPD rPDField;
        
        public TNaglowek Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        public JPKPodmiot1 Podmiot1 {
            get {
                return this.podmiot1Field;
            }
            set {
                this.podmiot1Field = value;
            }
        }
        
        /// <summary>
        /// The element name given here is singular, while the property name is plural. The XML uses
        /// the name from the attribute, not the property name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Kontrahent")]
        [XmlSkipIfNullOrEmpty()]
        public List<TKontrahent> Kontrahenci {
            get {
                return this.kontrahenciField;
            }
            set {
                this.kontrahenciField = value;
            }
        }
        
        public TZOIS ZOiS {
            get {
                return this.zoiSField;
            }
            set {
                this.zoiSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Dziennik")]
        public System.Collections.Generic.List<TDziennik> Dziennik {
            get {
                return this.dziennikField;
            }
            set {
                this.dziennikField = value;
            }
        }
        
        public TCtrl Ctrl {
            get {
                return this.ctrlField;
            }
            set {
                this.ctrlField = value;
            }
        }
        
        public TRPD RPD {
            get {
                return this.rPDField;
            }
            set {
                this.rPDField = value;
            }
        }

        /// <summary>
        /// XmlSerializer calls this by name before writing Kontrahenci. It returns false for both a
        /// null list and a list with Count 0, so an empty list produces no Kontrahent elements.
        /// Renaming the property without renaming this method silently breaks the link.
        /// </summary>
        public bool ShouldSerializeKontrahenci() {
            return this.kontrahenciField != null && this.kontrahenciField.Count > 0;
        }
    }

    public partial class TNaglowek {
        
        /// <summary>
        /// Creation timestamp. Its XML text is produced by DataWytworzeniaJPKAsString, which keeps
        /// the time of day that the DataType=date fields below discard.
        /// </summary>
        private System.DateTime dataWytworzeniaJPKField;
        
        private System.DateTime dataOdField;
        
        private System.DateTime dataDoField;
        
        private System.DateTime rokDataOdField;
        
        private System.DateTime rokDataDoField;
        
        /// <summary>
        /// These two are nullable, unlike the four dates above, so this pair of dates can be absent
        /// while the others always hold a value (DateTime.MinValue when never set).
        /// </summary>
        private System.DateTime? rokPdDataOdField;
        
        private System.DateTime? rokPdDataDoField;
        
        private string kodUrzeduField;
        
        /// <summary>
        /// Created eagerly, so every header carries a KodFormularza object with the preset
        /// attribute and text values unless a caller replaces it or sets it to null.
        /// </summary>
        private TNaglowekKodFormularza kodFormularzaField = new TNaglowekKodFormularza();
        
        /// <summary>
        /// Defaults to 1, as does CelZlozenia below. Both are sbyte, so only values from -128 to
        /// 127 can be stored.
        /// </summary>
        private sbyte wariantFormularzaField = 1;
        
        private sbyte celZlozeniaField = 1;
        
        /// <summary>
        /// Preset to PLN; a caller needing another default currency code must overwrite it.
        /// </summary>
        private string domyslnyKodWalutyField = "PLN";
        
        [XmlAsString("yyyy-MM-ddTHH:mm:ss", TryParse = true)]
        public System.DateTime DataWytworzeniaJPK
        {
            get
            {
                return this.dataWytworzeniaJPKField;
            }
            set
            {
                this.dataWytworzeniaJPKField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DataWytworzeniaJPK")]
        public string DataWytworzeniaJPKAsString
        {
            get
            {
                // Formats with the invariant culture, so separators never follow the machine
                // locale. The pattern yields a four-digit year, two-digit month and day, a literal
                // T and 24-hour time. Fractional seconds and any time zone offset are not written,
                // so they are lost on a round trip.
                return this.dataWytworzeniaJPKField.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                System.DateTime parsed;
                // Text that does not parse, including null or an empty string, leaves the previous
                // value in place instead of throwing or resetting the field.
                if (System.DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out parsed))
                {
                    this.dataWytworzeniaJPKField = parsed;
                }
            }
        }

        /// <summary>
        /// DataType=date makes XmlSerializer write only the date part. Any time of day set here is
        /// dropped on output and comes back as midnight when read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataOd {
            get {
                return this.dataOdField;
            }
            set {
                this.dataOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataDo {
            get {
                return this.dataDoField;
            }
            set {
                this.dataDoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime RokDataOd {
            get {
                return this.rokDataOdField;
            }
            set {
                this.rokDataOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime RokDataDo {
            get {
                return this.rokDataDoField;
            }
            set {
                this.rokDataDoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        [XmlSkipIfNull()]
        public System.DateTime? RokPdDataOd {
            get {
                return this.rokPdDataOdField;
            }
            set {
                this.rokPdDataOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        [XmlSkipIfNull()]
        public System.DateTime? RokPdDataDo {
            get {
                return this.rokPdDataDoField;
            }
            set {
                this.rokPdDataDoField = value;
            }
        }
        
        public string KodUrzedu {
            get {
                return this.kodUrzeduField;
            }
            set {
                this.kodUrzeduField = value;
            }
        }
        
        public TNaglowekKodFormularza KodFormularza {
            get {
                return this.kodFormularzaField;
            }
            set {
                this.kodFormularzaField = value;
            }
        }
        
        public sbyte WariantFormularza {
            get {
                return this.wariantFormularzaField;
            }
            set {
                this.wariantFormularzaField = value;
            }
        }
        
        public sbyte CelZlozenia {
            get {
                return this.celZlozeniaField;
            }
            set {
                this.celZlozeniaField = value;
            }
        }
        
        public string DomyslnyKodWaluty {
            get {
                return this.domyslnyKodWalutyField;
            }
            set {
                this.domyslnyKodWalutyField = value;
            }
        }
    }

    public partial class TNaglowekKodFormularza {
        
        /// <summary>
        /// Defaults for the form code. The first two are written as XML attributes of KodFormularza
        /// and the third as its text content, so a new TNaglowek emits all three without further
        /// setup.
        /// </summary>
        private string kodSystemowyField = "JPK_KR_PD (1)";
        
        private string wersjaSchemyField = "1-1";
        
        private string valueField = "JPK_KR_PD";
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy {
            get {
                return this.kodSystemowyField;
            }
            set {
                this.kodSystemowyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy {
            get {
                return this.wersjaSchemyField;
            }
            set {
                this.wersjaSchemyField = value;
            }
        }
        
        /// <summary>
        /// XmlText places this string as the element's content, alongside the kodSystemowy and
        /// wersjaSchemy attributes above.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    public partial class JPKPodmiot1 {
        private JPKIdentyfikatorPodmiotu1 identyfikatorPodmiotuField;

        private JPKAdres adresField;

        /// <summary>
        /// Nullable bytes, so "not set" can be told apart from 0. Both properties carry
        /// XmlSkipIfNull.
        /// </summary>
        private byte? ZnacznikESTField;

        private byte? ZnacznikMSSFField;

        public JPKIdentyfikatorPodmiotu1 IdentyfikatorPodmiotu {
            get {
                return this.identyfikatorPodmiotuField;
            }
            set {
                this.identyfikatorPodmiotuField = value;
            }
        }
        
        public JPKAdres Adres {
            get {
                return this.adresField;
            }
            set {
                this.adresField = value;
            }
        }

        [XmlSkipIfNull()]
        public byte? Znacznik_EST {
            get {
                return this.ZnacznikESTField;
            }
            set {
                this.ZnacznikESTField = value;
            }
        }
        
        [XmlSkipIfNull()]
        public byte? Znacznik_MSSF {
            get {
                return this.ZnacznikMSSFField;
            }
            set {
                this.ZnacznikMSSFField = value;
            }
        }
    }

    public partial class JPKAdres {
        /// <summary>
        /// Two independent address variants. Nothing here enforces that exactly one is set; each is
        /// written only when it is non-null, so both or neither may appear.
        /// </summary>
        private JPKAdresPolski adresPolField;

        private JPKAdresZagr adresZagrField;

        [XmlSkipIfNull()]
        public JPKAdresPolski AdresPol {
            get {
                return this.adresPolField;
            }
            set {
                this.adresPolField = value;
            }
        }
        
        [XmlSkipIfNull()]
        public JPKAdresZagr AdresZagr {
            get {
                return this.adresZagrField;
            }
            set {
                this.adresZagrField = value;
            }
        }

        /// <summary>
        /// XmlSerializer consults these two methods by name. A null address variant is left out
        /// entirely rather than written as an empty element.
        /// </summary>
        public bool ShouldSerializeAdresPol() {
            return this.adresPolField != null;
        }

        public bool ShouldSerializeAdresZagr() {
            return this.adresZagrField != null;
        }
    }

    public partial class TKontrahent {
        
        /// <summary>
        /// T_1 has no ShouldSerialize method. Unlike T_2 and T_3, an empty-string T_1 is still
        /// written as an empty element.
        /// </summary>
        private string t_1Field;
        
        private string t_2Field;
        
        private string t_3Field;
        
        public string T_1 {
            get {
                return this.t_1Field;
            }
            set {
                this.t_1Field = value;
            }
        }
        
        [XmlSkipIfNullOrEmpty()]
        public string T_2 {
            get {
                return this.t_2Field;
            }
            set {
                this.t_2Field = value;
            }
        }
        
        [XmlSkipIfNullOrEmpty()]
        public string T_3 {
            get {
                return this.t_3Field;
            }
            set {
                this.t_3Field = value;
            }
        }

        /// <summary>
        /// Treats an empty string the same as null, so T_2 = "" produces no element. A string of
        /// spaces is not empty and is still written.
        /// </summary>
        public bool ShouldSerializeT_2() {
            return !string.IsNullOrEmpty(this.t_2Field);
        }

        public bool ShouldSerializeT_3() {
            return !string.IsNullOrEmpty(this.t_3Field);
        }
    }

    public partial class TZOIS {
        
        /// <summary>
        /// Eight parallel lists, each flattened by its XmlElement attribute into repeated elements
        /// named ZOiS1 to ZOiS8, with no wrapper around each group.
        /// </summary>
        private System.Collections.Generic.List<TZOIS1> zOiS1Field;
        
        private System.Collections.Generic.List<TZOIS2> zOiS2Field;
        
        private System.Collections.Generic.List<TZOIS3> zOiS3Field;

        private System.Collections.Generic.List<TZOIS4> zOiS4Field;

        private System.Collections.Generic.List<TZOIS5> zOiS5Field;

        private System.Collections.Generic.List<TZOIS6> zOiS6Field;

        private System.Collections.Generic.List<TZOIS7> zOiS7Field;

        private System.Collections.Generic.List<TZOIS8> zOiS8Field;

        [System.Xml.Serialization.XmlElementAttribute("ZOiS1")]
        [XmlSkipIfNullOrEmpty()]
        public System.Collections.Generic.List<TZOIS1> ZOiS1 {
            get {
                return this.zOiS1Field;
            }
            set {
                this.zOiS1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZOiS2")]
        [XmlSkipIfNullOrEmpty()]
        public System.Collections.Generic.List<TZOIS2> ZOiS2 {
            get {
                return this.zOiS2Field;
            }
            set {
                this.zOiS2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZOiS3")]
        [XmlSkipIfNullOrEmpty()]
        public System.Collections.Generic.List<TZOIS3> ZOiS3 {
            get {
                return this.zOiS3Field;
            }
            set {
                this.zOiS3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZOiS4")]
        [XmlSkipIfNullOrEmpty()]
        public System.Collections.Generic.List<TZOIS4> ZOiS4 {
            get {
                return this.zOiS4Field;
            }
            set {
                this.zOiS4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZOiS5")]
        [XmlSkipIfNullOrEmpty()]
        public System.Collections.Generic.List<TZOIS5> ZOiS5 {
            get {
                return this.zOiS5Field;
            }
            set {
                this.zOiS5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZOiS6")]
        [XmlSkipIfNullOrEmpty()]
        public System.Collections.Generic.List<TZOIS6> ZOiS6 {
            get {
                return this.zOiS6Field;
            }
            set {
                this.zOiS6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZOiS7")]
        [XmlSkipIfNullOrEmpty()]
        public System.Collections.Generic.List<TZOIS7> ZOiS7 {
            get {
                return this.zOiS7Field;
            }
            set {
                this.zOiS7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZOiS8")]
        [XmlSkipIfNullOrEmpty()]
        public System.Collections.Generic.List<TZOIS8> ZOiS8 {
            get {
                return this.zOiS8Field;
            }
            set {
                this.zOiS8Field = value;
            }
        }

        /// <summary>
        /// Each ShouldSerializeZOiSn method gates its own list the same way: null and Count 0 both
        /// return false. A TZOIS whose eight lists are all empty therefore serializes to an element
        /// with no children.
        /// </summary>
        public bool ShouldSerializeZOiS1() {
            return this.zOiS1Field != null && this.zOiS1Field.Count > 0;
        }

        public bool ShouldSerializeZOiS2() {
            return this.zOiS2Field != null && this.zOiS2Field.Count > 0;
        }

        public bool ShouldSerializeZOiS3() {
            return this.zOiS3Field != null && this.zOiS3Field.Count > 0;
        }

        public bool ShouldSerializeZOiS4() {
            return this.zOiS4Field != null && this.zOiS4Field.Count > 0;
        }

        public bool ShouldSerializeZOiS5() {
            return this.zOiS5Field != null && this.zOiS5Field.Count > 0;
        }

        public bool ShouldSerializeZOiS6() {
            return this.zOiS6Field != null && this.zOiS6Field.Count > 0;
        }

        public bool ShouldSerializeZOiS7() {
            return this.zOiS7Field != null && this.zOiS7Field.Count > 0;
        }

        public bool ShouldSerializeZOiS8() {
            return this.zOiS8Field != null && this.zOiS8Field.Count > 0;
        }
    }
}

#pragma warning restore 1591
