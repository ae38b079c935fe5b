/*
 * Dictionary form over tslKodyCN, sorted by Kod. The key is the CN code (at most 10 characters),
 * the name is required, IloscWJM is a bool column, and Uzytkownik and Aktualizacja are hidden.
 * Wybor is switched on, and CurrKod returns the current key as text.
 */
namespace TorsaTec
{
    /// <summary>
    /// Kody CN (tslKodyCN).
    /// </summary>
    public class F_KodyCN : F_Slownik
    {
        public F_KodyCN()
        {
            Text = "Kody CN";
            Wybor = true;
        }

        protected override string Tabela => "tslKodyCN";

        protected override string Sortowanie => "Kod";

        protected override Pole[] Pola => new Pole[]
        {
            new("Kod", "Kod CN", szerokosc: 90, maxDlugosc: 10, klucz: true),
            new("Nazwa", "Nazwa", szerokosc: 300, maxDlugosc: 250, wymagane: true),
            new("IloscWJM", "Ilość w jm. uzupełniającej", typeof(bool), 80),
            new("Uzytkownik", "", ukryte: true),
            new("Aktualizacja", "", typeof(DateTime), ukryte: true),
        };

        /// <summary>Kod bieżącego wiersza</summary>
        public string CurrKod => Convert.ToString(CurKlucz) ?? string.Empty;
    }
}
