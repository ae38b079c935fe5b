/*
 * Dictionary form for client types. It supplies the table, sorting by name, and the fields: key
 * Typ_Klienta up to 2 characters, a required name, and the hidden Uzytkownik and Aktualizacja
 * columns.
 */
namespace TorsaTec
{
    /// <summary>
    /// Typy klientów (tslTypyKlientow).
    /// </summary>
    public class F_TypyKlientow : F_Slownik
    {
        public F_TypyKlientow()
        {
            Text = "Typy klientów";
        }

        protected override string Tabela => "tslTypyKlientow";

        protected override string Sortowanie => "Nazwa";

        protected override Pole[] Pola => new Pole[]
        {
            new("Typ_Klienta", "Typ", szerokosc: 60, maxDlugosc: 2, klucz: true),
            new("Nazwa", "Nazwa", szerokosc: 250, maxDlugosc: 50, wymagane: true),
            new("Uzytkownik", "", ukryte: true),
            new("Aktualizacja", "", typeof(DateTime), ukryte: true),
        };
    }
}
