/*
 * Holds section A as KwotyPozycji parts A_I and A_III around nested A_II.
 */
namespace XMLSprFinSk;

public class PrzeplywyPosr_A
{
    public KwotyPozycji A_I { get; set; }

    public PrzeplywyPosr_A_II A_II { get; set; }

    public KwotyPozycji A_III { get; set; }
}
