/*
 * Shows one of four Intrastat code tables through the shared list form: the number given to the
 * constructor picks the table and window title, rows are keyed by the Kod column, and add or edit
 * opens F_SlownikiWW_Add for that table.
 */
namespace SYRORIX
{
    /// <summary>
    /// Słowniki Intrastat: 1 - kody towarów (CN, z ilością w jednostce uzupełniającej), 2 - rodzaje transakcji,
    /// 3 - rodzaje transportu, 4 - warunki dostaw. Edycja w F_SlownikiWW_Add.
    /// </summary>
    public class F_SlownikiWW : F_SlownikLista
    {
        private static readonly (string Tabela, string Nazwa)[] zbiory =
        {
            ("fksKodPCN", "Kod towaru"), ("fksKodRodzTrans", "Kod rodzaju transakcji"),
            ("fksKodRodzTransp", "Kod rodzaju transportu"), ("fksKodWarDost", "Kod warunków dostaw"),
        };
        private readonly int _typ;

        public F_SlownikiWW(int typ)
        {
            _typ = typ;
            Name = "F_SlownikiWW";
            // typ must be 1 to 4 because it indexes zbiory as typ - 1 (typ 3 gives
            // fksKodRodzTransp); any other value throws here.
            Text = zbiory[typ - 1].Nazwa;
        }

        protected override string Tabela => zbiory[_typ - 1].Tabela;
        protected override string Klucz => "Kod";
        protected override (string, string, int)[] Kolumny => new[] { ("Kod", "Kod", 100), ("Nazwa", "Nazwa", 0) };

        protected override string Edytuj(string klucz)
        {
            using var f = new F_SlownikiWW_Add(klucz, Text, Tabela, _typ == 1);
            // CurrSymbol is returned only on OK, so the base list reloads and moves to that code;
            // a cancelled dialog returns null and nothing reloads.
            return f.ShowDialog(this) == DialogResult.OK ? f.CurrSymbol : null;
        }
    }
}
