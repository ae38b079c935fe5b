/*
 * Plugs the fksKosztyCzas table into the shared list base: entries are keyed by Typ, shown as Typ
 * and Nazwa columns, and each add or edit goes through a modal F_KosztyMO_Add dialog.
 */
namespace SYRORIX
{
    /// <summary>
    /// Typy rozliczeń kosztów w czasie (fksKosztyCzas); edycja w F_KosztyMO_Add.
    /// </summary>
    public class F_KosztyMO : F_SlownikLista
    {
        public F_KosztyMO()
        {
            Name = "F_KosztyMO";
            Text = "Typy rozliczeń kosztów w czasie";
        }

        protected override string Tabela => "fksKosztyCzas";
        protected override string Klucz => "Typ";
        protected override (string, string, int)[] Kolumny => new[] { ("Typ", "Typ", 100), ("Nazwa", "Nazwa", 0) };

        protected override string Edytuj(string klucz)
        {
            // The using disposes the dialog after CurrTyp is read, because a form shown with
            // ShowDialog is not disposed when it closes.
            using var f = new F_KosztyMO_Add(klucz);
            return f.ShowDialog(this) == DialogResult.OK ? f.CurrTyp : null;
        }
    }
}
