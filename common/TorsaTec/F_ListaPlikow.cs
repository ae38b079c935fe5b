/*
 * Selection window built on F_Wybor, listing file definitions by name, description and date. The
 * constructor loads them into a new DataTable and binds the inherited dt, bs and dgMain to it.
 * GetFileName returns NazwaPliku from Biezacy, or an empty string when Biezacy is null.
 */
namespace TorsaTec
{
    /// <summary>
    /// Wybór pliku definicji z listy serwera słowników (P88XMLSlowniki.GetFileList).
    /// </summary>
    public class F_ListaPlikow : F_Wybor
    {
        public F_ListaPlikow(List<P88XMLSlowniki.P88XMLDefinicjaPliku> pliki)
        {
            Text = "Wybierz plik do pobrania";
            var tabela = new System.Data.DataTable();
            tabela.Columns.Add("NazwaPliku", typeof(string));
            tabela.Columns.Add("Opis", typeof(string));
            tabela.Columns.Add("Data", typeof(DateTime));
            // A null list yields an empty table rather than an exception.
            foreach (var p in pliki ?? new List<P88XMLSlowniki.P88XMLDefinicjaPliku>())
                tabela.Rows.Add(p.NazwaPliku, p.Opis, p.Data);
            dt = tabela;
            bs.DataSource = dt;
            dgMain.DataSource = bs;
        }

        protected override (string, string, int)[] Kolumny => new[] { ("NazwaPliku", "Plik", 200), ("Data", "Data", 80), ("Opis", "Opis", 0) };

        /// <summary>Ścieżka wybranego pliku na serwerze</summary>
        public string GetFileName => Biezacy == null ? string.Empty : Convert.ToString(Biezacy["NazwaPliku"]);
    }
}
