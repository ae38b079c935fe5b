/*
 * Data classes that System.Text.Json fills, with KASBialaLista holding a KASNaglowek header and
 * three string lists.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace GUSLib
{
    public class KASNaglowek
    {
        public string datagenerowaniadanych { get; set; }
        public string liczbatransformacji { get; set; }
        public string schemat { get; set; }
    }

    public class KASBialaLista
    {
        public KASNaglowek naglowek { get; set; }

        /// <summary>
        /// JSON keys here contain spaces, so the attribute names must match them exactly.
        /// </summary>
        [JsonPropertyName("skroty podatnikow czynnych")]
        public List<string> SkrotyPodatnikowCzynnych { get; set; }

        [JsonPropertyName("skroty podatnikow zwolnionych")]
        public List<string> SkrotyPodatnikowZwolnionych { get; set; }

        public List<string> maski { get; set; }
    }
}
