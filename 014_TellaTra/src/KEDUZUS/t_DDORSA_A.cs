/*
 * Holds the four text fields of part A of a repeated section III block.
 */
using KEDUZUS;
using System.Xml.Serialization;

namespace KEDUZUS
{
    public class t_DDORSA_A
    {
        public string p1 { get; set; }

        public string p2 { get; set; }

        public string p3 { get; set; }

        public string p4 { get; set; }
    }
}
