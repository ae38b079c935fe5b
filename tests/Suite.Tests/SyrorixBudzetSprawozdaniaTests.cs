/*
 * Tests two windows reached from the main window's menu handlers, on a main window opened through
 * SharedFormsTests.MainBehindLicence. Message boxes are caught with WatchBoxes, and the database
 * is checked with Count. Every test in the collection shares one Baza fixture, which wraps a
 * SyrorixTransmisjeTests.Baza for h54b_budzet and disposes it when the collection ends. Each test
 * closes the main window and its children with CloseAll in a finally block, so a failed step does
 * not leave windows open for the next test.
 */
using System.Data;
using lanroVio;
using SYRORIX;
using Xunit;
using static Suite.Tests.SyrorixFirstUseTests;
using static Suite.Tests.SyrorixTests;

namespace Suite.Tests
{
    /// <summary>
    /// DisableParallelization keeps this collection from running alongside other collections while
    /// it uses its database.
    /// </summary>
    [CollectionDefinition("SyrorixBudzetSprawozdania", DisableParallelization = true)]
    public class SyrorixBudzetSprawozdaniaCollection : ICollectionFixture<SyrorixBudzetSprawozdaniaTests.Baza>
    {
    }

    /// <summary>010's budget tasks and the statement's XML, opened from the main window behind the licence
    /// check, on a database of their own (h54b_budzet).</summary>
    [Collection("SyrorixBudzetSprawozdania")]
    public class SyrorixBudzetSprawozdaniaTests
    {
        public sealed class Baza : IDisposable
        {
            /// <summary>
            /// Built once, when xUnit creates the collection fixture, and shared by both tests
            /// below.
            /// </summary>
            readonly SyrorixTransmisjeTests.Baza baza = new SyrorixTransmisjeTests.Baza("h54b_budzet");

            public void Dispose() => baza.Dispose();
        }

        [Fact]
        public void BudgetTasks_ANewTaskWithANameAndNoSymbolIsRefusedWithTheWindowsMessage()
        {
            var boxes = new List<string>();
            var main = SharedFormsTests.MainBehindLicence(typeof(F_Main));
            try
            {
                // btnAdd starts a new row in bs and only Nazwa is filled, so the symbol stays
                // empty when btnSave is clicked.
                var f = FromMenu(main, "mnuBudzet_Zad_Click", "F_Budzet_Zad");
                Field<ToolStripButton>(f, "btnAdd").PerformClick();
                ((DataRowView)Field<BindingSource>(f, "bs").Current)["Nazwa"] = "Administracja";
                // Only the save runs under WatchBoxes, so the single expected text comes from the
                // save's refusal.
                using (WatchBoxes(boxes))
                    Field<ToolStripButton>(f, "btnSave").PerformClick();
            }
            finally { CloseAll(main); }
            Assert.Equal(new[] { "Podaj symbol zadania" }, boxes);
            // No row in fksBudzet_zad shows that the refused task was not written.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM fksBudzet_zad"));
        }

        /// <summary>Parts 1 and 2 counted in the window, and the window opened again: each part's grid holds its own position
        /// (each grid listed the positions of all parts).</summary>
        [Fact]
        public void StatementXml_TheBalanceSheetsGridShowsTheCountedPositionOnceOpenedAgain()
        {
            // One position for statement 1 and one for statement 2, both for 202601 at Lp 1 and
            // level 0, so each grid should list exactly one row of its own.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fkrZest (UID, JK, Zestawienie, RokObr, Lp, Poziom, Nazwa) VALUES ('{Guid.NewGuid()}', 1, 1, '202601', 1, 0, 'Aktywa')");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fkrZest (UID, JK, Zestawienie, RokObr, Lp, Poziom, Nazwa) VALUES ('{Guid.NewGuid()}', 1, 2, '202601', 1, 0, 'Przychody')");
            var boxes = new List<string>();
            var main = SharedFormsTests.MainBehindLicence(typeof(F_Main));
            try
            {
                ((F_Main)main).UstawOkr("202601");
                var f = FromMenu(main, "mnuSpr_Podst_Click", "F_SprawozdaniaXML");
                // czesc(i) joins the rows of grid dgS{i} as "Lp Nazwa" with " | " between them;
                // for example, grid 1 gives "1 Aktywa".
                Func<int, string> czesc = i => string.Join(" | ", Field<DataGridView>(f, "dgS" + i).Rows.Cast<DataGridViewRow>().Select(r => $"{r.Cells["dgcLp" + i].FormattedValue} {r.Cells["dgcNazwa" + i].FormattedValue}"));
                // Each Nalicz button is clicked with its own tab selected: tabBilans for part 1
                // and tabRZiSPor for part 2.
                Field<TabControl>(f, "SF").SelectedTab = Field<TabPage>(f, "tabBilans");
                using (WatchBoxes(boxes))
                {
                    Field<Button>(f, "Nalicz1").PerformClick();
                    Field<TabControl>(f, "SF").SelectedTab = Field<TabPage>(f, "tabRZiSPor");
                    Field<Button>(f, "Nalicz2").PerformClick();
                }
                // Read before the window is closed, then compared below together with the grids of
                // the reopened window.
                var poNaliczeniu = (czesc(1), czesc(2));
                f.Close();
                f = FromMenu(main, "mnuSpr_Podst_Click", "F_SprawozdaniaXML");
                Assert.Equal(("1 Aktywa", "1 Przychody"), poNaliczeniu);
                Assert.Equal(("1 Aktywa", "1 Przychody"), (czesc(1), czesc(2)));
            }
            finally { CloseAll(main); }
            Assert.Empty(boxes);
        }
    }
}
