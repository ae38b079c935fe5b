/*
 * Defines the object graph that XmlSerializer maps to and from the VAT register group file. The
 * root holds a KodFormularza element with Wersja and KodSystemowy attributes, followed by a
 * ListaGrupVAT list of GrupaVAT entries, each carrying its own RejestryVAT list. SaveToXML fills
 * these objects from the database and ReadFromXML reads them back, so the element and attribute
 * names here set the file format for both directions.
 */
using lanroVio;
using Microsoft.Data.SqlClient;
using ProgInfo;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace SYRORIX
{
    public partial class F_WykazRej
    {
        /// <summary>
        /// Root of the file. The constructor always creates a KodFormularza, so every export
        /// carries the form code that the import checks.
        /// </summary>
        public class P88XMLGrupyVAT
        {
            private KodFormularza _kodFormularza;
            public P88XMLGrupyVAT() 
            { 
                _kodFormularza = new KodFormularza();
            }
            [System.Xml.Serialization.XmlElement(ElementName = "KodFormularza")]
            public KodFormularza KodFormularza
            {
                get { return _kodFormularza; }
                set { _kodFormularza = value; }
            }
            [System.Xml.Serialization.XmlArray("ListaGrupVAT")]
            [System.Xml.Serialization.XmlArrayItem("GrupaVAT")]
            public List<XMLGrupaVAT> GrupyVAT { get; set; }
        }
        public class KodFormularza
        {
            private string wersja;
            private string kodSystemowy;

            public KodFormularza()
            {
                // Every export writes these defaults, and ReadFromXML rejects a file whose
                // KodSystemowy differs from P88XML_GrupyVAT.
                wersja = "1-0";
                kodSystemowy = "P88XML_GrupyVAT";
            }

            [System.Xml.Serialization.XmlAttribute]
            public string Wersja
            {
                get
                {
                    return this.wersja;
                }
                set
                {
                    this.wersja = value;
                }
            }

            [System.Xml.Serialization.XmlAttribute]
            public string KodSystemowy
            {
                get
                {
                    return this.kodSystemowy;
                }
                set
                {
                    this.kodSystemowy = value;
                }
            }
        }
        public class XMLGrupaVAT
        {
            public string GrupaRej { get; set; }
            public string Nazwa { get; set; }
            public short Typ { get; set; }
            /// <summary>
            /// Export writes this flag with Convert.ToByte and import reads it back with
            /// Convert.ToBoolean, so any nonzero value becomes true.
            /// </summary>
            public byte WskVAT { get; set; }
            [System.Xml.Serialization.XmlArray("RejestryVAT")]
            [System.Xml.Serialization.XmlArrayItem("RejestrVAT")]
            public List<XMLRejestrVAT> RejestryVAT { get; set; }
        }
        public class XMLRejestrVAT
        {
            public int NRej { get; set; }
            public string Nazwa { get; set; }
            /// <summary>
            /// An empty string here stands for a database NULL: export writes NULL as empty, and
            /// import stores empty as NULL again.
            /// </summary>
            public string StawkaVAT { get; set; }
            public string GrupyVAT { get; set; }
            public byte VATZapl { get; set; }
            public byte SA { get; set; }
            public byte OO { get; set; }
            public byte Zal { get; set; }
        }
    }
}
