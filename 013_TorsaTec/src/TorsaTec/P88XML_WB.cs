/*
 * Defines the XML shape of a bank-statement export for XmlSerializer. The root holds a date-only
 * period, a list of Wyciag statements and a form code with default attributes. Each statement
 * carries header fields and a list of Operacja entries.
 */
using TorsaTec;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace TorsaTec
{
    public class P88XML_WB
    {
        [XmlElement(DataType = "date")]
        public DateTime OkresOd { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime OkresDo { get; set; }

        /// <summary>
        /// XmlElement on a list writes each statement as a repeated Wyciag element directly under
        /// the root, with no wrapper. Because the list has no initializer, a null list writes
        /// nothing.
        /// </summary>
        [XmlElement(ElementName = "Wyciag")]
        public List<RENRONEX_Wyciag> Wyciag { get; set; }

        public TKodFormularza KodFormularza { get; set; } = new TKodFormularza();


        public class TKodFormularza
        {
            [XmlAttribute]
            public string Wersja { get; set; } = "1-0";
            [XmlAttribute]
            public string KodSystemowy { get; set; } = "P88XML_WB";
        }
    }

    public class RENRONEX_Wyciag
    {
        public string Rachunek { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime? DataWyc { get; set; }

        public string NumerWyc { get; set; }

        public string Waluta { get; set; }

        public string Opis { get; set; }

        [XmlElement(ElementName = "Operacja")]
        public List<RENRONEX_WB_Operacja> Operacja { get; set; }
    }

    public class RENRONEX_WB_Operacja
    {
        public short Pozycja { get; set; }
        public string Rachunek { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime DataKsiegowania { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime DataOperacji { get; set; }

        /// <summary>
        /// XmlIgnore keeps the decimal out of the XML, so only KwotaAsString writes the Kwota
        /// element.
        /// </summary>
        [XmlIgnore]
        public decimal Kwota { get; set; }

        [XmlElement(ElementName = "Kwota")]
        public string KwotaAsString
        {
            get { return Kwota.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            // TryParse with NumberStyles.Any accepts signs, group separators, parentheses and
            // exponents, so (12.50) reads as -12.50. Null or unreadable text yields 0 instead of
            // an exception.
            set { Kwota = decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal p) ? p : 0; }
        }

        public string Strona { get; set; }
        public string Kontrahent { get; set; }
        public string TrescOperacji { get; set; }
        public string SWIFT { get; set; }
        public string GVC { get; set; }
        public string RachunekWirtualny { get; set; }
        public string Faktura { get; set; }
        public string NIP { get; set; }
        /// <summary>
        /// VAT has no text twin, so XmlSerializer writes it with its own decimal formatting instead
        /// of a fixed number of decimals.
        /// </summary>
        public decimal VAT { get; set; }
    }
}
