/*
 * JPK_FA2 is written as the root element in a fixed namespace and holds a header, a subject,
 * repeated invoice and row elements, and their control blocks. The header writes its creation time
 * through a string twin, writes its period bounds as dates, and holds a form code element that
 * carries two attributes with defaults. TAdresPolski puts each of its child elements in a second
 * namespace and drops NrLokalu when it is empty.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JPK_FA_2;

[XmlRoot(ElementName = "JPK", Namespace = "http://jpk.mf.gov.pl/wzor/2019/03/21/03211/")]
public class JPK_FA2
{
    public JPKNaglowek Naglowek { get; set; }

    public JPKPodmiot1 Podmiot1 { get; set; }

    /// <summary>
    /// Both lists are written as repeated elements directly under the root, with no wrapping
    /// element.
    /// </summary>
    [XmlElement(ElementName = "Faktura")]
    public List<JPKFaktura> Faktura { get; set; }

    public JPKFakturaCtrl FakturaCtrl { get; set; }

    public JPKStawkiPodatku StawkiPodatku { get; set; }

    [XmlElement(ElementName = "FakturaWiersz")]
    public List<JPKFakturaWiersz> FakturaWiersz { get; set; }

    public JPKFakturaWierszCtrl FakturaWierszCtrl { get; set; }
}

/// <summary>
/// This adds nothing to TNaglowek, so the header element carries exactly the TNaglowek members.
/// </summary>
public class JPKNaglowek : TNaglowek
{
}

public class TNaglowek
{
    public TNaglowekKodFormularza KodFormularza { get; set; }
    public sbyte WariantFormularza { get; set; }
    public sbyte CelZlozenia { get; set; }

    #region DataWytworzeniaJPK
    /// <summary>
    /// The string twin below is the member bound to the element. It writes seconds precision with a
    /// literal T, with no fraction and no offset.
    /// </summary>
    [XmlAsString("yyyy-MM-ddTHH:mm:ss", TryParse = true)]
    public DateTime DataWytworzeniaJPK { get; set; }

    /// <summary>
    /// Do przekonwertowania z nazwą XmlElement(ElementName = "DataWytworzeniaJPK")]
    /// </summary>        
    [XmlElement(ElementName = "DataWytworzeniaJPK")]
    public string DataWytworzeniaJPKAsString
    {
        get { return DataWytworzeniaJPK.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture); }
        set
        {
            // Text that DateTime.TryParse rejects under the invariant culture leaves the earlier
            // timestamp unchanged.
            if (DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp))
            {
                DataWytworzeniaJPK = tmp;
            }
        }
    }
    #endregion
    [XmlElement(DataType = "date")]
    public DateTime DataOd { get; set; }

    [XmlElement(DataType = "date")]
    public DateTime DataDo { get; set; }

    public string DomyslnyKodWaluty { get; set; }

    public string KodUrzedu { get; set; }
}

public class TNaglowekKodFormularza
{
    /// <summary>
    /// XmlText makes Value the element's text content, next to the two attributes.
    /// </summary>
    [XmlText]
    public string Value { get; set; }

    [XmlAttribute]
    public string kodSystemowy { get; set; } = "JPK_FA (2)";

    [XmlAttribute]
    public string wersjaSchemy { get; set; } = "1-0";
}

public class TAdresPolski
{
    /// <summary>
    /// Each child element is qualified with this separate namespace instead of the root's, and
    /// XmlSerializer declares a prefix for it.
    /// </summary>
    [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public string Wojewodztwo { get; set; }
    [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public string Powiat { get; set; }
    [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public string Gmina { get; set; }
    [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public string Ulica { get; set; }
    [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public string NrDomu { get; set; }
    [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    [XmlSkipIfNullOrEmpty]
    public string NrLokalu { get; set; }
    [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public string Miejscowosc { get; set; }
    [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public string KodPocztowy { get; set; }
    [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public string Poczta { get; set; }

    /// <summary>
    /// Omits NrLokalu when it is null or "".
    /// </summary>
    public bool ShouldSerializeNrLokalu() => !string.IsNullOrEmpty(NrLokalu);

    [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public string KodKraju { get; set; } = "PL";
}
