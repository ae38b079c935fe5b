namespace TorsaTec
{
    /// <summary>
    /// Dodawanie i edycja kraju (tslKraje) ze słownika krajów.
    /// </summary>
    public class F_Kraje_Add : F_Slownik_Add
    {
        internal static readonly Pole[] PolaKraju =
        {
            new("IDKraju", "Kod", szerokosc: 50, maxDlugosc: 2, klucz: true),
            new("Nazwa", "Nazwa", szerokosc: 250, maxDlugosc: 50, wymagane: true),
            new("Uzytkownik", "", ukryte: true),
            new("Aktualizacja", "", typeof(DateTime), ukryte: true),
        };

        /// <param name="idKraju">kraj do edycji, pusty - nowy kraj</param>
        public F_Kraje_Add(string idKraju) : base("tslKraje", PolaKraju, idKraju)
        {
            Text = string.IsNullOrEmpty(idKraju) ? "Nowy kraj" : "Edycja kraju";
        }

        /// <summary>Kod zapisanego kraju</summary>
        public string CurrIDKraju => Convert.ToString(CurrKlucz) ?? string.Empty;
    }
}
