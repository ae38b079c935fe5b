/*
 * Drives the incoming correspondence register and the windows it opens, on a database reset for
 * the collection. The tests press buttons, call private menu handlers through reflection and set
 * values on controls found by name. Klik runs such an action while a timer handles each new modal
 * window: it either hands the window to a test callback, whose steps Po posts into that window's
 * loop, or answers it as a message box and keeps its text. Seed helpers write rows straight into
 * the tables. Each test checks the collected texts and saved rows, and closes its windows in
 * finally.
 */
extern alias ObroNo;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using lanroVio;
using Xunit;
using F_RejestrP = ObroNo::ObroNo.F_RejestrP;
using F_RejestrP_Add = ObroNo::ObroNo.F_RejestrP_Add;
using F_FiltrUwag = ObroNo::ObroNo.F_FiltrUwag;
using F_UzytkownicySek = ObroNo::ObroNo.F_UzytkownicySek;
using F_HistoriaObiegu = ObroNo::ObroNo.F_HistoriaObiegu;
using F_RejestrP_DW = ObroNo::ObroNo.F_RejestrP_DW;
using F_PodgladDok = TorsaTec.F_PodgladDok;

namespace Suite.Tests
{
    /// <summary>
    /// One shared Baza for the collection, with parallel runs off, because the tests share
    /// CommonInfo's static connection and the rows each test leaves in the database.
    /// </summary>
    [CollectionDefinition("ObroNoRejestr", DisableParallelization = true)]
    public class ObroNoRejestrCollection : ICollectionFixture<ObroNoRejestrTests.Baza>
    {
    }

    /// <summary>007 ObroNo's incoming correspondence register (F_RejestrP) driven through its buttons and menu, on a database of its own.</summary>
    [Collection("ObroNoRejestr")]
    public class ObroNoRejestrTests
    {
        public sealed class Baza : IDisposable
        {
            /// <summary>
            /// Field initializers run before the constructor body, so this keeps the settings path
            /// that was in use before the fixture replaces it.
            /// </summary>
            readonly string ustawienia = FormSettingStore.SettingsFile;

            public Baza()
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                // Same reset as the KSeF fixture, on the obronorej database.
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                psi.EnvironmentVariables["SUITE_DB"] = "obronorej";
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                FormSettingStore.SettingsFile = Path.Combine(Path.GetTempPath(), "obronorej-" + Guid.NewGuid().ToString("N") + ".settings.xml");
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=obronorej;User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                CommonInfo.ModuleName = "OBRONO";
                CommonInfo.CurrentIDContext = (short)1;
            }

            public void Dispose()
            {
                CommonInfo.Conn?.Close();
                File.Delete(FormSettingStore.SettingsFile);
                // Restores the path saved at construction, so code run after the collection uses
                // the earlier settings file again.
                FormSettingStore.SettingsFile = ustawienia;
            }
        }

        /// <summary>
        /// Private instance members: the fields and handlers the tests reach through reflection.
        /// </summary>
        const BindingFlags Ukryte = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Internal, as Ctl is, so ObroNoPismaKSeFTests can call it through its using static.
        /// </summary>
        internal static object Scalar(string sql) => CommonInfo.ReturnSingleValueFromSQL(sql);

        /// <summary>
        /// Reads a private field by name. With a wrong name, GetField returns null and the call
        /// throws; a field of another type fails the cast.
        /// </summary>
        static T Pole<T>(object f, string name) => (T)f.GetType().GetField(name, Ukryte).GetValue(f);

        /// <summary>
        /// Controls.Find searches all nested containers; Single throws unless exactly one control
        /// has the name.
        /// </summary>
        internal static T Ctl<T>(Control f, string name) where T : Control => (T)f.Controls.Find(name, true).Single();

        /// <summary>
        /// Does what the user clicks; every modal window that comes up meanwhile is handled: <paramref name="okno"/> may take it
        /// (returns true and acts through <see cref="Po"/>), else it is a message box, answered (a question with <paramref name="pytanie"/>)
        /// and its text kept. A window still open after 20 s is closed and named, so a test fails but never hangs.
        /// </summary>
        static List<string> Klik(Action klik, DialogResult pytanie = DialogResult.No, Func<Form, List<string>, bool> okno = null)
        {
            var boxes = new List<string>();
            // Windows already open before the click, the register among them, are never handled.
            var przed = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // Each window is offered once: on later ticks Add returns false, so a window a
            // callback took is neither offered again nor answered as a message box. The 20-second
            // check still reaches it.
            var wziete = new HashSet<Form>();
            var koniec = DateTime.Now.AddSeconds(20);
            // A Windows Forms timer ticks on the UI thread, and it keeps ticking while a modal
            // window or message box started by klik waits in its own loop. That is how windows
            // opened inside a synchronous click get handled. The timer is disposed when Klik
            // returns.
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (_, _) =>
            {
                // ToList takes a copy, because answering or closing windows changes OpenForms
                // during the loop. Only visible modal windows are taken.
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => !przed.Contains(f) && f.Visible && f.Modal).ToList())
                {
                    // Once past the deadline, each new modal window still open is named and closed
                    // on every tick, whether or not a callback took it.
                    if (DateTime.Now > koniec)
                    {
                        boxes.Add("ZAWIESZONE: " + f.Text);
                        Wymus(f);
                    }
                    else if (wziete.Add(f) && !(okno != null && okno(f, boxes)))
                    {
                        // Takes the private msgbox_text field where the window type has one,
                        // otherwise the window's title; ?. yields null when the field is missing.
                        var text = f.GetType().GetField("msgbox_text", Ukryte)?.GetValue(f) as string ?? f.Text;
                        boxes.Add(text);
                        // A text with a question mark counts as a question and gets pytanie (No
                        // unless given); any other text gets OK. For example, the delete
                        // confirmation ends in '?', and with Yes passed the deletion goes ahead.
                        // Setting DialogResult closes the modal window.
                        f.DialogResult = text.Contains("?") ? pytanie : DialogResult.OK;
                    }
                }
            };
            timer.Start();
            try
            {
                // klik returns only once every modal window it opened has closed; DoEvents then
                // lets messages still queued run before the caller asserts.
                klik();
                Application.DoEvents();
            }
            finally
            {
                // Stopped even if klik throws; the exception reaches the test.
                timer.Stop();
            }
            // The texts come in the order their windows were handled.
            return boxes;
        }

        /// <summary>Runs the user's steps in a window once its modal loop runs (not inside the timer); a window its steps leave open is closed and named.</summary>
        static bool Po(Form f, List<string> boxes, Action kroki)
        {
            // Posted rather than run inside the Tick handler, so the steps, which may open further
            // modal windows, run from the window's own loop while the timer keeps ticking for
            // those windows.
            f.BeginInvoke((Action)(() =>
            {
                // A failed Assert or any other exception inside the window is kept as a BŁĄD text.
                // It is unwrapped from reflection's TargetInvocationException and put on one line,
                // so it fails the test through Bez instead of escaping the message loop.
                try { kroki(); }
                catch (Exception ex) { boxes.Add("BŁĄD: " + (ex.InnerException ?? ex).Message.Replace("\n", " ")); }
                // A window its steps left open (not disposed, DialogResult still None) is named
                // and forced shut, so the Klik call that opened it can return.
                if (!f.IsDisposed && f.DialogResult == DialogResult.None)
                {
                    boxes.Add("NIE ZAMKNIĘTO: " + f.Text);
                    Wymus(f);
                }
            }));
            // Always true, so callbacks read 'f is X x && Po(...)': the window is taken whenever
            // its type matches.
            return true;
        }

        /// <summary>Closes a window whose checks of its fields refuse the close (as the window's own validation does with a field left wrong).</summary>
        static void Wymus(Form f)
        {
            // Every control nested under c, each listed before its own children.
            IEnumerable<Control> Wszystkie(Control c) => c.Controls.Cast<Control>().SelectMany(x => Wszystkie(x).Prepend(x));
            // With validation off on every control and on the form, Validating handlers cannot
            // cancel the close.
            foreach (var c in Wszystkie(f)) c.CausesValidation = false;
            f.AutoValidate = AutoValidate.Disable;
            // Cancel ends a modal loop; Close also shuts a window that is still shown.
            f.DialogResult = DialogResult.Cancel;
            if (!f.IsDisposed && f.Visible) f.Close();
        }

        /// <summary>
        /// Asserts that no message came up; the texts, joined with ' | ', form the failure message.
        /// </summary>
        static void Bez(List<string> boxes) => Assert.True(boxes.Count == 0, string.Join(" | ", boxes));

        /// <summary>
        /// Calls a private event handler of the register by name with a null sender, as a menu
        /// click would. Exceptions arrive wrapped in TargetInvocationException.
        /// </summary>
        static void Menu(F_RejestrP lista, string handler) => typeof(F_RejestrP).GetMethod(handler, Ukryte).Invoke(lista, new object[] { null, EventArgs.Empty });

        /// <summary>
        /// Returns the ID of the oldest incoming type of JK 1, and inserts 'PRZ' when ISNULL gives
        /// 0 for an empty set. The first call on a fresh database inserts; later calls return that
        /// ID. The outgoing types the tests add, ODP and BPD, have Kierunek 0 and are never chosen.
        /// </summary>
        static int TypDok() => Convert.ToInt32(Scalar("SELECT ISNULL(MIN(ID), 0) FROM tslRejestrTD WHERE JK=1 AND Kierunek=1") is int id && id > 0 ? id
            : Scalar("INSERT INTO tslRejestrTD (JK, Symbol, Nazwa, Kierunek) VALUES (1, 'PRZ', 'Pismo przychodzące', 1); SELECT SCOPE_IDENTITY()"));

        /// <summary>
        /// Every call adds a new user row, even for a name seen before; SCOPE_IDENTITY's numeric
        /// result is converted to int.
        /// </summary>
        static int Uzytkownik(string nazwa)
        {
            var cmd = new Microsoft.Data.SqlClient.SqlCommand("INSERT INTO tblRejestrUzytk (JK, Nazwa, ID_Dzialu, Del) VALUES (1, @Nazwa, 1, 0); SELECT SCOPE_IDENTITY()", CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@Nazwa", nazwa);
            return Convert.ToInt32(cmd.ExecuteScalar());
        }

        /// <summary>A letter of the period 202601 (the only period: the list opens on it); its ID.</summary>
        static int Pismo(string dokument, string uwagi = null, int? doKogo = null)
        {
            // PozDz is the next journal position of period 202601, computed within the insert:
            // with positions 1 and 2 taken, the letter gets 3; on an empty period it gets 1. The
            // receipt and registration dates are fixed inside that period, the sender office and
            // city are the same for every letter, and Arch 0 keeps the letter out of the archive.
            var cmd = new Microsoft.Data.SqlClient.SqlCommand("INSERT INTO tblRejestrP (JK, RokObr, PozDz, DataPrz, DataRej, DataDok, Dokument, Nazwa, Miasto, Uwagi, ID_TypDok, ID_Uzytkownika, Arch) "
                + "VALUES (1, '202601', (SELECT ISNULL(MAX(PozDz), 0) + 1 FROM tblRejestrP WHERE RokObr='202601'), '20260115', '20260115', '20260112', @Dok, 'Urząd Skarbowy', 'Kraków', @Uwagi, @Typ, @Kto, 0); SELECT SCOPE_IDENTITY()", CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@Dok", dokument);
            // Null notes and a null addressee are stored as NULL.
            cmd.Parameters.AddWithValue("@Uwagi", (object)uwagi ?? DBNull.Value);
            // TypDok may insert the incoming type on its first call.
            cmd.Parameters.AddWithValue("@Typ", TypDok());
            cmd.Parameters.AddWithValue("@Kto", (object)doKogo ?? DBNull.Value);
            return Convert.ToInt32(cmd.ExecuteScalar());
        }

        /// <summary>The register as the menu opens it, on the letter given.</summary>
        static F_RejestrP Rejestr(int id)
        {
            var lista = new F_RejestrP();
            try
            {
                // The list must open without a message and on the period the seeded letters belong
                // to.
                Bez(Klik(lista.Show));
                Assert.Equal("202601", Pole<ToolStripComboBox>(lista, "tscbOkresSpraw").Text);
                // LoadData(id) puts the list on the given letter; DoEvents then lets queued UI
                // messages run.
                lista.LoadData(id);
                Application.DoEvents();
                return lista;
            }
            catch
            {
                // Any failure closes the window before rethrowing, so it does not outlive the
                // test.
                Zamknij(lista);
                throw;
            }
        }

        /// <summary>
        /// IDs of the grid's rows in display order, read from their bound DataRowViews.
        /// </summary>
        static List<int> Widoczne(F_RejestrP lista) =>
            Ctl<DataGridView>(lista, "dgMain").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(((DataRowView)r.DataBoundItem)["ID"])).ToList();

        static void Zaznacz(F_RejestrP lista, int id)
        {
            var grid = Ctl<DataGridView>(lista, "dgMain");
            grid.ClearSelection();
            // Only this row ends up selected; Single throws if the letter is not listed.
            grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(((DataRowView)r.DataBoundItem)["ID"]) == id).Selected = true;
        }

        static void Zamknij(Form f)
        {
            // Close runs only while the window is not disposed; Dispose runs in any case.
            if (!f.IsDisposed) f.Close();
            f.Dispose();
        }

        [Fact]
        public void ClonedLetter_IsSavedWithTheSenderAndReadersOfTheFirst_AndDeletingItLeavesTheFirst()
        {
            // A reader copied onto the first letter and an addressee for it, both expected on the
            // clone.
            int czytelnik = Uzytkownik("Dział Kadr (klon)");
            int adresat = Uzytkownik("Sekretariat (klon)");
            int id = Pismo("Pismo 1/KLON", doKogo: adresat);
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblRejestrP_UzytkDW (ID_RejestrP, ID_Uzytkownika) VALUES ({id}, {czytelnik})");
            var lista = Rejestr(id);
            try
            {
                // Clone: the new letter's form opens filled from the first; the user types its number and saves.
                var boxes = Klik(Pole<ToolStripButton>(lista, "btnClone").PerformClick, okno: (f, b) => f is F_RejestrP_Add add && Po(add, b, () =>
                {
                    // The clone's window must show the first letter's sender before anything is
                    // typed.
                    Assert.Equal("Urząd Skarbowy", Ctl<TextBox>(add, "tbNazwa").Text);
                    Ctl<TextBox>(add, "tbDokument").Text = "Pismo 2/KLON";
                    Ctl<Button>(add, "btnSave").PerformClick();
                }));
                Bez(boxes);
                // Single: exactly one row carries the typed number.
                var klon = CommonInfo.OpenSQLDataTable("SELECT ID, Nazwa, Miasto, DataPrz, ID_TypDok, ID_Uzytkownika FROM tblRejestrP WHERE Dokument='Pismo 2/KLON'").Rows.Cast<DataRow>().Single();
                int idKlon = Convert.ToInt32(klon["ID"]);
                // Sender, city, receipt date and type come from the first letter as Pismo stored
                // them.
                Assert.Equal(("Urząd Skarbowy", "Kraków", new DateTime(2026, 1, 15), TypDok()), ((string)klon["Nazwa"], (string)klon["Miasto"], (DateTime)klon["DataPrz"], Convert.ToInt32(klon["ID_TypDok"])));
                Assert.Equal(adresat, Convert.ToInt32(klon["ID_Uzytkownika"]));
                // Exactly one reader row for the clone: the reader was copied, not doubled.
                Assert.Equal(1, Convert.ToInt32(Scalar($"SELECT COUNT(*) FROM tblRejestrP_UzytkDW WHERE ID_RejestrP={idKlon} AND ID_Uzytkownika={czytelnik}")));
                Assert.Equal(idKlon, Convert.ToInt32(((DataRowView)Pole<BindingSource>(lista, "bs").Current)["ID"])); // the list stands on the clone

                // Delete: asked, answered Yes; the clone goes, the first stays.
                boxes = Klik(Pole<ToolStripButton>(lista, "btnDelete").PerformClick, DialogResult.Yes);
                // The only message is the confirmation, answered Yes.
                Assert.Equal(new[] { "Czy na pewno chcesz usunąć tą pozycję korespondencji?" }, boxes);
                Assert.Equal(0, Convert.ToInt32(Scalar($"SELECT COUNT(*) FROM tblRejestrP WHERE ID={idKlon}")));
                Assert.Equal(1, Convert.ToInt32(Scalar($"SELECT COUNT(*) FROM tblRejestrP WHERE ID={id}")));
                // The clone is gone from the list as well as from the table.
                Assert.DoesNotContain(idKlon, Widoczne(lista));
            }
            finally
            {
                Zamknij(lista);
            }
        }

        [Fact]
        public void CloneOfALetterWithoutAnAddressee_IsRefusedAndNothingIsSaved()
        {
            // A user exists, yet the letter names none.
            Uzytkownik("Sekretariat (bez adresata)");
            int id = Pismo("Pismo/ADRESAT"); // filed with no addressee
            var lista = Rejestr(id);
            try
            {
                // Row count before the attempt; it must be the same afterwards.
                int przed = Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tblRejestrP"));
                var boxes = Klik(Pole<ToolStripButton>(lista, "btnClone").PerformClick, okno: (f, b) => f is F_RejestrP_Add add && Po(add, b, () =>
                {
                    Ctl<TextBox>(add, "tbDokument").Text = "Pismo bez adresata";
                    Ctl<Button>(add, "btnSave").PerformClick();
                    Assert.Equal(DialogResult.None, add.DialogResult); // the window stays for the user to mend
                    // Forced shut because its validation keeps it open; Po then finds it closed
                    // and adds nothing.
                    Wymus(add);
                }));
                // Only the validation message comes up.
                Assert.Equal(new[] { "Nie wszystkie pola zostały prawidłowo wypełnione" }, boxes);
                Assert.Equal(przed, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tblRejestrP")));
            }
            finally
            {
                Zamknij(lista);
            }
        }

        [Fact]
        public void ReadersChosenForALetterInItsEditWindow_ReplaceTheOnesBefore()
        {
            // stary is already a reader; nowy is only available.
            int stary = Uzytkownik("Księgowość (DW)");
            int nowy = Uzytkownik("Zarząd (DW)");
            int id = Pismo("Pismo/DW", doKogo: Uzytkownik("Sekretariat (DW)"));
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblRejestrP_UzytkDW (ID_RejestrP, ID_Uzytkownika) VALUES ({id}, {stary})");
            var lista = Rejestr(id);
            try
            {
                // Selects exactly one user's row in a grid. The chosen grid's rows carry
                // ID_Uzytkownika; the available grid's rows carry ID.
                static void Wybierz(DataGridView g, string kolumna, int kto)
                {
                    g.ClearSelection();
                    g.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(((DataRowView)r.DataBoundItem)[kolumna]) == kto).Selected = true;
                }
                string czytelnicy = null;
                // Nested flow: the edit window's steps press btnDW, which opens the reader window
                // modally, so the timer offers it to the second arm. Those steps move the readers
                // and save. Only then does the edit window read tbDW and save.
                var boxes = Klik(Pole<ToolStripButton>(lista, "btnEdit").PerformClick, okno: (f, b) => f switch
                {
                    F_RejestrP_Add add => Po(add, b, () =>
                    {
                        Ctl<Button>(add, "btnDW").PerformClick();
                        czytelnicy = Ctl<TextBox>(add, "tbDW").Text;
                        Ctl<Button>(add, "btnSave").PerformClick();
                    }),
                    F_RejestrP_DW dw => Po(dw, b, () =>
                    {
                        Wybierz(Ctl<DataGridView>(dw, "dgWybrani"), "ID_Uzytkownika", stary);
                        Ctl<Button>(dw, "btnRemoveSelected").PerformClick();
                        Wybierz(Ctl<DataGridView>(dw, "dgDostepni"), "ID", nowy);
                        Ctl<Button>(dw, "btnAddSelected").PerformClick();
                        Ctl<Button>(dw, "btnSave").PerformClick();
                    }),
                    _ => false,
                });
                Bez(boxes);
                // tbDW lists the readers' names, each followed by ';'; here only the new reader is
                // listed.
                Assert.Equal("Zarząd (DW);", czytelnicy);
                // The table holds only the new reader: the old row was replaced, not kept beside
                // it.
                Assert.Equal(new[] { nowy }, CommonInfo.OpenSQLDataTable($"SELECT ID_Uzytkownika FROM tblRejestrP_UzytkDW WHERE ID_RejestrP={id}").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])));
            }
            finally
            {
                Zamknij(lista);
            }
        }

        [Fact]
        public void LetterMovedToTheArchive_IsListedOnlyAmongArchivedOnesUntilTakenBack_AndNoSelectionIsWarned()
        {
            int id = Pismo("Pismo/ARCH");
            var lista = Rejestr(id);
            try
            {
                // With no row selected, the archive action only warns.
                Ctl<DataGridView>(lista, "dgMain").ClearSelection();
                Assert.Equal(new[] { "Nie zaznaczono żadnych wierszy / pozycji" }, Klik(() => Menu(lista, "mnuPopUp_Arch_Click")));

                Zaznacz(lista, id);
                // Answered Yes: the flag is set and the letter drops out of the current list.
                Assert.Equal(new[] { "Czy na pewno przenieść do archiwum zaznaczone pozycje?" }, Klik(() => Menu(lista, "mnuPopUp_Arch_Click"), DialogResult.Yes));
                Assert.True(Convert.ToBoolean(Scalar($"SELECT Arch FROM tblRejestrP WHERE ID={id}")));
                Assert.DoesNotContain(id, Widoczne(lista));

                var arch = Pole<ToolStripButton>(lista, "tsbArch");
                // The toggle switches the list to archived letters, and its text then names that
                // view.
                Bez(Klik(arch.PerformClick)); // archived documents shown
                Assert.Equal("Dokumenty archiwalne", arch.Text);
                Assert.Contains(id, Widoczne(lista));
                Zaznacz(lista, id);
                Assert.Equal(new[] { "Czy na pewno cofnąć znacznik archiwum zaznaczonych pozycji?" }, Klik(() => Menu(lista, "mnuPopUp_CofnijArch_Click"), DialogResult.Yes));
                Assert.False(Convert.ToBoolean(Scalar($"SELECT Arch FROM tblRejestrP WHERE ID={id}")));
                // The list still shows archived letters, so the letter, no longer archived, drops
                // out again.
                Assert.DoesNotContain(id, Widoczne(lista));
            }
            finally
            {
                Zamknij(lista);
            }
        }

        [Fact]
        public void RegisterExportedToCsv_WritesItsLettersToTheFileChosen()
        {
            // A unique path in the temp folder, deleted in finally.
            string plik = Path.Combine(Path.GetTempPath(), "obronorej_" + Guid.NewGuid().ToString("N") + ".csv");
            int id = Pismo("Pismo/CSV");
            var lista = Rejestr(id);
            try
            {
                // The save dialog's window is recognised by its private owner field holding a
                // FileDialog. The path is typed into the dialog's private name box and its save
                // button is pressed. Windows without that field are answered as message boxes.
                var boxes = Klik(Pole<ToolStripButton>(lista, "tbExportCSV").PerformClick, okno: (f, b) =>
                    f.GetType().GetField("owner", Ukryte)?.GetValue(f) is FileDialog dlg && Po(f, b, () =>
                    {
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Ukryte).GetValue(dlg)).Text = plik;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", Ukryte).GetValue(dlg)).PerformClick();
                    }));
                Bez(boxes);
                var wiersze = File.ReadAllLines(plik);
                // The header comes first, with semicolon-separated columns.
                Assert.StartsWith("Poz. dz.;", wiersze[0]);
                Assert.Contains(wiersze, w => w.Contains(";Urząd Skarbowy;") && w.Contains(";Pismo/CSV;"));
                // One header line plus one line per listed letter: 4 listed letters give 5 lines.
                Assert.Equal(Widoczne(lista).Count + 1, wiersze.Length);
            }
            finally
            {
                Zamknij(lista);
                File.Delete(plik);
            }
        }

        [Fact]
        public void NoteSearch_ListsOnlyLettersWhoseNotesHoldTheText_AndAnEmptyTextListsAllAgain()
        {
            // Two letters in the shared period; only the second one's notes hold the searched
            // words.
            int zwykle = Pismo("Pismo/UWAGI/1", "zwykła sprawa");
            int pilne = Pismo("Pismo/UWAGI/2", "pilne: odpowiedź do piątku");
            var lista = Rejestr(pilne);
            try
            {
                // Opens the note filter, types the text and confirms it.
                List<string> Szukaj(string tekst) => Klik(Pole<ToolStripButton>(lista, "tsbWyszukajWUwagach").PerformClick, okno: (f, b) => f is F_FiltrUwag filtr && Po(filtr, b, () =>
                {
                    Ctl<TextBox>(filtr, "tbTextToSearch").Text = tekst;
                    Ctl<Button>(filtr, "btnSave").PerformClick();
                }));
                Bez(Szukaj("do piątku"));
                // Only the matching letter is listed, although letters from the other tests share
                // the period.
                Assert.Equal(new[] { pilne }, Widoczne(lista));

                // An empty text lifts the filter, and both letters are listed again.
                Bez(Szukaj(string.Empty));
                Assert.Contains(zwykle, Widoczne(lista));
                Assert.Contains(pilne, Widoczne(lista));
            }
            finally
            {
                Zamknij(lista);
            }
        }

        [Fact]
        public void LetterForwardedFromTheRegister_GoesToTheChosenUserAndShowsInItsHistory_AndALoginWithoutAUserIsTold()
        {
            int sekretariat = Uzytkownik("Sekretariat (przekaz)");
            int kadry = Uzytkownik("Kadry (przekaz)");
            int id = Pismo("Pismo/PRZEKAZ");
            var lista = Rejestr(id);
            try
            {
                void Przekaz() => Menu(lista, "mnuPopUp_PrzekazDokument_Click");
                // The admin login is not yet mapped to any register user, so forwarding stops with
                // this message and writes no flow row.
                Assert.Equal(new[] { "Nie masz przypisanego domyślnego użytkownika w sekretariacie (Menu Administracja->Słowniki->Użytkownicy - Mapuj na loginy programu" }, Klik(Przekaz));
                Assert.Equal(0, Convert.ToInt32(Scalar($"SELECT COUNT(*) FROM tblRejestrP_UzytkDW WHERE ID_RejestrP={id}")));

                // Maps admin to the secretariat user as its default.
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblRejestrUzytk2Login (ID_Uzytkownika, LoginName, Domyslny) VALUES ({sekretariat}, 'admin', 1)");
                var boxes = Klik(Przekaz, okno: (f, b) => f is F_UzytkownicySek wybor && Po(wybor, b, () =>
                {
                    // bs.Find gives the position of the chosen user's row; DialogResult OK closes
                    // the chooser.
                    wybor.bs.Position = wybor.bs.Find("ID", kadry);
                    wybor.DialogResult = DialogResult.OK;
                }));
                Bez(boxes);
                // Single flow row that has been received and not yet passed on. It belongs to the
                // chosen user and names the secretariat as the one who forwarded it.
                var obieg = CommonInfo.OpenSQLDataTable($"SELECT ID_Uzytkownika, ID_UzPrzek FROM tblRejestrP_UzytkDW WHERE ID_RejestrP={id} AND DataOtrz IS NOT NULL AND DataPrzek IS NULL").Rows.Cast<DataRow>().Single();
                Assert.Equal((kadry, sekretariat), (Convert.ToInt32(obieg["ID_Uzytkownika"]), Convert.ToInt32(obieg["ID_UzPrzek"])));
                // The list's current row shows the new holder's name.
                Assert.Equal("Kadry (przekaz)", ((DataRowView)Pole<BindingSource>(lista, "bs").Current)["Uzytkownik_Nazwa"]);

                string[] historia = null;
                boxes = Klik(() => Menu(lista, "mnuPopUp_PokazHistorie_Click"), okno: (f, b) => f is F_HistoriaObiegu h && Po(h, b, () =>
                {
                    // Each history row is read as 'recipient <- sender' from its first two cells.
                    historia = h.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Select(r => $"{r.Cells[0].Value} <- {r.Cells[1].Value}").ToArray();
                    // The title joins the journal position and the receipt date, formatted as the
                    // current culture's short date.
                    Assert.Equal("Historia obiegu: Pozycja dziennika " + Scalar($"SELECT PozDz FROM tblRejestrP WHERE ID={id}") + " z dnia " + new DateTime(2026, 1, 15).ToString("d"), h.Text);
                    h.DialogResult = DialogResult.Cancel; // the user closes the window
                }));
                Bez(boxes);
                Assert.Equal(new[] { "Kadry (przekaz) <- Sekretariat (przekaz)" }, historia);
            }
            finally
            {
                Zamknij(lista);
                // The mapping is removed even on failure, because the database is shared with the
                // collection's other tests.
                CommonInfo.ExecuteNonQuerySQL($"DELETE FROM tblRejestrUzytk2Login WHERE ID_Uzytkownika={sekretariat}");
            }
        }

        [Fact]
        public void PaymentEnteredForAnInvoiceLetter_IsBookedAndShownAmongItsPayments_AndTwoLettersChosenAreRefused()
        {
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslSposobyZaplat (Nazwa, Zapl) VALUES ('gotówka rej', 1)");
            int id = Pismo("FZ/WPL/2026");
            int inne = Pismo("Pismo/WPL/2");
            CommonInfo.ExecuteNonQuerySQL($"UPDATE tblRejestrP SET Kontrahent=0 WHERE ID={id}");
            // The letter's VAT entry is keyed by the letter's ID, with a total of 300.00: 243.90
            // net plus 56.10 VAT. Its details and payments refer to that same ID as ID_RejestrVAT.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblRejestrVat (ID_RejestrP, SposobZaplaty, TerminZaplaty, Kwota, Wymagalny) VALUES ({id}, 'gotówka rej', '20260201', 300.00, 1)");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblRejestrVatSzcz (ID_RejestrVAT, VAT, Kwota, KwotaVAT, GrupaVAT) VALUES ({id}, '23', 243.90, 56.10, 'A')");
            var lista = Rejestr(id);
            var grid = Ctl<DataGridView>(lista, "dgMain");
            try
            {
                // The pop-up menu opened once with no row current still offers the payments when a row is current again.
                grid.CurrentCell = null;
                // Opening the menu first with no current cell, then again after LoadData has made
                // a row current, must leave both payment items enabled.
                typeof(F_RejestrP).GetMethod("mnuPopUp_Opening", Ukryte).Invoke(lista, new object[] { null, new System.ComponentModel.CancelEventArgs() });
                lista.LoadData(id);
                typeof(F_RejestrP).GetMethod("mnuPopUp_Opening", Ukryte).Invoke(lista, new object[] { null, new System.ComponentModel.CancelEventArgs() });
                Assert.True(Pole<ToolStripMenuItem>(lista, "mnuPopUp_NaniesWplate").Enabled);
                Assert.True(Pole<ToolStripMenuItem>(lista, "mnuPopUp_PokazWplaty").Enabled);

                // In the payment window, the cash method and 120.00 of the 300.00 are entered and
                // saved.
                var boxes = Klik(() => Menu(lista, "mnuPopUp_NaniesWplate_Click"), okno: (f, b) => f is ObroNo::TorsaTec.F_RejestrVATkpWplaty_Add w && Po(w, b, () =>
                {
                    Ctl<ComboBox>(w, "cbSposobyZaplat").SelectedValue = "gotówka rej";
                    Ctl<Control>(w, "tbKwota").Text = "120.00";
                    Ctl<Button>(w, "btnSave").PerformClick();
                }));
                Bez(boxes);
                Assert.Equal(120.00M, Convert.ToDecimal(Scalar($"SELECT SUM(Kwota) FROM tblRejestrVatWplaty WHERE ID_RejestrVAT={id}")));

                // The payments window opens non-modal, so Klik leaves it alone; it is looked up
                // among the open forms and closed in its own finally.
                Bez(Klik(() => Menu(lista, "mnuPopUp_PokazWplaty_Click")));
                var wplaty = Application.OpenForms.OfType<ObroNo::TorsaTec.F_RejestrVATkpWplaty>().Single();
                try
                {
                    var bsW = Pole<BindingSource>(wplaty, "bs");
                    // Only this letter's payment is listed.
                    Assert.Equal(new[] { "FZ/WPL/2026" }, bsW.Cast<DataRowView>().Select(r => (string)r["Dokument"]));
                }
                finally
                {
                    Zamknij(wplaty);
                }

                Zaznacz(lista, id);
                grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(((DataRowView)r.DataBoundItem)["ID"]) == inne).Selected = true;
                // With two rows selected, the action is refused with a message and no payments
                // window opens.
                Assert.Equal(new[] { "Zaznaczono więcej wierszy - wybierz tylko jeden" }, Klik(() => Menu(lista, "mnuPopUp_PokazWplaty_Click")));
                Assert.Empty(Application.OpenForms.OfType<ObroNo::TorsaTec.F_RejestrVATkpWplaty>());
            }
            finally
            {
                Zamknij(lista);
            }
        }

        [Fact]
        public void PaymentOfALetterNumberedAbove32767_OpensForEditing()
        {
            // OverflowException before: the letter's ID went through a 16-bit conversion
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslSposobyZaplat (Nazwa, Zapl) SELECT 'gotówka rej', 1 WHERE NOT EXISTS (SELECT 1 FROM tslSposobyZaplat WHERE Nazwa='gotówka rej')");
            int id = Pismo("FZ/WPL/40000");
            // The letter's ID becomes 40000, above 32767, the largest signed 16-bit value; the VAT
            // rows below use the same ID.
            CommonInfo.ExecuteNonQuerySQL($"UPDATE tblRejestrP SET ID=40000, Kontrahent=0 WHERE ID={id}");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblRejestrVat (ID_RejestrP, SposobZaplaty, TerminZaplaty, Kwota, Wymagalny) VALUES (40000, 'gotówka rej', '20260201', 300.00, 1)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblRejestrVatSzcz (ID_RejestrVAT, VAT, Kwota, KwotaVAT, GrupaVAT) VALUES (40000, '23', 243.90, 56.10, 'A')");
            // One payment of 120.00, two fifths of the 300.00 total, so its VAT is two fifths of
            // 56.10: 22.44.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblRejestrVatWplaty (ID_RejestrVAT, Kwota, KwotaVAT, DataWplaty, SposobZaplaty) VALUES (40000, 120.00, 22.44, '20260120', 'gotówka rej')");
            var lista = Rejestr(40000);
            try
            {
                Bez(Klik(() => Menu(lista, "mnuPopUp_PokazWplaty_Click")));
                var wplaty = Application.OpenForms.OfType<ObroNo::TorsaTec.F_RejestrVATkpWplaty>().Single();
                try
                {
                    string kwota = null;
                    // Private AddEdit is called with false; the window that opens must show the
                    // stored 120.00, and it is cancelled without saving.
                    Bez(Klik(() => typeof(ObroNo::TorsaTec.F_RejestrVATkpWplaty).GetMethod("AddEdit", Ukryte).Invoke(wplaty, new object[] { false }),
                        okno: (f, b) => f is ObroNo::TorsaTec.F_RejestrVATkpWplaty_Add w && Po(w, b, () =>
                        {
                            kwota = Ctl<Control>(w, "tbKwota").Text;
                            w.DialogResult = DialogResult.Cancel;
                        })));
                    Assert.Equal(120.00M, decimal.Parse(kwota));
                }
                finally
                {
                    Zamknij(wplaty);
                }
            }
            finally
            {
                Zamknij(lista);
            }
        }

        [Fact]
        public void ReplyMadeToALetter_IsSavedAsAnOutgoingLetterWithItsAddress_AndOpensFromTheRegister_ButNotForALetterWithoutOne()
        {
            // The addressee expected to carry over onto the reply.
            int kto = Uzytkownik("Sekretariat (odp)");
            // Outgoing type (Kierunek 0) for the reply.
            int typ = Convert.ToInt32(Scalar("INSERT INTO tslRejestrTD (JK, Symbol, Nazwa, Kierunek) VALUES (1, 'ODP', 'Odpowiedź', 0); SELECT SCOPE_IDENTITY()"));
            int id = Pismo("Wezwanie/ODP", doKogo: kto);
            int bez = Pismo("Pismo/BEZ ODP");
            // The journal position typed in the search window to find the letter.
            string pozDz = Convert.ToString(Scalar($"SELECT PozDz FROM tblRejestrP WHERE ID={id}"));

            // The outgoing letter's window as the outgoing register opens it: "reply to" picks the incoming letter.
            using (var w = new ObroNo::ObroNo.F_RejestrW_Add(-1, "202601", new DateTime(2026, 1, 1), new DateTime(2026, 12, 31), -1))
            {
                // The window is shown modally inside klik, so Klik offers it to the first arm.
                // There, btnOdpowiedzNa opens the search window, which is offered to the second
                // arm and picks the letter. Back in the first arm, the sender is read and the
                // reply saved.
                var boxes = Klik(() => w.ShowDialog(), okno: (f, b) => f switch
                {
                    ObroNo::ObroNo.F_RejestrW_Add add => Po(add, b, () =>
                    {
                        Ctl<TextBox>(add, "tbDokument").Text = "ODP/1/2026";
                        Ctl<Button>(add, "btnOdpowiedzNa").PerformClick();
                        Assert.Equal("Urząd Skarbowy", Ctl<TextBox>(add, "tbNazwa").Text);
                        Ctl<ComboBox>(add, "cbTypDok").SelectedValue = typ;
                        Ctl<Button>(add, "btnSave").PerformClick();
                    }),
                    F_SearchForm s => Po(s, b, () =>
                    {
                        ((TextBox)typeof(F_SearchForm).GetField("tbValue", Ukryte).GetValue(s)).Text = pozDz; // the user types the letter's position
                        s.Search();
                        var bsS = (BindingSource)typeof(F_SearchForm).GetField("bs", Ukryte).GetValue(s);
                        // FindIndex gives the letter's row among the results; Choose then takes
                        // the current row.
                        bsS.Position = bsS.Cast<DataRowView>().ToList().FindIndex(r => Convert.ToInt32(r["ID"]) == id);
                        typeof(F_SearchForm).GetMethod("Choose", Ukryte).Invoke(s, null);
                    }),
                    _ => false,
                });
                Bez(boxes);
            }
            // Exactly one outgoing row refers to the incoming letter, with its sender, city and
            // addressee.
            var odp = CommonInfo.OpenSQLDataTable($"SELECT ID, Nazwa, Miasto, ID_Uzytkownika FROM tblRejestrW WHERE ID_RejestrP={id}").Rows.Cast<DataRow>().Single();
            Assert.Equal(("Urząd Skarbowy", "Kraków", kto), ((string)odp["Nazwa"], (string)odp["Miasto"], Convert.ToInt32(odp["ID_Uzytkownika"])));

            var lista = Rejestr(id);
            try
            {
                var menu = Pole<ToolStripMenuItem>(lista, "mnuPopUp_PokazDokOdp");
                void Otwieranie() => typeof(F_RejestrP).GetMethod("mnuPopUp_Opening", Ukryte).Invoke(lista, new object[] { null, new System.ComponentModel.CancelEventArgs() });
                // The test runs the menu's Opening before checking the item.
                Otwieranie();
                Assert.True(menu.Enabled);
                string odpowiedzNa = null;
                var boxes = Klik(() => Menu(lista, "mnuPopUp_PokazDokOdp_Click"), okno: (f, b) => f is ObroNo::ObroNo.F_RejestrW_Add add && Po(add, b, () =>
                {
                    odpowiedzNa = Ctl<TextBox>(add, "tbOdpowiedzNa").Text;
                    Assert.Equal("ODP/1/2026", Ctl<TextBox>(add, "tbDokument").Text);
                    Ctl<Button>(add, "btnExit").PerformClick();
                }));
                Bez(boxes);
                // Position, slash, period symbol: position 5 gives '5/202601'.
                Assert.Equal(pozDz + "/202601", odpowiedzNa);

                // The letter without a reply.
                lista.LoadData(bez);
                Otwieranie();
                Assert.False(menu.Enabled); // a letter with no reply offers none
            }
            finally
            {
                Zamknij(lista);
            }
        }

        [Fact]
        public void ScannedPagesOfALetter_AreShownFromTheRegister_AndAPageAddedThereIsKeptInThePagesDatabase()
        {
            int id = Pismo("Pismo/SKAN");
            CommonInfo.ExecuteNonQuerySQL($"DELETE FROM [obronorej_DocImg].dbo.tblRejestrP_Images WHERE ID_RejestrP={id}"); // the pages' database outlives the test database
            // Page 1 has no content, so the page added later becomes page 2.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO [obronorej_DocImg].dbo.tblRejestrP_Images (ID_RejestrP, Page, Image, Type, Uzytkownik) VALUES ({id}, 1, NULL, 'pdf', 'admin')");
            var lista = Rejestr(id);
            try
            {
                string[] strony = null;
                var boxes = Klik(() => Menu(lista, "mnuPopUp_PokazZalaczoneObrazy_Click"), okno: (f, b) => f is F_PodgladDok p && Po(p, b, () =>
                {
                    // Private DodajStrone adds a four-byte page typed pdf; then the list of pages
                    // is read and the window closed.
                    typeof(F_PodgladDok).GetMethod("DodajStrone", Ukryte).Invoke(p, new object[] { new byte[] { 0x25, 0x50, 0x44, 0x46 }, "pdf" });
                    strony = Pole<ListBox>(p, "lbStrony").Items.Cast<object>().Select(x => x.ToString()).ToArray();
                    p.Close();
                }));
                Bez(boxes);
                // Pages are numbered in order, with their type.
                Assert.Equal(new[] { "Strona 1 (pdf)", "Strona 2 (pdf)" }, strony);
                // The added bytes are stored as page 2 in the pages database.
                Assert.Equal(new byte[] { 0x25, 0x50, 0x44, 0x46 }, Scalar($"SELECT Image FROM [obronorej_DocImg].dbo.tblRejestrP_Images WHERE ID_RejestrP={id} AND Page=2"));
            }
            finally
            {
                Zamknij(lista);
            }
        }

        /// <summary>A letter received after the end of its reporting period is refused on saving, as one received before its start is.</summary>
        [Fact]
        public void LetterReceivedAfterItsReportingPeriod_IsRefusedAndNothingIsSaved()
        {
            int kto = Uzytkownik("Sekretariat (data)");
            // The period ends on the month's last day.
            using var add = new F_RejestrP_Add(-1, "202601", new DateTime(2026, 1, 1), new DateTime(2026, 1, 31), -1);
            string blad = null;
            // Only this window is taken; any other modal window is answered as a message box.
            var boxes = Klik(() => add.ShowDialog(), okno: (f, b) => f == add && Po(add, b, () =>
            {
                // Every required field is filled, so the receipt date is the only thing wrong.
                Ctl<ComboBox>(add, "cbTypDok").SelectedValue = TypDok();
                Ctl<ComboBox>(add, "cbDoKogo").SelectedValue = kto;
                Ctl<TextBox>(add, "tbDokument").Text = "Pismo/LUTY";
                Ctl<TextBox>(add, "tbNazwa").Text = "Urząd Skarbowy";
                var data = Ctl<gnCommonControls.gnDateTimePicker>(add, "dtpDataPrz");
                data.Value = new DateTime(2026, 2, 3);
                Ctl<Button>(add, "btnSave").PerformClick();
                // The error text set on the date picker.
                blad = Pole<ErrorProvider>(add, "errorProv").GetError(data);
                Wymus(add);
            }));
            // Only the general validation message appears.
            Assert.Equal(new[] { "Nie wszystkie pola zostały prawidłowo wypełnione" }, boxes);
            Assert.StartsWith("Data spoza zakresu okresu sprawozdawczego", blad);
            // Nothing is saved under the typed number.
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tblRejestrP WHERE Dokument='Pismo/LUTY'")));
        }

        /// <summary>An outgoing letter whose journal position the user clears is saved: the position may be empty (its column allows it).</summary>
        [Fact]
        public void OutgoingLetterWithItsJournalPositionCleared_IsSaved()
        {
            // Outgoing type for this letter.
            int typ = Convert.ToInt32(Scalar("INSERT INTO tslRejestrTD (JK, Symbol, Nazwa, Kierunek) VALUES (1, 'BPD', 'Pismo bez pozycji', 0); SELECT SCOPE_IDENTITY()"));
            int kto = Uzytkownik("Kancelaria (bez pozycji)");
            using var w = new ObroNo::ObroNo.F_RejestrW_Add(-1, "202601", new DateTime(2026, 1, 1), new DateTime(2026, 12, 31), -1);
            var boxes = Klik(() => w.ShowDialog(), okno: (f, b) => f == w && Po(w, b, () =>
            {
                Ctl<TextBox>(w, "tbDokument").Text = "WYCH/BEZ POZ";
                Ctl<TextBox>(w, "tbNazwa").Text = "Urząd Gminy";
                Ctl<ComboBox>(w, "cbTypDok").SelectedValue = typ;
                Ctl<ComboBox>(w, "cbDoKogo").SelectedValue = kto;
                Ctl<gnCommonControls.gnDateTimePicker>(w, "dtpDataPrz").Value = new DateTime(2026, 1, 20);
                // The journal position is cleared, while every other required field is filled.
                Ctl<TextBox>(w, "tbPozDz").Text = string.Empty;
                Ctl<Button>(w, "btnSave").PerformClick();
            }));
            Bez(boxes);
            // Exactly one outgoing letter is saved under the typed number.
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tblRejestrW WHERE Dokument='WYCH/BEZ POZ'")));
        }

        /// <summary>The VAT entry of a letter's KSeF invoice in euro, the rate of the day before the invoice's date known, keeps its amount in złoty at that rate.</summary>
        [Fact]
        public void VatEntryOfAKSeFInvoiceInEuro_KeepsItsAmountInZlotyAtTheRate()
        {
            // EUR rate of 4.3 per 1 euro, on the day before the invoice date set below.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslKursyWalut (IDWaluty, Dzien, Rok, NrTabeli, Kurs, Przelicznik) VALUES ('EUR', '20260109', 2026, '006/A/NBP/2026', 4.3, 1)");
            int id = Pismo("FV/EUR/2026");
            var vat = new ObroNo::ObroNo.F_RejestrVATkp_Add(id, 0, "202601")
            {
                SetKSEFFileName = Path.Combine(Path.GetTempPath(), "obronorej_eur.xml"), // as the letter hands over its invoice
                SetIDWaluty = "EUR",
                SetDataDokumentu = new DateTime(2026, 1, 10),
                SetKwotaDok = 100.00M,
            };
            try
            {
                Bez(Klik(vat.Show));
                var drv = Pole<DataRowView>(vat, "drv");
                // KwotaW keeps the euro amount of 100.00; Kwota is 100.00 at 4.3, which gives
                // 430.00 złoty.
                Assert.Equal((100.00M, 430.00M), (Convert.ToDecimal(drv["KwotaW"]), Convert.ToDecimal(drv["Kwota"])));
            }
            finally
            {
                Zamknij(vat);
            }
        }
    }
}
