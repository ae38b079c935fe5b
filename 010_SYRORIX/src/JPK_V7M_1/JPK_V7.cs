using System.Collections.Generic;
using System.Xml.Serialization;

namespace JPK_V7M_1
{
    /// <summary>
    /// The monthly JPK_V7M file: the register part (Ewidencja) is what the filing window reads back for printing.
    /// </summary>
    [XmlRoot("JPK", Namespace = "http://crd.gov.pl/wzor/2020/05/08/9393/")]
    public partial class JPK_V7M
    {
        public TEwidencja Ewidencja { get; set; }
    }

    /// <summary>
    /// The quarterly JPK_V7K file, with the same register part.
    /// </summary>
    [XmlRoot("JPK", Namespace = "http://crd.gov.pl/wzor/2020/05/08/9394/")]
    public partial class JPK_V7K
    {
        public TEwidencja Ewidencja { get; set; }
    }

    /// <summary>
    /// Sales and purchase rows, each followed by its control totals; a part without rows is left out.
    /// </summary>
    public partial class TEwidencja
    {
        [XmlElement("SprzedazWiersz")]
        public List<TSprzedazWiersz> SprzedazWiersz { get; set; }

        public TSprzedazCtrl SprzedazCtrl { get; set; }

        [XmlElement("ZakupWiersz")]
        public List<TZakupWiersz> ZakupWiersz { get; set; }

        public TZakupCtrl ZakupCtrl { get; set; }
    }

    // The rows and control totals of the register; the program reads none of their members here.

    public partial class TSprzedazWiersz
    {
    }
}
