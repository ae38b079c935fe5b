/*
 * Groups the top-level positions A to S of one report variant as child elements for XmlSerializer.
 * It holds no amounts itself. Some positions have their own class with nested sub-positions, while
 * the rest use KwotyPozycji, and any position left null is omitted when serializing.
 */
using System.Xml.Serialization;


namespace XMLSprFinSk
{
    public class RZiSPor
    {
        public RZiSPor_A A { get; set; }
        public RZiSPor_B B { get; set; }
        public KwotyPozycji C { get; set; }
        public RZiSPor_D D { get; set; }


        public RZiSPor_E E { get; set; }
        public KwotyPozycji F { get; set; }
        public RZiSPor_G G { get; set; }
        public RZiSPor_H H { get; set; }

        public KwotyPozycji I { get; set; }
        public KwotyPozycji J { get; set; }
        public RZiSPor_K K { get; set; }
        public RZiSPor_L L { get; set; }

        public KwotyPozycji M { get; set; }
        public KwotyPozycji N { get; set; }
        public KwotyPozycji O { get; set; }
        public KwotyPozycji P { get; set; }
        public KwotyPozycji R { get; set; }
        public KwotyPozycji S { get; set; }


    }
}
