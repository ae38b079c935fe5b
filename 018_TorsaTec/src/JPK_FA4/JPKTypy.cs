// Enumerations of the JPK_FA schema that the invoice and line classes use.
using System.Xml.Serialization;

namespace JPK_FA4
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
}
