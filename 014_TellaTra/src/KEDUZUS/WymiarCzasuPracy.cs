/*
 * Pairs two integers, p1 and p2, written as child elements wherever a section uses this class.
 */
namespace KEDUZUS
{
public class WymiarCzasuPracy
{
    public int p1 { get; set; }
    public int p2 { get; set; }
}
}
