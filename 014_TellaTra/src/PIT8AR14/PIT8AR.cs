/*
 * Defines the classes that XmlSerializer turns into a "Deklaracja" XML document in a fixed
 * namespace, made of a header, a subject, detailed positions and an instruction flag. The header
 * and form-code classes come with defaults, so a newly built object already carries the form code,
 * variant 14, purpose "1" and year 2024. Methods following XmlSerializer's ShouldSerialize naming
 * convention decide which optional elements get written.
 */
using System;
using System.Xml.Serialization;

namespace PIT8AR14
{
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "Deklaracja", Namespace = "http://crd.gov.pl/wzor/2024/10/10/13525/")]
    public class Deklaracja
    {

        public TNaglowek Naglowek { get; set; }

        public TPodmiotDowolny Podmiot1 { get; set; }

        public TPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }

        /// <summary>
        /// Defaults to 1. A byte has no null state and there is no ShouldSerialize method, so this
        /// element is written every time.
        /// </summary>
        public byte Pouczenie { get; set; } = 1;
    }
    public class TNaglowek
    {
        public string KodUrzedu { get; set; }

        public KodFormularza KodFormularza { get; set; } = new KodFormularza();

        public byte WariantFormularza { get; set; } = 14;

        public TCelZlozenia CelZlozenia { get; set; } = new TCelZlozenia();

        /// <summary>
        /// Defaults to 2024, so a declaration for any other year must set this property.
        /// </summary>
        public int Rok { get; set; } = 2024;
    }

    public class KodFormularza
    {
        /// <summary>
        /// The four string properties below become attributes of the KodFormularza element, and
        /// Value becomes its text content.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy { get; set; } = "PT-8AR (14)";

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodPodatku { get; set; } = "PPR";

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rodzajZobowiazania { get; set; } = "P";

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy { get; set; } = "1-0E";

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; } = "PIT-8AR";
    }

    public class TCelZlozenia
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string poz { get; set; } = "P_6";

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; } = "1";
    }

    public class TPodmiotDowolny
    {
        [XmlSkipIfNull]
        public TOsobaNiefizyczna OsobaNiefizyczna { get; set; }

        [XmlSkipIfNull]
        public TOsobaFizyczna OsobaFizyczna { get; set; }

        /// <summary>
        /// XmlSerializer checks this before writing the element, so a null person is left out. If
        /// both persons are set, both are written.
        /// </summary>
        public bool ShouldSerializeOsobaNiefizyczna()
        {
            return OsobaNiefizyczna != null;
        }
        public bool ShouldSerializeOsobaFizyczna()
        {
            return OsobaFizyczna != null;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rola { get; set; } = "Płatnik/Składający";
    }

    public class TOsobaFizyczna
    {

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/15/eD/DefinicjeTypy/")]
        public string NIP { get; set; }

        /// <summary>
        /// NIP is written only when PESEL is empty. With NIP "123" and PESEL null, NIP is written.
        /// With both set, this method and ShouldSerializePESEL both return false, so neither
        /// element appears.
        /// </summary>
        public bool ShouldSerializeNIP()
        {
            return string.IsNullOrEmpty(PESEL) && !string.IsNullOrEmpty(NIP);
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/15/eD/DefinicjeTypy/")]
        public string PESEL { get; set; }

        public bool ShouldSerializePESEL()
        {
            return !string.IsNullOrEmpty(PESEL) && string.IsNullOrEmpty(NIP);
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/15/eD/DefinicjeTypy/")]
        public string ImiePierwsze { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/15/eD/DefinicjeTypy/")]
        public string Nazwisko { get; set; }

        /// <summary>
        /// DataType "date" writes only the date part. Nothing suppresses this element, so an unset
        /// value is written as 0001-01-01.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/15/eD/DefinicjeTypy/")]
        public DateTime DataUrodzenia { get; set; }

    }

    public class TOsobaNiefizyczna
    {

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/15/eD/DefinicjeTypy/")]
        public string NIP { get; set; }


        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/15/eD/DefinicjeTypy/")]
        public string PelnaNazwa { get; set; }

        /// <summary>
        /// Unlike NIP and PelnaNazwa, REGON has no namespace override.
        /// </summary>
        [XmlSkipIfNullOrEmpty]
        public string REGON { get; set; }

        /// <summary>
        /// Leaves REGON out when it is null or empty.
        /// </summary>
        public bool ShouldSerializeREGON()
        {
            return !string.IsNullOrEmpty(REGON);
        }
    }
}
