/*
 * Header types shared by both root documents. The defaults mean a newly constructed header already
 * has a complete form code, variant, submission purpose and year, so callers need only set the
 * office code.
 */
using System.Xml.Serialization;

namespace PIT1129
{
    public class TNaglowek
    {

        public string KodUrzedu { get; set; }

        public KodFormularza KodFormularza { get; set; } = new();

        public byte WariantFormularza { get; set; } = 29;

        public TCelZlozenia CelZlozenia { get; set; } = new();

        public int Rok { get; set; } = 2022;
    }

    public class KodFormularza
    {

        /// <summary>
        /// Four properties become attributes and Value becomes the element text, so a single
        /// element carries the whole form code.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy { get; set; } = "PIT-11 (29)";

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodPodatku { get; set; } = "PIT";

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rodzajZobowiazania { get; set; } = "Z";

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy { get; set; } = "1-1E";

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; } = "PIT-11";
    }
}
