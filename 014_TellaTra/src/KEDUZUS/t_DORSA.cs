using KEDUZUS;
using System.Xml.Serialization;

namespace KEDUZUS
{
    /// <summary>
    /// First section of the per-person contribution report; it holds one coded identifier.
    /// </summary>
    public class t_DORSA
    {
        public t_IdentyfikatorDeklRap_8 p1 { get; set; }
    }
}
