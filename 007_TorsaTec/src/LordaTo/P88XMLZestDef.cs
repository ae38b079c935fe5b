/*
 * Record that XmlSerializer writes and reads for a saved definition: module name, name, option,
 * stored query and its parameters, save time, plus a KodFormularza element. The constructor
 * creates the KodFormularza, so its Wersja and KodSystemowy attributes are written with their
 * defaults unless a caller replaces or clears it.
 */
namespace LordaTo
{
    using System;
    using System.Xml.Serialization;

    public class P88XMLZestDef
    {
        private KodFormularza _kodFormularza;

        public P88XMLZestDef()
        {
            // Creating the code object here means a new object always has a KodFormularza element
            // to write; setting the property to null removes it.
            this._kodFormularza = new KodFormularza();
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KodFormularza")]
        public KodFormularza kodFormularza
        {
            get { return _kodFormularza; }
            set { _kodFormularza = value; }
        }

        public string NazwaModulu { get; set; }

        public short JK { get; set; }

        public string Pwd { get; set; }

        public string NazwaZestawienia { get; set; }

        public string Opcja { get; set; }

        /// <summary>
        /// XmlSerializer writes DateTime in its own ISO 8601 format, with the time zone taken from
        /// the value's Kind.
        /// </summary>
        public DateTime DataZapisu { get; set; }

        public string Query { get; set; }

        public string Params { get; set; }
    }

    public class KodFormularza
    {
        string wersja;
        string kodSystemowy;

        /// <summary>
        /// Default attribute values; XmlSerializer calls this constructor when reading and then
        /// overwrites them with the attributes found.
        /// </summary>
        public KodFormularza()
        {
            this.wersja = "1-0";
            this.kodSystemowy = "P88XML_ZestDef";
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Wersja
        {
            get { return wersja; }
            set { wersja = value; }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string KodSystemowy
        {
            get { return kodSystemowy; }
            set { kodSystemowy = value; }
        }
    }
}
