extern alias EltePrg;
using System.Data;
using System.Reflection;
using lanroVio;
using Xunit;
using F_DokMag = EltePrg::ElteTec.F_DokMag;
using F_DokMagLista = EltePrg::ElteTec.F_DokMagLista;
using F_Awiza = EltePrg::ElteTec.F_Awiza;
using F_Main = EltePrg::ElteTec.F_Main;

namespace Suite.Tests
{
    /// <summary>018 ElteTec's main window (F_Main), built from its own Main's form, and the menus it joins; behind the licence check, with
    /// CommonInfo as the start leaves it (login, warehouse, year).</summary>
    [Collection("ElteTec")]
    public class ElteTecMainTests
    {
        /// <summary>A settings file of the class's own, new for each test: what another class's windows remembered (F_DokMag's
        /// choice of issues) doesn't carry over.</summary>
        public ElteTecMainTests()
        {
            FormSettingStore.SettingsFile = Path.Combine(Path.GetTempPath(), "eltetecmain.settings.xml");
            File.Delete(FormSettingStore.SettingsFile);
        }

        static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>A message box (an SQL error the forms report) would wait for ever: each one is closed and its text kept.</summary>
        static System.Windows.Forms.Timer WatchBoxes(List<string> boxes)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b.GetType().Name == "MessageBoxForm" && b.Visible).ToList())
                {
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    box.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>The program's main window, opened without its start (log-in, licence, warehouse): the test sets CommonInfo up as the start leaves it.</summary>
        static F_Main MainWindow()
        {
            var main = new F_Main();
            main.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "F_Main_Shown");
            main.Show();
            return main;
        }

        [Fact]
        public void WarehouseMenu_OpensTheCodesAndTheDocumentsOfACode()
        {
            // a warehouse of this test's own, its receipt code PZ and one receipt in the seed's year
            CommonInfo.CurrentIDContext = (short)18;
            CommonInfo.CurrentStringContext = "202601";
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslMagazyn (Nr_Mag, Nazwa) SELECT 18, 'Magazyn główny' WHERE NOT EXISTS (SELECT 1 FROM tslMagazyn WHERE Nr_Mag=18)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslKodyDok (Nr_Mag, KodDok, Symbol, Nazwa, Rodzaj, FnDok) SELECT 18, 310, 'PZ', 'Przyjęcie zewnętrzne', 1, 1 WHERE NOT EXISTS (SELECT 1 FROM tslKodyDok WHERE Nr_Mag=18 AND KodDok=310)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Aktualny) SELECT 1801, 'Hurtownia Stali', 1 WHERE NOT EXISTS (SELECT 1 FROM tblKlienci WHERE IDOdbiorcy=1801)");
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblDokMag WHERE Nr_Mag=18");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblDokMag (Nr_Mag, NrDokum, DataWystawienia, KodDok, RokObr, IDOdbiorcy, Uzytkownik) VALUES (18, 'PZ/0042/0018/26', '20260115', 310, '202601', 1801, 'admin')");

            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            using var main = MainWindow();
            Call(main, "mnuDokumenty_Magazyn_Dokumenty_Click", main, EventArgs.Empty);
            var dokMag = main.MdiChildren.OfType<F_DokMag>().Single();
            for (int i = 0; i < 5; i++) Application.DoEvents();
            var kody = Field<BindingSource>(dokMag, "bs");
            Assert.True(kody.Count > 0, "no codes; boxes: " + string.Join(" | ", boxes));
            kody.Position = kody.Find("KodDok", (short)310);
            Assert.Equal("PZ", ((DataRowView)kody.Current)["Symbol"]);

            Call(dokMag, "ShowDocs");
            var lista = main.MdiChildren.OfType<F_DokMagLista>().Single();
            // the list loads its documents when it is shown
            for (int i = 0; i < 100 && Field<DataTable>(lista, "dt").Rows.Count == 0 && boxes.Count == 0; i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.Empty(boxes);
            var dokumenty = Field<DataTable>(lista, "dt");
            Assert.Contains(dokumenty.Rows.Cast<DataRow>(), r => (string)r["NrDokum"] == "PZ/0042/0018/26");
        }

        [Fact]
        public void NoticesMenu_ListsTheNoticesWithTheirCarrier()
        {
            CommonInfo.CurrentIDContext = (short)18;
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblAwizo");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslPPSpedycja (Akronim) SELECT 'Kurier Północ' WHERE NOT EXISTS (SELECT 1 FROM tslPPSpedycja WHERE Akronim='Kurier Północ')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Aktualny) SELECT 1801, 'Hurtownia Stali', 1 WHERE NOT EXISTS (SELECT 1 FROM tblKlienci WHERE IDOdbiorcy=1801)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblAwizo (NrAwizo, Data, IDOdbiorcy, ID_Spedytor, NrListu) SELECT 2601150001, '20260115', 1801, ID, 'LP-77' FROM tslPPSpedycja WHERE Akronim='Kurier Północ'");

            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            using var main = MainWindow();
            Call(main, "mnuDokumenty_Magazyn_Awiza_Click", main, EventArgs.Empty);
            var awiza = main.MdiChildren.OfType<F_Awiza>().Single();
            Application.DoEvents();
            Assert.Empty(boxes);
            Assert.Equal(2601150001L, awiza.CurrNrAwizo);
            var row = (DataRowView)Field<BindingSource>(awiza, "bs").Current;
            Assert.Equal("Hurtownia Stali", row["Odbiorca"]);
            Assert.Equal("Kurier Północ", row["Spedytor"]);
        }

        [Fact]
        public void RegisterMenus_OpenTheFormsOfTheBookkeepingAndRegisterPrograms()
        {
            // the warehouse's accounting unit (the seed's unit 1) is the chart of accounts the menu opens
            CommonInfo.CurrentIDContext = (short)18;
            CommonInfo.CurrentStringContext = "202601";
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslMagazyn (Nr_Mag, Nazwa) SELECT 18, 'Magazyn główny' WHERE NOT EXISTS (SELECT 1 FROM tslMagazyn WHERE Nr_Mag=18)");
            CommonInfo.ExecuteNonQuerySQL("UPDATE tslMagazyn SET JK=1 WHERE Nr_Mag=18");
            // the chart opens in its grid view (the user's setting): its tree view's T-SQL (a #temp table, a recursive CTE) is 010's
            new FormSettingStore("F_JK_PlanKont").SetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "PlanKont", "Wysw", CommonInfo.ConnectionString, 1);

            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            using var main = MainWindow();
            Call(main, "mnuAdministracja_Slowniki_Rej_PlanKont_Click", main, EventArgs.Empty);
            Call(main, "mnuAdministracja_Slowniki_Rej_TypyDok_Click", main, EventArgs.Empty);
            for (int i = 0; i < 5; i++) Application.DoEvents();
            Assert.Empty(boxes);
            Assert.Contains(main.MdiChildren, f => f.GetType().FullName == "TorsaTec.F_JK_PlanKont" && f.GetType().Assembly.GetName().Name == "SYRORIX");
            Assert.Contains(main.MdiChildren, f => f.GetType().FullName == "TorsaTec.F_SEK_TypyDok" && f.GetType().Assembly.GetName().Name == "ObroNo");
        }

        [Fact]
        public void ReceivablesMenu_ListsTheOpenSalesDocumentsOfTheWarehousesUnit()
        {
            // warehouse 18 keeps its receivables in unit 1; a sales document of unit 1 for customer 7180, 40 of 100 paid
            CommonInfo.CurrentIDContext = (short)18;
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslMagazyn (Nr_Mag, Nazwa) SELECT 18, 'Magazyn główny' WHERE NOT EXISTS (SELECT 1 FROM tslMagazyn WHERE Nr_Mag=18)");
            CommonInfo.ExecuteNonQuerySQL("UPDATE tslMagazyn SET JK=1 WHERE Nr_Mag=18");
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblRejestrVATsp WHERE IDPlatnika=7180");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblRejestrVATsp (JK, IDPlatnika, NrDokumentu, DataWystawienia, TerminZaplaty, Kwota, KwotaVAT) VALUES (1, 7180, 'FS/7180', '20260105', '20260119', 100, 18.70)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblRejestrVATspWplaty (ID_RejestrVATsp, Kwota, KwotaVAT) SELECT ID, 40, 7.48 FROM tblRejestrVATsp WHERE IDPlatnika=7180");
            int tryb = EltePrg::ElteTec.ObrotParams.ProwadzNalZob;
            EltePrg::ElteTec.ObrotParams.ProwadzNalZob = 1;
            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            using var main = MainWindow();
            try
            {
                Call(main, "mnuKartoteki_NalZob_Klient_Click", main, EventArgs.Empty);
                var f = main.MdiChildren.Single(c => c.GetType().Name == "F_NaleznosciObrot");
                f.GetType().GetProperty("IDKlienta").SetValue(f, 7180);
                f.GetType().GetMethod("LoadData").Invoke(f, null);
                var dt = Field<DataTable>(f, "dt");
                Assert.Empty(boxes);
                Assert.Equal("FS/7180", ((DataRow)Assert.Single(dt.Rows))["Dokument"]);
                Assert.Equal(60m, Convert.ToDecimal(dt.Rows[0]["DoZaplNal"]));
            }
            finally { EltePrg::ElteTec.ObrotParams.ProwadzNalZob = tryb; }
        }
    }
}
