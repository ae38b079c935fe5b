/*
 * Models the JPK root document and its header as classes mapped for XmlSerializer. JPK_KR is the
 * root element and holds the header, the Podmiot1 block, repeated ZOiS, Dziennik and KontoZapis
 * elements, and their control blocks. TNaglowek builds its TNaglowekKodFormularza in the
 * constructor, so a new header already carries that element's attributes and text. The creation
 * timestamp lives in a DateTime but travels through a string twin with a fixed invariant format.
 * JPKPodmiot1 only pairs an identifier with an address.
 */
namespace JPK_KR
{
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    using System.Xml;

    /// <summary>
    /// XmlRoot renames the class to the element JPK in a fixed namespace, so the class name never
    /// appears in the XML. XmlSerializer rejects a document whose root name or namespace differs.
    /// </summary>
    [XmlRoot(Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03091/", ElementName = "JPK")]
    public class JPK_KR
    {
        /// <summary>
        /// Leaves every property null. A null list produces no elements, and a list must be
        /// assigned before items can be added to it.
        /// </summary>
        public JPK_KR()
        {
        }

        // Nagłówek
        public TNaglowek Naglowek { get; set; }

        // Podmiot 1
        public JPKPodmiot1 Podmiot1 { get; set; }

        // ZOiS
        [XmlElement("ZOiS", typeof(TZOiS))]
        public List<TZOiS> ZOiS { get; set; }

        /// <summary>
        /// XmlElement with no wrapper makes each list item its own Dziennik element directly under
        /// JPK. The ZOiS and KontoZapis lists behave the same way.
        /// </summary>
        [XmlElement("Dziennik")]
        public List<TDziennik> Dziennik { get; set; }
        
        // DziennikCtrl
        public TDziennikCtrl DziennikCtrl { get; set; }

        // KontoZapis
        [XmlElement("KontoZapis", typeof(TKontoZapis))]
        public List<TKontoZapis> KontoZapis { get; set; }

        // KontoZapisCtrl
        public TKontoZapisCtrl KontoZapisCtrl { get; set; }
    }

    /// <summary>
    /// Each setter stores its value unchecked. The two sbyte properties can only hold -128 to 127.
    /// </summary>
    public class TNaglowek {

        private sbyte wariantFormularzaField;

        private sbyte celZlozeniaField;

        private System.DateTime dataOdField;

        private System.DateTime dataDoField;

        private string domyslnyKodWalutyField;

        private string kodUrzeduField;

        private TNaglowekKodFormularza kodFormularzaField;

        /// <summary>
        /// Creating KodFormularza here means its default attributes and text are written even if
        /// the caller never touches it. Assigning null later drops that element from the output.
        /// </summary>
        public TNaglowek() {
            this.kodFormularzaField = new TNaglowekKodFormularza();
        }

        public sbyte WariantFormularza {
            get {
                return this.wariantFormularzaField;
            }
            set {
                this.wariantFormularzaField = value;
            }
        }

        public sbyte CelZlozenia {
            get {
                return this.celZlozeniaField;
            }
            set {
                this.celZlozeniaField = value;
            }
        }

        [XmlAsString("yyyy-MM-ddTHH:mm:ss",
            TryParse=true)]
        public System.DateTime DataWytworzeniaJPK {
            get;
            set;
        }
        [System.Xml.Serialization.XmlElement(ElementName = "DataWytworzeniaJPK")]
        public string DataWytworzeniaJPKAsString
        {
            // Writes the clock value with no offset and no fractional seconds, so a value at half
            // past nine in the morning ends in T09:30:00. The unquoted T is not a format specifier
            // and is copied literally.
            get { return this.DataWytworzeniaJPK.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                System.DateTime val;
                // Unparsable text leaves the previous value in place, so a new header keeps
                // DateTime.MinValue instead of failing the read.
                if (System.DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out val))
                    this.DataWytworzeniaJPK = val;
            }
        }

        /// <summary>
        /// DataType date makes XmlSerializer write only the date part, so any time portion is lost.
        /// DataDo is handled the same way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataOd {
            get {
                return this.dataOdField;
            }
            set {
                this.dataOdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataDo {
            get {
                return this.dataDoField;
            }
            set {
                this.dataDoField = value;
            }
        }

        public string DomyslnyKodWaluty {
            get {
                return this.domyslnyKodWalutyField;
            }
            set {
                this.domyslnyKodWalutyField = value;
            }
        }

        public string KodUrzedu {
            get {
                return this.kodUrzeduField;
            }
            set {
                this.kodUrzeduField = value;
            }
        }

        public TNaglowekKodFormularza KodFormularza {
            get {
                return this.kodFormularzaField;
            }
            set {
                this.kodFormularzaField = value;
            }
        }
    }

    /// <summary>
    /// Field initializers supply both attributes and the text content, so a new instance serializes
    /// to the fixed form code with no assignment.
    /// </summary>
    public class TNaglowekKodFormularza {

        private string kodSystemowyField = "JPK_KR (1)";

        private string wersjaSchemyField = "1-0";

        private string valueField = "JPK_KR";

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy {
            get {
                return this.kodSystemowyField;
            }
            set {
                this.kodSystemowyField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy {
            get {
                return this.wersjaSchemyField;
            }
            set {
                this.wersjaSchemyField = value;
            }
        }

        /// <summary>
        /// XmlText puts Value into the element's inner text, beside the two attributes.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Both parts start null, and XmlSerializer omits a null child element, so the caller must fill
    /// them for them to appear.
    /// </summary>
    public class JPKPodmiot1 {

        private TIdentyfikatorOsobyNiefizycznej identyfikatorPodmiotuField;

        private TAdresPolski adresPodmiotuField;

        public TIdentyfikatorOsobyNiefizycznej IdentyfikatorPodmiotu {
            get {
                return this.identyfikatorPodmiotuField;
            }
            set {
                this.identyfikatorPodmiotuField = value;
            }
        }

        public TAdresPolski AdresPodmiotu {
            get {
                return this.adresPodmiotuField;
            }
            set {
                this.adresPodmiotuField = value;
            }
        }
    }
}
