/*
 * Lets the user pick a reporting period. Each period row is joined to the fiscal year whose date
 * range holds the period's start date, newest first. The F_Wybor base builds the grid from
 * Kolumny, runs Zapytanie and preselects the symbol passed in.
 */
namespace TorsaTec
{
    /// <summary>
    /// Wybór okresu sprawozdawczego (fksOkresySpraw) wraz z rokiem obrotowym (tblOkresySpraw), w którym się zaczyna.
    /// </summary>
    public class F_WyborOkresu : F_Wybor
    {
        /// <param name="okres">symbol bieżącego okresu, pusty - brak</param>
        public F_WyborOkresu(string okres)
        {
            Text = "Wybór okresu sprawozdawczego";
            PoczatkowyKlucz = okres;
        }

        /// <summary>
        /// The inner join drops a period whose start lies in no fiscal year. A period falling in
        /// two overlapping years is listed twice.
        /// </summary>
        protected override string Zapytanie =>
            @"SELECT o.Symbol, o.DataOd, o.DataDo, r.Symbol AS Rok, r.DataOd AS RDataOd, r.DataDo AS RDataDo
              FROM fksOkresySpraw o INNER JOIN tblOkresySpraw r ON o.DataOd BETWEEN r.DataOd AND r.DataDo
              ORDER BY o.DataOd DESC";

        /// <summary>
        /// DataOd and DataDo start with Data, so the base formats them as dd-MM-yyyy.
        /// </summary>
        protected override (string, string, int)[] Kolumny =>
            new[] { ("Symbol", "Okres", 80), ("DataOd", "Od", 80), ("DataDo", "Do", 80), ("Rok", "Rok obrotowy", 0) };

        protected override string KolumnaKlucza => "Symbol";

        public string CurrOkr() => Biezacy == null ? string.Empty : Convert.ToString(Biezacy["Symbol"]);
        public string CurrRok() => Biezacy == null ? string.Empty : Convert.ToString(Biezacy["Rok"]);
        /// <summary>
        /// With no current row, Convert.ToDateTime gets null and returns DateTime.MinValue, as do
        /// the next three methods.
        /// </summary>
        public DateTime CurrDataOod() => Convert.ToDateTime(Biezacy?["DataOd"]);
        public DateTime CurrDataOdo() => Convert.ToDateTime(Biezacy?["DataDo"]);
        public DateTime CurrDataRod() => Convert.ToDateTime(Biezacy?["RDataOd"]);
        public DateTime CurrDataRdo() => Convert.ToDateTime(Biezacy?["RDataDo"]);
    }
}
