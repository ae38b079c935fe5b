/*
 * Models one Dziennik entry. It holds text fields, three date-only dates, one amount kept as a
 * decimal and exposed as a two-decimal invariant string under D_11, and a nested list of
 * KontoZapis entries.
 */
namespace JPK_KR_PD
{
    // Dziennik

    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    public class TDziennik
    {
        public TDziennik()
        {
        }

        public string D_1 { get; set; }

        public string D_2 { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string D_3 { get; set; }

        public string D_4 { get; set; }

        public string D_5 { get; set; }

        /// <summary>
        /// Only the date part is written, so a time set in code is lost on a round trip through
        /// XML.
        /// </summary>
        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime D_6 { get; set; }

        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime D_7 { get; set; }

        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime D_8 { get; set; }

        public string D_9 { get; set; }

        public string D_10 { get; set; }

        [XmlAsString("0.00", 
            System.Globalization.NumberStyles.Number, 
            TryParse = true)]
        public decimal D_11 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "D_11")]
        public string D_11AsString
        {
            get { return this.D_11.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    this.D_11 = val;
            }
        }

        public string D_12 { get; set; }
        /// <summary>
        /// XmlSerializer finds this method by its name and leaves D_3 out when it is null or empty.
        /// Renaming either the property or the method breaks that link.
        /// </summary>
        public bool ShouldSerializeD_3() { return !string.IsNullOrEmpty(this.D_3); }

        /// <summary>
        /// Items appear as repeated KontoZapis elements inside this entry with no wrapper, and a
        /// null list writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KontoZapis")]
        public List<TKontoZapis> KontoZapis { get; set; }
    }
}
