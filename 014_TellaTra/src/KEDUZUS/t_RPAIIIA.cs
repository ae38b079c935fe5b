/*
 * Holds part A of an RPA section III entry: four text fields followed by a code.
 */
using KEDUZUS;
using System.Xml.Serialization;

namespace KEDUZUS
{
    public class t_RPAIIIA
    {
        public string p1 { get; set; }

        public string p2 { get; set; }

        public string p3 { get; set; }

        public string p4 { get; set; }

        public t_KodTytuluUbezpieczenia_6 p5 { get; set; }
    }
}
