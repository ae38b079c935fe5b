/*
 * Sets up the account-group dictionary on the shared dictionary form by giving its table and
 * fields: the group symbol is the key with at most 10 characters, the name is up to 100, and the
 * user and update columns are hidden.
 */
using TorsaTec;

namespace SYRORIX
{
    /// <summary>
    /// Zespoły kont (fksZespoly): symbol i nazwa zespołu.
    /// </summary>
    public class F_Zespoly : F_Slownik
    {
        public F_Zespoly()
        {
            Name = "F_Zespoly";
            Text = "Zespoły kont";
        }

        protected override string Tabela => "fksZespoly";

        protected override Pole[] Pola => new Pole[]
        {
            new("Zespol", "Zespół", szerokosc: 80, maxDlugosc: 10, klucz: true),
            new("Nazwa", "Nazwa", szerokosc: 300, maxDlugosc: 100),
            new("Uzytkownik", "", ukryte: true),
            new("Aktualizacja", "", typeof(DateTime), ukryte: true),
        };
    }
}
