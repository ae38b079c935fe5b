/*
 * Holds an identifier object and an address object for the Podmiot1 element.
 */
namespace JPK_FA3
{
    public class JPKPodmiot1
    {
        public TIdentyfikatorOsobyNiefizycznej IdentyfikatorPodmiotu { get; set; }
        public TAdresPolski AdresPodmiotu { get; set; }
    }
}
