/*
 * Configures the shared dictionary form for reporting periods: the table, newest-first sorting,
 * and columns keyed by Symbol, with adding and editing done in a separate dialog.
 */
using TorsaTec;

namespace ObroNo
{
    /// <summary>
    /// Okresy sprawozdawcze (tblOkresySpraw); dodawanie i edycja w F_OkresySpraw_Add.
    /// </summary>
    public class F_OkresySpraw : F_Slownik
    {
        public F_OkresySpraw()
        {
            Text = "Okresy sprawozdawcze";
        }

        protected override string Tabela => "tblOkresySpraw";

        protected override string Sortowanie => "DataOd DESC";

        protected override Pole[] Pola => new Pole[]
        {
            new("Symbol", "Symbol", szerokosc: 80, klucz: true),
            new("DataOd", "Od dnia", typeof(DateTime), szerokosc: 90),
            new("DataDo", "Do dnia", typeof(DateTime), szerokosc: 90),
            new("DataBlokady", "Blokada", typeof(DateTime), szerokosc: 90),
            new("Domyslny", "Domyślny", typeof(bool), szerokosc: 70),
        };

        /// <summary>
        /// A null key opens the dialog for a new period with an empty symbol; the saved symbol is
        /// returned after OK and null after cancel.
        /// </summary>
        protected override object Edytuj(object klucz)
        {
            using var f = new F_OkresySpraw_Add(klucz as string ?? string.Empty);
            return f.ShowDialog(this) == DialogResult.OK ? f.CurrSymbol : null;
        }
    }
}
