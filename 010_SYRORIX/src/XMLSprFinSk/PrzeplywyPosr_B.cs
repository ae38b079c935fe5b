/*
 * Holds section B as nested B_I and B_II classes plus a KwotyPozycji B_III.
 */
namespace XMLSprFinSk;

public class PrzeplywyPosr_B
{
    public PrzeplywyPosr_B_I B_I { get; set; }

    public PrzeplywyPosr_B_II B_II { get; set; }

    public KwotyPozycji B_III { get; set; }
}
