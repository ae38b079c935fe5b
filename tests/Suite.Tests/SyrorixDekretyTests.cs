using System.Data;
using System.Diagnostics;
using System.Reflection;
using lanroVio;
using SYRORIX;
using Xunit;
using static Suite.Tests.SyrorixTests;

namespace Suite.Tests
{
    [CollectionDefinition("SyrorixDekrety", DisableParallelization = true)]
    public class SyrorixDekretyCollection : ICollectionFixture<SyrorixDekretyTests.Baza>
    {
    }

    /// <summary>010 SYRORIX (issue 12, Dokumenty menu): voucher lines, renumbering of the year's vouchers, correction notes, FX differences,
    /// accruals, the Intrastat register and (Kartoteki) the revenue-and-expense book, on a database of its own.</summary>
    [Collection("SyrorixDekrety")]
    public class SyrorixDekretyTests
    {
        /// <summary>A database of its own (syrorixdek), made from db/*.sql, as the admin login, unit 1, period 202601.</summary>
        public sealed class Baza : IDisposable
        {
            public Baza()
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                psi.EnvironmentVariables["SUITE_DB"] = "syrorixdek";
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                // The windows' own settings go to a file of this class: another test host writing the shared one mid-read broke a run.
                FormSettingStore.SettingsFile = Path.Combine(Path.GetTempPath(), "syrorixdek-" + Guid.NewGuid().ToString("N") + ".settings.xml");
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=syrorixdek;User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                CommonInfo.CurrentIDContext = (short)1;
                CommonInfo.CurrentStringContext = "202601";
                CommonInfo.CurrentStringContext2 = "2026";
                CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblOkresySpraw");
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('2026', 0, '20260101', '20261231')");
                if (Count("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202601'") == 0)
                    CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202601', '20260101', '20260131')");
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktPlanKont (JK, RokObr, Konto, Nazwa, Wprow) VALUES (1, '2026', '100', 'Kasa', 1), (1, '2026', '401', 'Zużycie materiałów', 1), (1, '2026', '201', 'Rozrachunki z odbiorcami', 1), (1, '2026', '751', 'Ujemne różnice kursowe', 1), (1, '2026', '755', 'Dodatnie różnice kursowe', 1), (1, '2026', '640', 'Rozliczenia międzyokresowe kosztów', 1)");
            }

            public void Dispose()
            {
                CommonInfo.Conn?.Close();
                File.Delete(FormSettingStore.SettingsFile);
            }
        }

        /// <summary>Answers each message box with the given answer, keeping its text.</summary>
        static System.Windows.Forms.Timer Answer(List<string> boxes, Func<DialogResult> answer)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b.GetType().Name == "MessageBoxForm" && b.Visible).ToList())
                {
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    box.DialogResult = answer();
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void Renumbering_NumbersTheYearsVouchersByPostingDateOnlyWhenConfirmed()
        {
            var p = Guid.NewGuid();
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPaczki (UID, NrPaczki, JK, OkrSpr) VALUES ('{p}', 1, 1, '202601')");
            var k = Convert.ToString(CommonInfo.ReturnSingleValueFromSQL("SELECT UID FROM fktPlanKont WHERE Konto = '401'"));
            foreach (var (nr, dzien, ewid) in new[] { ("PK1", "20260120", 1), ("PK2", "20260105", 2), ("PK3", "20260110", 7) })
            {
                var d = Guid.NewGuid();
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, JK, NrDow, DataKs, NrEwid) VALUES ('{d}', '{p}', 1, '{nr}', '{dzien}', {ewid})");
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, UID_fktPlanKont, lp, Konto, Strona, Kwota) VALUES ('{d}', '{k}', 1, '401', 1, 10)");
            }
            Func<string> numbers = () => string.Join(",", CommonInfo.OpenSQLDataTable("SELECT NrDow, NrEwid FROM fktDowodyKs ORDER BY NrDow").Rows.Cast<DataRow>().Select(r => $"{r["NrDow"]}={r["NrEwid"]}"));
            var main = (F_Main)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(F_Main));
            var boxes = new List<string>();
            var answer = DialogResult.No;
            using (Answer(boxes, () => answer))
            {
                Invoke(main, "mnuDokumenty_PrzeliczNrEwid_Click");
                Assert.Equal("PK1=1,PK2=2,PK3=7", numbers());
                answer = DialogResult.Yes;
                Invoke(main, "mnuDokumenty_PrzeliczNrEwid_Click");
            }
            Assert.Equal(2, boxes.Count);
            Assert.StartsWith("Czy chcesz przeliczyć kolejność numerów ewidencyjnych dowodów dla JK = 1 w roku obrotowym 2026", boxes[0]);
            Assert.Equal("PK1=3,PK2=1,PK3=2", numbers());
        }
    
        [Fact]
        public void CorrectionNote_FromTheDokumentyMenuIsRefusedWithoutAVoucher()
        {
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblNoty");
            var boxes = new List<string>();
            var noty = new TorsaTec.F_Noty();
            try
            {
                noty.Show();
                Application.DoEvents();
                Field<ComboBox>(noty, "cbID").SelectedValue = (short)1;
                Field<ComboBox>(noty, "cbRokObrotowy").SelectedValue = "2026";
                boxes = Run(null, "F_Noty_Add", () => Invoke(noty, "btnAdd_Click"),
                    f => f.Visible,
                    f =>
                    {
                        Field<TextBox>(f, "tbOdbiorca").Text = "1";
                        Field<TextBox>(f, "tbTrescPo").Text = "Kwota 250,50 zł";
                        Field<Button>(f, "btnOK").PerformClick();
                        return true;
                    },
                    f =>
                    {
                        f.Close();
                        return true;
                    });
            }
            finally
            {
                noty.Close();
            }
            Assert.Equal(new[] { "Nota wymaga odbiorcy i dowodu księgowego" }, boxes);
            Assert.Equal(0, Count("SELECT COUNT(*) FROM tblNoty"));
        }
        /// <summary>Runs the test's own setup; an error the program's helper would show in a box fails the test instead of waiting.</summary>
        static void Sql(params string[] commands)
        {
            var errors = new List<string>();
            using (WatchBoxes(errors))
                foreach (var c in commands) CommonInfo.ExecuteNonQuerySQL(c);
            Assert.Empty(errors);
        }

        /// <summary>Clears the vouchers and makes batch 1 of 202601 holding the given vouchers (number, account, side, PLN, EUR, invoice).</summary>
        static void Vouchers(params (string nr, string konto, int strona, decimal kwota, decimal kwotaW, string faktura)[] lines)
        {
            var p = Guid.NewGuid();
            Sql("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki; DELETE FROM fksTypyDow; DELETE FROM tslKursyWalut",
                "INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('PK', 'Polecenie księgowania')",
                "INSERT INTO tslKursyWalut (IDWaluty, Dzien, Kurs) VALUES ('EUR', '20260105', 4.30)",
                $"INSERT INTO fktPaczki (UID, NrPaczki, JK, OkrSpr) VALUES ('{p}', 1, 1, '202601')");
            foreach (var l in lines)
            {
                var d = Guid.NewGuid();
                Sql($"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, JK, NrDow, DataDow, DataKs) VALUES ('{d}', '{p}', 1, '{l.nr}', '20260110', '20260110')");
                var sql = "INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, UID_fktPlanKont, lp, Konto, Strona, Kwota, KwotaW, WskWaluty, Faktura, IDKontrahenta) " +
                    "SELECT @d, UID, 1, Konto, @s, @k, @kw, (SELECT MAX(ID) FROM tslKursyWalut), @f, 7 FROM fktPlanKont WHERE Konto = @konto";
                using var cmd = new Microsoft.Data.SqlClient.SqlCommand(sql, CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@d", d);
                cmd.Parameters.AddWithValue("@s", (byte)l.strona);
                cmd.Parameters.AddWithValue("@k", l.kwota);
                cmd.Parameters.AddWithValue("@kw", l.kwotaW);
                cmd.Parameters.AddWithValue("@f", l.faktura);
                cmd.Parameters.AddWithValue("@konto", l.konto);
                cmd.ExecuteNonQuery();
            }
        }

        [Fact]
        public void FxDifferences_APaidEuroInvoiceIsClearedOnTheNegativeDifferencesAccountAndAnUnknownAccountIsRefused()
        {
            // Invoice FV/1 of 100 EUR booked at 4.30 (430 zł), paid 100 EUR at 4.20 (420 zł): 10 zł of negative FX difference.
            Vouchers(("FV1", "201", 1, 430m, 100m, "FV/1"), ("WB1", "201", 0, 420m, 100m, "FV/1"));
            var boxes = new List<string>();
            using (Answer(boxes, () => DialogResult.OK))
            {
                foreach (var run in new[] { "999", "751", "751" })
                {
                    var frm = new F_RoznKursowe(-1, string.Empty, string.Empty, 0, string.Empty);
                    try
                    {
                        frm.Show();
                        Application.DoEvents();
                        Field<ComboBox>(frm, "cbTypD").SelectedValue = "PK";
                        Field<TextBox>(frm, "tbKontoWn").Text = run;
                        Field<TextBox>(frm, "tbKontoMa").Text = "755";
                        Field<TextBox>(frm, "tbKontr").Text = "5-9";
                        Field<Button>(frm, "btnSave").PerformClick();
                        Application.DoEvents();
                    }
                    finally
                    {
                        frm.AutoValidate = AutoValidate.Disable;
                        frm.Close();
                    }
                }
            }
            Assert.Equal(new[] { "Nie wszystkie pola zostały prawidłowo wypełnione", "Powstał dowód: PK-2-1 w paczce: 2", "Brak danych" }, boxes);
            Assert.Equal("201:0:10.00:FV/1,751:1:10.00:", string.Join(",", CommonInfo.OpenSQLDataTable(
                "SELECT ds.Konto, ds.Strona, ds.Kwota, ds.Faktura FROM fktDowodyKsSzcz ds JOIN fktDowodyKs d ON d.UID = ds.UID_fktDowodyKs WHERE d.NrDow = 'PK-2-1' ORDER BY ds.lp")
                .Rows.Cast<DataRow>().Select(r => $"{r[0]}:{r[1]}:{Convert.ToDecimal(r[2]).ToString(System.Globalization.CultureInfo.InvariantCulture)}:{r[3]}")));
        }

        [Fact]
        public void KPiR_TheBookListsRevenueAndExpensesByTheAccountsColumnsAndRefusesAYearlyPrintout()
        {
            Sql("UPDATE fktPlanKont SET KolWn = NULL, KolMa = NULL; UPDATE fktPlanKont SET KolMa = 7 WHERE Konto = '755'; UPDATE fktPlanKont SET KolWn = 13 WHERE Konto = '401'",
                "DELETE FROM tblKlienci WHERE IDOdbiorcy = 7; INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy) VALUES (7, 'Hurtownia Alfa')");
            Vouchers(("FV1", "201", 1, 1230m, 0m, "FV/5"), ("FV1", "755", 0, 1000m, 0m, "FV/5"), ("FZ1", "401", 1, 300m, 0m, "FZ/9"), ("FZ1", "100", 0, 300m, 0m, "FZ/9"));
            var boxes = new List<string>();
            string book;
            var frm = new F_KPiR("2026", 1);
            using (Answer(boxes, () => DialogResult.OK))
                try
                {
                    frm.Show();
                    Application.DoEvents();
                    var cb = Field<ComboBox>(frm, "cbOkres");
                    cb.SelectedIndex = 0; // "ROK OBROTOWY": the whole year
                    Invoke(frm, "btnRefresh_Click");
                    book = string.Join(",", Field<DataTable>(frm, "dt").Rows.Cast<DataRow>().Select(r =>
                        string.Join(":", new[] { "LPk", "Dowod", "Firma", "K7", "K9", "K13", "K14" }.Select(c => r[c] is decimal m ? m.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : Convert.ToString(r[c])))));
                    Invoke(frm, "btnPrint_Ksiega_Click");
                    Application.DoEvents();
                }
                finally
                {
                    frm.Close();
                }
            Assert.Equal("1:FV/5:Hurtownia Alfa:1000.00:1000.00:0.00:0.00,2:FZ/9:Hurtownia Alfa:0.00:0.00:300.00:300.00", book);
            Assert.Equal(new[] { "Wybierz okres sprawozdawczy, wydruk jest w układzie miesięcznym" }, boxes);
        }

        [Fact]
        public void Accruals_AnItemAddedComputedAndBookedGivesItsMonthlyInstalmentAndBookingBeforeComputingIsRefused()
        {
            Sql("DELETE FROM fktKosztyCzasR; DELETE FROM fktKosztyCzas; DELETE FROM fktKosztyCzasPar; DELETE FROM fktKosztyCzasParP");
            Vouchers();
            Func<Form, bool> book = f =>
            {
                Field<ComboBox>(f, "cbTypD").SelectedValue = "PK";
                Field<Button>(f, "btnSave").PerformClick();
                return true;
            };
            var boxes = new List<string>();
            var frm = new F_KosztyOkr();
            try
            {
                frm.Show();
                Application.DoEvents();
                boxes.AddRange(Run(null, "F_KosztyOkr_Dow", () => Invoke(frm, "btnDowod_Click"), book));
                boxes.AddRange(Run(null, "F_KosztyOkr_Add", () => Invoke(frm, "btnAdd1_Click"), f =>
                {
                    Field<TextBox>(f, "tbTresc").Text = "Ubezpieczenie samochodu";
                    Field<TextBox>(f, "tbKwota").Text = "1200";
                    Field<TextBox>(f, "tbiRat").Text = "12";
                    Invoke(f, "tbiRat_Leave");
                    Field<TextBox>(f, "tbKontoWn").Text = "401";
                    Field<TextBox>(f, "tbKontoMa").Text = "640";
                    Field<Button>(f, "btnSave").PerformClick();
                    return true;
                }));
                boxes.AddRange(Run(null, "F_KosztyOkr_Nal", () => Invoke(frm, "btnNalicz_Click"), f =>
                {
                    Field<Button>(f, "btnSave").PerformClick();
                    return true;
                }));
                boxes.AddRange(Run(null, "F_KosztyOkr_Dow", () => Invoke(frm, "btnDowod_Click"), book));
            }
            finally
            {
                frm.Close();
            }
            Assert.Equal(2, boxes.Count);
            Assert.Equal("Brak danych !!!", boxes[0]);
            Assert.StartsWith("Powstał dowód: PK-", boxes[1]);
            Assert.Equal("202601:1:100.00", string.Join(",", CommonInfo.OpenSQLDataTable("SELECT r.OkrSpr, r.nRaty, r.Rata FROM fktKosztyCzasR r").Rows.Cast<DataRow>()
                .Select(r => $"{r[0]}:{r[1]}:{Convert.ToDecimal(r[2]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)}")));
            Assert.Equal("401:1:100.00,640:0:100.00", string.Join(",", CommonInfo.OpenSQLDataTable("SELECT Konto, Strona, Kwota FROM fktDowodyKsSzcz ORDER BY lp").Rows.Cast<DataRow>()
                .Select(r => $"{r[0]}:{r[1]}:{Convert.ToDecimal(r[2]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)}")));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM fktKosztyCzasParP WHERE OkrSpr = '202601'"));
        }

        [Fact]
        public void Intrastat_AnInvoiceWithItsGoodsLineIsAddedToTheRegisterAndAnUnknownCustomerIsRefused()
        {
            Sql("DELETE FROM fktWWszcz; DELETE FROM fktWW", "DELETE FROM tblKlienci WHERE IDOdbiorcy = 7; INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy) VALUES (7, 'Hurtownia Alfa')");
            var boxes = new List<string>();
            string list, lines;
            var frm = new F_RejestryWW();
            try
            {
                frm.Show();
                Application.DoEvents();
                boxes.AddRange(Run(null, "F_RejestrWW_Add", () => Invoke(frm, "btnAdd_Click"),
                    f =>
                    {
                        Field<TextBox>(f, "tbKontr").Text = "999";
                        Field<TextBox>(f, "tbFaktura").Text = "WDT/1";
                        Field<Button>(f, "btnOK").PerformClick();
                        return true;
                    },
                    f =>
                    {
                        Field<TextBox>(f, "tbKontr").Text = "7";
                        Field<Button>(f, "btnOK").PerformClick();
                        return true;
                    }));
                boxes.AddRange(Run(null, "F_RejestrWW_AddD", () => Invoke(frm, "btnAddD_Click"), f =>
                {
                    Field<TextBox>(f, "tbKodPCN").Text = "84713000";
                    Field<TextBox>(f, "tbWartoscF").Text = "1500,00";
                    Field<Button>(f, "btnOK").PerformClick();
                    return true;
                }));
                list = string.Join(",", Field<DataTable>(frm, "dt").Rows.Cast<DataRow>().Select(r => $"{r["Faktura"]}:{r["Kontrahent"]}"));
                lines = string.Join(",", Field<BindingSource>(frm, "bsDetail").List.Cast<DataRowView>().Select(r => $"{r["KodPCN"]}:{Convert.ToDecimal(r["WartoscF"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)}"));
            }
            finally
            {
                frm.Close();
            }
            Assert.Equal(new[] { "Wybierz kontrahenta" }, boxes);
            Assert.Equal("WDT/1:Hurtownia Alfa", list);
            Assert.Equal("84713000:1500.00", lines);
        }

        /// <summary>
        /// Adds one line to the voucher in F_Dekret_Edit (account, side, amount, text, Zapisz); an unknown account ("999") only
        /// reads the label and the save button. A step that throws closes the form with validation off, so the test cannot hang.
        /// </summary>
        static List<string> AddLine(Guid voucher, string konto, int strona, Action<string> seen)
        {
            Exception failed = null;
            Func<Form, bool> safe(Func<Form, bool> step) => f =>
            {
                try
                {
                    return step(f);
                }
                catch (Exception e)
                {
                    failed = e;
                    foreach (var c in f.Controls.Cast<Control>().SelectMany(Tree)) c.CausesValidation = false;
                    f.Close();
                    return true;
                }
            };
            IEnumerable<Control> Tree(Control c) => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(Tree));
            List<string> boxes;
            using (var frm = new F_Dekret_Edit(true, Guid.NewGuid(), voucher, 1, "2026", Guid.Empty, 0))
                boxes = Run(frm, "F_Dekret_Edit", () => frm.ShowDialog(),
                    f => Field<DataRowView>(f, "drv") != null,
                    safe(f =>
                    {
                        Field<TextBox>(f, "tbKonto").Text = konto;
                        if (konto == "999") // leaving the field would open the account search; the check itself is Konto()
                            f.GetType().GetMethod("Konto", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { "" });
                        else
                            Invoke(f, "tbKonto_Leave");
                        return true;
                    }),
                    safe(f =>
                    {
                        if (konto == "999")
                        {
                            seen(Field<Label>(f, "lblKonto").Text + "|" + Field<Button>(f, "btnSave").Enabled);
                            throw new OperationCanceledException();
                        }
                        Field<ComboBox>(f, "tbStrona").SelectedIndex = 1 - strona;
                        Invoke(f, "tbStrona_Leave");
                        Field<TextBox>(f, "tbKwota").Text = 125.50m.ToString();
                        Invoke(f, "tbKwota_Leave");
                        Field<TextBox>(f, "tbTresc").Text = "Zakup materiałów";
                        Field<Button>(f, "btnSave").PerformClick();
                        return true;
                    }));
            if (!(failed is null || failed is OperationCanceledException)) throw new Exception("F_Dekret_Edit step failed", failed);
            return boxes;
        }

        [Fact]
        public void VoucherLines_ADebitAndACreditLineAreSavedAndAnUnknownAccountLocksTheLine()
        {
            var p = Guid.NewGuid();
            var d = Guid.NewGuid();
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPaczki (UID, NrPaczki, JK, OkrSpr) VALUES ('{p}', 1, 1, '202601')");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, JK, NrDow, DataKs, DataOperacji, NrEwid) VALUES ('{d}', '{p}', 1, 'PK1', '20260120', '20260120', 1)");
            // The batch's voucher list (F_Dokumenty_Load) makes the session's table of lines waiting for an opposite account.
            CommonInfo.ExecuteNonQuerySQL("IF ((SELECT OBJECT_ID('tempdb..#DowodyKsSzcz')) IS NOT NULL) DROP TABLE #DowodyKsSzcz");
            CommonInfo.ExecuteNonQuerySQL("CREATE TABLE #DowodyKsSzcz([Konto] [nvarchar](30) NULL)");
            var boxes = new List<string>();
            string locked = null;
            foreach (var (konto, strona) in new[] { ("999", 1), ("401", 1), ("100", 0) })
                boxes.AddRange(AddLine(d, konto, strona, t => locked = t));
            Assert.Empty(boxes);
            Assert.Equal("Nie ma takiego konta !!!|False", locked);
            Assert.Equal("100:0:125.50,401:1:125.50", string.Join(",", CommonInfo.OpenSQLDataTable("SELECT k.Konto, ds.Strona, ds.Kwota FROM fktDowodyKsSzcz ds JOIN fktPlanKont k ON k.UID = ds.UID_fktPlanKont ORDER BY k.Konto").Rows.Cast<DataRow>().Select(r => $"{r["Konto"]}:{r["Strona"]}:{Convert.ToDecimal(r["Kwota"]).ToString(System.Globalization.CultureInfo.InvariantCulture)}")));
        }
}
}
