using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace XMLSprFinEmitent
{
    /// <summary>
    /// The statement of an issuer of securities (emitent): the header and the ESPI reports attached as files.
    /// </summary>
    [XmlRoot("JednostkaEmitent", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/27/JednostkaEmitent")]
    public class JednostkaEmitent
    {
        public XMLSprFin.NaglowekSprawozdania Naglowek { get; set; }

        [XmlElement("RaportESPI")]
        public List<RaportESPIEmitent> RaportESPI { get; set; }
    }

    /// <summary>
    /// One ESPI report: its description and the file (name and base64 content).
    /// </summary>
    public class RaportESPIEmitent
    {
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string Opis { get; set; }

        public DefTypSprFin.Zalacznik Plik { get; set; }
    }
}
