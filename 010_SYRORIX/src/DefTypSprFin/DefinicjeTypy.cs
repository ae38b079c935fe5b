namespace DefTypSprFin
{
    /// <summary>
    /// Schema version of the financial statement; the form shows it as "Wersja schemy: 1-2",
    /// "1-3" or "2-0".
    /// </summary>
    public enum WersjaSpr
    {
        v1_2,
        v1_3,
        v2_0
    }

    /// <summary>
    /// A file attached to the statement: its name and its content in base64.
    /// </summary>
    public class Zalacznik
    {
        [System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string Nazwa { get; set; }

        [System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string Zawartosc { get; set; }
    }

    // The types below are referenced by the statement classes; the program sets none of their
    // members, so they hold none.

    public class Siedziba
    {
    }

    public class AdresPolski
    {
    }

    public class AdresZagraniczny
    {
    }

    public class NazwaSiedziba
    {
    }

    public class AdresZOpcZagranicznym
    {
    }

    public class ZakresDatOpcjonalnych
    {
    }

    public class ZakresDatSF
    {
    }

    public class PozycjaUzytkownika
    {
    }

    public class InformacjaDodatkowa
    {
    }

    public class InformacjaDodatkowaDotyczacaPodatkuDochodowego
    {
    }
}
