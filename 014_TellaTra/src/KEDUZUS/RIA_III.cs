/*
 * Holds section III of a record as four text elements, p1 to p4.
 */
namespace KEDUZUS
{
public class RIA_III
{
    public string p1 { get; set; }
    public string p2 { get; set; }
    public string p3 { get; set; }
    public string p4 { get; set; }
}
}
