using KEDUZUS;
using System.Xml.Serialization;

namespace KEDUZUS
{
    /// <summary>
    /// First section of the per-person payment report; it holds one coded identifier.
    /// </summary>
    public class t_RPAI
    {
        public t_IdentyfikatorDeklRap_8 p1 { get; set; }
    }
}
