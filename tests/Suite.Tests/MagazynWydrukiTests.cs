/*
 * Checks prints and stock moves across the warehouse programs on a database of their own,
 * h49a_magazyn, which Baza rebuilds once for the collection. The tests open the windows of
 * ElteTec, ZalneVo and IxmeZo directly and call their private handlers through helpers imported
 * from ElteTecListaTests and ZalneVoTests. Each print is turned into text by
 * SharedFormsTests.PdfFromMenu and searched. EltePrg and ZalneVo are extern aliases, which tell
 * apart types of the same full name in different references, as with
 * EltePrg::TorsaTec.F_Zamowienia beside the plain TorsaTec.F_Magazyn_Add. Tests that change a
 * warehouse's method or a setting put it back in finally.
 */
extern alias EltePrg;
extern alias ZalneVo;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using lanroVio;
using Xunit;
using static Suite.Tests.ElteTecListaTests;

namespace Suite.Tests
{
    /// <summary>
    /// A single Baza serves all tests here, run one at a time because they share the static
    /// CommonInfo connection and context.
    /// </summary>
    [CollectionDefinition("MagazynWydruki", DisableParallelization = true)]
    public class MagazynWydrukiCollection : ICollectionFixture<MagazynWydrukiTests.Baza>
    {
    }

    /// <summary>The warehouse document's print, 013's and 017's prints on one database, 013's collector export
    /// with warehouse documents, a LIFO warehouse's issues and 018's print of the current order.</summary>
    [Collection("MagazynWydruki")]
    public class MagazynWydrukiTests
    {
        /// <summary>A fresh database of its own (h49a_magazyn), made from db/*.sql, as the seed's admin; warehouse 1 (PZ 101, WZ 201).</summary>
        public sealed class Baza : IDisposable
        {
            public Baza()
            {
                // Walks up to the folder holding Suite.sln, from which the setup script is run;
                // there is no null check, so a missing solution file throws.
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                // SUITE_DB names the database that the script rebuilds with --reset.
                psi.EnvironmentVariables["SUITE_DB"] = "h49a_magazyn";
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                FormSettingStore.SettingsFile = Path.Combine(Path.GetTempPath(), "h49a_magazyn.settings.xml");
                // Deleting the settings file starts each run with no saved settings, so nothing
                // set by an earlier run carries over; a missing file is not an error for
                // File.Delete.
                File.Delete(FormSettingStore.SettingsFile);
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=h49a_magazyn;User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                ElteTecFirstUseTests.Kartoteki();
                IxmeZo.P88ObrNarzSettings.DataBiezaca = DateTime.Today;
            }

            public void Dispose() => CommonInfo.Conn?.Close();
        }

        /// <summary>
        /// Sets the module the next windows run under. Context 1 is passed as a short, and the year
        /// context is R followed by the current year (R2026 during 2026), which the warehouse
        /// document window receives as its year.
        /// </summary>
        static void Kontekst(string modul)
        {
            CommonInfo.ModuleName = modul;
            CommonInfo.CurrentIDContext = (short)1;
            CommonInfo.CurrentStringContext = $"R{DateTime.Today.Year}";
        }

        /// <summary>017's warehouse document window with a PZ of 10 SRUBA at 3.00 (23 %) saved, as IxmeZoCennikDokumentuTests makes it; its print
        /// "Drukuj dokument" saved to a PDF, its text.</summary>
        static string WydrukPZ017(string pdf, List<string> boxes)
        {
            // A document of code 101 in warehouse 1, the fixture's PZ, opened in the current year
            // context.
            using var f = new ElteTec.F_DokMagSzcz(1, 101, CommonInfo.CurrentStringContext, -1, ElteTec.F_DokMagSzcz.TypTworzeniaDok.recznie);
            boxes.AddRange(WithForm(f, () =>
            {
                // Sets client 960 and saves the header through the private SaveHdrData; the line
                // window F_DokMagSzcz_Add that appears meanwhile is filled by the handler below.
                f.Controls.Find("tbIDOdbiorcy", true).Single().Text = "960";
                f.Controls.Find("btnSaveHdrData", true).Single().Tag = 1;
                Call(f, "SaveHdrData");
            }, box =>
            {
                // Any other window is left to WithForm by returning false; returning true marks
                // the line window as handled here.
                if (!(box is ElteTec.F_DokMagSzcz_Add add)) return false;
                // Posted so the fields are filled once the line window's own modal loop is
                // running.
                add.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        ((ComboBox)add.Controls.Find("cbWK", true).Single()).SelectedValue = (short)1;
                        var indeks = add.Controls.Find("tbIndeks", true).Single();
                        indeks.Text = "SRUBA";
                        // Focus moves from the index field to quantity, so the index field's Leave
                        // and Validating events fire before quantity and price are typed.
                        indeks.Focus();
                        add.Controls.Find("tbIlosc", true).Single().Focus();
                        add.Controls.Find("tbIlosc", true).Single().Text = "10";
                        add.Controls.Find("tbCena", true).Single().Text = "3";
                        ((ComboBox)add.Controls.Find("cbVAT", true).Single()).SelectedValue = "23";
                        ((Button)add.Controls.Find("btnSave", true).Single()).PerformClick();
                        ((Button)add.Controls.Find("btnExit", true).Single()).PerformClick();
                    }
                    finally
                    {
                        // Cancels the line window if save or exit left it open, so its ShowDialog
                        // returns and the test cannot hang.
                        if (add.Visible) add.DialogResult = DialogResult.Cancel;
                    }
                }));
                return true;
            }));
            // Prints through the private handler into a PDF in the temp folder. Removing each ")
            // '\n(" joint rejoins text split across PDF text pieces, so whole table rows can be
            // matched.
            return SharedFormsTests.PdfFromMenu(f.GetType().Assembly, () => Call(f, "btnPrint_DrukujDokument_Click", f, EventArgs.Empty),
                Path.Combine(Path.GetTempPath(), pdf), boxes).Replace(") '\n(", string.Empty);
        }

        [Fact]
        public void WarehouseDocumentPrint_017sPZHasItsSummaryByVatRate()
        {
            // "function sp_dokmagszcz_fr(integer) does not exist" before, the summary band empty
            Kontekst("ELTETEC");
            var boxes = new List<string>();
            var wydruk = WydrukPZ017("h49a_pz.pdf", boxes);
            // The message lists every box text, so a failure shows what the program said.
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            Assert.Contains(@"Dane: qSzczegoly_D1 \(1\)", wydruk);
            // 10 × 3.00 gives 30.00 net; 23 % of that is 6.90 VAT and 36.90 gross, the row the
            // summary band must show.
            Assert.Contains("23 | 30.00 | 6.90 | 36.90 | 30.00", wydruk);
        }

        /// <summary>013's sale window as ZalneVoTests opens it behind the licence check, warehouse 1.</summary>
        static ZalneVo::ZalneVo.F_Main Okno013()
        {
            // The context is set after ZalneVoTests has opened the window, so it holds for the
            // calls the test makes next.
            var f = ZalneVoTests.OknoSprzedazy();
            Kontekst("ZALNEVO");
            return f;
        }

        [Fact]
        public void Currency_013And017StartedOnOneDatabaseEachPrintsTheSeller()
        {
            // "more than one row returned by a subquery used as an expression" before: each program kept the currency under its own module
            Sql("DELETE FROM toolSysVars WHERE VAR_Group='WAL'");
            // 017 started behind its licence check: its main window's start (the currency kept, PLN)
            Kontekst("RENRONEX-OBROT");
            // Remembers the windows already open, so the timer cancels only new modal windows
            // raised by the main window's start; the InvokeRequired check skips windows owned by
            // other threads.
            var przed = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(b => !przed.Contains(b) && !b.InvokeRequired && b.Visible && b.Modal).ToList())
                        box.DialogResult = DialogResult.Cancel;
                };
                timer.Start();
                using var main = new IxmeZo.F_Main(new string[0]);
                typeof(IxmeZo.F_Main).GetField("_loggedIn", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(main, true);
                main.Show();
                // Five rounds of DoEvents let the start's queued messages run while the timer is
                // alive; the timer and the main window are disposed when the block ends.
                for (int i = 0; i < 5; i++) Application.DoEvents();
            }
            // 013's start past its licence check (ZalneVo/F_Main.StartAndLoad.cs, StartUpApplication), which no test passes: its currency kept as it keeps it
            if (FormSettingStore.GetSysVarsText("P88-OBROT", "WAL", "PL", CommonInfo.ConnectionString, string.Empty, -1) == string.Empty)
                FormSettingStore.SetSysVarsText("P88-OBROT", "WAL", "PL", "Waluta", CommonInfo.ConnectionString, "PLN", -1);

            // 013: a receipt sold today, its hours' summary printed with the seller (qFirma)
            using var f = Okno013();
            // ZOknem runs the steps with the window open and gives the box texts. The same list
            // then gathers 017's boxes, so one assert covers both programs.
            var boxes = ZalneVoTests.ZOknem(f, () =>
            {
                ZalneVoTests.Wywolaj(f, "LoadData", -1, false);
                ZalneVoTests.Wywolaj(f, "AddNewDoc", false);
                ZalneVoTests.Sprzedaj(f, "MLEKO", "1");
            });
            var wydruk013 = SharedFormsTests.PdfFromMenu(f.GetType().Assembly, () => ZalneVoTests.Wywolaj(f, "mnuUstawienia_RozkladDokWgGodzin_Click", null, EventArgs.Empty),
                Path.Combine(Path.GetTempPath(), "h49a_013.pdf"), boxes).Replace(") '\n(", string.Empty);
            // 017: the PZ's print with the seller
            Kontekst("RENRONEX-OBROT");
            var wydruk017 = WydrukPZ017("h49a_017.pdf", boxes);
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            // Both prints must show the seller's data band with one row, the seller's name and
            // street, and PLN.
            foreach (var wydruk in new[] { wydruk013, wydruk017 })
            {
                Assert.Contains(@"Dane: qFirma \(1\)", wydruk);
                Assert.Contains("| Elte Pierwsza Sp. z o.o. | Prosta |", wydruk);
                Assert.Contains("| PLN", wydruk);
            }
        }

        [Fact]
        public void CollectorExport_013WithWarehouseDocumentsSendsTheStock()
        {
            // "missing FROM-clause entry for table ko" before: the UNION's ORDER BY KO.Nazwa
            Sql("INSERT INTO tblDokMag (Nr_Mag, KodDok, RokObr, NrDokum, DataWystawienia) VALUES (1, 101, 'R2026', 'PZ/KOL', CAST(GETDATE() AS date))");
            Sql("INSERT INTO tblDokMagSzcz (ID_DokMag, LP, WK, Indeks, Ilosc, CenaEwid, Stan) SELECT MAX(ID), 1, 1, 'SRUBA', 7, 2, 7 FROM tblDokMag WHERE NrDokum='PZ/KOL'");
            using var f = Okno013();
            // the sale with warehouse documents (two-document mode): its WZ codes
            var settings = ZalneVoTests.Pole<FormSettingStore>(f, "formSettings");
            settings.SetGlobalAppSettingValue("UseDocMag", "T");
            settings.SetGlobalAppSettingValue("SaleCode", "201");
            settings.SetGlobalAppSettingValue("SaleCorCode", "201");
            DataTable dane = null;
            try
            {
                var boxes = ZalneVoTests.ZOknem(f, () =>
                {
                    ZalneVoTests.Wywolaj(f, "UstawKodyDok");
                    ZalneVoTests.Wywolaj(f, "mnuUstawienia_EksportKolektor_Click", null, EventArgs.Empty);
                }, box =>
                {
                    // Keeps the collector window's data and cancels the window so that ZOknem can
                    // return.
                    if (box is ZalneVo::TorsaTec.F_KolektorCipherLab k) { dane = k.CollectorData; k.DialogResult = DialogResult.Cancel; }
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            }
            finally
            {
                // Only UseDocMag is put back; the two codes stay at 201.
                settings.SetGlobalAppSettingValue("UseDocMag", "N");
            }
            var sruba = dane.Rows.Cast<DataRow>().Single(r => (string)r["Kod"] == "SRUBA");
            // At least 7, because other SRUBA stock in warehouse 1 may add to the delivery above.
            Assert.True(Convert.ToDecimal(sruba["Stan"]) >= 7m);
            Assert.Equal("Śruba M8", sruba["Nazwa"]);
        }

        [Fact]
        public void LifoWarehouse_AnIssueTakesTheNewestDeliveryFirst()
        {
            // 40 @ 12.50 before: the oldest delivery first, whatever the warehouse's method
            Kontekst("ELTETEC");
            // Clears every SRUBA line, so the issue can draw only on the two deliveries below.
            Sql("DELETE FROM tblDokMagSzcz WHERE Indeks='SRUBA'");
            // the warehouse set to LIFO in its window
            using (var m = new TorsaTec.F_Magazyn_Add(1))
            {
                var boxy = WithForm(m, () =>
                {
                    // Method 2 is typed into the warehouse window and saved with OK; the query
                    // after it checks that the value reached tslMagazyn.
                    m["MetodaRozchodu"].Text = "2";
                    ((Button)m.Controls.Find("btnOK", true).Single()).PerformClick();
                });
                Assert.True(boxy.Count == 0, string.Join("\n", boxy));
            }
            Assert.Equal(2, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT MetodaRozchodu FROM tslMagazyn WHERE Nr_Mag=1")));
            try
            {
                // Deliveries in this order: 50 at 12.50, then 30 at 14.00.
                foreach (var (ilosc, cena) in new[] { (50m, 12.5m), (30m, 14m) })
                {
                    var (pz, b) = NowyDokument(1, 101, ilosc, cena);
                    Assert.True(pz > 0 && b.Count == 0, string.Join("\n", b));
                }
                // An issue of 40, with 20 given as its price: LIFO takes all 30 of the newer
                // delivery at 14.00, then 10 of the older one at 12.50, giving two lines in ID
                // order.
                var (wz, boxes) = NowyDokument(1, 201, 40m, 20m);
                Assert.True(wz > 0 && boxes.Count == 0, string.Join("\n", boxes));
                var linie = CommonInfo.OpenSQLDataTable($"SELECT Ilosc, CenaEwid FROM tblDokMagSzcz WHERE ID_DokMag={wz} ORDER BY ID").Rows.Cast<DataRow>()
                    .Select(r => $"{Convert.ToDecimal(r["Ilosc"]):0.##} @ {Convert.ToDecimal(r["CenaEwid"]):0.00}");
                Assert.Equal(new[] { "30 @ 14.00", "10 @ 12.50" }, linie);
            }
            finally
            {
                // Method 1 is restored even when an assert fails, so later tests see the warehouse
                // as before.
                Sql("UPDATE tslMagazyn SET MetodaRozchodu=1 WHERE Nr_Mag=1");
            }
        }

        [Fact]
        public void Orders_ThePrintOfTheCurrentOrderCopiesItsPayer()
        {
            // "Platnik_Email is neither a DataColumn nor a DataRelation" before: the orders' list gave no payer's e-mail
            Kontekst("ELTETEC");
            // Adds a ZamState entry for value 1 only when none exists, so reruns do not duplicate
            // it; the order below has Status 1.
            Sql("INSERT INTO toolSysVars (NazwaMod, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI) SELECT '', 'ZamState', 'Waiting', 'Przyjęte', 1 WHERE NOT EXISTS (SELECT 1 FROM toolSysVars WHERE VAR_Group='ZamState' AND VAR_ValueI=1)");
            // Client 961, which has an e-mail address, is added once and made the payer of client
            // 960, the order's client.
            Sql("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, Rodzaj, Aktualny, EMAIL) SELECT 961, 'Płatnik Centrala', 'PLAT', 'F', 1, 'platnik@plat.test' WHERE NOT EXISTS (SELECT 1 FROM tblKlienci WHERE IDOdbiorcy=961)");
            Sql("UPDATE tblKlienci SET IDPlatnika=961 WHERE IDOdbiorcy=960");
            var uid = Guid.NewGuid();
            // The order number is MAX(Nr)+1, or 1 when the table is empty.
            Sql($"INSERT INTO tblZamowienia (UID, Nr, Data, TerminRealizacji, IDOdbiorcy, Status) SELECT '{uid}', COALESCE(MAX(Nr), 0) + 1, CAST(GETDATE() AS date), 1, 960, 1 FROM tblZamowienia");
            Sql($"INSERT INTO tblZamowieniaSzcz (MainUID, WK, Indeks, IloscZamawiana, IloscZrealizowana) VALUES ('{uid}', 1, 'SRUBA', 4, 0)");
            using var lista = new EltePrg::TorsaTec.F_Zamowienia();
            string mailDo = null;
            try
            {
                lista.Show();
                Application.DoEvents();
                var bs = Field<BindingSource>(lista, "bs");
                // Moves the list's binding source to the new order, making it the current order
                // for the print.
                bs.Position = bs.Find("UID", uid);
                var boxes = new List<string>();
                var wydruk = SharedFormsTests.PdfFromMenu(lista.GetType().Assembly, () =>
                {
                    Call(lista, "btnPrint_DrukujBiezZam_Click", lista, EventArgs.Empty);
                    // Read inside the callback while the print window is open; Single needs
                    // exactly one F_PrintFR open at that moment.
                    mailDo = ((EltePrg::FRPrintingForm.F_PrintFR)Application.OpenForms.Cast<Form>().Single(p => p.GetType().Name == "F_PrintFR")).MailTo;
                }, Path.Combine(Path.GetTempPath(), "h49a_zam.pdf"), boxes);
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            }
            finally
            {
                lista.Close();
            }
            // no contact address on the order: the payer's takes its place
            Assert.Equal("platnik@plat.test", mailDo);
        }
    }
}
