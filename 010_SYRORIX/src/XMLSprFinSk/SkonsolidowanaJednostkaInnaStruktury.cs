using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;
using System.Globalization;

namespace XMLSprFinSk
{
    /// <summary>
    /// 5. SKONSOLIDOWANE ZESTAWIENIE ZMIAN W KAPITALE (FUNDUSZU)
    /// </summary>
    public class SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna
    {
        /// <summary>
        /// Because XmlElement is placed on a List, the rows are written as repeated
        /// PozycjaUszczegolawiajaca_1 elements directly inside the parent, with no wrapping
        /// element; a null or empty list writes nothing.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// The element takes its name, I, from the property, but it is qualified with this
        /// section's schema namespace rather than the one used for the amounts.
        /// </summary>
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaStruktury")]
        public ZestZmianWKapitale_I I { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        /// <summary>
        /// IA carries the changes within the period; its children are laid out in
        /// ZestZmianWKapitale_IA.
        /// </summary>
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaStruktury")]
        public ZestZmianWKapitale_IA IA { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaStruktury")]
        public KwotyPozycji II { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_4")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }

        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaStruktury")]
        public KwotyPozycji III { get; set; }

        /// <summary>
        /// Last slot, for detail rows that follow III.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_5")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }
    }

    /// <summary>
    /// Same layout and element names as the class above; only the namespaces of IA, II and III
    /// differ. XmlSerializer matches elements by both name and namespace, so a reader bound to one
    /// variant will not fill IA, II or III from a document written with the other.
    /// </summary>
    public class SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna_1_3
    {
        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaStruktury")]
        public ZestZmianWKapitale_I I { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/27/SkonsolidowanaJednostkaInnaStruktury")]
        public ZestZmianWKapitale_IA IA { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/27/SkonsolidowanaJednostkaInnaStruktury")]
        public KwotyPozycji II { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_4")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }

        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/27/SkonsolidowanaJednostkaInnaStruktury")]
        public KwotyPozycji III { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_5")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }
    }

    /// <summary>
    /// Opening equity balance: three amounts, then detail rows before and after the single I_1
    /// position.
    /// </summary>
    public class ZestZmianWKapitale_I
    {
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }  // Kapital (fundusz) własny na początek okresu

        /// <summary>
        /// The KwotaA element is produced from this string. 1234.5m becomes "1234.50" and 1000000m
        /// becomes "1000000.00", with no group separators. On read, NumberStyles.Number accepts
        /// surrounding whitespace, a leading sign, a decimal point and commas as thousands
        /// separators, so "1,234.5" sets 1234.5. Text that fails to parse leaves KwotaA at its
        /// previous value instead of throwing.
        /// </summary>
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture); set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) KwotaA = v; } }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }  // Kapital (fundusz) własny na początek okresu przekształcony

        /// <summary>
        /// Same round trip as KwotaAAsString, applied to KwotaB.
        /// </summary>
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture); set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) KwotaB = v; } }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }   // Kapital (fundusz) własny na początek okresu jednostek powiązanych.

        /// <summary>
        /// Same formatting, applied to KwotaB1; the method below decides whether the element is
        /// written at all.
        /// </summary>
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) KwotaB1 = v; } }

        /// <summary>
        /// XmlSerializer looks for a method named ShouldSerialize followed by a property name. When
        /// that method returns false, the property's element is left out; here that drops the
        /// KwotaB1 element.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            // Compares the decimal, not its text, so 0 and 0.00 are both dropped. 0.004 is kept,
            // yet it is written as "0.00".
            return KwotaB1 != 0;
        }

        /// <summary>
        /// Detail rows placed before I_1.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        // I.1	Kapital (fundusz) własny na początek okresu
        public KwotyPozycji I_1 { get; set; }

        /// <summary>
        /// Detail rows placed after I_1, closing the section.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
    }

    /// <summary>
    /// Equity changes within the period. It has the same three amounts and the same KwotaB1 rule as
    /// ZestZmianWKapitale_I, followed by eight detail-row slots interleaved with the IA_n
    /// positions, all but IA_7 typed as dedicated classes.
    /// </summary>
    public class ZestZmianWKapitale_IA
    {
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }  // Kapital (fundusz) własny na początek okresu przekształcony

        /// <summary>
        /// Same two-decimal invariant formatting and lenient parse as in ZestZmianWKapitale_I.
        /// </summary>
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture); set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) KwotaA = v; } }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }  // Kapital (fundusz) własny w ciągu okresu

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture); set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) KwotaB = v; } }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }   // Kapital (fundusz) własny w ciągu okresu jednostek powiązaych

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) KwotaB1 = v; } }

        /// <summary>
        /// Drops KwotaB1 from the output when it equals zero, as in ZestZmianWKapitale_I.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0;
        }

        /// <summary>
        /// Rows written before IA_1; each later list sits right after the position declared above
        /// it.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        // IA.1	Zysk (strata) netto  	
        public ZestZmianWKapitale_IA_1 IA_1 { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        // IA.4	(a)Zmiana z tytułu przeszacowania (w części efektywnej) transakcji zabezpieczających
        public ZestZmianWKapitale_IA_4 IA_4 { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        // IA.5	(b)Zmiana z tytułu przeszacowania (w części efektywnej) transakcji zabezpieczających przepływy pieniężne
        public ZestZmianWKapitale_IA_5 IA_5 { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_4")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }

        // IA.6	Przetworzenie wyniku lokalnego
        public ZestZmianWKapitale_IA_6 IA_6 { get; set; }

        /// <summary>
        /// IA_7 is the only position in this class typed as the general KwotyPozycji rather than a
        /// dedicated class.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_5")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }

        // IA.7	Inne	
        public KwotyPozycji IA_7 { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_6")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6 { get; set; }

        // IA.8	Inne zwiększenia (ogółem)	
        public ZestZmianWKapitale_IA_8 IA_8 { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_7")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_7 { get; set; }

        // IA.9	Inne zmniejszenia (ogółem)		
        public ZestZmianWKapitale_IA_9 IA_9 { get; set; }

        /// <summary>
        /// Last slot, closing the section after IA_9; a null list adds nothing.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_8")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_8 { get; set; }
    }
}
