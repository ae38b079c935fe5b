/*
 * Order, order-line and order-control records for XML. Each decimal is exposed through a string
 * proxy that writes fixed decimal places in invariant culture and ignores unparseable input when
 * reading. An order holds its lines as repeated ZamowienieWiersz elements, and each line reuses
 * the invoice line's P_12 type for its P_12Z field. Unlike the invoice lines, these amounts have
 * no Specified flags, so every proxy is written, zero included.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

namespace JPK_FA4
{
    /// <summary>
    /// WartoscZamowienia is set on its own and is not computed from the order's lines here.
    /// </summary>
    public class JPKZamowienie
    {
        public string P_2AZ { get; set; }
        [XmlAsString("F2", TryParse = true)] public decimal WartoscZamowienia { get; set; }
        [XmlElement(ElementName = "WartoscZamowienia")]
        public string WartoscZamowieniaAsString
        {
            get
            {
                return this.WartoscZamowienia.ToString("F2", CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val))
                    this.WartoscZamowienia = val;
            }
        }
        /// <summary>
        /// Each line is written as a sibling ZamowienieWiersz element directly inside the order,
        /// with no wrapping element; a null list writes none.
        /// </summary>
        [XmlElement(ElementName = "ZamowienieWiersz")] public List<JPKZamowienieWiersz> ZamowienieWiersz { get; set; }
    }

    public class JPKZamowienieWiersz
    {
        public string P_7Z { get; set; }
        public string P_8AZ { get; set; }
        /// <summary>
        /// Six decimal places, so 3 is written as 3.000000.
        /// </summary>
        [XmlAsString("F6", TryParse = true)] public decimal P_8BZ { get; set; }

        [XmlElement(ElementName = "P_8BZ")]
        public string P_8BZAsString
        {
            get
            {
                return P_8BZ.ToString("F6", CultureInfo.InvariantCulture);
            }
            set
            {
                // As in every proxy setter in this file, text that does not parse is ignored and
                // the earlier value stays.
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val))
                    this.P_8BZ = val;
            }
        }
        [XmlAsString("F2", TryParse = true)] public decimal P_9AZ { get; set; }
        [XmlElement(ElementName = "P_9AZ")]
        public string P_9AZAsString
        {
            get
            {
                // Two decimal places in invariant culture, so 19.999 is written as 20.00.
                return this.P_9AZ.ToString("F2", CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val))
                    this.P_9AZ = val;
            }
        }
        [XmlAsString("F2", TryParse = true)] public decimal P_11NettoZ { get; set; }
        [XmlElement(ElementName = "P_11NettoZ")]
        public string P_11NettoZAsString
        {
            get
            {
                return this.P_11NettoZ.ToString("F2", CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val))
                    this.P_11NettoZ = val;
            }
        }
        [XmlAsString("F2", TryParse = true)] public decimal P_11VatZ { get; set; }
        [XmlElement(ElementName = "P_11VatZ")]
        public string P_11VatZAsString
        {
            get
            {
                return this.P_11VatZ.ToString("F2", CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val))
                    this.P_11VatZ = val;
            }
        }
        /// <summary>
        /// Reuses JPKFakturaWierszP_12; XmlSerializer leaves a null reference out of the XML.
        /// </summary>
        public JPKFakturaWierszP_12 P_12Z { get; set; }
    }

    /// <summary>
    /// LiczbaZamowien is an int here, while the line count in JPKFakturaWierszCtrl is a string.
    /// </summary>
    public class JPKZamowienieCtrl
    {
        public int LiczbaZamowien { get; set; }
        [XmlAsString("F2", TryParse = true)] public decimal WartoscZamowien { get; set; }
        [XmlElement(ElementName = "WartoscZamowien")]
        public string WartoscZamowienAsString
        {
            get
            {
                // Two decimals, so 1500 is written as 1500.00.
                return this.WartoscZamowien.ToString("F2", CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val))
                    this.WartoscZamowien = val;
            }
        }
    }
}
