/*
 * Models a KontoZapis entry with four optional amounts and two optional text fields. Each amount
 * is a nullable decimal mirrored by a string property under the amount's element name. The string
 * turns null into an empty string and a number into two invariant decimals, and reading reverses
 * both. Z_6 and Z_9 are dropped from output when null or empty through their ShouldSerialize
 * methods.
 */
namespace JPK_KR_PD
{
    // KontoZapis

    using System.Xml.Serialization;
    using System;
    using System.Xml;

    public class TKontoZapis
    {
        public TKontoZapis()
        {
        }

        public string Z_1 { get; set; }

        public string Z_2 { get; set; }

        public string Z_3 { get; set; }

        [XmlAsString("0.00", 
            System.Globalization.NumberStyles.Number, TryParse = true)]
        [XmlSkipIfNull]
        public Nullable<decimal> Z_4 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "Z_4")]
        public string Z_4AsString
        {
            get
            {
                // Serializacja (Obiekt -> XML String)
                if (!this.Z_4.HasValue) return "";
                // For example, 50 becomes 50.00 and -3.456 becomes -3.46.
                return this.Z_4.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // Deserializacja (XML String -> Obiekt)
                if (string.IsNullOrEmpty(value))
                {
                    // Empty or missing text maps back to null, so a null amount written as an
                    // empty string reads back as null rather than 0.
                    this.Z_4 = null;
                    return;
                }
                decimal val;
                // Text that is neither empty nor a number leaves Z_4 as it was, so on a new entry
                // it stays null.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    this.Z_4 = val;
            }
        }

        [XmlAsString("0.00", 
            System.Globalization.NumberStyles.Number, TryParse = true)]
        [XmlSkipIfNull]
        public Nullable<decimal> Z_5 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "Z_5")]
        public string Z_5AsString
        {
            get
            {
                // Serializacja (Obiekt -> XML String)
                if (!this.Z_5.HasValue) return "";
                return this.Z_5.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // Deserializacja (XML String -> Obiekt)
                if (string.IsNullOrEmpty(value))
                {
                    this.Z_5 = null;
                    return;
                }
                decimal val;
                // NumberStyles.Number with the invariant culture treats a comma as a group
                // separator, not a decimal mark. So 1,000.5 reads as 1000.5, and 12,5 yields 125.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    this.Z_5 = val;
            }
        }

        [XmlSkipIfNullOrEmpty]
        public string Z_6 { get; set; }
        /// <summary>
        /// XmlSerializer calls this method by its name pattern and omits Z_6 when it returns false,
        /// for example for an empty string.
        /// </summary>
        public bool ShouldSerializeZ_6() { return !string.IsNullOrEmpty(this.Z_6); }

        [XmlAsString("0.00", 
            System.Globalization.NumberStyles.Number, TryParse = true)]
        [XmlSkipIfNull]
        public Nullable<decimal> Z_7 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "Z_7")]
        public string Z_7AsString
        {
            get
            {
                // Serializacja (Obiekt -> XML String)
                if (!this.Z_7.HasValue) return "";
                return this.Z_7.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // Deserializacja (XML String -> Obiekt)
                if (string.IsNullOrEmpty(value))
                {
                    // A null Z_7 and the value 0 stay distinct: null writes an empty string, while
                    // 0 writes 0.00.
                    this.Z_7 = null;
                    return;
                }
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    this.Z_7 = val;
            }
        }

        [XmlAsString("0.00", 
            System.Globalization.NumberStyles.Number, TryParse = true)]
        [XmlSkipIfNull]
        public Nullable<decimal> Z_8 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "Z_8")]
        public string Z_8AsString
        {
            get
            {
                // Serializacja (Obiekt -> XML String)
                if (!this.Z_8.HasValue) return "";
                return this.Z_8.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // Deserializacja (XML String -> Obiekt)
                if (string.IsNullOrEmpty(value))
                {
                    // Returning early keeps the parse below from running on empty text, where
                    // TryParse would fail and leave an old value behind.
                    this.Z_8 = null;
                    return;
                }
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    this.Z_8 = val;
            }
        }

        [XmlSkipIfNullOrEmpty]
        public string Z_9 { get; set; }
        /// <summary>
        /// Follows the same rule as Z_6, so Z_9 is written only when it has at least one character.
        /// Whitespace alone still counts as a character.
        /// </summary>
        public bool ShouldSerializeZ_9() { return !string.IsNullOrEmpty(this.Z_9); }
    }
}
