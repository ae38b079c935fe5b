/*
 * Groups one repeated block of section III, numbered by its id_bloku attribute, with its A and B
 * parts.
 */
using KEDUZUS;
using System.Xml.Serialization;

namespace KEDUZUS
{
    public class t_DDORSA
    {
        [System.Xml.Serialization.XmlAttribute()]
        public int id_bloku { get; set; }

        public t_DDORSA_A A {get; set; }
        
        public t_DDORSA_B B {get; set; }
    }
}
