/*
 * Configures the shared dictionary dialog for fksJNWykaz rows keyed by Symbol, with up to 20
 * characters. It adds a group code, a not-current flag and two hidden audit columns. TypJN is
 * pinned to the caller's type through the extra dictionary, so the user never edits it. CurrSymbol
 * turns CurrKlucz into a string.
 */
using TorsaTec;

namespace SYRORIX
{
    /// <summary>
    /// Jednostka nośna typu TypJN (fksJNWykaz): dodanie (pusty symbol) albo edycja.
    /// </summary>
    public class F_JN_Add2 : F_Slownik_Add
    {
        public F_JN_Add2(string typJN, string symbol)
            : base("fksJNWykaz", new Pole[]
            {
                new("Symbol", "Symbol", maxDlugosc: 20, klucz: true),
                new("Nazwa", "Nazwa", szerokosc: 250, maxDlugosc: 100),
                new("GrJN", "Grupa", maxDlugosc: 10),
                new("NieAktualne", "Nie aktualne", typeof(bool)),
                new("Uzytkownik", "", ukryte: true),
                new("Aktualizacja", "", typeof(DateTime), ukryte: true),
            }, symbol, new Dictionary<string, object> { ["TypJN"] = typJN })
        {
            Text = "Jednostka nośna";
        }

        /// <summary>Symbol zapisanego wiersza</summary>
        public string CurrSymbol => Convert.ToString(CurrKlucz);
    }
}
