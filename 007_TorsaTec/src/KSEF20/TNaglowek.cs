/*
 * Header of the invoice for XmlSerializer: creation timestamp, form code, form variant and an
 * optional system description. The timestamp is written through a string property that formats the
 * DateTime as UTC. TKodFormularza defaults to the form code FA with its system code and schema
 * version as attributes, and WariantFormularza defaults to 3.
 */
namespace KSEF20
{
    using System;
    using System.Xml.Serialization;
    using lanroVio;

    public class TNaglowek
    {
        [XmlElement(ElementName = "DataWytworzeniaFa")]
        public string DataWytworzeniaFaAsString
        {
            // Converts the value to UTC before formatting and appends a literal Z, e.g.
            // local 14:30 at UTC+1 gives "2025-01-05T13:30:00Z".
            get { return DataWytworzeniaFa.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ssZ", System.Globalization.CultureInfo.InvariantCulture); }
            // A value such as "2025-01-05T13:30:00Z" is parsed and converted to local time, and
            // the getter turns it back into the same UTC text.
            set
            {
                // If parsing fails, DataWytworzeniaFa keeps its previous value, which is
                // DateTime.MinValue on a new object, and no error is raised.
                if (DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out DateTime parsedDate))
                {
                    DataWytworzeniaFa = parsedDate;
                }
            }
        }

        [XmlAsString("yyyy-MM-ddTHH:mm:ssZ", TryParse = true)]
        public DateTime DataWytworzeniaFa { get; set; }

        public TKodFormularza KodFormularza { get; set; } = new TKodFormularza();

        public byte WariantFormularza { get; set; } = 3;

        public string SystemInfo { get; set; }
    }

    /// <summary>
    /// Writes as KodFormularza with attributes kodSystemowy="FA (3)" and wersjaSchemy="1-0E" around
    /// the text FA, unless a caller changes them.
    /// </summary>
    public class TKodFormularza
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "kodSystemowy")]
        public string KodSystemowy { get; set; } = "FA (3)";

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "wersjaSchemy")]
        public string wersjaSchemy { get; set; } = "1-0E";

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; } = "FA";
    }
}
