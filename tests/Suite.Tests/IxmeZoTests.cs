extern alias IxmeZoPrg;
using System.Diagnostics;
using System.Reflection;
using IxmeZo;
using lanroVio;
using Xunit;
using PrintFR = IxmeZoPrg::FRPrintingForm.F_PrintFR;

namespace Suite.Tests
{
    [CollectionDefinition("IxmeZo", DisableParallelization = true)]
    public class IxmeZoCollection : ICollectionFixture<IxmeZoTests.Narzedziownia>
    {
    }

    /// <summary>
    /// The tool store (017 IxmeZo) behind its licence check, against the database stand-in: the context is set up as the
    /// start does after login (warehouse, fiscal year, the program's document codes), and the movement forms are opened as
    /// the main window's buttons open them.
    /// </summary>
    [Collection("IxmeZo")]
    public class IxmeZoTests
    {
        const short Mag = 17;
        const int Pracownik = 91701;
        const string Narzedzie = "WIERTLO-8";

        static readonly string Root = FindRoot();

        static string FindRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "Suite.sln")))
                dir = dir.Parent;
            return dir.FullName;
        }

        /// <summary>The database, a warehouse with the program's document codes, an employee with an RFID code and a tool.</summary>
        public sealed class Narzedziownia : IDisposable
        {
            public Narzedziownia()
            {
                using (var setup = Process.Start(new ProcessStartInfo("bash", "stubs/db/setup.sh") { WorkingDirectory = Root, UseShellExecute = false }))
                    setup.WaitForExit();
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=suite;User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                CommonInfo.CurrentIDContext = Mag;
                CommonInfo.CurrentStringContext = "202601";
                P88ObrNarzSettings.WK = 1;
                P88ObrNarzSettings.MaskaDokMag = string.Empty;
                P88ObrNarzSettings.DataOkresuOd = new DateTime(2026, 1, 1);
                P88ObrNarzSettings.DataOkresuDo = new DateTime(2026, 1, 31);
                P88ObrNarzSettings.DataBiezaca = new DateTime(2026, 1, 15);

                Exec($"DELETE FROM tblDokMagSzcz WHERE ID_DokMag IN (SELECT ID FROM tblDokMag WHERE Nr_Mag={Mag})");
                Exec($"DELETE FROM tblDokMag WHERE Nr_Mag={Mag}");
                Exec($"DELETE FROM tslKodyDok WHERE Nr_Mag={Mag}");
                Exec($"DELETE FROM tslMagazyn WHERE Nr_Mag={Mag}");
                Exec($"INSERT INTO tslMagazyn (Nr_Mag, Nazwa, TypMag) VALUES ({Mag}, 'Narzędziownia', 1)");
                Assert.Contains("PN;700", P88ObrNarzSettings.InicjalizujDokumenty(Mag));
                Exec($"DELETE FROM tblKlienci WHERE IDOdbiorcy={Pracownik}");
                Exec($"INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Rodzaj, Aktualny, HasloDostepu) VALUES ({Pracownik}, 'Kowalski Jan', 'F', 1, 'RFID-4711')");
                Exec("INSERT INTO tslKartMag (WK, Nazwa, TypKartoteki) SELECT 1, 'Narzędzia', 1 WHERE NOT EXISTS (SELECT 1 FROM tslKartMag WHERE WK=1)");
                Exec($"DELETE FROM tblKartOp WHERE WK=1 AND Indeks='{Narzedzie}'");
                Exec($"INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, VAT, Wycofany) VALUES (1, '{Narzedzie}', 'Wiertło 8 mm', 'szt', '23', 0)");
            }

            public void Dispose() => CommonInfo.Conn?.Close();
        }

        static void Exec(string sql) => CommonInfo.ExecuteNonQuerySQL(sql);

        static decimal Liczba(string sql) => CommonInfo.ReturnSingleValueFromSQL(sql) is object v && v != DBNull.Value ? Convert.ToDecimal(v) : 0m;

        /// <summary>A bought tool: a receipt (code 310) whose line is a delivery holding its quantity; gives the document's ID.</summary>
        static int Zakup(int ilosc, string dzien = "20260102")
        {
            Exec($"INSERT INTO tblDokMag (Nr_Mag, KodDok, RokObr, NrDokum, DataWystawienia, IDOdbiorcy) VALUES ({Mag}, 310, '202601', 'PZ/{Guid.NewGuid().ToString("N").Substring(0, 8)}', '{dzien}', {Pracownik})");
            int id = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT MAX(ID) FROM tblDokMag WHERE Nr_Mag={Mag}"));
            Exec($"INSERT INTO tblDokMagSzcz (ID_DokMag, LP, WK, Indeks, Ilosc, CenaEwid, Stan) VALUES ({id}, 1, 1, '{Narzedzie}', {ilosc}, 40, {ilosc})");
            return id;
        }

        /// <summary>
        /// Opens the list of purchases as the main window's "Przegląd zakupu" does and deletes the newest document with its
        /// lines, answering Yes to the question about them; gives the texts of the message boxes.
        /// </summary>
        static List<string> UsunOstatniZakup()
        {
            var boxes = new List<string>();
            using var f = new F_ListaDok(310, "202601", true);
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            var answered = new HashSet<Form>();
            bool usunieto = false;
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b != f && !b.InvokeRequired && answered.Add(b)).ToList())
                {
                    var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text;
                    boxes.Add(text);
                    box.DialogResult = text.EndsWith("?") ? DialogResult.Yes : DialogResult.OK;
                }
                if (usunieto && !Application.OpenForms.Cast<Form>().Any(b => b != f && b.Visible && !b.InvokeRequired))
                    f.Close();
            };
            f.Shown += (s, e) => f.BeginInvoke(new Action(() =>
            {
                ((Button)f.Controls.Find("btnDelete", true).Single()).PerformClick();
                usunieto = true;
            }));
            timer.Start();
            f.ShowDialog();
            return boxes;
        }

        /// <summary>
        /// Opens the movement form as the main window's buttons do, reads the employee's RFID and the tool, sets the quantity
        /// and saves; message boxes are answered OK. Gives their texts.
        /// </summary>
        static List<string> Ruch(short kodDok, short kodKoresp, bool rozchod, int ilosc)
        {
            var boxes = new List<string>();
            using var f = new F_WydaniePrzyjecie(kodDok, kodKoresp, rozchod, false, -1);
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            var answered = new HashSet<Form>();
            timer.Tick += (s, e) =>
            {
                // Only this thread's dialogs are answered: the "Dodano" notice runs on a thread of its own and closes itself.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b != f && !b.InvokeRequired && answered.Add(b)).ToList())
                {
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    box.DialogResult = DialogResult.OK;
                }
            };
            bool zapisano = false;
            f.Shown += (s, e) => f.BeginInvoke(new Action(() =>
            {
                // The employee's code is read and the field left, as a reader or the keyboard does; then the tool.
                var pracownik = f.Controls.Find("tbIdentyfikatorPracownika", true).Single();
                pracownik.Focus();
                pracownik.Text = "RFID-4711";
                f.Controls.Find("tbIdentyfikatorNarzedzia", true).Single().Focus();
                f.Indeks = Narzedzie;
                f.Ilosc = ilosc;
                ((Button)f.Controls.Find("btnSave", true).Single()).PerformClick();
                zapisano = true;
            }));
            timer.Tick += (s, e) =>
            {
                // Closed with its exit button, which checks no field.
                if (zapisano && !Application.OpenForms.Cast<Form>().Any(b => b != f && b.Visible && !b.InvokeRequired))
                {
                    zapisano = false;
                    ((Button)f.Controls.Find("btnExit", true).Single()).PerformClick();
                }
            };
            timer.Start();
            f.ShowDialog();
            return boxes;
        }

        static decimal NaStanie() => Liczba($"SELECT SUM(DS.Stan) FROM tblDokMagSzcz DS JOIN tblDokMag DM ON DM.ID=DS.ID_DokMag WHERE DM.Nr_Mag={Mag} AND DS.Indeks='{Narzedzie}' AND DS.ID_Dostawy IS NULL");

        static decimal UPracownika() => Liczba($"SELECT SUM(DS.Ilosc) FROM tblDokMagSzcz DS JOIN tblDokMag DM ON DM.ID=DS.ID_DokMag WHERE DM.Nr_Mag={Mag} AND DM.KodDok IN (700, 701) AND DM.IDOdbiorcy={Pracownik} AND DS.Indeks='{Narzedzie}'");

        [Fact]
        public void ToolIssuedToAnEmployeeAndReturnedMovesTheStock()
        {
            Zakup(5);
            decimal przed = NaStanie(), trzyma = UPracownika();

            var boxes = Ruch(700, 701, true, 2);
            Assert.DoesNotContain(boxes, b => b.StartsWith("Nie"));
            Assert.Equal(przed - 2, NaStanie());
            Assert.Equal(trzyma + 2, UPracownika());
            Assert.Equal(1, Liczba($"SELECT COUNT(*) FROM tblDokMag WHERE Nr_Mag={Mag} AND KodDok=700 AND IDOdbiorcy={Pracownik} AND DataWystawienia='20260115'"));

            boxes = Ruch(701, 700, false, 2);
            Assert.DoesNotContain(boxes, b => b.StartsWith("Nie"));
            Assert.Equal(przed, NaStanie());
            Assert.Equal(trzyma, UPracownika());
        }

        [Fact]
        public void IssueOfMoreThanTheStockIsRefusedAndBooksNothing()
        {
            Zakup(1);
            decimal przed = NaStanie();
            decimal dokumenty = Liczba($"SELECT COUNT(*) FROM tblDokMag WHERE Nr_Mag={Mag}");

            var boxes = Ruch(700, 701, true, (int)przed + 3);

            Assert.Contains(boxes, b => b.StartsWith("Nie wszystkie pola"));
            Assert.Equal(przed, NaStanie());
            Assert.Equal(dokumenty, Liczba($"SELECT COUNT(*) FROM tblDokMag WHERE Nr_Mag={Mag}"));
        }

        [Fact]
        public void PurchaseIsDeletedFromTheListWithItsLines()
        {
            int id = Zakup(3, "20260115");
            decimal przed = NaStanie();

            var boxes = Pokaz(UsunOstatniZakup);

            Assert.Contains(boxes, b => b.StartsWith("Dokument zawiera szczegóły"));
            Assert.Equal(0, Liczba($"SELECT COUNT(*) FROM tblDokMag WHERE ID={id}"));
            Assert.Equal(0, Liczba($"SELECT COUNT(*) FROM tblDokMagSzcz WHERE ID_DokMag={id}"));
            Assert.Equal(przed - 3, NaStanie());
        }

        [Fact]
        public void PurchaseWhoseToolWasIssuedStaysWhenDeleted()
        {
            int id = Zakup(2, "20260114");
            int dostawa = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT ID FROM tblDokMagSzcz WHERE ID_DokMag={id}"));
            Exec($"INSERT INTO tblDokMag (Nr_Mag, KodDok, RokObr, NrDokum, DataWystawienia, IDOdbiorcy) VALUES ({Mag}, 700, '202601', 'PN/T', '20260114', {Pracownik})");
            int wydanie = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT MAX(ID) FROM tblDokMag WHERE Nr_Mag={Mag}"));
            Exec($"INSERT INTO tblDokMagSzcz (ID_DokMag, LP, WK, Indeks, Ilosc, ID_Dostawy, Stan) VALUES ({wydanie}, 1, 1, '{Narzedzie}', 1, {dostawa}, 0)");

            var boxes = Pokaz(UsunOstatniZakup);

            Assert.Contains(boxes, b => b.Contains("usunięcie nie jest możliwe"));
            Assert.Equal(1, Liczba($"SELECT COUNT(*) FROM tblDokMag WHERE ID={id}"));
            Assert.Equal(1, Liczba($"SELECT COUNT(*) FROM tblDokMagSzcz WHERE ID_DokMag={id}"));
        }

        static List<string> Pokaz(Func<List<string>> ruch) => ruch();

        [Fact]
        public void PrintMenuOfIssuesListsTheIssuedToolsOfThePeriod()
        {
            Exec($"INSERT INTO tblDokMag (Nr_Mag, KodDok, RokObr, NrDokum, DataWystawienia, IDOdbiorcy) VALUES ({Mag}, 700, '202601', 'PN/DRUK', '20260120', {Pracownik})");
            int wydanie = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT MAX(ID) FROM tblDokMag WHERE Nr_Mag={Mag}"));
            Exec($"INSERT INTO tblDokMagSzcz (ID_DokMag, LP, WK, Indeks, Ilosc, CenaEwid, Stan) VALUES ({wydanie}, 1, 1, '{Narzedzie}', 2, 40, 0)");
            Exec($"INSERT INTO tblDokMag (Nr_Mag, KodDok, RokObr, NrDokum, DataWystawienia, IDOdbiorcy) VALUES ({Mag}, 700, '202601', 'PN/LUTY', '20260203', {Pracownik})");

            // As the "Pobranie" entry of the print menu: the report for the issue code, the period chosen on the form.
            var f = new PrintFR(PrintFR.zest.ZestMag_1ZestDokSzcz) { stringParam_1 = "700" };
            var boxes = new List<string>();
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            var answered = new HashSet<Form>();
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b != f && !b.InvokeRequired && answered.Add(b)).ToList())
                {
                    if (box.GetType().Namespace == "FastReport") { box.Close(); continue; } // the preview
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    box.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            try
            {
                Call(f, "F_PrintFR_Load", f, EventArgs.Empty);
                ((CheckBox)Field(f, "chbShowPreviewTable")).Checked = false;
                ((gnCommonControls.gnDateTimePicker)Field(f, "dtpOdDnia")).Value = new DateTime(2026, 1, 1);
                ((gnCommonControls.gnDateTimePicker)Field(f, "dtpDoDnia")).Value = new DateTime(2026, 1, 31);
                File.WriteAllText(Path.Combine((string)Field(f, "reportPath"), "ZestMag_1ZestDokSzcz.frx"), "<Report><Dictionary/><ReportPage Name=\"Page1\"/></Report>");
                Call(f, "LoadReport", Enum.Parse(typeof(PrintFR).GetNestedType("TypWydruku", BindingFlags.NonPublic | BindingFlags.Public), "Preview"));
                Assert.Empty(boxes.Where(b => b != "Proszę czekać..."));
                var wiersze = ((System.Data.DataTable)Field(f, "qSzczegoly")).Rows.Cast<System.Data.DataRow>().Where(r => Convert.ToInt32(r["id_dokmag"]) == wydanie || (string)r["nrdokum"] == "PN/LUTY").ToList();
                var wiersz = Assert.Single(wiersze);
                Assert.Equal(Narzedzie, wiersz["indeks"]);
                Assert.Equal("Wiertło 8 mm", wiersz["nazwa"]);
                Assert.Equal(80m, Convert.ToDecimal(wiersz["wartosc"]));
            }
            finally
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Namespace == "FastReport").ToList()) open.Close();
                f.Dispose();
            }
        }

        [Fact]
        public void SettingsStoreTheToolStoresDocumentCodesOfTheWarehouse()
        {
            using var f = new F_Parametry();
            f.Show();
            // The local tab as its first selection loads it; the warehouse typed in, its codes listed; the issue and return codes chosen.
            Call(f, "LoadTabLokalne");
            var mag = f.Controls.Find("tbMagazyn", true).Single();
            mag.Text = Mag.ToString();
            Call(f, "OtworzKodyDok");
            var pobr = (ComboBox)f.Controls.Find("cbKodDokPobr", true).Single();
            var zwrot = (ComboBox)f.Controls.Find("cbKodDokZwrot", true).Single();
            pobr.SelectedValue = (short)700;
            zwrot.SelectedValue = (short)701;
            Assert.Equal("700 - " + CommonInfo.ReturnSingleValueFromSQL($"SELECT Nazwa FROM tslKodyDok WHERE Nr_Mag={Mag} AND KodDok=700"), pobr.Text);
            Call(f, "SaveTabLokalne");

            var zapisane = new FormSettingStore("F_Main").GetGlobalAppSettingValue("StoreCodeList", string.Empty).Split('|');
            Assert.Contains("PN;700", zapisane);
            Assert.Contains("ZN;701", zapisane);
        }

        static object Field(object o, string name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
    }
}
