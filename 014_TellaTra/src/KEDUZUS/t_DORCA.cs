/*
 * Wraps a single element, p1, of type t_IdentyfikatorDeklRap_8.
 */
namespace KEDUZUS
{
public class t_DORCA
{
    public t_IdentyfikatorDeklRap_8 p1 { get; set; }
}
}
