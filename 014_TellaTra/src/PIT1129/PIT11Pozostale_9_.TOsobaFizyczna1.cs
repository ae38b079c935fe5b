/*
 * Person record inside the second party, with optional identification wrappers that are written
 * only when they are set.
 */
using System.Xml.Serialization;

namespace PIT1129
{
    public class TOsobaFizyczna1
    {
        public string NIP { get; set; }

        /// <summary>
        /// Together with ShouldSerializePESEL, this lets at most one of the two numbers be written.
        /// Each is emitted only when it is filled and the other is empty, so when both are filled,
        /// or both are empty, neither appears.
        /// </summary>
        public bool ShouldSerializeNIP() { return string.IsNullOrEmpty(PESEL) && !string.IsNullOrEmpty(NIP); }

        public string PESEL { get; set; }

        public bool ShouldSerializePESEL() { return !string.IsNullOrEmpty(PESEL) && string.IsNullOrEmpty(NIP); }

        public string ImiePierwsze { get; set; }

        public string Nazwisko { get; set; }

        public DateTime DataUrodzenia { get; set; }

        [XmlSkipIfNull]
        public TNrId NrId { get; set; }

        [XmlSkipIfNull]
        public TRodzajNrId RodzajNrId { get; set; }

        [XmlSkipIfNull]
        public TKodKrajuWydania KodKrajuWydania { get; set; }

        public bool ShouldSerializeNrId() { return NrId != null; }

        public bool ShouldSerializeRodzajNrId() { return RodzajNrId != null; }

        public bool ShouldSerializeKodKrajuWydania() { return KodKrajuWydania != null; }
    }
}
