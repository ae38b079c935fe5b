/*
 * Holds section C as C_I and C_II section objects plus a KwotyPozycji C_III.
 */
namespace XMLSprFinSk;

public class PrzeplywyPosr_C
{
    public PrzeplywyPosr_C_I C_I { get; set; }

    public PrzeplywyPosr_C_II C_II { get; set; }

    public KwotyPozycji C_III { get; set; }
}
