/*
 * Four tests drive windows and print forms of three modules against one database that is reset
 * once and shared. Tests do not reset it between each other; each deletes the tables it uses, then
 * seeds rows with SQL. Program sets the static module and context, which Preview also depends on
 * for the template folder. Field and Call reach private members by reflection. Answering catches
 * modal forms raised during an action. Preview writes a blank template, runs the print window's
 * LoadReport and returns its detail table.
 */
extern alias Braronix;
extern alias TellaTra;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using Microsoft.Data.SqlClient;
using lanroVio;
using Xunit;
using Braronix::BRARONIX;
using PrintFR = Braronix::FRPrintingForm.F_PrintFR;

namespace Suite.Tests
{
    /// <summary>
    /// Parallel runs are off because the tests share the static CommonInfo state and the forms
    /// Application keeps open.
    /// </summary>
    [CollectionDefinition("TellaTraTeldaroBraronix", DisableParallelization = true)]
    public class TellaTraTeldaroBraronixCollection : ICollectionFixture<TellaTraTeldaroBraronixTests.Baza>
    {
    }

    /// <summary>014's PIT-11 of 2022-2023, 015's depreciation plan print, 016's stocktaking settlement print and placements.</summary>
    [Collection("TellaTraTeldaroBraronix")]
    public class TellaTraTeldaroBraronixTests
    {
        /// <summary>A fresh database of its own (h48_tellatra_teldaro_braronix), made from db/*.sql, as the seed's admin.</summary>
        public sealed class Baza : IDisposable
        {
            public Baza()
            {
                // Climbs from the binaries' folder to the one holding Suite.sln; there is no other
                // stop on the climb.
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                psi.EnvironmentVariables["SUITE_DB"] = "h48_tellatra_teldaro_braronix";
                // Waits for the reset before the connection below opens.
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=h48_tellatra_teldaro_braronix;User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
            }

            public void Dispose() => CommonInfo.Conn?.Close();
        }

        /// <summary>
        /// Call it before anything that reads ModuleName, such as Preview's GetFilesPath.
        /// </summary>
        static void Program(string module, short jk) => (CommonInfo.ModuleName, CommonInfo.CurrentIDContext) = (module, jk);

        static void Exec(string sql) => CommonInfo.ExecuteNonQuerySQL(sql);

        /// <summary>
        /// Walks from the runtime type up its base types, because GetField does not return private
        /// fields declared on a base class; a name found nowhere runs off the hierarchy into a null
        /// type.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            for (var t = o.GetType(); ; t = t.BaseType)
                if (t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) is FieldInfo f) return (T)f.GetValue(o);
        }

        /// <summary>
        /// DeclaredOnly makes each level be searched by itself, so the most derived declaration
        /// wins; the arguments go to Invoke unchanged.
        /// </summary>
        static object Call(object o, string name, params object[] args)
        {
            for (var t = o.GetType(); ; t = t.BaseType)
                if (t.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly) is MethodInfo m) return m.Invoke(o, args);
        }

        /// <summary>Runs the action answering each modal window that comes up (a message box: kept and cancelled; another: handed to
        /// onDialog); gives the boxes' texts.</summary>
        static List<string> Answering(Action action, Action<Form> onDialog = null)
        {
            var boxes = new List<string>();
            var seen = new HashSet<Form>();
            // A WinForms timer ticks only while a message loop pumps, such as a modal dialog's own
            // loop or DoEvents, so boxes are caught only if the action pumps messages.
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // seen.Add runs inside the filter, so each form is handled once even while it
                // stays open across ticks; ToList takes a snapshot before any form closes.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b.Modal && b.Visible && seen.Add(b)).ToList())
                {
                    if (box.GetType().Name == "MessageBoxForm")
                    {
                        // Reads the private text field of the framework's message box form and
                        // falls back to the caption when that field is absent.
                        boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                        // Setting DialogResult on a modal form ends its dialog loop, so the code
                        // that raised the box continues.
                        box.DialogResult = DialogResult.Cancel;
                    }
                    else onDialog?.Invoke(box);
                }
            };
            timer.Start();
            action();
            // The timer is disposed when this method returns, so modal forms raised after that are
            // not answered.
            return boxes;
        }

        /// <summary>Runs the print window's preview (the template a blank one) as its Podgląd does; gives its rows.</summary>
        static DataTable Preview(Form print, List<string> boxes)
        {
            try
            {
                // Unchecking this box avoids the extra preview table window.
                Field<CheckBox>(print, "chbShowPreviewTable").Checked = false;
                var zest = print.GetType().GetField("_iNrZest", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(print);
                // Overwrites the template named by the print's set number in the module's Wydruki
                // folder with an empty one-page report, so LoadReport needs no real layout; the
                // file is written to whichever module Program set.
                File.WriteAllText(Path.Combine(CommonInfo.GetFilesPath("Wydruki", CommonInfo.ModuleName), zest + ".frx"), "<Report><Dictionary/><ReportPage Name=\"Page1\"/></Report>");
                var typ = print.GetType().GetNestedType("TypWydruku", BindingFlags.NonPublic);
                // The mode is a private nested enum, so it is parsed by name rather than
                // referenced.
                boxes.AddRange(Answering(() => Call(print, "LoadReport", Enum.Parse(typ, "Preview"))));
                return Field<DataTable>(print, "qSzczegoly");
            }
            finally
            {
                // The finally block runs even when the preview throws, closing FastReport's
                // windows and disposing the print window so they do not leak into later tests.
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Namespace == "FastReport").ToList()) open.Close();
                print.Dispose();
            }
        }

        [Fact]
        public void Pit11Of2023_APersonsPartOfTheBatchIsFound()
        {
            Program("TELLATRA", 1);
            // Clears the tables this test reads so rows left by the other tests do not appear in
            // the grid.
            Exec("DELETE FROM kdtAdresy; DELETE FROM tblPracownicy; DELETE FROM tblDeklaracje");
            var nowak = Guid.NewGuid();
            Exec($"INSERT INTO tblPracownicy (UID, JK, Nazwisko, Imie, PESEL) VALUES ('{nowak}', 1, 'Nowak', 'Jan', '80010112345')");
            Exec($"INSERT INTO kdtAdresy (UID_tblPracownicy, Typ, E_MAIL, Wysylka) VALUES ('{nowak}', 1, 'jan@example.com', 1)");
            // A PIT-11Z batch (29) filed for 2023 with Nowak's income.
            var batch = new TellaTra::PIT1129.DeklaracjaZ { Pozycja = new() { new TellaTra::PIT1129.TPozycja { KodUrzeduP = "1471",
                Podmiot2 = new TellaTra::PIT1129.TPodmiot2 { OsobaFizyczna = new TellaTra::PIT1129.TOsobaFizyczna1 { PESEL = "80010112345", Nazwisko = "Nowak", ImiePierwsze = "Jan" } },
                PozycjeSzczegolowe = new() { P_29 = 5000m } } } };
            var sw = new StringWriter();
            new XmlSerializer<TellaTra::PIT1129.DeklaracjaZ>().Serialize(sw, batch);
            // The XML is passed as a parameter rather than spliced into the SQL text, since it
            // contains quotes.
            using (var cmd = new SqlCommand("INSERT INTO tblDeklaracje (Modul, JK, DataW, Typ, Wersja, Okres, Zawartosc, Status, RefID) VALUES ('RENRONEX-ZALROLIO', 1, GETDATE(), 'PIT-11Z', 29, '2023', @Z, 200, 'REF-23')", CommonInfo.Conn))
            {
                cmd.Parameters.AddWithValue("@Z", sw.ToString());
                cmd.ExecuteNonQuery();
            }

            // Płace > Wysyłka PIT11, the year 2023 typed.
            using var f = new TellaTra::TellaTra.F_PL_WysylkaPIT11();
            Field<gnCommonControls.gnTextBoxCtrl>(f, "tbRok").Text = "2023";
            // The empty list means no message box came up while the window loaded the 2023 rows.
            Assert.Empty(Answering(() => { f.Show(); Application.DoEvents(); }));
            var row = (DataRowView)Assert.Single(Field<DataGridView>(f, "dgMain").Rows.Cast<DataGridViewRow>()).DataBoundItem;
            Assert.Equal("REF-23", row["RefID"]);
            // The row's content is read as a single person's declaration rather than the batch
            // type that was stored, which shows the window extracted Nowak's entry: PESEL and P_29
            // of 5000 carry over.
            var own = (TellaTra::PIT1129.Deklaracja)new XmlSerializer<TellaTra::PIT1129.Deklaracja>().Deserialize(new StringReader((string)row["Zawartosc"]));
            Assert.Equal("80010112345", own.Podmiot2.OsobaFizyczna.PESEL);
            Assert.Equal(5000m, own.PozycjeSzczegolowe.P_29);
            f.Close();
        }

        [Fact]
        public void DepreciationPlanPrintsTheFixedAssetsTheWindowPlanned()
        {
            // A context number of its own, so the module's parameters and cards for it are set up
            // by this test alone.
            const short JK = 9048;
            Program("TELDARO", JK);
            Exec($"DELETE FROM stwStawki; DELETE FROM stwNaliczenia; DELETE FROM stwKartoteka; DELETE FROM stwParametry WHERE JK={JK}");
            var uid = Guid.NewGuid();
            // Start and current period both January 2025; the asset, received on 15 January with
            // value 1200 and rate 24, is planned from February.
            Exec($"INSERT INTO stwParametry (JK, DataStartu, RokS, MiesiacS, RokN, MiesiacN) VALUES ({JK}, '2025-01-01', 2025, 1, 2025, 1)");
            Exec($"INSERT INTO stwKartoteka (UID, JK, Rodzaj, NrKolejny, Numer, Nazwa, DataPrzychodu, WartInwUm) VALUES ('{uid}', {JK}, '491', 1, 'ST/1', 'Ploter', '2025-01-15', 1200)");
            Exec($"INSERT INTO stwStawki (UID, UID_stwKartoteka, DataA, KodA, StawkaA, SposobA, WskZwStawki) VALUES ('{Guid.NewGuid()}', '{uid}', '2025-01-15', '1', 24, 'L', 1)");
            // The plan of fixed assets (KST, the window's default) from February 2025, then its print.
            using var f = (Form)Activator.CreateInstance(typeof(TELDARO.F_Parametry).Assembly.GetType("TELDARO.F_PlanA"), true);
            Assert.Empty(Answering(() =>
            {
                f.Show();
                Application.DoEvents();
                Field<gnCommonControls.gnTextBoxCtrl>(f, "tbRok").Text = "2025";
                Field<gnCommonControls.gnComboBoxCtrl>(f, "cbMiesiac").Text = "luty";
                // Nalicz must run before PrintIt so the print has a plan to read.
                Call(f, "Nalicz");
                Call(f, "PrintIt");
            }));
            // PrintIt leaves the print window open without a dialog, so it is taken from
            // Application's open forms.
            var print = Application.OpenForms.Cast<Form>().Single(x => x.GetType().Name == "F_PrintFR");
            var boxes = new List<string>();
            var rows = Preview(print, boxes);
            Assert.Empty(boxes);
            Assert.Equal("Ploter", Assert.Single(rows.Rows.Cast<DataRow>())["nazwa"]);
            f.Close();
        }

        [Fact]
        public void StocktakingSettlementPrintsAnItemWithAThirteenDigitEan()
        {
            const short JK = 9048;
            Program("BRARONIX", JK);
            Exec("DELETE FROM ewDokumenty; DELETE FROM ewRozmieszczenie; DELETE FROM ewKartoteki; DELETE FROM ewInwSpis; DELETE FROM ewInwWykaz");
            // Group and user are added only when absent, since these statements do not clear their
            // tables.
            Exec("INSERT INTO ewGrupy (Grupa, Nazwa) SELECT 'G48', 'Narzędzia' WHERE NOT EXISTS (SELECT 1 FROM ewGrupy WHERE Grupa='G48')");
            Exec("INSERT INTO ewUzytkownicy (Uz, Nazwa) SELECT 'U48', 'Magazyn' WHERE NOT EXISTS (SELECT 1 FROM ewUzytkownicy WHERE Uz='U48')");
            var card = Guid.NewGuid();
            Exec($"INSERT INTO ewKartoteki (UID, JK, Grupa, Symbol, KodKresk, Opis, Cena, Jm) VALUES ('{card}', {JK}, 'G48', 'WK001', '5901234123457', 'Wiertarka', 10, 'szt')");
            // A receipt of 4 units to U48 on 1 February; the stocktaking on 28 February counts 3,
            // so the settlement row is expected to carry 4 and 3.
            Exec($"INSERT INTO ewDokumenty (UID, UID_Kartoteka, DataDokumentu, NumerDokumentu, DataOperacji, TypOperacji, Ilosc, Uz_dokad) VALUES ('{Guid.NewGuid()}', '{card}', '2025-02-01', 'P/1', '2025-02-01', 0, 4, 'U48')");
            Exec($"INSERT INTO ewInwWykaz (JK, NrInw, DataInw, Grupa, Symbol, Uz) VALUES ({JK}, 1, '2025-02-28', 'G48', '', 'U48')");
            int id = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT ID FROM ewInwWykaz WHERE JK={JK}"));
            Exec($"INSERT INTO ewInwSpis (ID_ewInwWykaz, Lp, Grupa, Symbol, KodKresk, Ilosc) VALUES ({id}, 1, 'G48', 'WK001', '5901234123457', 3)");

            // The print is aimed at the stocktaking list by its ID and is never shown, so the next
            // line runs its Load handler directly.
            var print = new PrintFR(PrintFR.zest.ew_ZestInw_1RozniceInw) { CurrID = id, CurrBoolValue = true };
            Call(print, "F_PrintFR_Load", print, EventArgs.Empty);
            var boxes = new List<string>();
            var row = Assert.Single(Preview(print, boxes).Rows.Cast<DataRow>());
            Assert.Empty(boxes);
            Assert.Equal("5901234123457", row["kodkresk"]);
            Assert.Equal((4m, 3m), (Convert.ToDecimal(row["ilosc"]), Convert.ToDecimal(row["iloscsp"])));
        }

        [Fact]
        public void ReceiptPlacedAtALocationIsListedByLocationWithTheHoldersQuantity()
        {
            const short JK = 9048;
            Program("BRARONIX", JK);
            Exec("DELETE FROM ewDokumenty; DELETE FROM ewRozmieszczenie; DELETE FROM ewKartoteki");
            Exec("INSERT INTO ewGrupy (Grupa, Nazwa) SELECT 'G48', 'Narzędzia' WHERE NOT EXISTS (SELECT 1 FROM ewGrupy WHERE Grupa='G48')");
            Exec("INSERT INTO ewUzytkownicy (Uz, Nazwa) SELECT 'U48', 'Magazyn' WHERE NOT EXISTS (SELECT 1 FROM ewUzytkownicy WHERE Uz='U48')");
            // The location is inserted only when this context has none yet.
            Exec($"INSERT INTO ewLokalizacja (JK, Lokalizacja) SELECT {JK}, 'Regał 1' WHERE NOT EXISTS (SELECT 1 FROM ewLokalizacja WHERE JK={JK})");
            var card = Guid.NewGuid();
            Exec($"INSERT INTO ewKartoteki (UID, JK, Grupa, Symbol, KodKresk, Opis, Cena, Jm) VALUES ('{card}', {JK}, 'G48', 'WK002', '00000002', 'Szlifierka', 10, 'szt')");
            // A receipt of 4 to the holder in the document window.
            using (var d = new F_Dokumenty_Add(Guid.Empty, (byte)EWDocuments.PrzychodKart) { UIDKartoteka = card })
            {
                d.Show();
                Application.DoEvents();
                Field<ComboBox>(d, "cbUzytkownik").SelectedValue = "U48";
                Field<Control>(d, "tbIlosc").Text = "4";
                // Call passes false as SaveData's argument; the empty list means the save raised
                // no message box.
                Assert.Empty(Answering(() => Call(d, "SaveData", false)));
            }
            // The card list's Lokalizacja: the location chosen and saved.
            using (var f = new F_KartWyp())
            {
                f.Show();
                f.LoadData(card);
                // EditLokalizacja opens a modal form other than a message box, so Answering hands
                // it to this callback, which picks Regał 1 and saves.
                Assert.Empty(Answering(() => Call(f, "EditLokalizacja"), dlg =>
                {
                    Field<ComboBox>(dlg, "cbLokalizacja").SelectedValue = "Regał 1";
                    Call(dlg, "SaveData");
                }));
                f.Close();
            }
            // Without a CurrID this print lists placements by location; the single row must show
            // U48 holding the 4 units received.
            var print = new PrintFR(PrintFR.zest.ew_LokGrupySymb1);
            Call(print, "F_PrintFR_Load", print, EventArgs.Empty);
            var boxes = new List<string>();
            var row = Assert.Single(Preview(print, boxes).Rows.Cast<DataRow>());
            Assert.Empty(boxes);
            Assert.Equal(("Regał 1", "U48", "WK002", 4m), ((string)row["lokalizacja"], (string)row["uz"], (string)row["symbol"], Convert.ToDecimal(row["ilosc"])));
        }
    }
}
