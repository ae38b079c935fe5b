/*
 * Models control records and purchase rows of a JPK_V7M document for XmlSerializer. TSprzedazCtrl
 * and TZakupCtrl hold a row count and a tax total. TZakupWiersz holds supplier data, dates, two
 * flags and the amounts K_40 to K_47 plus ZakupVAT_Marza. Each amount is held as a decimal? and
 * reaches the XML only through a companion AsString property, which writes it with two decimals in
 * the invariant culture and parses it back the same way. On output an unset amount becomes an
 * empty string; on input an empty string sets it back to null, and unparsable text leaves the
 * previous value untouched. ShouldSerialize methods, found by XmlSerializer through their names,
 * leave out unset flags and empty strings.
 */
#pragma warning disable 1591

namespace JPK_V7M_1 {
    using System;
    using System.Xml.Serialization;


    public partial class TSprzedazCtrl {
        
        /// <summary>
        /// Plain int, so it always has a value and defaults to 0 when never set.
        /// </summary>
        private int liczbaWierszySprzedazyField;
        
        /// <summary>
        /// Stored as decimal? so that an absent total can be told apart from a total of 0.
        /// </summary>
        private decimal? podatekNaleznyField;
        
        public int LiczbaWierszySprzedazy {
            get {
                return this.liczbaWierszySprzedazyField;
            }
            set {
                this.liczbaWierszySprzedazyField = value;
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? PodatekNalezny
        {
            get
            {
                return this.podatekNaleznyField;
            }
            set
            {
                this.podatekNaleznyField = value;
            }
        }

        /// <summary>
        /// The XmlElement name sits on this string property, so the text in the document always
        /// comes from the getter below and is read back through the setter below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PodatekNalezny")]
        public string PodatekNaleznyAsString
        {
            get
            {
                // An unset value yields an empty string instead of throwing on .Value.
                if (!this.podatekNaleznyField.HasValue)
                {
                    return "";
                }
                // Always two decimals with a dot, whatever the machine locale: 1234.5 becomes
                // 1234.50 and 7 becomes 7.00.
                return this.podatekNaleznyField.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // Empty or null text clears the value. Reading back what the getter wrote for an
                // unset total therefore restores null rather than 0.
                if (string.IsNullOrEmpty(value))
                {
                    this.podatekNaleznyField = null;
                    return;
                }
                decimal parsed;
                // NumberStyles.Any with the invariant culture accepts forms such as 1,234.50
                // (comma as thousands separator), a leading sign or surrounding whitespace. Text
                // that still fails to parse is ignored, and the old value stays.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsed))
                {
                    this.podatekNaleznyField = parsed;
                }
            }
        }
    }

    public partial class TZakupWiersz {
        
        /// <summary>
        /// Row number. It is an int with no ShouldSerialize method, so it is written even when left
        /// at 0.
        /// </summary>
        private int lpZakupuField;
        
        /// <summary>
        /// Optional code. ShouldSerializeKodKrajuNadaniaTIN at the end of the class drops it from
        /// the output when it is null or empty.
        /// </summary>
        private string kodKrajuNadaniaTINField;
        
        private string nrDostawcyField;
        
        private string nazwaDostawcyField;
        
        private string dowodZakupuField;
        
        /// <summary>
        /// Both dates are nullable and carry DataType=date, so only the date part is written. Only
        /// DataWplywu is also marked XmlSkipIfNull.
        /// </summary>
        private System.DateTime? dataZakupuField;
        
        private System.DateTime? dataWplywuField;
        
        private string dokumentZakupuField;
        
        /// <summary>
        /// MPP and IMP are nullable bytes. Each is emitted only when it has a value, through its
        /// ShouldSerialize method; 0 counts as a value and is written.
        /// </summary>
        private byte? mPPField;
        
        private byte? iMPField;
        
        /// <summary>
        /// K_40 to K_47 and ZakupVAT_Marza all use the same pairing: a decimal? property for code
        /// and an AsString property that carries the XML element name.
        /// </summary>
        private decimal? k_40Field;
        
        private decimal? k_41Field;
        
        private decimal? k_42Field;
        
        private decimal? k_43Field;
        
        private decimal? k_44Field;
        
        private decimal? k_45Field;

        private decimal? k_46Field;

        private decimal? k_47Field;

        private decimal? zakupVAT_MarzaField;

        public int LpZakupu {
            get {
                return this.lpZakupuField;
            }
            set {
                this.lpZakupuField = value;
            }
        }
        
        [XmlSkipIfNullOrEmpty()]
        public string KodKrajuNadaniaTIN {
            get {
                return this.kodKrajuNadaniaTINField;
            }
            set {
                this.kodKrajuNadaniaTINField = value;
            }
        }
        
        public string NrDostawcy {
            get {
                return this.nrDostawcyField;
            }
            set {
                this.nrDostawcyField = value;
            }
        }
        
        public string NazwaDostawcy {
            get {
                return this.nazwaDostawcyField;
            }
            set {
                this.nazwaDostawcyField = value;
            }
        }
        
        public string DowodZakupu {
            get {
                return this.dowodZakupuField;
            }
            set {
                this.dowodZakupuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime? DataZakupu {
            get {
                return this.dataZakupuField;
            }
            set {
                this.dataZakupuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        [XmlSkipIfNull()]
        public System.DateTime? DataWplywu {
            get {
                return this.dataWplywuField;
            }
            set {
                this.dataWplywuField = value;
            }
        }
        
        [XmlSkipIfNullOrEmpty()]
        public string DokumentZakupu {
            get {
                return this.dokumentZakupuField;
            }
            set {
                this.dokumentZakupuField = value;
            }
        }
        
        public byte? MPP {
            get {
                return this.mPPField;
            }
            set {
                this.mPPField = value;
            }
        }

        /// <summary>
        /// Returns HasValue, so MPP = 0 is written as 0, while MPP = null is left out.
        /// </summary>
        public bool ShouldSerializeMPP() { return this.mPPField.HasValue; }

        public byte? IMP {
            get {
                return this.iMPField;
            }
            set {
                this.iMPField = value;
            }
        }

        public bool ShouldSerializeIMP() { return this.iMPField.HasValue; }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_40
        {
            get
            {
                return this.k_40Field;
            }
            set
            {
                this.k_40Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("K_40")]
        public string K_40AsString
        {
            get
            {
                if (!this.k_40Field.HasValue)
                {
                    return "";
                }
                // The stored decimal is never changed by formatting; only the emitted text is
                // fixed to two decimal places.
                return this.k_40Field.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    // This setter, not the decimal property, handles the text read from the
                    // document, so a present but empty K_40 element yields null.
                    this.k_40Field = null;
                    return;
                }
                decimal parsed;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsed))
                {
                    this.k_40Field = parsed;
                }
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_41
        {
            get
            {
                return this.k_41Field;
            }
            set
            {
                this.k_41Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("K_41")]
        public string K_41AsString
        {
            get
            {
                if (!this.k_41Field.HasValue)
                {
                    return "";
                }
                // A negative amount keeps its sign: -12.3 becomes -12.30.
                return this.k_41Field.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.k_41Field = null;
                    return;
                }
                decimal parsed;
                // NumberStyles.Any also accepts an amount in parentheses and reads it as negative,
                // so (5) becomes -5.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsed))
                {
                    this.k_41Field = parsed;
                }
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_42
        {
            get
            {
                return this.k_42Field;
            }
            set
            {
                this.k_42Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("K_42")]
        public string K_42AsString
        {
            get
            {
                if (!this.k_42Field.HasValue)
                {
                    return "";
                }
                // Amounts with more than two decimal places are rounded to two in the text, so a
                // third decimal digit never reaches the document even though the field keeps it.
                return this.k_42Field.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.k_42Field = null;
                    return;
                }
                decimal parsed;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsed))
                {
                    this.k_42Field = parsed;
                }
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_43
        {
            get
            {
                return this.k_43Field;
            }
            set
            {
                this.k_43Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("K_43")]
        public string K_43AsString
        {
            get
            {
                if (!this.k_43Field.HasValue)
                {
                    return "";
                }
                return this.k_43Field.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // A whitespace-only string is not empty, so it goes to TryParse instead.
                // Surrounding whitespace is allowed but no digits remain, so parsing fails and the
                // old amount stays.
                if (string.IsNullOrEmpty(value))
                {
                    this.k_43Field = null;
                    return;
                }
                decimal parsed;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsed))
                {
                    this.k_43Field = parsed;
                }
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_44
        {
            get
            {
                return this.k_44Field;
            }
            set
            {
                this.k_44Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("K_44")]
        public string K_44AsString
        {
            get
            {
                if (!this.k_44Field.HasValue)
                {
                    return "";
                }
                // Zero has a value and is written as 0.00, unlike null, which yields an empty
                // string.
                return this.k_44Field.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.k_44Field = null;
                    return;
                }
                decimal parsed;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsed))
                {
                    this.k_44Field = parsed;
                }
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_45
        {
            get
            {
                return this.k_45Field;
            }
            set
            {
                this.k_45Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("K_45")]
        public string K_45AsString
        {
            get
            {
                if (!this.k_45Field.HasValue)
                {
                    return "";
                }
                return this.k_45Field.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.k_45Field = null;
                    return;
                }
                decimal parsed;
                // Parsing is culture invariant, so comma-decimal text such as 12,50 is read with
                // the comma as a thousands separator and becomes 1250, not 12.5.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsed))
                {
                    this.k_45Field = parsed;
                }
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_46
        {
            get
            {
                return this.k_46Field;
            }
            set
            {
                this.k_46Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("K_46")]
        public string K_46AsString
        {
            get
            {
                if (!this.k_46Field.HasValue)
                {
                    return "";
                }
                return this.k_46Field.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.k_46Field = null;
                    return;
                }
                decimal parsed;
                // Text whose value lies outside the decimal range fails TryParse and is ignored
                // like any other unparsable input, keeping the previous K_46.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsed))
                {
                    this.k_46Field = parsed;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_47
        {
            get
            {
                return this.k_47Field;
            }
            set
            {
                this.k_47Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("K_47")]
        public string K_47AsString
        {
            get
            {
                if (!this.k_47Field.HasValue)
                {
                    return "";
                }
                // Trailing zeros in the stored decimal do not change the text: 5.000 and 5 both
                // produce 5.00.
                return this.k_47Field.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.k_47Field = null;
                    return;
                }
                decimal parsed;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsed))
                {
                    this.k_47Field = parsed;
                }
            }
        }

        /// <summary>
        /// Follows the same amount pairing as the K_ columns. Its element name is set explicitly on
        /// ZakupVAT_MarzaAsString below.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? ZakupVAT_Marza
        {
            get
            {
                return this.zakupVAT_MarzaField;
            }
            set
            {
                this.zakupVAT_MarzaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ZakupVAT_Marza")]
        public string ZakupVAT_MarzaAsString
        {
            get
            {
                if (!this.zakupVAT_MarzaField.HasValue)
                {
                    return "";
                }
                return this.zakupVAT_MarzaField.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.zakupVAT_MarzaField = null;
                    return;
                }
                decimal parsed;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsed))
                {
                    this.zakupVAT_MarzaField = parsed;
                }
            }
        }

        /// <summary>
        /// Both checks treat empty and null alike, so either leaving these strings null or
        /// assigning an empty string suppresses their elements.
        /// </summary>
        public bool ShouldSerializeKodKrajuNadaniaTIN() { return !string.IsNullOrEmpty(this.kodKrajuNadaniaTINField); }

        public bool ShouldSerializeDokumentZakupu() { return !string.IsNullOrEmpty(this.dokumentZakupuField); }
    }

    public partial class TZakupCtrl {
        
        /// <summary>
        /// Row count; a plain int like LiczbaWierszySprzedazy in TSprzedazCtrl, so it is always
        /// present and defaults to 0.
        /// </summary>
        private int liczbaWierszyZakupowField;
        
        /// <summary>
        /// Nullable total with the same string round-trip rules as PodatekNalezny: null gives an
        /// empty string, an empty string gives null, and bad text is ignored.
        /// </summary>
        private decimal? podatekNaliczonyField;
        
        public int LiczbaWierszyZakupow {
            get {
                return this.liczbaWierszyZakupowField;
            }
            set {
                this.liczbaWierszyZakupowField = value;
            }
        }
        
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? PodatekNaliczony
        {
            get
            {
                return this.podatekNaliczonyField;
            }
            set
            {
                this.podatekNaliczonyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PodatekNaliczony")]
        public string PodatekNaliczonyAsString
        {
            get
            {
                if (!this.podatekNaliczonyField.HasValue)
                {
                    return "";
                }
                // Invariant formatting keeps the dot separator, so 1500 becomes 1500.00 with no
                // thousands separator.
                return this.podatekNaliczonyField.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.podatekNaliczonyField = null;
                    return;
                }
                decimal parsed;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsed))
                {
                    this.podatekNaliczonyField = parsed;
                }
            }
        }
    }
}

#pragma warning restore 1591
