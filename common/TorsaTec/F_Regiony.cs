/*
 * Region dictionary keyed by name, listed and edited through the shared F_Slownik form.
 */
namespace TorsaTec
{
    /// <summary>
    /// Regiony (tslRegiony).
    /// </summary>
    public class F_Regiony : F_Slownik
    {
        public F_Regiony()
        {
            Text = "Regiony";
        }

        protected override string Tabela => "tslRegiony";

        protected override string Sortowanie => "Nazwa";

        /// <summary>
        /// Nazwa is the key, so lookup, editing and deletion all go by the region name.
        /// </summary>
        protected override Pole[] Pola => new Pole[]
        {
            new("Nazwa", "Nazwa", szerokosc: 250, maxDlugosc: 50, klucz: true),
            new("Uzytkownik", "", ukryte: true),
            new("Aktualizacja", "", typeof(DateTime), ukryte: true),
        };
    }
}
