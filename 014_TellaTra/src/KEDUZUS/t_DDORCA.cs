/*
 * Groups parts A to F under one block id attribute. A and B are written whenever they are set,
 * while C to F are left out whenever they are null.
 */
namespace KEDUZUS
{
    public class t_DDORCA
    {
        [System.Xml.Serialization.XmlAttribute]
        public int id_bloku { get; set; }

        public t_DDORCA_A A { get; set; }
        public t_DDORCA_B B { get; set; }

        [XmlSkipIfNull]
        public t_DDORCA_C C { get; set; }

        [XmlSkipIfNull]
        public t_DDORCA_D D { get; set; }

        [XmlSkipIfNull]
        public t_ZDR E { get; set; }

        [XmlSkipIfNull]
        public t_RRSR F { get; set; }
        /// <summary>
        /// XmlSerializer calls these methods by member name, so parts C to F stay out of the output
        /// until they are assigned.
        /// </summary>
        public bool ShouldSerializeC() => C != null;
        public bool ShouldSerializeD() => D != null;
        public bool ShouldSerializeE() => E != null;
        public bool ShouldSerializeF() => F != null;
    }
}
