/*
 * Maps position B to XML as three amounts and eight sub-positions. B_IV and B_VI use their own
 * classes, and the other six use KwotyPozycji. The string twins are what XmlSerializer handles.
 * Each getter formats its decimal with "0.00" under the invariant culture, and each setter parses
 * with NumberStyles.Number, keeping the previous value on failure. KwotaB1 appears in the output
 * only when it is non-zero.
 */
using System.Xml.Serialization;


namespace XMLSprFinSk
{
    public class RZiSPor_B
    {
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // This getter is independent of culture: 3.5 is written as "3.50" even where the local
            // culture writes "3,50".
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var x)) KwotaA = x; }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            // A null or empty element makes TryParse fail, so KwotaB keeps its current value,
            // which is 0 on a newly created object.
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var x)) KwotaB = x; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var x)) KwotaB1 = x; }
        }

        /// <summary>
        /// When this returns false, XmlSerializer writes no KwotaB1 element. Reading such a
        /// document back leaves KwotaB1 at 0, matching the skipped value.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != decimal.Zero; }


        public KwotyPozycji B_I { get; set; }
        public KwotyPozycji B_II { get; set; }
        public KwotyPozycji B_III { get; set; }
        /// <summary>
        /// B_IV has its own class because it carries amounts and a nested sub-position, unlike the
        /// KwotyPozycji entries around it.
        /// </summary>
        public RZiSPor_B_IV B_IV { get; set; }
        public KwotyPozycji B_V { get; set; }
        /// <summary>
        /// B_VI uses its own class. Like every child here, it is omitted from the XML when it is
        /// null.
        /// </summary>
        public RZiSPor_B_VI B_VI { get; set; }
        public KwotyPozycji B_VII { get; set; }
        public KwotyPozycji B_VIII { get; set; }


    }
}
