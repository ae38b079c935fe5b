using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace XMLSprFin
{
    /// <summary>
    /// The other-entity (jednostka inna) statement of schema 1-2 (periods before 2024): the header and the
    /// additional information (XMLSprFinWspolne types).
    /// </summary>
    [XmlRoot("JednostkaInna", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaWZlotych")]
    public class JednostkaInna
    {
        public NaglowekSprawozdania Naglowek { get; set; }

        public XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego WprowadzenieDoSprawozdaniaFinansowego { get; set; }

        public XMLSprFinWspolne.DodatkoweInformacjeIObjasnieniaJednostkaInna DodatkoweInformacjeIObjasnieniaJednostkaInna { get; set; }
    }

    /// <summary>
    /// Header of a statement: the period, the day it was drawn up and the form code with the schema version.
    /// </summary>
    public class NaglowekSprawozdania
    {
        [XmlElement(DataType = "date", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public DateTime OkresOd { get; set; }

        [XmlElement(DataType = "date", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public DateTime OkresDo { get; set; }

        [XmlElement(DataType = "date", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public DateTime DataSporzadzenia { get; set; }

        public XMLSprFinSk.KodSprawozdania KodSprawozdania { get; set; }
    }
}

namespace XMLSprFin_1_3
{
    /// <summary>
    /// The other-entity statement of schema 1-3 (periods of 2024): same parts as 1-2 under the 2025/01/27 namespace.
    /// </summary>
    [XmlRoot("JednostkaInna", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/27/JednostkaInnaWZlotych")]
    public class JednostkaInna
    {
        public XMLSprFin.NaglowekSprawozdania Naglowek { get; set; }

        public XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego WprowadzenieDoSprawozdaniaFinansowego { get; set; }

        public XMLSprFinWspolne.DodatkoweInformacjeIObjasnieniaJednostkaInna DodatkoweInformacjeIObjasnieniaJednostkaInna { get; set; }
    }
}
