using System.Data;
using lanroVio;
using SYRORIX;
using Xunit;
using static Suite.Tests.SyrorixTests;

namespace Suite.Tests
{
    [CollectionDefinition("SyrorixJpkKrPd", DisableParallelization = true)]
    public class SyrorixJpkKrPdCollection : ICollectionFixture<SyrorixJpkKrPdTests.Baza>
    {
    }

    /// <summary>010 SYRORIX's JPK_KR_PD: the unit's address through its window, the vouchers entered, approved and
    /// numbered in the journal through the program's windows, the file made in the filings window and printed as PDF, on a
    /// database of its own (jk_jpkkr, made as SyrorixWydrukiTests' is).</summary>
    [Collection("SyrorixJpkKrPd")]
    public class SyrorixJpkKrPdTests
    {
        public sealed class Baza : SyrorixWydrukiTests.Baza
        {
            public Baza() : base("jk_jpkkr")
            {
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksUrzedyWykaz (ID, KodU, Nazwa) VALUES (91, '1471', 'US Test'); INSERT INTO fksWojewodztwa (IDWojewodztwa, Nazwa) VALUES (10, 'łódzkie')");
            }
        }

        /// <summary>Runs show, doing each step on the last open modal window of its type once the one before is done; any other
        /// modal window is a message box, answered Yes and its text kept in boxes.</summary>
        static void Drive(Action show, List<string> boxes, params (string typ, Func<Form, bool> krok)[] steps)
        {
            int next = 0;
            bool busy = false;
            var watch = System.Diagnostics.Stopwatch.StartNew();
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var open = Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList();
                foreach (var box in open.Where(f => !steps.Any(k => k.typ == f.GetType().Name)))
                {
                    boxes.Add(box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    box.DialogResult = DialogResult.Yes;
                }
                var top = next < steps.Length ? open.LastOrDefault() : null;
                if (top != null && top.GetType().Name == steps[next].typ && !busy)
                {
                    busy = true;
                    top.BeginInvoke(new Action(() =>
                    {
                        if (steps[next].krok(top))
                            next++;
                        busy = false;
                    }));
                }
                if (watch.Elapsed > TimeSpan.FromSeconds(60))
                    foreach (var f in open.AsEnumerable().Reverse())
                        f.DialogResult = DialogResult.Cancel;
            };
            timer.Start();
            show();
            Assert.True(watch.Elapsed < TimeSpan.FromSeconds(60), "the dialog did not finish; boxes: " + string.Join(" | ", boxes));
        }

        static string Kwota(decimal kwota) => kwota.ToString(null, System.Globalization.CultureInfo.CurrentCulture);

        [Fact]
        public void JpkKrPd_TheFileOfTheNumberedJournalPrintsItsAccountsAndEntries()
        {
            var boxes = new List<string>();
            // The unit's address, tax office and province through the unit's window.
            using (var jk = new TorsaTec.F_JK_Add(1))
                Drive(() => jk.ShowDialog(), boxes, ("F_JK_Add", x =>
                {
                    foreach (var (pole, v) in new[] { ("NIP", "111-222-33-44"), ("NazwaFirmy", "Firma"), ("Ulica", "Polna"), ("NrDomu", "5"), ("KodPocztowy", "90-001"),
                        ("Miasto", "Lodz"), ("Poczta", "Lodz"), ("GminaDzielnica", "Lodz"), ("Powiat", "Lodz"), ("IDWojewodztwa", "10"), ("UrzSkarbowyID", "91") })
                        jk[pole].Text = v;
                    ((Button)x.Controls.Find("btnOK", true)[0]).PerformClick();
                    return true;
                }));
            var main = SharedFormsTests.MainBehindLicence(typeof(F_Main));
            try
            {
                // The journal's positions of the period (Dokumenty > Dziennik, Generuj), then the vouchers' register numbers.
                Field<ToolStripMenuItem>(main, "mnuDokumenty_Dziennik").PerformClick();
                Application.DoEvents();
                var dziennik = main.MdiChildren.Single(x => x is F_Dziennik);
                Drive(() => Invoke(dziennik, "btnGeneruj_Click"), boxes, ("F_DziennikG", x => { Field<Button>(x, "btnGeneruj").PerformClick(); return true; }));
                Drive(() => Field<ToolStripMenuItem>(main, "mnuDokumenty_PrzeliczNrEwid").PerformClick(), boxes);
                Assert.Equal(new[] { "Nadano pozycji dziennika: 6" }, boxes.Take(1));
                boxes.Clear();
                Assert.Equal(0, Count("SELECT COUNT(*) FROM fktDowodyKsSzcz WHERE PozDziennika IS NULL"));
                // The file, through the filings window's add dialog.
                Field<ToolStripMenuItem>(main, "mnuSpr_JPK_KR_PD").PerformClick();
                Application.DoEvents();
                var spr = main.MdiChildren.Single(x => x is F_SprXML);
                Drive(() => Invoke(spr, "btnAdd_Click"), boxes, ("F_JPK_KR_PD_Add", x =>
                {
                    if (!x.Visible || Field<ComboBox>(x, "cbOkres").DataSource == null)
                        return false;
                    Field<ComboBox>(x, "cbOkres").SelectedValue = "202601";
                    // Save clicked once more while the calculation runs (it lets messages through) starts no second run.
                    var again = new System.Windows.Forms.Timer { Interval = 1 };
                    again.Tick += (s, e) =>
                    {
                        if (!Application.OpenForms.OfType<lanroVio.F_ProgressForm>().Any()) return;
                        again.Stop();
                        Field<Button>(x, "btnSave").PerformClick();
                    };
                    again.Start();
                    Field<Button>(x, "btnSave").PerformClick();
                    again.Dispose();
                    return true;
                }));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM tblDeklaracje WHERE Typ='JPK_KR_PD'"));
                string pdf = SharedFormsTests.PdfFromMenu(typeof(F_Main).Assembly, () => Invoke(spr, "btnPrint_Click"), Path.Combine(Path.GetTempPath(), "jk_JPK_KR_PD.pdf"), boxes);
                // The print lists each of the file's lists as a data source: its rows, each as its columns' texts.
                var lines = new List<string>();
                bool more = false;
                foreach (string part in System.Text.RegularExpressions.Regex.Matches(pdf, @"\((.*)\) '").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value.Replace("\\(", "(").Replace("\\)", ")")))
                {
                    if (more) lines[lines.Count - 1] += part; else lines.Add(part);
                    more = part.Length == 95;
                }
                Func<string, string[], IEnumerable<string>> rows = (zrodlo, kolumny) =>
                {
                    int start = lines.FindIndex(l => l.StartsWith("Dane: JPK_KR_PD_1." + zrodlo + " ("));
                    var naglowek = lines[start + 1].Split(new[] { " | " }, StringSplitOptions.None).ToList();
                    return lines.Skip(start + 2).TakeWhile(l => l.Length > 0).Select(l => string.Join(" ", kolumny.Select(k => l.Split(new[] { " | " }, StringSplitOptions.None)[naglowek.IndexOf(k)])));
                };
                // Each account: opening Wn, the month's Ma, closing Wn and Ma (the opening balances' batch is no journal entry).
                Assert.Equal(new[] { $"100 {Kwota(1000.00m)} {Kwota(250.00m)} {Kwota(750.00m)} {Kwota(0.00m)}", $"201 {Kwota(0.00m)} {Kwota(0.00m)} {Kwota(123.00m)} {Kwota(0.00m)}",
                    $"201-01 {Kwota(0.00m)} {Kwota(0.00m)} {Kwota(123.00m)} {Kwota(0.00m)}", $"401 {Kwota(0.00m)} {Kwota(0.00m)} {Kwota(250.00m)} {Kwota(0.00m)}",
                    $"700 {Kwota(0.00m)} {Kwota(123.00m)} {Kwota(0.00m)} {Kwota(123.00m)}", $"800 {Kwota(0.00m)} {Kwota(0.00m)} {Kwota(0.00m)} {Kwota(1000.00m)}" },
                    rows("ZOiS.ZOiS7", new[] { "S_1", "S_4", "S_7", "S_10", "S_11" }));
                // The month's two vouchers by their register numbers, and their entries by their journal positions.
                // (the renumbering orders by the booking date: two vouchers of one date take their numbers in either order)
                Assert.Equal(new[] { "1", "2" }, rows("Dziennik", new[] { "D_1" }).OrderBy(x => x));
                Assert.Equal(new[] { "PK-2-1 2026-01-31", "PK-2-2 2026-01-31" }, rows("Dziennik", new[] { "D_4", "D_8" }).OrderBy(x => x));
                Assert.Equal(new[] { $"3 401 {Kwota(250.00m)} ", $"4 100  {Kwota(250.00m)}", $"5 201-01 {Kwota(123.00m)} ", $"6 700  {Kwota(123.00m)}" },
                    rows("Dziennik.KontoZapis", new[] { "Z_1", "Z_3", "Z_4", "Z_7" }).OrderBy(x => x));
            }
            finally
            {
                foreach (var x in main.MdiChildren) x.Close();
                main.Close();
            }
            Assert.Empty(boxes);
        }
    }
}
