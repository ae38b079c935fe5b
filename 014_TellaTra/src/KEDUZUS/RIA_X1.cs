/*
 * Holds section X1 as one boolean element, p1, written as true or false.
 */
namespace KEDUZUS
{
public class RIA_X1
{
    public bool p1 { get; set; }
}
}
