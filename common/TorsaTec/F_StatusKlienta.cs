/*
 * Dictionary form for client statuses. It supplies the table, the sort column and the field list,
 * with the Symbol key limited to 2 characters, a required description and the hidden Uzytkownik
 * and Aktualizacja columns.
 */
namespace TorsaTec
{
    /// <summary>
    /// Statusy klientów (tslStatusKlienta).
    /// </summary>
    public class F_StatusKlienta : F_Slownik
    {
        public F_StatusKlienta()
        {
            Text = "Statusy klientów";
        }

        protected override string Tabela => "tslStatusKlienta";

        protected override string Sortowanie => "Symbol";

        /// <summary>
        /// Each access builds a new array of field definitions.
        /// </summary>
        protected override Pole[] Pola => new Pole[]
        {
            new("Symbol", "Symbol", szerokosc: 60, maxDlugosc: 2, klucz: true),
            new("Opis", "Opis", szerokosc: 250, maxDlugosc: 50, wymagane: true),
            new("Uzytkownik", "", ukryte: true),
            new("Aktualizacja", "", typeof(DateTime), ukryte: true),
        };
    }
}
