/*
 * Sets up the province dictionary. The F_Slownik base form gets the fksWojewodztwa table, sorting
 * by Nazwa and four columns, two of them hidden.
 */
namespace TorsaTec
{
    /// <summary>
    /// Województwa (fksWojewodztwa).
    /// </summary>
    public class F_Wojewodztwa : F_Slownik
    {
        public F_Wojewodztwa()
        {
            Text = "Województwa";
        }

        protected override string Tabela => "fksWojewodztwa";

        protected override string Sortowanie => "Nazwa";

        /// <summary>
        /// Nr is a numeric key, so it is required even without wymagane, and a new row gets MAX+1.
        /// </summary>
        protected override Pole[] Pola => new Pole[]
        {
            new("IDWojewodztwa", "Nr", typeof(short), 50, klucz: true),
            new("Nazwa", "Nazwa", szerokosc: 250, maxDlugosc: 50, wymagane: true),
            new("Uzytkownik", "", ukryte: true),
            new("Aktualizacja", "", typeof(DateTime), ukryte: true),
        };
    }
}
