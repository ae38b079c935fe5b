/*
 * Holds one XML-serializable group with three decimal amounts, exchanged as invariant two-decimal
 * strings, followed by position elements I_1 and I_2 interleaved with three lists of
 * PozycjaUszczegolawiajaca entries. XmlSerializer fills the lists and positions from matching
 * elements and writes them back, and it leaves KwotaB1 out when it is zero.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFinWspolne;

public class ZestZmianWKapitaleJednostkaInna_I
{
    /// <summary>
    /// Parsed from and formatted to the KwotaA element through KwotaAAsString. Text that cannot be
    /// parsed leaves the value unchanged.
    /// </summary>
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public decimal KwotaA { get; set; }

    [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaA = v;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public decimal KwotaB { get; set; }

    [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaB = v;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaB1 = v;
        }
    }

    /// <summary>
    /// A missing KwotaB1 element reads back as 0, and 0 is not written again.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;

    /// <summary>
    /// XmlElement on a List writes each entry as its own repeated PozycjaUszczegolawiajaca_1
    /// element, with no wrapping element around them. A null list writes nothing.
    /// </summary>
    [XmlElement(ElementName = "PozycjaUszczegolawiajaca_1")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

    [XmlElement(ElementName = "I_1")] public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_I_1 { get; set; }

    [XmlElement(ElementName = "PozycjaUszczegolawiajaca_2")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

    [XmlElement(ElementName = "I_2")] public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_I_2 { get; set; }

    /// <summary>
    /// The third list has no position element after it, so any PozycjaUszczegolawiajaca_3 entries
    /// are the last child elements of this group.
    /// </summary>
    [XmlElement(ElementName = "PozycjaUszczegolawiajaca_3")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
}
