using System.Globalization;
using System.Xml.Serialization;
using System.Xml;

namespace XMLSprFinSk
{
    /// <summary>
    /// Podsumowanie wartości
    /// </summary>
    public class PrzeplywyPosr_C_I
    {
        /// <summary>
        /// KwotaA holds the comparative-period amount. Its text form comes from KwotaAAsString.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }  // Wariant porównywalny: Okres porównywalny od <data początkowa okresu porównywalnego> do <data końcowa okresu porównywalnego>

        /// <summary>
        /// The getter always uses CultureInfo.InvariantCulture, so a Polish thread culture still
        /// writes "." as the decimal separator. For example, 1500.1 becomes "1500.10". The setter
        /// accepts sign and group separators under NumberStyles.Number. On unparsable text, KwotaA
        /// keeps its prior value, which is 0 on a fresh object.
        /// </summary>
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture); set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) KwotaA = v; } }

        /// <summary>
        /// KwotaB holds the reporting-period amount.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }   // Wariant roczny lub narastająco: Okres sprawozdawczy od <data początkowa okresu sprawozdawczego> do <data końcowa okresu sprawozdawczego>

        /// <summary>
        /// Same two-decimal invariant round trip as KwotaAAsString. A failed parse leaves KwotaB as
        /// it was.
        /// </summary>
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture); set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) KwotaB = v; } }

        /// <summary>
        /// KwotaB1 holds the comparative reporting-period amount. It is optional in the output and
        /// is omitted when zero.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }   // Wariant roczny lub narastająco: Okres sprawozdawczy porównywalny od <data początkowa okresu sprawozdawczego porównywalnego> do <data końcowa okresu sprawozdawczego porównywalnego> (dane porównywalne za rok ubiegły lub z bilansu otwarcie).

        /// <summary>
        /// Parsed with the same rule as the other amounts. The getter still returns "0.00" for
        /// zero, but ShouldSerializeKwotaB1AsString keeps that text out of the XML.
        /// </summary>
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) KwotaB1 = v; } }

        // C.I.1 Zysk (strata) netto                      
        public KwotyPozycji C_I_1 { get; set; }

        // C.I.2 Korekty razem                  
        public KwotyPozycji C_I_2 { get; set; }

        // C.I.3 Przepływy pieniężne netto z działalności operacyjnej                      
        public KwotyPozycji C_I_3 { get; set; }

        // C.I.4 Przepływy pieniężne netto z działalności operacyjnej kontynuowanej                      
        public KwotyPozycji C_I_4 { get; set; }
        /// <summary>
        /// XmlSerializer looks up ShouldSerialize plus the exact property name. Renaming
        /// KwotaB1AsString without renaming this method would make the element always appear. It
        /// returns false only for a value equal to zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            // Don't serialize if value is 0
            return KwotaB1 != 0;
        }
    }

    /// <summary>
    /// Podsumowanie wartości
    /// </summary>
    public class PrzeplywyPosr_C_II
    {
        /// <summary>
        /// Comparative-period amount for the C.II summary, written as element KwotaA.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }  // Wariant porównywalny: Okres porównywalny od <data początkowa okresu porównywalnego> do <data końcowa okresu porównywalnego>

        /// <summary>
        /// Invariant two-decimal text on write. For example, 42 becomes "42.00" and -3.456 becomes
        /// "-3.46". Unparsable input keeps the current KwotaA.
        /// </summary>
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture); set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) KwotaA = v; } }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }   // Wariant roczny lub narastająco: Okres sprawozdawczy od <data początkowa okresu sprawozdawczego> do <data końcowa okresu sprawozdawczego>

        /// <summary>
        /// Same formatting rule for KwotaB. A failed parse leaves the value unchanged.
        /// </summary>
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture); set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) KwotaB = v; } }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }   // Wariant roczny lub narastająco: Okres sprawozdawczy porównywalny od <data początkowa okresu sprawozdawczego porównywalnego> do <data końcowa okresu sprawozdawczego porównywalnego> (dane porównywalne za rok ubiegły lub z bilansu otwarcie).

        /// <summary>
        /// Only reaches the XML when KwotaB1 is non-zero, as decided by the method at the end of
        /// the class.
        /// </summary>
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) KwotaB1 = v; } }

        // C.II.1 Wydatki inwestycyjne			
        public KwotyPozycji C_II_1 { get; set; }

        // C.II.2	Wpływy ze sprzedaży wyceny lub likwidacji aktywów finansowych	
        public KwotyPozycji C_II_2 { get; set; }

        // C.II.3	Wypłaty z tytułu udzielonych gwarancji i poręczeń		
        public KwotyPozycji C_II_3 { get; set; }

        // C.II.4	Przepływy pieniężne netto z działalności inwestycyjnej		
        public KwotyPozycji C_II_4 { get; set; }

        // C.II.5	Przepływy pieniężne netto z działalności inwestycyjnej kontynuowanej		
        public KwotyPozycji C_II_5 { get; set; }

        // C.II.6	Wydatki finansowe	
        public KwotyPozycji C_II_6 { get; set; }

        // C.II.7	Wpływy finansowe	
        public KwotyPozycji C_II_7 { get; set; }

        // C.II.8	Wypłata udziałów (dywidend) i innych świadczeń na rzecz właścicieli		
        public KwotyPozycji C_II_8 { get; set; }

        /// <summary>
        /// With no XmlElement attribute, C_II_9 is written under its property name, after C_II_8.
        /// </summary>
        public KwotyPozycji C_II_9 { get; set; }
        /// <summary>
        /// Omits KwotaB1AsString for zero. Positive and negative amounts are both written.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            // Don't serialize if value is 0
            return KwotaB1 != 0;
        }
    }

    /// <summary>
    /// Podsumowanie wartości
    /// </summary>
    public class PrzeplywyPosr_E
    {
        /// <summary>
        /// Comparative-period amount for the E summary.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }  // Wariant porównywalny: Okres porównywalny od <data początkowa okresu porównywalnego> do <data końcowa okresu porównywalnego>

        /// <summary>
        /// Invariant text with exactly two decimals, independent of thread culture. For example,
        /// 7.5 becomes "7.50". A failed parse leaves KwotaA as it was.
        /// </summary>
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture); set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) KwotaA = v; } }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }   // Wariant roczny lub narastająco: Okres sprawozdawczy od <data początkowa okresu sprawozdawczego> do <data końcowa okresu sprawozdawczego>

        /// <summary>
        /// Same round-trip rule for KwotaB.
        /// </summary>
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture); set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) KwotaB = v; } }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }   // Wariant roczny lub narastająco: Okres sprawozdawczy porównywalny od <data początkowa okresu sprawozdawczego porównywalnego> do <data końcowa okresu sprawozdawczego porównywalnego> (dane porównywalne za rok ubiegły lub z bilansu otwarcie).

        /// <summary>
        /// Unparsable text keeps the previous KwotaB1. A zero value is kept out of the XML by
        /// ShouldSerializeKwotaB1AsString.
        /// </summary>
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) KwotaB1 = v; } }

        /// <summary>
        /// Written after the three amounts because it is declared after them.
        /// </summary>
        public KwotyPozycji E_1 { get; set; }

        /// <summary>
        /// Returns false for 0 and for 0.00, so XmlSerializer omits the KwotaB1 element.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            // Don't serialize if value is 0
            return KwotaB1 != 0;
        }
    }

    /// <summary>
    /// Podsumowanie wartości
    /// </summary>
    public class PrzeplywyPosr_G
    {
        /// <summary>
        /// Comparative-period amount for the G summary.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }  // Wariant porównywalny: Okres porównywalny od <data początkowa okresu porównywalnego> do <data końcowa okresu porównywalnego>

        /// <summary>
        /// Two-decimal invariant output. For example, 1000 becomes "1000.00". Input that does not
        /// parse leaves KwotaA unchanged.
        /// </summary>
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString { get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture); set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) KwotaA = v; } }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }   // Wariant roczny lub narastająco: Okres sprawozdawczy od <data początkowa okresu sprawozdawczego> do <data końcowa okresu sprawozdawczego>

        /// <summary>
        /// Same round-trip rule for KwotaB.
        /// </summary>
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString { get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture); set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) KwotaB = v; } }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }   // Wariant roczny lub narastająco: Okres sprawozdawczy porównywalny od <data początkowa okresu sprawozdawczego porównywalnego> do <data końcowa okresu sprawozdawczego porównywalnego> (dane porównywalne za rok ubiegły lub z bilansu otwarcie).

        /// <summary>
        /// Written only while KwotaB1 is non-zero. A failed parse keeps the prior value.
        /// </summary>
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString { get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) KwotaB1 = v; } }

        /// <summary>
        /// Written after the amounts, under the element name G_1.
        /// </summary>
        public KwotyPozycji G_1 { get; set; }

        /// <summary>
        /// Suppresses the KwotaB1 element for zero. The name must match KwotaB1AsString exactly for
        /// XmlSerializer to use it.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            // Don't serialize if value is 0
            return KwotaB1 != 0;
        }
    }
}
