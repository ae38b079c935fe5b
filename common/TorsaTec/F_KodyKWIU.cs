/*
 * Dictionary form over tslKWIU, sorted by the KWIU column. That column is the key, at most 20
 * characters long. The name is required, Uzytkownik and Aktualizacja are hidden, Wybor is switched
 * on, and CurrKod returns the current key as text.
 */
namespace TorsaTec
{
    /// <summary>
    /// Kody PKWiU (tslKWIU).
    /// </summary>
    public class F_KodyKWIU : F_Slownik
    {
        public F_KodyKWIU()
        {
            Text = "Kody PKWiU";
            Wybor = true;
        }

        protected override string Tabela => "tslKWIU";

        protected override string Sortowanie => "KWIU";

        protected override Pole[] Pola => new Pole[]
        {
            new("KWIU", "PKWiU", szerokosc: 90, maxDlugosc: 20, klucz: true),
            new("Nazwa", "Nazwa", szerokosc: 300, maxDlugosc: 250, wymagane: true),
            new("Uzytkownik", "", ukryte: true),
            new("Aktualizacja", "", typeof(DateTime), ukryte: true),
        };

        /// <summary>Kod bieżącego wiersza</summary>
        public string CurrKod => Convert.ToString(CurKlucz) ?? string.Empty;
    }
}
