/*
 * Gives the XmlSerializer shape of one statement row: three decimal amounts, each read and written
 * through a two-decimal invariant-culture string twin, followed by two detail lists around a
 * single IA_1_1_B_1 child. The string twins alone carry the amount element names and the explicit
 * namespace. KwotaB1 is dropped from the output whenever it equals zero, which the ShouldSerialize
 * method at the end decides.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Globalization;

namespace XMLSprFinWspolne
{
    public class ZestZmianWKapitaleJednostkaInna_IA_1_1_B
    {

        /// <summary>
        /// The decimal is the working value, and KwotaAAsString just below converts it to and from
        /// the XML text.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// Pomocnicza właściwość do serializacji (jako string).
        /// </summary>
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // The format is the same whatever the current culture: 7 gives "7.00", and 7.125 is
            // rounded to two places before writing.
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // Culture-independent parse: "  -12.5 " yields -12.5. A comma is read only as a
                // group separator, so "12,5" becomes 125. On failure or null input the property
                // keeps its old value.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var result))
                {
                    KwotaA = result;
                }
            }
        }
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        /// <summary>
        /// Pomocnicza właściwość do serializacji (jako string).
        /// </summary>
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var result))
                {
                    KwotaB = result;
                }
            }
        }
        /// <summary>
        /// This amount is the only one of the three that may be missing from the output; see
        /// ShouldSerializeKwotaB1AsString.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// Pomocnicza właściwość do serializacji (jako string).
        /// </summary>
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var result))
                {
                    KwotaB1 = result;
                }
            }
        }


        /// <summary>
        /// Detail entries that come before IA_1_1_B_1; each entry becomes its own element, and none
        /// is written when the list is null.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// The mapped element name is IA_1_1_B_1, shorter than the property name; a null value
        /// writes no element.
        /// </summary>
        [XmlElement("IA_1_1_B_1")]
        public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_1_1_B_1 { get; set; }


        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        /// <summary>
        /// Called by XmlSerializer by naming convention before it writes KwotaB1AsString. Returning
        /// false for a zero amount omits the element, so a zero KwotaB1 and an absent one read back
        /// the same.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0M;
    }
}
