/*
 * Drives windows from the SYRORIX and ObroNo assemblies on the h47b_t database. Each test seeds
 * rows with SQL, opens a window either directly or through F_Main's menu, clicks its buttons or
 * calls its private methods, and then checks the database, a grid or the text of a printed PDF.
 * Baza is built once by xUnit for the whole collection. Parallel runs are turned off because the
 * tests set static CommonInfo values. Answering, and the reminder test's generator, rely on 100 ms
 * WinForms timers that tick while the code under test sits in a modal loop, so boxes and dialogs
 * get answered with no user present.
 */
extern alias ObroNo;
using System.Data;
using System.Reflection;
using System.Text.RegularExpressions;
using lanroVio;
using SYRORIX;
using Xunit;
using static Suite.Tests.SyrorixTests;

namespace Suite.Tests
{
    /// <summary>
    /// Every test class in this collection shares one Baza instance. DisableParallelization keeps
    /// the collection from running alongside any other, because its tests change static CommonInfo
    /// settings.
    /// </summary>
    [CollectionDefinition("SyrorixObroNoOkna", DisableParallelization = true)]
    public class SyrorixObroNoOknaCollection : ICollectionFixture<SyrorixObroNoOknaTests.Baza>
    {
    }

    /// <summary>010's and 007's windows on a database of their own (h47b_t), as the admin, unit 1, period 202601.</summary>
    [Collection("SyrorixObroNoOkna")]
    public class SyrorixObroNoOknaTests
    {
        /// <summary>
        /// Collection fixture. It hands the set-up of the h47b_t database to
        /// SyrorixTransmisjeTests.Baza, and its Dispose passes straight to that object.
        /// </summary>
        public sealed class Baza : IDisposable
        {
            /// <summary>
            /// Built together with the fixture, so the database is ready before the first test of
            /// the collection runs.
            /// </summary>
            readonly SyrorixTransmisjeTests.Baza baza = new SyrorixTransmisjeTests.Baza("h47b_t");
            public void Dispose() => baza.Dispose();
        }

        /// <summary>Runs the action answering each message box with the answer given; gives the boxes' texts.</summary>
        static List<string> Answering(Action action, DialogResult answer)
        {
            // The texts are added from the timer's ticks, which run on this same thread whenever a
            // modal loop pumps messages.
            var boxes = new List<string>();
            // A WinForms timer ticks only while messages are pumped, so it fires during a message
            // box's modal loop. The using disposes the timer, which stops it, once the method
            // returns, so boxes shown after the action ends are not answered.
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (_, _) =>
            {
                // Boxes are matched by type name rather than by type. A box whose DialogResult is
                // already set is skipped, so a box still open on a later tick is counted once.
                // ToList copies the open forms first, because answering a box closes it and
                // changes Application.OpenForms.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b.GetType().Name == "MessageBoxForm" && b.Visible && b.DialogResult == DialogResult.None).ToList())
                {
                    // The text comes from the private msgbox_text field when the box's type has
                    // one; otherwise the box's caption Text is used.
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    // Setting DialogResult ends the box's modal loop, and this answer is what the
                    // code that showed the box receives.
                    box.DialogResult = answer;
                }
            };
            timer.Start();
            // Runs synchronously on this thread. Any box it shows is answered by the ticks above
            // while the action waits inside that box.
            action();
            return boxes;
        }

        /// <summary>Opens an MDI window from the main window's menu item; gives the window.</summary>
        static T ZMenu<T>(Form main, string menu) where T : Form
        {
            // PerformClick runs the menu item's Click handler, which must open the window as an
            // MDI child of main.
            Field<ToolStripMenuItem>(main, menu).PerformClick();
            // Lets the new window's pending messages, such as its load, be handled before the
            // children are read.
            Application.DoEvents();
            // Single throws when no window of type T is open, or when more than one is, so a menu
            // that opens nothing or opens a second copy fails the test.
            return main.MdiChildren.OfType<T>().Single();
        }

        /// <summary>Transmisje > payroll components and payroll distribution open with the payout dates blank, as their
        /// windows read "no date" (Text empty), not at the period's first day.</summary>
        [Fact]
        public void PayrollTransfers_OpenWithThePayoutDatesBlank()
        {
            using var main = SharedFormsTests.MainBehindLicence(typeof(F_Main));
            try
            {
                // Both windows are opened before any check, so both are MDI children by the time
                // the finally block closes them.
                foreach (var okno in new Form[] { ZMenu<F_TransPlaceSkl>(main, "mnuTrans_SklPlac"), ZMenu<F_TransPlaceRozdz>(main, "mnuTrans_RozPlac") })
                {
                    // The Text is compared with the empty string, so a picker showing any date at
                    // all, the period's first day included, fails.
                    Assert.Equal("", Field<Control>(okno, "dtpDataWod").Text);
                    Assert.Equal("", Field<Control>(okno, "dtpDataWdo").Text);
                }
            }
            finally
            {
                // The children are closed before main, and this runs even when a check above has
                // failed.
                foreach (var f in main.MdiChildren) f.Close();
                main.Close();
            }
        }

        /// <summary>Inne > Przeliczenie operacji gospodarczej sets a voucher's amount of business activity (here the credit
        /// total of an imported voucher, which names no such amount).</summary>
        [Fact]
        public void BusinessOperationAmount_IsSetOnAnImportedVoucher()
        {
            if (Count("SELECT COUNT(*) FROM tblOkresySpraw WHERE Symbol='2026'") == 0) // the year the window's periods lie in
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('2026', 0, '20260101', '20261231')");
            // Fresh GUIDs for the batch, the voucher and both accounts keep this test's rows apart
            // from those of other tests on the same database.
            Guid p = Guid.NewGuid(), d = Guid.NewGuid(), k1 = Guid.NewGuid(), k2 = Guid.NewGuid();
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd) VALUES ('{k1}', 1, '2026', '201-47', 'Odbiorcy', 0), ('{k2}', 1, '2026', '700-47', 'Sprzedaż', 0)");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPaczki (UID, NrPaczki, JK, OkrSpr) VALUES ('{p}', 4701, 1, '202601')");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, JK, NrDow, DataDow) VALUES ('{d}', '{p}', 1, 'IMP/47', '20260110')");
            // Two lines of 250 each, one on 201-47 with Strona 1 and one on 700-47 with Strona 0.
            // The expected 250 is therefore one side's total, not the 500 of both lines together.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, lp, UID_fktPlanKont, Konto, Strona, Kwota) VALUES ('{d}', 1, '{k1}', '201-47', 1, 250), ('{d}', 2, '{k2}', '700-47', 0, 250)");
            using var f = new F_UstawKwoteOpGosp(-1, string.Empty, string.Empty);
            f.Show();
            Application.DoEvents();
            // The period is chosen by value after the window is shown, so 202601 must already be
            // one of the combo's items.
            Field<ComboBox>(f, "cbOkresySpraw").SelectedValue = "202601";
            // Every confirmation box the save shows is answered Yes. The collected texts are not
            // checked.
            Answering(() => Field<Button>(f, "btnSave").PerformClick(), DialogResult.Yes);
            Assert.Equal(250m, Convert.ToDecimal(CommonInfo.ReturnSingleValueFromSQL($"SELECT KwotaOpGosp FROM fktDowodyKs WHERE UID='{d}'")));
        }

        /// <summary>The recalculation works on the unit the window is given (here unit 2), not on unit 1.</summary>
        [Fact]
        public void BusinessOperationAmount_IsSetOnAVoucherOfTheUnitGiven()
        {
            if (Count("SELECT COUNT(*) FROM tblOkresySpraw WHERE Symbol='2026'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('2026', 0, '20260101', '20261231')");
            // The period row and the unit 2 row are inserted only when missing, because the
            // collection's database is shared with the other tests.
            if (Count("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202601'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202601', '20260101', '20260131')");
            if (Count("SELECT COUNT(*) FROM fksJednKalk WHERE JK=2") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksJednKalk (JK, Nazwa, TypJK) VALUES (2, 'Oddział', 0)");
            Guid p = Guid.NewGuid(), d = Guid.NewGuid(), k1 = Guid.NewGuid(), k2 = Guid.NewGuid();
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd) VALUES ('{k1}', 2, '2026', '201-65', 'Odbiorcy', 0), ('{k2}', 2, '2026', '700-65', 'Sprzedaż', 0)");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPaczki (UID, NrPaczki, JK, OkrSpr) VALUES ('{p}', 6501, 2, '202601')");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, JK, NrDow, DataDow) VALUES ('{d}', '{p}', 2, 'IMP/65', '20260110')");
            // The voucher, its batch and both accounts all belong to unit 2, and the amount is 320
            // on each side, so it cannot be mistaken for the 250 voucher of unit 1.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, lp, UID_fktPlanKont, Konto, Strona, Kwota) VALUES ('{d}', 1, '{k1}', '201-65', 1, 320), ('{d}', 2, '{k2}', '700-65', 0, 320)");
            // The window is given unit 2, year 2026 and period 202601. Only unit 2 owns this
            // voucher, so 320 is saved only if the recalculation works on the unit it was given.
            using var f = new F_UstawKwoteOpGosp(2, "2026", "202601");
            f.Show();
            Application.DoEvents();
            Field<ComboBox>(f, "cbOkresySpraw").SelectedValue = "202601";
            Answering(() => Field<Button>(f, "btnSave").PerformClick(), DialogResult.Yes);
            Assert.Equal(320m, Convert.ToDecimal(CommonInfo.ReturnSingleValueFromSQL($"SELECT KwotaOpGosp FROM fktDowodyKs WHERE UID='{d}'")));
        }

        /// <summary>Inne > Paczki użytkowników lists the unit's open batches.</summary>
        [Fact]
        public void UsersBatches_ListTheUnitsOpenBatches()
        {
            // Inserted with no DataZatw and with user admin, the login the tests run as. Its Opis,
            // 'Otwarta 47', is what the grid is searched for.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPaczki (UID, NrPaczki, JK, OkrSpr, Opis, Uzytkownik) VALUES (NEWID(), 4702, 1, '202601', 'Otwarta 47', 'admin')");
            using var main = SharedFormsTests.MainBehindLicence(typeof(F_Main));
            try
            {
                var okno = ZMenu<F_SwojePaczki>(main, "mnuInne_SwojePaczki");
                // Each row's DataBoundItem is cast to DataRowView, so the grid must be bound to a
                // DataTable or DataView; the cast throws otherwise.
                Assert.Contains(Field<DataGridView>(okno, "dgMain").Rows.Cast<DataGridViewRow>(), r => Convert.ToString(((DataRowView)r.DataBoundItem)["Opis"]) == "Otwarta 47");
            }
            finally
            {
                foreach (var f in main.MdiChildren) f.Close();
                main.Close();
            }
        }

        /// <summary>A new VAT group saved with its "RejP" box left alone; 007's purchase VAT line (F_RejestrVATkp_AddSzcz)
        /// in that group, whose symbol is longer than one character.</summary>
        [Fact]
        public void VatGroup_ANewGroupIsSavedAndA007PurchaseLineTakesItsLongSymbol()
        {
            // Removing ZW47 first lets the test run again on the same database without meeting a
            // leftover group.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksGrupyVAT WHERE GVat='ZW47'");
            using (var f = new TorsaTec.F_GrupyVAT_Add(Guid.Empty, 2))
            {
                // The callback fills in only the symbol and the name, so RejP keeps whatever value
                // the dialog starts with.
                var boxes = Run(f, "F_GrupyVAT_Add", () => f.ShowDialog(), x =>
                {
                    Field<TextBox>(x, "tbSymbol").Text = "ZW47";
                    Field<TextBox>(x, "tbNazwa").Text = "Zwolnione";
                    Invoke(x, "btnSave_Click");
                    return true;
                });
                // No message box, such as a validation error, may appear during the save.
                Assert.Empty(boxes);
            }
            // Assert.Equal compares the scalar as an object, so RejP must come back as a boxed
            // false, the way a bit column reads through ADO.NET.
            Assert.Equal(false, CommonInfo.ReturnSingleValueFromSQL("SELECT RejP FROM fksGrupyVAT WHERE GVat='ZW47'"));

            // The line is made for register 47, the ID_RejestrVAT that is looked up after the
            // save.
            using (var f = new ObroNo::TorsaTec.F_RejestrVATkp_AddSzcz(47, -1, 2, 0m))
            {
                var boxes = Run(f, "F_RejestrVATkp_AddSzcz", () => f.ShowDialog(), x =>
                {
                    Field<ComboBox>(x, "cbStawkaVAT").SelectedValue = "23";
                    // Selecting ZW47 by value needs the group saved above to be in the combo's
                    // list, so the two parts must run in this order.
                    Field<ComboBox>(x, "cbGrupaVAT").SelectedValue = "ZW47";
                    Field<TextBox>(x, "tbKwotaNetto").Text = "100";
                    // Net 100 and VAT 23 agree with the 23 rate chosen above.
                    Field<TextBox>(x, "tbKwotaVAT").Text = "23";
                    Invoke(x, "btnSave_Click");
                    return true;
                });
                Assert.Empty(boxes);
                // OK is checked on top of the empty box list, so a save that leaves the dialog
                // without that result fails.
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            // The whole four-character symbol must be stored; a value cut to one character fails
            // here.
            Assert.Equal("ZW47", CommonInfo.ReturnSingleValueFromSQL("SELECT GrupaVAT FROM tblRejestrVatSzcz WHERE ID_RejestrVAT=47"));
        }
        /// <summary>007's Kartoteki > Monity, a reminder made from the books for an overdue invoice prints its number.</summary>
        [Fact]
        public void ObroNo_AReminderMadeFromTheBooksPrintsItsNumber()
        {
            CommonInfo.ModuleName = "OBRONO";
            Guid p = Guid.NewGuid(), d = Guid.NewGuid();
            // Customer 47 is both the IDKontrahenta on the invoice line and the value later typed
            // into tbKlienci.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, Ulica, Miasto, Aktualny) VALUES (47, 'Dłużnik 47', 'D47', 'Polna 7', 'Radom', 1)");
            // An interest table U with a rate from 2025 is needed, because the generator below
            // waits until dtTabelaOds has rows.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksTabOdsWykaz (Symbol, Nazwa) VALUES ('U', 'Ustawowe'); INSERT INTO fksTabOdsStopy (Symbol, DataOd, Stopa) VALUES ('U', '20250101', 11.25)");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPaczki (UID, NrPaczki, JK, OkrSpr, DataZatw) VALUES ('{p}', 4703, 1, '202601', '20260131')");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, JK, NrDow, DataDow) VALUES ('{d}', '{p}', 1, 'FV/47', '20260105')");
            // Invoice FV/47/2026 for 1230 is issued 20260105 and due 20260112, both inside period
            // 202601.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, lp, Konto, Strona, Kwota, IDKontrahenta, Faktura, DataWystawienia, TerminZaplaty) VALUES ('{d}', 1, '201', 1, 1230, 47, 'FV/47/2026', '20260105', '20260112')");
            CommonInfo.CurrentStringContext2 = "202601"; // F_Monity takes it as its period
            try
            {
                using var monity = new ObroNo::TorsaTec.F_Monity(string.Empty, 1, -1);
                // A second timer handles the generator window that opens during AddEdit, ticking
                // alongside the one inside Answering.
                using var generator = new System.Windows.Forms.Timer { Interval = 100 };
                generator.Tick += (_, _) =>
                {
                    var f = Application.OpenForms.OfType<ObroNo::TorsaTec.F_Monity_AddAutoFK>().FirstOrDefault(x => x.Visible);
                    // Waits until the window is visible and its interest table has loaded rows, so
                    // that the save sees the rates.
                    if (f == null || Field<DataTable>(f, "dtTabelaOds").Rows.Count == 0) return;
                    // Stopped before the save, so a tick during SaveData's own message pumping
                    // cannot run the save a second time.
                    generator.Stop();
                    Field<Control>(f, "tbKlienci").Text = "47";
                    Call(f, "SaveData");
                    // Closed here only if SaveData has not already closed or disposed it, since
                    // closing a disposed form throws.
                    if (!f.IsDisposed && f.Visible) f.Close();
                };
                monity.Show();
                Application.DoEvents();
                // Index 0 picks the first reminder type before the generator opens.
                Field<ComboBox>(monity, "cbTypMonitu").SelectedIndex = 0;
                generator.Start();
                // Any box shown while the reminder is made is answered No.
                Answering(() => Call(monity, "AddEdit"), DialogResult.No);
                // Row 0 is selected as the reminder that PrintIt prints.
                Field<DataGridView>(monity, "dgMain").Rows[0].Selected = true;
                var boxes = new List<string>();
                // PrintIt is called with false. The returned text is parsed below as PDF content,
                // and any box texts collected on the way must be none.
                var text = SharedFormsTests.PdfFromMenu(typeof(ObroNo::TorsaTec.F_Monity).Assembly, () => Call(monity, "PrintIt", false), Path.Combine(Path.GetTempPath(), "h47b_monit.pdf"), boxes);
                Assert.Empty(boxes);
                // The header's data as the print lists it: its columns' line, then its row (a line wrapped at 95 characters joined back).
                var lines = new List<string>();
                // more records that the previous piece was a full 95 characters long, so the next
                // piece continues the same line.
                bool more = false;
                // Each match is the string operand of a PDF ' operator, which moves to the next
                // line and shows that string. Because . does not cross line breaks, every match
                // stays within one content line.
                foreach (var part in Regex.Matches(text, @"\((.*)\) '").Cast<Match>().Select(m => m.Groups[1].Value))
                {
                    // For example, a 200-character line printed as pieces of 95, 95 and 10 becomes
                    // one entry: the first two pieces set more, and the third is appended and,
                    // being shorter, clears it.
                    if (more) lines[lines.Count - 1] += part; else lines.Add(part);
                    more = part.Length == 95;
                }
                // The section's title line is followed by its line of column names and then its
                // single row of values.
                int i = lines.FindIndex(l => l.StartsWith("Dane: qNaglowek"));
                // Names and values are split on " | " and paired by position. Zip stops at the
                // shorter list, the dictionary ignores case, and a repeated column name would
                // throw.
                var naglowek = lines[i + 1].Split(new[] { " | " }, StringSplitOptions.None).Zip(lines[i + 2].Split(new[] { " | " }, StringSplitOptions.None), (c, v) => (c, v)).ToDictionary(x => x.c, x => x.v, StringComparer.OrdinalIgnoreCase);
                // The first reminder made gets number 1.
                Assert.Equal("1", naglowek["NrMonitu"]);
                monity.Close();
            }
            finally
            {
                // The year context goes back to 2026 even when a check has failed.
                CommonInfo.CurrentStringContext2 = "2026";
            }
        }

        /// <summary>
        /// Looks up a public or non-public instance method by name and invokes it. GetMethod throws
        /// when the name is overloaded, and any exception the method throws arrives wrapped in a
        /// TargetInvocationException.
        /// </summary>
        static void Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
    }
}
