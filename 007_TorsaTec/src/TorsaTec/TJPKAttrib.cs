/*
 * Holds JPK attributes for XML serialization, where GTU is written only when it is set.
 */
using System.Xml.Serialization;

namespace TorsaTec
{
    public class TJPKAttrib
    {

        [XmlSkipIfNull(null)]
        public TGTU GTU { get; set; }

        public TJPKTypDok JPKTypDok { get; set; }

        public TJPKProc JPKProc { get; set; }

        [System.Xml.Serialization.XmlElement()]
        [XmlSkipIfNotEqual(1)]
        public byte? TowarWrazliwy { get; set; } = 0;

        public bool ShouldSerializeGTU() => GTU != null;

        /// <summary>
        /// TowarWrazliwy is written only when it equals 1, so the default 0 and null are omitted.
        /// </summary>
        public bool ShouldSerializeTowarWrazliwy() => TowarWrazliwy == 1;

    }
}
