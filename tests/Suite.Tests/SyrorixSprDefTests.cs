/*
 * Builds a small ledger and a two-by-two statement definition with SQL, runs the calculation
 * window, and reads the results back from F_ZestW and the definition from F_ZestW_Def. Books must
 * run first in every test, because Calculate and the definition test read the statement stored
 * under the fixed Zest UID. Calculate gives the four cell figures row by row, column 1 before
 * column 2, the same order in which Books takes the algorithms. The class belongs to the shared
 * Syrorix collection, so it runs on that collection's database and contexts.
 */
using System.Data;
using System.Reflection;
using lanroVio;
using SYRORIX;
using Xunit;
using static Suite.Tests.SyrorixTests;

namespace Suite.Tests
{
    /// <summary>010 SYRORIX: a multi-column statement defined in fkrSprDef_* and calculated in F_ZestW from the books
    /// (db/010_SYRORIX_sprdef.sql), in 202601 of unit 1.</summary>
    [Collection("Syrorix")]
    public class SyrorixSprDefTests
    {
        /// <summary>
        /// One statement UID serves every test in the class; Books deletes all statement
        /// definitions before inserting it again.
        /// </summary>
        static readonly Guid Zest = Guid.NewGuid();

        /// <summary>The books: BO batch 201 Wn 100 / 800 Ma 100, batch of 202601 201 Wn 123 / 700 Ma 123; statement 1 with
        /// rows 1-2, columns 1-2 and the cells' algorithms given (row by row).</summary>
        static void Books(params string[] alg)
        {
            // All vouchers, batches and statement definitions are deleted, so only the rows added
            // below count.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki; DELETE FROM fkrSprDef_Komorka; DELETE FROM fkrSprDef_Wiersz; DELETE FROM fkrSprDef_Kolumna; DELETE FROM fkrSprDef_Naliczenia; DELETE FROM fkrSprDef_Nazwa");
            if (Count("SELECT COUNT(*) FROM tblOkresySpraw WHERE Symbol='2026'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('2026', 0, '20260101', '20261231')");
            // Batch 1 is an opening batch (BO 1) of 100 against 800, and batch 2 an ordinary one
            // of 123 against 700. In both, 201 takes Strona 1.
            foreach (var (nr, bo, konto, kwota) in new[] { (1, 1, "800", 100m), (2, 0, "700", 123m) })
            {
                var p = Guid.NewGuid();
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPaczki (UID, NrPaczki, JK, OkrSpr, BO, DataZatw) VALUES ('{p}', {nr}, 1, '202601', {bo}, '20260131')");
                // The voucher reuses its batch's GUID as its own UID.
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, JK, NrDow) VALUES ('{p}', '{p}', 1, 'D{nr}')");
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, lp, Konto, Strona, Kwota) VALUES ('{p}', 1, '201', 1, {kwota}), ('{p}', 2, '{konto}', 0, {kwota})");
            }
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fkrSprDef_Nazwa (UID, JK, NrSpr, Nazwa) VALUES ('{Zest}', 1, 1, 'Test')");
            for (int i = 1; i <= 2; i++)
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fkrSprDef_Wiersz (UID_SprDef, RokObr, Wiersz, Nazwa) VALUES ('{Zest}', '2026', {i}, 'Wiersz {i}'); "
                    + $"INSERT INTO fkrSprDef_Kolumna (UID_SprDef, RokObr, Kolumna, Nazwa, Kolor) VALUES ('{Zest}', '2026', {i}, 'Kol {i}', {(i == 2 ? 1 : 0)})");
            // The cells updated below must exist once this procedure has run.
            CommonInfo.ExecuteNonQuerySQL($"EXEC fk_SprDef_dopKom '{Zest}','2026'");
            // Algorithm k goes to row k / 2 + 1 and column k % 2 + 1: k = 0 to (1,1), 1 to (1,2),
            // 2 to (2,1) and 3 to (2,2). If fewer than four are given, the remaining cells are
            // left as the procedure made them.
            for (int k = 0; k < alg.Length; k++)
                CommonInfo.ExecuteNonQuerySQL($@"UPDATE fkrSprDef_Komorka SET Algorytm='{alg[k]}' WHERE UID_Wiersz=(SELECT UID FROM fkrSprDef_Wiersz WHERE Wiersz={k / 2 + 1})
                    AND UID_Kolumna=(SELECT UID FROM fkrSprDef_Kolumna WHERE Kolumna={k % 2 + 1})");
        }

        /// <summary>Calculates the statement for 202601 through F_ZestW_Nal, opens the run in F_ZestW; gives its figures (row by row)
        /// and the header of the grid's first figure column.</summary>
        static (decimal?[] figures, string header) Calculate()
        {
            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            using (var n = new F_ZestW_Nal("2026", Zest))
            {
                n.Show();
                // Nalicz is invoked directly on the shown window instead of through a button.
                n.GetType().GetMethod("Nalicz", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(n, null);
                n.Close();
            }
            using var f = new F_ZestW("2026", 1);
            try
            {
                f.Show();
                Application.DoEvents();
                // The double-click opens the run that was just calculated.
                Invoke(f, "dgMain_DoubleClick");
                Application.DoEvents();
                Invoke(f, "btnRefresh1_Click"); // the grid's columns are made once its tab shows (Mono): their names then
                var dt = Field<DataTable>(f, "dtS");
                var list = new List<decimal?>();
                foreach (DataRow r in dt.Rows)
                    for (int k = 1; k <= 2; k++) list.Add(r["NAL" + k] is DBNull ? null : Convert.ToDecimal(r["NAL" + k]));
                // LP values 1 and 2, in that order, confirm the row order behind the figures.
                Assert.Equal(new[] { 1, 2 }, dt.Rows.Cast<DataRow>().Select(r => (int)r["LP"]));
                Assert.Equal(2, (int)Field<DataTable>(f, "dtWK").Rows[0]["K"]);
                Assert.Empty(boxes);
                // The header is read after btnRefresh1 has created the grid's columns.
                return (list.ToArray(), Field<DataGridView>(f, "dgMainS").Columns["NAL1"].HeaderText);
            }
            finally { f.Close(); }
        }

        [Fact]
        public void Statement_CellsComeFromTheBalancesAndFromOtherCells()
        {
            // 201 is debited 100 in BO and 123 in 202601, so SaldoWn(201) = 223, WnBO(201) = 100,
            // W(1,1) − W(1,2) + MaO(7*) = 223 − 100 + 123 = 246, and Ma(201) = 0.
            Books("SaldoWn(201,,)", "WnBO(201,,)", "W(1,1) - W(1,2) + MaO(7*,,)", "Ma(201,,)");
            var (figures, header) = Calculate();
            Assert.Equal(new decimal?[] { 223m, 100m, 246m, 0m }, figures);
            // The first figure column is headed with column 1's name.
            Assert.Equal("Kol 1", header);
        }

        [Fact]
        public void Statement_ACellOfTheWrongSignIsZeroAndAnEmptyOneStaysEmpty()
        {
            // Row 1 holds SaldoMa(800) and an empty algorithm; cell (2,1) divides by zero; cell
            // (2,2) gets no algorithm.
            Books("SaldoMa(800,,)", "", "Wn(201,,) / 0");
            CommonInfo.ExecuteNonQuerySQL("UPDATE fkrSprDef_Komorka SET Warunek=2 WHERE Algorytm LIKE 'SaldoMa%'");
            var (figures, _) = Calculate();
            // The wrong-sign cell and the division by zero both read 0, while the two cells with
            // no algorithm stay null.
            Assert.Equal(new decimal?[] { 0m, null, 0m, null }, figures);
        }

        [Fact]
        public void Definition_GridHasACellAlgorithmPerColumn()
        {
            // Only row 1's two cells get algorithms.
            Books("WnO(201,,)", "MaO(700,,)");
            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            using var f = new F_ZestW_Def("2026", 1, Zest);
            try
            {
                f.Show();
                Application.DoEvents();
                f.GetType().GetMethod("LoadSpr", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { Guid.Empty });
                var dt = Field<DataTable>(f, "dtS");
                Assert.Equal(2, dt.Rows.Count);
                // ALG2 of the first row holds column 2's algorithm, so the grid carries one ALG
                // column for each statement column.
                Assert.Equal("MaO(700,,)", dt.Rows[0]["ALG2"]);
                // The cell's UID is carried as a Guid in a column numbered like its ALG column.
                Assert.IsType<Guid>(dt.Rows[0]["UID1"]);
                Assert.Empty(boxes);
            }
            finally { f.Close(); }
        }
    }
}
