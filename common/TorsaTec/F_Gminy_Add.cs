namespace TorsaTec
{
    /// <summary>
    /// Dodawanie i edycja gminy (tslGminy) ze słownika F_Gminy.
    /// </summary>
    public class F_Gminy_Add : F_Slownik_Add
    {
        internal static readonly Pole[] PolaGminy =
        {
            new("Symbol", "Symbol", maxDlugosc: 10, klucz: true),
            new("Nazwa", "Nazwa", szerokosc: 200, maxDlugosc: 100, wymagane: true),
            new("Uzytkownik", "", ukryte: true),
            new("Aktualizacja", "", typeof(DateTime), ukryte: true),
        };

        /// <param name="symbol">gmina do edycji, pusty - nowa gmina</param>
        public F_Gminy_Add(string symbol) : base("tslGminy", PolaGminy, symbol)
        {
            Text = string.IsNullOrEmpty(symbol) ? "Nowa gmina" : "Edycja gminy";
        }

        /// <summary>Symbol zapisanej gminy</summary>
        public string CurrSymbol => Convert.ToString(CurrKlucz) ?? string.Empty;
    }
}
