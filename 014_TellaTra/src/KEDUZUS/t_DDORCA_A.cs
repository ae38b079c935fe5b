/*
 * Holds part A as four text elements, p1 to p4, in order.
 */
namespace KEDUZUS
{
public class t_DDORCA_A
{
    public string p1 { get; set; }
    public string p2 { get; set; }
    public string p3 { get; set; }
    public string p4 { get; set; }
}
}
