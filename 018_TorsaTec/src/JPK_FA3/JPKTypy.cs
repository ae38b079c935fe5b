// Enumerations and the subject's types of the JPK_FA(3) schema that the model classes use.
using System.Xml.Serialization;

namespace JPK_FA3
{
    /// <summary>Rodzaj faktury (RodzajFaktury) of the JPK_FA schema.</summary>
    public enum JPKFakturaRodzajFaktury
    {
        VAT,
        KOREKTA,
        ZAL,
    }

    /// <summary>Stawka podatku (P_12) of an invoice line of the JPK_FA schema.</summary>
    public enum JPKFakturaWierszP_12
    {
        [XmlEnum("23")] Item23,
        [XmlEnum("22")] Item22,
        [XmlEnum("8")] Item8,
        [XmlEnum("7")] Item7,
        [XmlEnum("5")] Item5,
        [XmlEnum("4")] Item4,
        [XmlEnum("3")] Item3,
        [XmlEnum("0")] Item0,
        [XmlEnum("zw")] ItemZW,
        [XmlEnum("oo")] ItemOO,
        [XmlEnum("np")] ItemNP,
    }

    /// <summary>Identyfikator podmiotu (Podmiot1/IdentyfikatorPodmiotu).</summary>
    public class TIdentyfikatorOsobyNiefizycznej
    {
        public string NIP { get; set; }
        public string PelnaNazwa { get; set; }
    }

    /// <summary>Adres podmiotu (Podmiot1/AdresPodmiotu); the elements are in the schema's type namespace.</summary>
    public class TAdresPolski
    {
        const string Etd = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/";
        [XmlElement(Namespace = Etd)] public string KodKraju { get; set; } = "PL";
        [XmlElement(Namespace = Etd)] public string Wojewodztwo { get; set; }
        [XmlElement(Namespace = Etd)] public string Powiat { get; set; }
        [XmlElement(Namespace = Etd)] public string Gmina { get; set; }
        [XmlElement(Namespace = Etd)] public string Ulica { get; set; }
        [XmlElement(Namespace = Etd)] public string NrDomu { get; set; }
        [XmlElement(Namespace = Etd)] public string NrLokalu { get; set; }
        public bool ShouldSerializeNrLokalu() => !string.IsNullOrEmpty(NrLokalu);
        [XmlElement(Namespace = Etd)] public string Miejscowosc { get; set; }
        [XmlElement(Namespace = Etd)] public string KodPocztowy { get; set; }
    }
}
