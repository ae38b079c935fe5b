/*
 * Models the additional information on income tax for XmlSerializer.
 * InformacjaDodatkowaDotyczacaPodatkuDochodowego holds the numbered P_ID_ items. Most of them are
 * positions with RB and RP amount triples, a list of user-named rows and a Pozostale remainder.
 * The triples use the same "0.00" invariant-culture string round-trip as the other amount classes.
 * User rows in one position type also carry a PodstawaPrawna reference on their RB side. Its
 * optional parts are left out of the XML when they are blank.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Globalization;

namespace XMLSprFinWspolne
{
    /// <summary>
    /// Three amounts written as KwotaA, KwotaB and KwotaC. Each string property formats with "0.00"
    /// in invariant culture, so 5m gives "5.00".
    /// </summary>
    public class KwotaInformacjiDodatkowej
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return this.KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal result;
                // Unparsable or null text keeps the earlier KwotaA instead of throwing. The same
                // rule holds for KwotaB and KwotaC below.
                if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    this.KwotaA = result;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return this.KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal result;
                if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    this.KwotaB = result;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaC { get; set; }

        [XmlElement(ElementName = "KwotaC", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaCAsString
        {
            get { return this.KwotaC.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal result;
                if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    this.KwotaC = result;
                }
            }
        }
    }

    /// <summary>
    /// Pairs an RB triple with an RP triple; either one may be null, in which case it is not
    /// written.
    /// </summary>
    public class KwotaOkresInformacjiDodatkowej
    {

        public KwotaInformacjiDodatkowej RB { get; set; }

        public KwotaInformacjiDodatkowej RP { get; set; }
    }


    /// <summary>
    /// A position with a total, any number of user-named rows written as repeated
    /// PozycjaUzytkownika elements, and a Pozostale triple pair.
    /// </summary>
    public class PozycjaInformacjiDodatkowej
    {

        public KwotaOkresInformacjiDodatkowej Kwota { get; set; }

        [XmlElement("PozycjaUzytkownika")]
        public List<PozycjaUzytkownikaInformacjiDodatkowej> PozycjaUzytkownika { get; set; }

        public KwotaOkresInformacjiDodatkowej Pozostale { get; set; }
    }

    /// <summary>
    /// Like PozycjaInformacjiDodatkowej, but its user rows carry no PodstawaPrawna and there is no
    /// Pozostale member.
    /// </summary>
    public class PozycjaInformacjiDodatkowej2
    {

        public KwotaOkresInformacjiDodatkowej Kwota { get; set; }

        [XmlElement("PozycjaUzytkownika")]
        public List<KwotaOkresUzytkownikaInformacjiDodatkowej> PozycjaUzytkownika { get; set; }
    }

    public class PozycjaUzytkownikaInformacjiDodatkowej
    {

        public string NazwaPozycji { get; set; }

        public KwotaOkresInformacjiDodatkowejZPodstawaPrawna Kwoty { get; set; }
    }

    public class KwotaOkresUzytkownikaInformacjiDodatkowej
    {

        public string NazwaPozycji { get; set; }

        public KwotaOkresInformacjiDodatkowej Kwoty { get; set; }
    }

    /// <summary>
    /// Asymmetric by design of the types: only the RB side wraps its amounts together with a
    /// PodstawaPrawna, while RP is a bare triple.
    /// </summary>
    public class KwotaOkresInformacjiDodatkowejZPodstawaPrawna
    {

        public KwotaInformacjiDodatkowejZPodstawaPrawna RB { get; set; }

        public KwotaInformacjiDodatkowej RP { get; set; }
    }

    public class KwotaInformacjiDodatkowejZPodstawaPrawna
    {

        public KwotaInformacjiDodatkowej Kwota { get; set; }

        public PodstawaPrawna PodstawaPrawna { get; set; }
    }

    /// <summary>
    /// Art is always written when non-null. Ust, Pkt and Lit are each written only when they hold
    /// non-whitespace text.
    /// </summary>
    public class PodstawaPrawna
    {
        public string Art { get; set; }

        [XmlSkipIfNullOrWhiteSpace(null)]
        public string Ust { get; set; }

        /// <summary>
        /// XmlSerializer consults this before writing Ust, so null, "" or "   " omit the element.
        /// The same pattern is repeated for Pkt and Lit.
        /// </summary>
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

    /// <summary>
    /// P_ID_1, P_ID_10 and P_ID_11 are single KwotaOkres amounts with an optional RP. P_ID_8 uses
    /// the variant without legal basis, and the rest are full positions. Element names come from
    /// the property names, so renaming a property changes the XML.
    /// </summary>
    public class InformacjaDodatkowaDotyczacaPodatkuDochodowego
    {

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public KwotaOkres P_ID_1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public PozycjaInformacjiDodatkowej P_ID_2 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public PozycjaInformacjiDodatkowej P_ID_3 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public PozycjaInformacjiDodatkowej P_ID_4 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public PozycjaInformacjiDodatkowej P_ID_5 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public PozycjaInformacjiDodatkowej P_ID_6 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public PozycjaInformacjiDodatkowej P_ID_7 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public PozycjaInformacjiDodatkowej2 P_ID_8 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public PozycjaInformacjiDodatkowej P_ID_9 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public KwotaOkres P_ID_10 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public KwotaOkres P_ID_11 { get; set; }
    }
}
