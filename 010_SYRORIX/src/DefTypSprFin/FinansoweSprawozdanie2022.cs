/*
 * Models the amounts and user-defined positions of the additional-information part of a financial
 * statement for XML serialization. Each monetary value is kept as a decimal and reaches the XML
 * through a paired string property that writes exactly two decimals in invariant culture.
 * Positions nest from PozycjaInformacjiDodatkowej or PozycjaInformacjiDodatkowej2 down to
 * per-period pairs (RB, RP), and then to three-column amounts KwotaA to KwotaC. One user-position
 * variant adds a legal basis to its RB side. The string setters parse invariantly and leave the
 * decimal untouched when parsing fails, so bad input keeps whatever value was there before.
 */
using System.Collections.Generic;

namespace DefTypSprFin
{
    /// <summary>
    /// Holds a required RB amount and an optional RP amount; a null RP means no value, which is not
    /// the same as zero.
    /// </summary>
    public class KwotaOkres
    {
        [XmlAsString("0.00", TryParse = true,
         Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal RB { get; set; }

        /// <summary>
        /// The RB element text comes from this string regardless of thread culture, e.g. RB =
        /// 1234.5 gives "1234.50" and RB = -7 gives "-7.00".
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "RB",
         Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string RBAsString
        {
            get => RB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Parsing uses invariant culture, so "1234.50" reads as 1234.50 on any machine;
                // when TryParse fails, RB keeps its previous value, which is 0 for a fresh object.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                {
                    RB = result;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true,
         Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfNull]
        public decimal? RP { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "RP",
         Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string RPAsString
        {
            // A null RP gives an empty string rather than null, e.g. null gives "" and 3 gives
            // "3.00".
            get => RP?.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) ?? "";
            set
            {
                // Null or empty text reads back as no value, so "" round-trips to null; only a
                // non-empty string that fails to parse leaves RP as it was.
                if (string.IsNullOrEmpty(value))
                {
                    RP = null;
                }
                else
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                {
                    RP = result;
                }
            }
        }
    }

    public class PozycjaInformacjiDodatkowej
    {
        public KwotaOkresInformacjiDodatkowej Kwota { get; set; }
        /// <summary>
        /// With XmlElement on the list, each entry is written as a sibling PozycjaUzytkownika
        /// element with no wrapping element, and reading collects all such siblings back into the
        /// list.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUzytkownika")]
        public List<PozycjaUzytkownikaInformacjiDodatkowej> PozycjaUzytkownika { get; set; }
        public KwotaOkresInformacjiDodatkowej Pozostale { get; set; }
    }

    /// <summary>
    /// A three-column amount; KwotaA, KwotaB and KwotaC each follow the same format-and-parse rule
    /// as RB in KwotaOkres.
    /// </summary>
    public class KwotaInformacjiDodatkowej
    {
        [XmlAsString("0.00", TryParse = true,
         Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        /// <summary>
        /// Writes "0.00" in invariant culture and ignores text that cannot be parsed; KwotaB and
        /// KwotaC below repeat this exactly.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA",
         Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                {
                    KwotaA = result;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true,
         Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB",
         Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                {
                    KwotaB = result;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true,
         Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaC { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaC",
         Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaCAsString
        {
            get => KwotaC.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                {
                    KwotaC = result;
                }
            }
        }
    }

    /// <summary>
    /// Pairs a three-column amount for the RB and RP periods; either may be null, and XmlSerializer
    /// writes no element for a null reference.
    /// </summary>
    public class KwotaOkresInformacjiDodatkowej
    {
        public KwotaInformacjiDodatkowej RB { get; set; }
        public KwotaInformacjiDodatkowej RP { get; set; }
    }

    /// <summary>
    /// Unlike PozycjaInformacjiDodatkowej, this has no Pozostale, and its user positions carry no
    /// legal basis.
    /// </summary>
    public class PozycjaInformacjiDodatkowej2
    {
        public KwotaOkresInformacjiDodatkowej Kwota { get; set; }
        [System.Xml.Serialization.XmlElement("PozycjaUzytkownika")]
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
    /// Only the RB side carries a legal basis; RP is a plain three-column amount.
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
    /// Art is always written, while Ust, Pkt and Lit appear only when they hold non-whitespace
    /// text.
    /// </summary>
    public class PodstawaPrawna
    {
        public string Art { get; set; }
        [XmlSkipIfNullOrWhiteSpace]
        public string Ust { get; set; }
        [XmlSkipIfNullOrWhiteSpace]
        public string Pkt { get; set; }
        [XmlSkipIfNullOrWhiteSpace]
        public string Lit { get; set; }

        /// <summary>
        /// XmlSerializer calls ShouldSerialize&lt;Name&gt; methods to decide whether to write a
        /// member, so Ust = "  " produces no Ust element.
        /// </summary>
        public bool ShouldSerializeUst() => !string.IsNullOrWhiteSpace(Ust);
        public bool ShouldSerializePkt() => !string.IsNullOrWhiteSpace(Pkt);
        public bool ShouldSerializeLit() => !string.IsNullOrWhiteSpace(Lit);
    }
}
