/*
 * Wrapper elements for the optional identification fields of TOsobaFizyczna1, each pairing a fixed
 * poz attribute with text set by the caller.
 */
using System.Xml.Serialization;

namespace PIT1129
{
    public class TNrId
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string poz { get; set; } = "P_13";

        /// <summary>
        /// If the wrapper exists, a null Value still produces an element carrying only poz, so
        /// leave the wrapper null to omit it.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    public class TRodzajNrId
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string poz { get; set; } = "P_14";

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    public class TKodKrajuWydania
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string poz { get; set; } = "P_15A";

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
