/*
 * Maps an XML document with root element Dokument in a fixed namespace onto plain objects for
 * XmlSerializer. Of the three sections, only the content section carries data: two attributes with
 * defaults, one without, and a JednostkaMikro payload built from imported types.
 */
using System.Xml.Serialization;
using XMLSprFinMikro;
namespace XMLSprFinJMik;

[XmlRoot("Dokument", Namespace = "http://crd.gov.pl/wzor/2025/08/12/13821/")]
public class XMLSprFinJMik
{
    public TOpisDokumentu OpisDokumentu { get; set; }
    public TDaneDokumentu DaneDokumentu { get; set; }
    public TTrescDokumentu TrescDokumentu { get; set; }
}

public class TOpisDokumentu
{

}

public class TDaneDokumentu
{

}

public class TTrescDokumentu
{
    [XmlAttribute]
    public string kodowanie { get; set; } = "XML";
    [XmlAttribute]
    public string rodzaj { get; set; }
    [XmlAttribute]
    public string format { get; set; } = "text/xml";
    public TJednostkaMikro JednostkaMikro { get; set; }
}

public class TJednostkaMikro
{
    public TJednostkaMikroNaglowek Naglowek { get; set; }
    public InformacjeOgolneJednostkaMikro InformacjeOgolneJednostkaMikro { get; set; }
    public BilansJMik BilansJednostkaMikro { get; set; }
    public RZiSJMik RZiSJednostkaMikro { get; set; }
    public InfUzupDoBilJM InformacjeUzupelniajaceDoBilansuJednostkaMikro { get; set; }
}
