/*
 * Plain serialization types for the amounts, income-tax items and attached files of the statement
 * data. Each decimal amount is paired with a string property that carries the XML element of the
 * same name and writes the value with two decimals in the invariant culture. Optional parts are
 * left out by ShouldSerialize methods, which XmlSerializer consults for the member they name. The
 * larger items are built from the amount types: an item holds amounts for RB and RP, a list of
 * user items, and sometimes a legal basis, and InformacjaDodatkowaDotyczacaPodatkuDochodowego
 * gathers the eleven P_ID items.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

namespace XMLStrukturyDanychSprFin
{
    /// <summary>
    /// The shared data structures of the statement schema 2-0 (from 2025): amounts of the
    /// additional information, income-tax items and attachments. Same layout as the 2018 types of
    /// XMLSprFinWspolne, under the 2-0 names.
    /// </summary>
    internal static class Ns
    {
        /// <summary>
        /// The namespace given to the amount and file elements below, so they are written outside
        /// the namespace of the enclosing document.
        /// </summary>
        public const string Def = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/";
    }

    public class TKwotaOkres
    {
        [XmlAsString("0.00", TryParse = true, Namespace = Ns.Def)]
        public decimal RB { get; set; }

        /// <summary>
        /// Only this string form reaches the XML as element RB. The getter gives two decimals with
        /// a point, for example 1234.5 as "1234.50" and -7 as "-7.00". The setter accepts a sign, a
        /// decimal point and thousands commas, so "1,234.5" reads as 1234.5. Text that does not
        /// parse leaves RB unchanged.
        /// </summary>
        [XmlElement(ElementName = "RB", Namespace = Ns.Def)]
        public string RBAsString
        {
            get { return this.RB.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                    this.RB = result;
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = Ns.Def)]
        [XmlSkipIfNull(null)]
        public decimal? RP { get; set; }

        [XmlElement(ElementName = "RP", Namespace = Ns.Def)]
        public string RPAsString
        {
            // A null RP would give an empty string, but ShouldSerializeRPAsString keeps that case
            // out of the XML.
            get { return this.RP.HasValue ? this.RP.Value.ToString("0.00", CultureInfo.InvariantCulture) : ""; }
            set
            {
                // An empty or missing element clears RP to null. Text that does not parse leaves
                // RP as it was.
                if (string.IsNullOrEmpty(value))
                    RP = null;
                else if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                    this.RP = result;
            }
        }

        /// <summary>
        /// XmlSerializer writes RPAsString only when this returns true, so RP appears only when it
        /// has a value.
        /// </summary>
        public bool ShouldSerializeRPAsString()
        {
            return this.RP.HasValue;
        }
    }

    /// <summary>
    /// Three amounts of one additional-information item. None of them has a ShouldSerialize method,
    /// so all three are always written, and zero is written as "0.00".
    /// </summary>
    public class TKwotaInformacjiDodatkowej
    {
        [XmlAsString("0.00", TryParse = true, Namespace = Ns.Def)]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = Ns.Def)]
        public string KwotaAAsString
        {
            get { return this.KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                    this.KwotaA = result;
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = Ns.Def)]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = Ns.Def)]
        public string KwotaBAsString
        {
            get { return this.KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                    this.KwotaB = result;
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = Ns.Def)]
        public decimal KwotaC { get; set; }

        [XmlElement(ElementName = "KwotaC", Namespace = Ns.Def)]
        public string KwotaCAsString
        {
            get { return this.KwotaC.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                    this.KwotaC = result;
            }
        }
    }

    /// <summary>
    /// The same three-amount group, once for RB and once for RP.
    /// </summary>
    public class TKwotaOkresInformacjiDodatkowej
    {
        public TKwotaInformacjiDodatkowej RB { get; set; }

        public TKwotaInformacjiDodatkowej RP { get; set; }
    }

    /// <summary>
    /// Art is always written. Ust, Pkt and Lit are left out when they are null, empty or
    /// whitespace, through their ShouldSerialize methods.
    /// </summary>
    public class PodstawaPrawna
    {
        public string Art { get; set; }

        [XmlSkipIfNullOrWhiteSpace(null)]
        public string Ust { get; set; }

        public bool ShouldSerializeUst()
        {
            return !string.IsNullOrWhiteSpace(this.Ust);
        }

        [XmlSkipIfNullOrWhiteSpace(null)]
        public string Pkt { get; set; }

        public bool ShouldSerializePkt()
        {
            return !string.IsNullOrWhiteSpace(this.Pkt);
        }

        [XmlSkipIfNullOrWhiteSpace(null)]
        public string Lit { get; set; }

        public bool ShouldSerializeLit()
        {
            return !string.IsNullOrWhiteSpace(this.Lit);
        }
    }

    public class KwotaInformacjiDodatkowejZPodstawaPrawna
    {
        public TKwotaInformacjiDodatkowej Kwota { get; set; }

        public PodstawaPrawna PodstawaPrawna { get; set; }
    }

    /// <summary>
    /// Only the RB side carries a legal basis. RP holds the plain amounts.
    /// </summary>
    public class KwotaOkresInformacjiDodatkowejZPodstawaPrawna
    {
        public KwotaInformacjiDodatkowejZPodstawaPrawna RB { get; set; }

        public TKwotaInformacjiDodatkowej RP { get; set; }
    }

    public class PozycjaUzytkownikaInformacjiDodatkowej
    {
        public string NazwaPozycji { get; set; }

        public KwotaOkresInformacjiDodatkowejZPodstawaPrawna Kwoty { get; set; }
    }

    public class KwotaOkresUzytkownikaInformacjiDodatkowej
    {
        public string NazwaPozycji { get; set; }

        public TKwotaOkresInformacjiDodatkowej Kwoty { get; set; }
    }

    /// <summary>
    /// Members are written as Kwota, then each user item as its own PozycjaUzytkownika element with
    /// no wrapping element, then Pozostale. A null or empty list writes no PozycjaUzytkownika
    /// elements.
    /// </summary>
    public class PozycjaInformacjiDodatkowej
    {
        public TKwotaOkresInformacjiDodatkowej Kwota { get; set; }

        [XmlElement("PozycjaUzytkownika")]
        public List<PozycjaUzytkownikaInformacjiDodatkowej> PozycjaUzytkownika { get; set; }

        public TKwotaOkresInformacjiDodatkowej Pozostale { get; set; }
    }

    /// <summary>
    /// P_ID_8: the amount and the user's items, with no "other" amount.
    /// </summary>
    public class PozycjaInformacjiDodatkowej2
    {
        public TKwotaOkresInformacjiDodatkowej Kwota { get; set; }

        [XmlElement("PozycjaUzytkownika")]
        public List<KwotaOkresUzytkownikaInformacjiDodatkowej> PozycjaUzytkownika { get; set; }
    }

    /// <summary>
    /// Income-tax items P_ID_1 to P_ID_11, written in this order.
    /// </summary>
    public class InformacjaDodatkowaDotyczacaPodatkuDochodowego
    {
        /// <summary>
        /// P_ID_1, P_ID_10 and P_ID_11 are single RB/RP amounts. P_ID_8 uses the variant with no
        /// Pozostale.
        /// </summary>
        public TKwotaOkres P_ID_1 { get; set; }
        public PozycjaInformacjiDodatkowej P_ID_2 { get; set; }
        public PozycjaInformacjiDodatkowej P_ID_3 { get; set; }
        public PozycjaInformacjiDodatkowej P_ID_4 { get; set; }
        public PozycjaInformacjiDodatkowej P_ID_5 { get; set; }
        public PozycjaInformacjiDodatkowej P_ID_6 { get; set; }
        public PozycjaInformacjiDodatkowej P_ID_7 { get; set; }
        public PozycjaInformacjiDodatkowej2 P_ID_8 { get; set; }
        public PozycjaInformacjiDodatkowej P_ID_9 { get; set; }
        public TKwotaOkres P_ID_10 { get; set; }
        public TKwotaOkres P_ID_11 { get; set; }
    }

    public class DodatkoweInformacjeIObjasnieniaZalacznik
    {
        [XmlElement(Namespace = Ns.Def)]
        public string Nazwa { get; set; }

        [XmlElement(Namespace = Ns.Def)]
        public string Zawartosc { get; set; }
    }

    /// <summary>
    /// One attached description file of the additional information.
    /// </summary>
    public class TDodInfIObj
    {
        [XmlElement(Namespace = Ns.Def)]
        public string Opis { get; set; }

        [XmlElement(Namespace = Ns.Def)]
        public DodatkoweInformacjeIObjasnieniaZalacznik Plik { get; set; }
    }
}
