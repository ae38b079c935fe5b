/*
 * Dictionary form for routes. It supplies the table, sorting by Nr, and the fields: an int key Nr,
 * a required name up to 100 characters, and the hidden audit columns.
 */
namespace TorsaTec
{
    /// <summary>
    /// Trasy (tslTrasy).
    /// </summary>
    public class F_Trasy : F_Slownik
    {
        public F_Trasy()
        {
            Text = "Trasy";
        }

        protected override string Tabela => "tslTrasy";

        protected override string Sortowanie => "Nr";

        protected override Pole[] Pola => new Pole[]
        {
            new("Nr", "Nr", typeof(int), 50, klucz: true),
            new("Nazwa", "Nazwa", szerokosc: 250, maxDlugosc: 100, wymagane: true),
            new("Uzytkownik", "", ukryte: true),
            new("Aktualizacja", "", typeof(DateTime), ukryte: true),
        };
    }
}
