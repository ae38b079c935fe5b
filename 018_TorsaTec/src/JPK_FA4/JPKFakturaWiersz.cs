/*
 * Models one invoice line for XML. Numeric fields are kept as decimals, and XmlSerializer reads
 * and writes them through string proxy properties that use fixed decimal places and invariant
 * culture. Most amounts are paired with a Specified flag that a ShouldSerialize method checks, so
 * an amount is written only when the caller sets its flag along with the value. P_12 relies on a
 * Specified flag alone, and P_12Z_XII uses a nullable decimal whose proxy turns empty text into
 * null.
 */
using System.Globalization;
using System.Xml.Serialization;

namespace JPK_FA4
{
    public class JPKFakturaWiersz
    {
        public string P_2B { get; set; }
        public string P_7 { get; set; }
        public string P_8A { get; set; }
        /// <summary>
        /// Uses six decimal places, not the two used for the money amounts below, so 0.1234567 is
        /// written as 0.123457.
        /// </summary>
        [XmlAsString("F6", TryParse = true)] public decimal P_8B { get; set; }

        [XmlElement(ElementName = "P_8B")]
        public string P_8BAsString
        {
            get
            {
                // Invariant culture keeps a dot as the decimal separator whatever the thread
                // culture.
                return P_8B.ToString("F6", CultureInfo.InvariantCulture);
            }
            set
            {
                // Input that does not parse is ignored, so P_8B keeps its earlier value and
                // reading does not throw.
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val))
                    this.P_8B = val;
            }
        }
        /// <summary>
        /// Depends on P_8BSpecified, not on the value, so a zero amount is written once the flag is
        /// set, and a nonzero one is dropped without it.
        /// </summary>
        public bool ShouldSerializeP_8BAsString() { return P_8BSpecified; }
        /// <summary>
        /// XmlIgnore keeps the flag out of the XML; its job is to control whether P_8BAsString is
        /// written.
        /// </summary>
        [XmlIgnore]
        public bool P_8BSpecified { get; set; }

        [XmlAsString("F2", TryParse = true)] public decimal P_9A { get; set; }

        [XmlElement(ElementName = "P_9A")]
        public string P_9AAsString
        {
            get
            {
                // Two decimal places: 12.346 is written as 12.35 and 7 as 7.00.
                return P_9A.ToString("F2", CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val))
                    this.P_9A = val;
            }
        }	
        /// <summary>
        /// Written only when P_9ASpecified is true, whatever P_9A holds.
        /// </summary>
        public bool ShouldSerializeP_9AAsString() { return P_9ASpecified; }
        [XmlIgnore]
        public bool P_9ASpecified { get; set; }

        [XmlAsString("F2", TryParse = true)] public decimal P_9B { get; set; }
        [XmlElement(ElementName = "P_9B")]
        public string P_9BAsString
        {
            get
            {
                return P_9B.ToString("F2", CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val))
                    this.P_9B = val;
            }
        }		
        /// <summary>
        /// Same flag rule as P_9A: an unset P_9BSpecified drops P_9B even when it is nonzero.
        /// </summary>
        public bool ShouldSerializeP_9BAsString() { return P_9BSpecified; }
        [XmlIgnore]
        public bool P_9BSpecified { get; set; }

        [XmlAsString("F2", TryParse = true)] public decimal P_10 { get; set; }
        [XmlElement(ElementName = "P_10")]
        public string P_10AsString
        {
            get
            {
                return P_10.ToString("F2", CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val))
                    this.P_10 = val;
            }
        }
        /// <summary>
        /// P_10 is written only when its flag is set.
        /// </summary>
        public bool ShouldSerializeP_10AsString() { return P_10Specified; }
        [XmlIgnore]
        public bool P_10Specified { get; set; }

        [XmlAsString("F2", TryParse = true)] public decimal P_11 { get; set; }
        [XmlElement(ElementName = "P_11")]
        public string P_11AsString
        {
            get
            {
                return P_11.ToString("F2", CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val))
                    this.P_11 = val;
            }	
        }
        /// <summary>
        /// ShouldSerializeP_11AsString ties this flag to the output, so P_11 is written only when
        /// the flag is set.
        /// </summary>
        public bool ShouldSerializeP_11AsString() { return P_11Specified; }
        [XmlIgnore]
        public bool P_11Specified { get; set; }

        [XmlAsString("F2", TryParse = true)] public decimal P_11A { get; set; }
        [XmlElement(ElementName = "P_11A")]
        public string P_11AAsString 
        {
            get
            {
                return P_11A.ToString("F2", CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val))
                    this.P_11A = val;
            }
        }
        /// <summary>
        /// Like P_11, this flag decides the output of P_11AAsString.
        /// </summary>
        public bool ShouldSerializeP_11AAsString() { return P_11ASpecified; }
        [XmlIgnore]
        public bool P_11ASpecified { get; set; }

        /// <summary>
        /// P_12 has no ShouldSerialize method; XmlSerializer's naming convention links it to
        /// P_12Specified instead.
        /// </summary>
        public JPKFakturaWierszP_12 P_12 { get; set; }
        [XmlIgnore]
        public bool P_12Specified { get; set; }

        /// <summary>
        /// Nullable, so the value itself records whether it is absent, and no separate flag is
        /// needed.
        /// </summary>
        [XmlAsString("F6", TryParse = true)]
        [XmlSkipIfNull()] 
        public decimal? P_12Z_XII { get; set; }
        
        [XmlElement(ElementName = "P_12Z_XII")] public string P_12Z_XIIAsString
        {
            get
            {
                // Null gives an empty string rather than null; 1.5 gives 1.500000.
                return P_12Z_XII.HasValue ? P_12Z_XII.Value.ToString("F6", CultureInfo.InvariantCulture) : "";
            }
            set
            {
                // Empty or null text clears the value, matching the empty string the getter
                // returns for null.
                if (string.IsNullOrEmpty(value))
                {
                    this.P_12Z_XII = null;
                    return;
                }
                // Non-empty text that does not parse leaves the current value as it was, including
                // an earlier non-null value.
                if (decimal.TryParse(value, CultureInfo.InvariantCulture,
                        out decimal val))
                {
                    this.P_12Z_XII = val;
                }
            }
        }	
    }
}
