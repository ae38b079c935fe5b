/*
 * Market segment dictionary keyed by a short symbol, listed and edited through the shared
 * F_Slownik form.
 */
namespace TorsaTec
{
    /// <summary>
    /// Segmenty rynku (tslSegmenty).
    /// </summary>
    public class F_SegmentRynku : F_Slownik
    {
        public F_SegmentRynku()
        {
            Text = "Segmenty rynku";
        }

        protected override string Tabela => "tslSegmenty";

        /// <summary>
        /// Sorted by name rather than by the key symbol.
        /// </summary>
        protected override string Sortowanie => "Nazwa";

        /// <summary>
        /// SymbolRynku is the key with maxDlugosc 10; Nazwa is a separate required field.
        /// </summary>
        protected override Pole[] Pola => new Pole[]
        {
            new("SymbolRynku", "Symbol", szerokosc: 60, maxDlugosc: 10, klucz: true),
            new("Nazwa", "Nazwa", szerokosc: 250, maxDlugosc: 50, wymagane: true),
            new("Uzytkownik", "", ukryte: true),
            new("Aktualizacja", "", typeof(DateTime), ukryte: true),
        };
    }
}
