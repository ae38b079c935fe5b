/*
 * Classes that XmlSerializer maps to the VAT-UE declaration, form variant 4. Deklaracja is the
 * root of an ordinary declaration: header, filing entity, detailed positions and Pouczenie.
 * DeklaracjaK is the correcting declaration, whose body PozycjeSzczegoloweK holds no rows. Both
 * roots share TNaglowek, KodFormularza and Podmiot1, so the header and the entity are built the
 * same way for either kind.
 */
using System;

namespace VATUE
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2017/01/11/3846/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://crd.gov.pl/wzor/2017/01/11/3846/", IsNullable = false)]
    public class Deklaracja
    {
        public TNaglowek Naglowek { get; set; }
        public Podmiot1 Podmiot1 { get; set; }
        public PozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
        public byte Pouczenie { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2017/01/11/3845/")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "Deklaracja", Namespace = "http://crd.gov.pl/wzor/2017/01/11/3845/", IsNullable = false)]
    public class DeklaracjaK
    {
        public TNaglowek Naglowek { get; set; }
        public Podmiot1 Podmiot1 { get; set; }
        public PozycjeSzczegoloweK PozycjeSzczegolowe { get; set; }
        public byte Pouczenie { get; set; }

    }

    /// <summary>
    /// Written as one element with two attributes and text, e.g. &lt;KodFormularza
    /// kodSystemowy="VAT-UE (4)" wersjaSchemy="1-0E"&gt;VAT-UE&lt;/KodFormularza&gt;.
    /// </summary>
    public class KodFormularza
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "kodSystemowy")]
        public string KodSystemowy { get; set; } = "VAT-UE (4)";
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "wersjaSchemy")]
        public string WersjaSchemy { get; set; } = "1-0E";
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; } = "VAT-UE";
    }

    public class TNaglowek
    {
        /// <summary>
        /// No instance is created by default, so the caller must set it; XmlSerializer leaves out a
        /// null element.
        /// </summary>
        public KodFormularza KodFormularza { get; set; }
        public int Rok { get; set; }
        public byte Miesiac { get; set; }
        public byte CelZlozenia { get; set; }
        public string KodUrzedu { get; set; }
        /// <summary>
        /// The default 4 is written unless overwritten.
        /// </summary>
        public byte WariantFormularza { get; set; } = 4;
    }

    public class TOsobaFizyczna
    {
        public string NIP { get; set; }
        public string ImiePierwsze { get; set; }
        public string Nazwisko { get; set; }
        /// <summary>
        /// DataType "date" writes only the day, as yyyy-MM-dd, and drops the time part.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public DateTime DataUrodzenia { get; set; }
    }

    public class TOsobaNiefizyczna
    {
        public string NIP { get; set; }
        public string PelnaNazwa { get; set; }
    }

    public class Podmiot1
    {
        /// <summary>
        /// The person elements are written in the namespace of the shared definitions, not the
        /// form's own namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        [XmlSkipIfNull]
        public TOsobaNiefizyczna OsobaNiefizyczna { get; set; }
        [System.Xml.Serialization.XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        [XmlSkipIfNull]
        public TOsobaFizyczna OsobaFizyczna { get; set; }

        /// <summary>
        /// Written as an attribute of Podmiot1, not as a child element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rola { get; set; }
        /// <summary>
        /// XmlSerializer calls ShouldSerialize{Property} and omits the element when it returns
        /// false, so only the kind of person that was set is written.
        /// </summary>
        public bool ShouldSerializeOsobaNiefizyczna() => OsobaNiefizyczna != null;
        public bool ShouldSerializeOsobaFizyczna() => OsobaFizyczna != null;
    }

    /// <summary>
    /// The int and byte fields of the groups are value types, so each is always written, even when
    /// it is 0.
    /// </summary>
    public class Grupa1
    {
        public string P_Da { get; set; }
        public string P_Db { get; set; }
        public int P_Dc { get; set; }
        public byte P_Dd { get; set; }
    }

    public class Grupa2
    {
        public string P_Na { get; set; }
        public string P_Nb { get; set; }
        public int P_Nc { get; set; }
        public byte P_Nd { get; set; }
    }

    public class Grupa3
    {
        public string P_Ua { get; set; }
        public string P_Ub { get; set; }
        public int P_Uc { get; set; }
    }
}
