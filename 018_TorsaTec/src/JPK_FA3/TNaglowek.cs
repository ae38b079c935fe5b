/*
 * Header values for the JPK document. The generation timestamp is written through a string proxy
 * so that its text format is fixed.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace JPK_FA3
{
    public class TNaglowek
    {  
        public TNaglowekKodFormularza KodFormularza { get; set; }
        /// <summary>
        /// A new header carries variant 3 unless the caller changes it.
        /// </summary>
        public sbyte WariantFormularza { get; set; } = 3;
        public sbyte CelZlozenia { get; set; }
        [XmlAsString("yyyy-MM-ddTHH:mm:ss", TryParse = true)] public DateTime DataWytworzeniaJPK { get; set; }
        [XmlElement(ElementName = "DataWytworzeniaJPK")] public string DataWytworzeniaJPKAsString
        {
            get
            {
                // The fixed pattern with invariant culture gives text such as 2020-01-31T14:05:00,
                // with no fractional seconds or time zone, whatever the thread culture.
                return DataWytworzeniaJPK.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
            }
            set
            {
                // Text that does not parse leaves the earlier DataWytworzeniaJPK unchanged instead
                // of throwing.
                if (DateTime.TryParse( value, CultureInfo.InvariantCulture, out DateTime val))
                    this.DataWytworzeniaJPK = val;
            }
        }
        /// <summary>
        /// DataType date makes XmlSerializer write only the date part as yyyy-MM-dd.
        /// </summary>
        [XmlElement(DataType = "date")] public DateTime DataOd { get; set; }
        [XmlElement(DataType = "date")] public DateTime DataDo { get; set; }
        public string KodUrzedu { get; set; }
    }
}
