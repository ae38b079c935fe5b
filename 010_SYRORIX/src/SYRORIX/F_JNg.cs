/*
 * Lists fksJNGrupy rows keyed by GrJN in two columns, GrJN with width 100 and Nazwa with width 0.
 * Edytuj opens F_JNg_Add modally and returns its CurrTyp on OK, or null otherwise.
 */
namespace SYRORIX
{
    /// <summary>
    /// Grupy jednostek nośnych (fksJNGrupy); edycja w F_JNg_Add.
    /// </summary>
    public class F_JNg : F_SlownikLista
    {
        public F_JNg()
        {
            Name = "F_JNg";
            Text = "Grupy jednostek nośnych";
        }

        protected override string Tabela => "fksJNGrupy";
        protected override string Klucz => "GrJN";
        protected override (string, string, int)[] Kolumny => new[] { ("GrJN", "Grupa", 100), ("Nazwa", "Nazwa", 0) };

        protected override string Edytuj(string klucz)
        {
            using var f = new F_JNg_Add(klucz);
            return f.ShowDialog(this) == DialogResult.OK ? f.CurrTyp : null;
        }
    }
}
