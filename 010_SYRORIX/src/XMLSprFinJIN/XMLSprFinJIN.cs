using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace XMLSprFinJIN
{
    /// <summary>
    /// The other-entity (jednostka inna) statement of schema 2-0 (periods from 2025): the header and the
    /// additional information with its attachments and income-tax items (XMLStrukturyDanychSprFin).
    /// </summary>
    [XmlRoot("JednostkaInna", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/27/JednostkaInnaWZlotych")]
    public class TJednostkaInna
    {
        public XMLSprFin.NaglowekSprawozdania Naglowek { get; set; }

        public XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego WprowadzenieDoSprawozdaniaFinansowego { get; set; }

        public TDodInfIObjJIN DodInfIObjJIN { get; set; }
    }

    /// <summary>
    /// Additional information and explanations of schema 2-0: the attached description files, then the
    /// income-tax items.
    /// </summary>
    public class TDodInfIObjJIN
    {
        [XmlElement("DodatkoweInformacjeIObjasnienia")]
        public List<XMLStrukturyDanychSprFin.TDodInfIObj> DodatkoweInformacjeIObjasnienia { get; set; }

        public XMLStrukturyDanychSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego InformacjaDodatkowaDotyczacaPodatkuDochodowego { get; set; }
    }
}
