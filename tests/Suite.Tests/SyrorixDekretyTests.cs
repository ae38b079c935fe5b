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

    /// <summary>010 SYRORIX (issue 12, Dokumenty menu): voucher lines, renumbering of the year's vouchers and correction notes, on a database of its own.</summary>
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
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktPlanKont (JK, RokObr, Konto, Nazwa, Wprow) VALUES (1, '2026', '100', 'Kasa', 1), (1, '2026', '401', 'Zużycie materiałów', 1)");
            }

            public void Dispose() => CommonInfo.Conn?.Close();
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
