/*
 * Groups seven sections, A to G; four are nested section classes and three are KwotyPozycji
 * values.
 */
namespace XMLSprFinSk;

public class PrzeplywyPosr
{
    public PrzeplywyPosr_A A { get; set; }

    public PrzeplywyPosr_B B { get; set; }

    public PrzeplywyPosr_C C { get; set; }

    public KwotyPozycji D { get; set; }

    public PrzeplywyPosr_E E { get; set; }

    public KwotyPozycji F { get; set; }

    public PrzeplywyPosr_G G { get; set; }
}
