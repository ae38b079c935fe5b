/*
 * Drives the ObroNo correspondence, register, payment, transfer, reminder and KSeF windows end to
 * end on a database reset once for the collection. Tests seed rows with SQL, open forms, set
 * controls or call private handlers and fields through reflection (Ctl, Pole, Klik), and then
 * check database rows, grid rows or files written. Modal windows block the calling thread, so
 * ZKomunikatami, WOknie and the tests' own WinForms timers answer them from timer ticks on the UI
 * thread and record their texts. Outside services (KSeF, the VAT white list, SMTP, exchange rates)
 * are served by local processes from the stubs folder on free ports. All tests share static
 * CommonInfo state and one database, so they run serially, and many restore in finally blocks the
 * settings, logins and rows that other tests depend on.
 */
extern alias ObroNo;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using KSEF20;
using lanroVio;
using TorsaTec;
using Xunit;
using F_SEK_KlasDok = ObroNo::ObroNo.F_SEK_KlasDok;
using F_SEK_KlasDok_Add = ObroNo::ObroNo.F_SEK_KlasDok_Add;
using F_UzytkownicySek = ObroNo::ObroNo.F_UzytkownicySek;
using F_HistoriaObiegu = ObroNo::ObroNo.F_HistoriaObiegu;
using F_JK_BankiWlasne_RejSzcz_Add = ObroNo::TorsaTec.F_JK_BankiWlasne_RejSzcz_Add;
using F_RejestrP_Add = ObroNo::ObroNo.F_RejestrP_Add;
using F_RejestrP = ObroNo::ObroNo.F_RejestrP;
using F_DokFirmy = ObroNo::ObroNo.F_DokFirmy;
using F_ImportRRObrot = ObroNo::ObroNo.F_ImportRRObrot;
using F_ToDoList = ObroNo::ObroNo.F_ToDoList;
using F_AnalizaPlatnosci = ObroNo::TorsaTec.F_AnalizaPlatnosci;
using F_AnalizaNaleznosci = ObroNo::TorsaTec.F_AnalizaNaleznosci;
using F_Przelewy_Zapis = ObroNo::TorsaTec.F_Przelewy_Zapis;
using F_Monity = ObroNo::TorsaTec.F_Monity;
using F_Monity_AddAutoFK = ObroNo::TorsaTec.F_Monity_AddAutoFK;
using F_RejestrVATkp = ObroNo::TorsaTec.F_RejestrVATkp;
using F_RejestrVATkp_AddFull = ObroNo::TorsaTec.F_RejestrVATkp_AddFull;
using F_NaleznosciFK = ObroNo::TorsaTec.F_NaleznosciFK;
using F_JK_BankiWlasne_Rej = ObroNo::TorsaTec.F_JK_BankiWlasne_Rej;
using F_JK_BankiWlasne_RejSzcz = ObroNo::TorsaTec.F_JK_BankiWlasne_RejSzcz;
using F_JK_BankiWlasne_RejSzcz_Rozlicz = ObroNo::TorsaTec.F_JK_BankiWlasne_RejSzcz_Rozlicz;

namespace Suite.Tests
{
    /// <summary>
    /// Serial for the same reason as the other collections: CommonInfo's connection, login and SMTP
    /// and company settings are static, and these tests change them.
    /// </summary>
    [CollectionDefinition("ObroNo", DisableParallelization = true)]
    public class ObroNoCollection : ICollectionFixture<ObroNoTests.Baza>
    {
    }

    /// <summary>007 ObroNo (correspondence and registers) behind its licence check, on a database of its own made from db/*.sql.</summary>
    [Collection("ObroNo")]
    public class ObroNoTests
    {
        /// <summary>
        /// Built once before the first test of the collection and disposed after the last. It
        /// resets the obrono database, gives the run its own settings file, and logs in as admin in
        /// unit 1.
        /// </summary>
        public sealed class Baza : IDisposable
        {
            public Baza()
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                // Selects the database the script rebuilds. It must match the Initial Catalog
                // below.
                psi.EnvironmentVariables["SUITE_DB"] = "obrono";
                // Blocks until the reset has finished, so the connection opened below sees a fresh
                // database.
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                // Settings of its own: the shared file of the test host is also written by other classes run at the same time.
                FormSettingStore.SettingsFile = Path.Combine(Path.GetTempPath(), "obrono_" + Guid.NewGuid().ToString("N") + ".settings.xml");
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=obrono;User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                CommonInfo.ModuleName = "OBRONO";
                // Unit 1, the JK value every seeded row in this class uses.
                CommonInfo.CurrentIDContext = (short)1;
            }

            /// <summary>
            /// Closes the shared connection and deletes the settings file made for this run.
            /// </summary>
            public void Dispose()
            {
                CommonInfo.Conn?.Close();
                File.Delete(FormSettingStore.SettingsFile);
            }
        }

        /// <summary>
        /// Used for plain reads and for INSERT followed by SELECT SCOPE_IDENTITY(), whose decimal
        /// result callers convert to int.
        /// </summary>
        static object Scalar(string sql) => CommonInfo.ReturnSingleValueFromSQL(sql);

        /// <summary>Runs action; every message box that comes up meanwhile is answered (a question with No) and its text kept.</summary>
        internal static List<string> ZKomunikatami(Action action, DialogResult pytanie = DialogResult.No, Func<Form, bool> inne = null)
        {
            // Texts in the order the boxes were first seen.
            var boxes = new List<string>();
            // Keeps each window from being answered or recorded twice on later ticks.
            var answered = new HashSet<Form>();
            // Windows already open before the action are never touched, so a list the test showed
            // earlier is not answered by mistake.
            var open = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // A WinForms timer ticks on the UI thread, even while a modal box opened by the action
            // runs its own message loop. That is how boxes get answered while action() is still
            // blocked inside ShowDialog.
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // a progress window is no message: whether a tick sees it depends on the machine's speed
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => !open.Contains(b) && b is not F_ProgressForm && answered.Add(b)).ToList())
                {
                    if (inne != null && inne(box)) continue; // a window the test answers itself
                    // The program's message boxes keep their text in a private field named
                    // msgbox_text. Any other window has no such field, and its title is recorded
                    // instead.
                    var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string;
                    boxes.Add(text ?? box.Text);
                    // A text with a question mark is treated as a question and gets pytanie, No
                    // unless the caller chose otherwise. Anything else gets OK. On a modal box,
                    // setting DialogResult closes it.
                    box.DialogResult = text != null && text.Contains("?") ? pytanie : DialogResult.OK;
                }
            };
            // Started before the action, so boxes opened synchronously by the action are already
            // being watched.
            timer.Start();
            action();
            // Runs queued messages once more before the list is returned. A modeless form the
            // action showed is also new, so when a tick sees it its title lands in the list; that
            // is why several tests expect exactly the form's own Text.
            Application.DoEvents();
            return boxes;
        }

        [Fact]
        public void DocumentClassification_AddedListedAndDeleted()
        {
            // -1 opens the window on a new record. Zapisz returns true and leaves the inserted key
            // in CurrID.
            using var add = new F_SEK_KlasDok_Add(-1);
            // The window's indexer returns the edit control bound to the named field.
            add["Symbol"].Text = "UMW";
            add["Nazwa"].Text = "Umowy";
            Assert.True(add.Zapisz());
            Assert.True(add.CurrID > 0);
            // The new row's JK is 1, the CurrentIDContext set by the fixture.
            Assert.Equal(1, Convert.ToInt32(Scalar($"SELECT JK FROM tslRejestrKlas WHERE ID={add.CurrID}")));

            using var lista = new F_SEK_KlasDok();
            // Loads the list positioned on the new key, so CurKlucz and CurWartosc read that row.
            lista.LoadData(add.CurrID);
            Assert.Equal(add.CurrID, Convert.ToInt32(lista.CurKlucz));
            Assert.Equal("Umowy", lista.CurWartosc("Nazwa"));

            // Deletes the row the list is positioned on, which is the one added above.
            lista.DeleteIt(false);
            Assert.Equal(0, Convert.ToInt32(Scalar($"SELECT COUNT(*) FROM tslRejestrKlas WHERE ID={add.CurrID}")));
        }

        [Fact]
        public void DocumentHandedOverToASecretariatUser_ShowsInItsHistory()
        {
            // One active user and one marked deleted (Del = 1). The selection list must show only
            // the first.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblRejestrUzytk (JK, Nazwa, SymDok, Del) VALUES (1, 'Jan Kowalski', 'JK', 0)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblRejestrUzytk (JK, Nazwa, SymDok, Del) VALUES (1, 'Usunięty', 'XX', 1)");
            int idDok = Convert.ToInt32(Scalar("INSERT INTO tblRejestrP (JK, RokObr, PozDz, DataPrz, Dokument) VALUES (1, '202601', 1, '20260105', 'Pismo 1'); SELECT SCOPE_IDENTITY()"));

            using var wybor = new F_UzytkownicySek();
            // An empty filter loads every user the list allows, and the count below proves the
            // deleted one is not among them.
            wybor.LoadData(string.Empty);
            Assert.Equal("Jan Kowalski", wybor.CurWartosc("Nazwa"));
            Assert.Equal(1, wybor.bs.Count);
            // The user handed the letter below is the list's current row.
            int idUzyt = wybor.CurID;

            // The helper class is looked up by name in the ObroNo assembly. Its static
            // Przekaz_Dokument takes the document ID, the user ID and -1, and returns whether the
            // handover was made.
            var przekaz = typeof(F_UzytkownicySek).Assembly.GetType("ObroNo.P88SekretariatHelperClass").GetMethod("Przekaz_Dokument");
            bool przekazano = false;
            // Runs inside ZKomunikatami so that any box the handover raises would be answered and
            // caught by the assertion below.
            var boxes = ZKomunikatami(() => przekazano = (bool)przekaz.Invoke(null, new object[] { idDok, idUzyt, -1 }));
            Assert.Empty(boxes);
            Assert.True(przekazano);

            using var historia = new F_HistoriaObiegu(idDok, "Pismo 1");
            // The history window counts one entry, the handover just made.
            Assert.Equal(1, historia.Count);
        }

        /// <summary>
        /// Writes a minimal KSeF invoice to a temporary file and returns its path. The number's
        /// slashes become underscores in the name, so FV/1/2026 goes to obrono_FV_1_2026.xml, and a
        /// second call with the same number overwrites that file. The buyer's tax number is fixed,
        /// and the KSeF intake test sets CommonInfo.CompanyVatID to the same digits.
        /// </summary>
        internal static string ZapiszFakture(string nip, string numer, decimal brutto)
        {
            var fa = new Faktura_v3
            {
                Naglowek = new TNaglowek { DataWytworzeniaFa = new DateTime(2026, 1, 10, 12, 0, 0) },
                Podmiot1 = new TFakturaPodmiot1 { DaneIdentyfikacyjne = new TPodmiot1 { NIP = nip, Nazwa = "Dostawca Sp. z o.o." }, Adres = new TAdres { KodKraju = "PL", AdresL1 = "ul. Polna 1", AdresL2 = "00-950 Warszawa" } },
                Podmiot2 = new TFakturaPodmiot2 { DaneIdentyfikacyjne = new TPodmiot2 { NIP = "1234563218", Nazwa = "Firma" } },
                Fa = new TFa { KodWaluty = "PLN", P_1 = new DateTime(2026, 1, 10), P_2 = numer, P_15 = brutto, Platnosc = new TFaPlatnosc { FormaPlatnosci = 6 } },
            };
            // Slashes would be read as folders, hence the replacement.
            string plik = Path.Combine(Path.GetTempPath(), "obrono_" + numer.Replace('/', '_') + ".xml");
            using (var w = File.Create(plik))
                new XmlSerializer<Faktura_v3>().Serialize(w, fa);
            return plik;
        }

        [Fact]
        public void KSeFInvoiceFile_IsReadStoredAndShown()
        {
            // The gross amount 1230.00 is checked later in the preview as "Kwota należności".
            string plik = ZapiszFakture("5260250274", "FV/1/2026", 1230.00M);
            // Returns the parsed invoice, or null with a message when the file is not such an
            // invoice, as the next test shows.
            var fa = TorsaTecCommonHelperClass.OpenKSEFXML(plik);
            Assert.NotNull(fa);
            Assert.Equal("FV/1/2026", fa.Fa.P_2);
            Assert.Equal("5260250274", fa.Podmiot1.DaneIdentyfikacyjne.NIP);

            // Returns the new tblDeklaracje ID. The stored XML is read back from its Zawartosc
            // column.
            int id = TorsaTecCommonHelperClass.SaveXMLToDatabase(plik, 1, "K", "FA", 3, 1, fa.Fa.P_1, fa.Fa.P_1, false, true);
            Assert.True(id > 0);
            string xml = (string)Scalar($"SELECT Zawartosc FROM tblDeklaracje WHERE ID={id}");
            Assert.Contains("FV/1/2026", xml);

            // The preview control parses the stored XML and lists label/value pairs in Pozycje.
            using var podglad = new UC_FakturaKSeFSzczegoly();
            podglad.LoadInvoice(xml);
            Assert.Contains(("Sprzedawca", "Dostawca Sp. z o.o."), podglad.Pozycje);
            // The amount is formatted with N2 in the current culture, the same way the control
            // formats it, so the test does not depend on the decimal separator.
            Assert.Contains(("Kwota należności", 1230.00M.ToString("N2")), podglad.Pozycje);

            // The date is written day-month-year, and the hash "ab+c/d==" becomes "ab-c_d": '+'
            // turns into '-', '/' into '_', and the '=' padding is dropped.
            Assert.Equal("https://qr.ksef.mf.gov.pl/invoice/5260250274/10-01-2026/ab-c_d", TorsaTecCommonHelperClass.BuildInvoiceVerificationUrl("https://qr.ksef.mf.gov.pl", "5260250274", fa.Fa.P_1, "ab+c/d=="));
        }

        [Fact]
        public void FileThatIsNoKSeFInvoice_IsRefusedWithAMessage()
        {
            string plik = Path.Combine(Path.GetTempPath(), "obrono_nie_faktura.xml");
            // A well-formed XML file that is not an invoice at all.
            File.WriteAllText(plik, "<JPK><KodFormularza kodSystemowy=\"JPK_V7M (2)\">JPK_VAT</KodFormularza></JPK>");
            Faktura_v3 fa = null;
            // The refusal comes as a message box, so the call runs inside ZKomunikatami, which
            // answers and records it.
            var boxes = ZKomunikatami(() => fa = TorsaTecCommonHelperClass.OpenKSEFXML(plik));
            Assert.Null(fa);
            Assert.Contains(boxes, b => b.Contains("Plik nie zawiera faktury KSEF w wersji 3"));
        }

        [Fact]
        public void PaymentOfAPurchaseDocumentInTheBankReport_IsBookedOnTheDocument()
        {
            // Own bank 7, a January report of it, and a purchase document whose VAT entry totals
            // 500.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksBankiWlasne (ID, JK, Nazwa, Konto) VALUES (7, 1, 'Bank Testowy', '11 1020 0000 0000 0000 0000 0000')");
            int idRap = Convert.ToInt32(Scalar("INSERT INTO fktBankiWlasne_Rej (ID_fksBankiWlasne, RokObr, NrRej, DataOd, DataDo) VALUES (7, '202601', 'WB/1', '20260101', '20260131'); SELECT SCOPE_IDENTITY()"));
            int idDok = Convert.ToInt32(Scalar("INSERT INTO tblRejestrP (JK, RokObr, PozDz, Dokument) VALUES (1, '202601', 2, 'FV/7/2026'); SELECT SCOPE_IDENTITY()"));
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblRejestrVat (ID_RejestrP, Kwota) VALUES ({idDok}, 500)");

            // -1 for both the line and the report. The line still ends up on the report created
            // above, as the first assertion below shows. The document is given as a purchase
            // register entry with 200 paid out of it.
            using var f = new F_JK_BankiWlasne_RejSzcz_Add(-1, -1, "202601")
            {
                WymusKierunek = KierunekDok.Rozchod,
                TypRejestruDok = TypRejestru.Przychodowy,
                SetIDRejestr = idDok,
                SetNrDokum = "FV/7/2026",
                SetKwota = 200M,
            };
            // SaveData returns true once the line is written, and its key is in CurrID.
            Assert.True(f.SaveData());

            var poz = CommonInfo.OpenSQLDataTable($"SELECT ID_fktBankiWlasne_Rej, Strona, Kwota, ID_RejestrP, Lp FROM fktBankiWlasne_RejSzcz WHERE ID={f.CurrID}").Rows[0];
            Assert.Equal(idRap, Convert.ToInt32(poz["ID_fktBankiWlasne_Rej"]));
            // Strona is true for a line forced to the outgoing side.
            Assert.True(Convert.ToBoolean(poz["Strona"]));
            Assert.Equal(200M, Convert.ToDecimal(poz["Kwota"]));
            Assert.Equal(idDok, Convert.ToInt32(poz["ID_RejestrP"]));
            // The first line of that report gets number 1.
            Assert.Equal(1, Convert.ToInt32(poz["Lp"]));
            // The same save books 200 of the document's 500 as a payment, linked both to the VAT
            // entry (keyed by the document ID) and to the new report line.
            Assert.Equal(200M, Convert.ToDecimal(Scalar($"SELECT SUM(Kwota) FROM tblRejestrVatWplaty WHERE ID_RejestrVAT={idDok} AND ID_fktBankiWlasne_RejSzcz={f.CurrID}")));
        }

        [Fact]
        public void BankReportLineWithoutAnAmount_IsNotSaved()
        {
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksBankiWlasne (ID, JK, Nazwa, Konto) VALUES (8, 1, 'Kasa', '-')");
            int idRap = Convert.ToInt32(Scalar("INSERT INTO fktBankiWlasne_Rej (ID_fksBankiWlasne, RokObr, NrRej, DataOd, DataDo) VALUES (8, '202601', 'RK/1', '20260101', '20260131'); SELECT SCOPE_IDENTITY()"));
            // Rows counted before the attempt, so the check does not depend on lines other tests
            // saved.
            int przed = Convert.ToInt32(Scalar("SELECT COUNT(*) FROM fktBankiWlasne_RejSzcz"));
            // A new line on the cash report with a document number but no amount.
            using var f = new F_JK_BankiWlasne_RejSzcz_Add(-1, idRap, "202601") { SetNrDokum = "KP/1" };
            // SaveData returns false and writes nothing.
            Assert.False(f.SaveData());
            Assert.Equal(przed, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM fktBankiWlasne_RejSzcz")));
            // The window's ErrorProvider is private, so it is read by reflection to get the
            // refusal text set on the amount box.
            var blad = (ErrorProvider)typeof(F_JK_BankiWlasne_RejSzcz_Add).GetField("errorProv", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            var kwota = f.Controls["tbKwota"];
            Assert.Equal("Kwota musi być większa od zera", blad.GetError(kwota));
        }

        [Fact]
        public void IncomingLetterWithAScannedPage_IsSavedForTheChosenSecretariatUser()
        {
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM [obrono_DocImg].dbo.tblRejestrP_Images"); // the pages' database outlives the test database
            // An incoming document type for the letter.
            int idPis = Convert.ToInt32(Scalar("INSERT INTO tslRejestrTD (JK, Symbol, Nazwa, Kierunek) VALUES (1, 'PIS', 'Pismo', 1); SELECT SCOPE_IDENTITY()"));
            // One active user and one deleted user, both in department 1. Only the first may be
            // offered as the recipient.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblRejestrUzytk (JK, Nazwa, ID_Dzialu, Del) VALUES (1, 'Sekretariat', 1, 0), (1, 'Były dział', 1, 1)");
            try
            {
                // -1 opens the window on a new incoming letter in the period, with that year's
                // date range.
                using var f = new F_RejestrP_Add(-1, "202601", new DateTime(2026, 1, 1), new DateTime(2026, 12, 31), -1);
                var boxes = ZKomunikatami(f.Show);
                Assert.Equal(new[] { f.Text }, boxes); // the form itself, no message
                var doKogo = (ComboBox)f.Controls.Find("cbDoKogo", true).Single();
                // The names in the recipient list's data source, used both to check the filter and
                // to find the index to select.
                var nazwy = ((DataTable)doKogo.DataSource).AsEnumerable().Select(r => (string)r["Nazwa"]).ToList();
                Assert.Contains("Sekretariat", nazwy);
                Assert.DoesNotContain("Były dział", nazwy);
                doKogo.SelectedIndex = nazwy.IndexOf("Sekretariat");
                var typDok = (ComboBox)f.Controls.Find("cbTypDok", true).Single();
                typDok.SelectedValue = idPis;
                f.Controls.Find("tbDokument", true).Single().Text = "Pismo 77";
                f.Controls.Find("tbNazwa", true).Single().Text = "Jan Nowak";
                // Position 61 in the period's daily log.
                f.Controls.Find("tbPozDz", true).Single().Text = "61";

                var strony = new DataTable();
                strony.Columns.Add("Page", typeof(int));
                strony.Columns.Add("Image", typeof(byte[]));
                strony.Columns.Add("Type", typeof(string));
                // A single four-byte page of type pdf.
                strony.Rows.Add(1, new byte[] { 0x25, 0x50, 0x44, 0x46 }, "pdf");
                // The window keeps scanned pages in its private imgList table. Setting it here
                // stands for a scan, so SaveData writes the page with the letter.
                typeof(F_RejestrP_Add).GetField("imgList", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, strony);
                // SaveData is private and is invoked directly; any box it shows would be recorded.
                boxes = ZKomunikatami(() => typeof(F_RejestrP_Add).GetMethod("SaveData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null));
                Assert.Empty(boxes); // no message

                var pismo = CommonInfo.OpenSQLDataTable($"SELECT Dokument, ID_Uzytkownika FROM tblRejestrP WHERE ID={f.CurrID}").Rows[0];
                Assert.Equal("Pismo 77", pismo["Dokument"]);
                // The letter is assigned to the chosen user's ID, not just the name.
                Assert.Equal(Scalar("SELECT ID FROM tblRejestrUzytk WHERE Nazwa='Sekretariat'"), pismo["ID_Uzytkownika"]);
                // The page is stored in the separate pages database under the letter's ID as page
                // 1, byte for byte.
                Assert.Equal(new byte[] { 0x25, 0x50, 0x44, 0x46 }, Scalar($"SELECT Image FROM [obrono_DocImg].dbo.tblRejestrP_Images WHERE ID_RejestrP={f.CurrID} AND Page=1"));
            }
            finally
            {
                CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblRejestrUzytk WHERE Nazwa IN ('Sekretariat', 'Były dział')"); // the other tests count the users
            }
        }

        [Fact]
        public void OutgoingLetter_GetsTheNextNumberOfItsMaskWithTheDepartmentsSymbolAndIsSaved()
        {
            // A department with the document symbol KAN, and a user who belongs to it.
            int idDz = Convert.ToInt32(Scalar("INSERT INTO tblRejestrUzytk (JK, Nazwa, SymDok, Del) VALUES (1, 'Kancelaria', 'KAN', 0); SELECT SCOPE_IDENTITY()"));
            int idU = Convert.ToInt32(Scalar($"INSERT INTO tblRejestrUzytk (JK, Nazwa, ID_Dzialu, Inicjaly, Del) VALUES (1, 'Ewa Kancelaria', {idDz}, 'EK', 0); SELECT SCOPE_IDENTITY()"));
            // Direction 0 for an outgoing letter type.
            int idTyp = Convert.ToInt32(Scalar("INSERT INTO tslRejestrTD (JK, Symbol, Nazwa, Kierunek) VALUES (1, 'WYCH', 'Pismo wychodzące', 0); SELECT SCOPE_IDENTITY()"));
            // An existing outgoing letter in period 202602 with sequence 00004. Both the next
            // daily position (2) and the next number (00005) follow from it.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblRejestrW (JK, RokObr, PozDz, DataPrz, Dokument, Arch) VALUES (1, '202602', 1, '20260203', '2026.02.KAN.00004', 0)");
            // The thread's culture is saved here and restored in the finally block, since the date
            // pattern set next would otherwise leak into other tests.
            var kultura = Thread.CurrentThread.CurrentCulture;
            var cul = (System.Globalization.CultureInfo)kultura.Clone(); // dd-MM-yyyy, as the program's start sets it
            cul.DateTimeFormat.DateSeparator = "-";
            cul.DateTimeFormat.ShortDatePattern = "dd-MM-yyyy";
            Thread.CurrentThread.CurrentCulture = cul;
            try
            {
                using var f = new ObroNo::ObroNo.F_RejestrW_Add(-1, "202602", new DateTime(2026, 1, 1), new DateTime(2026, 12, 31), -1);
                var boxes = ZKomunikatami(f.Show);
                Assert.Equal(new[] { f.Text }, boxes);
                // The window's private DataRowView of the record, read to see what the controls
                // are bound to.
                var drv = Pole<DataRowView>(f, "drv");
                Assert.Equal(2, Convert.ToInt32(drv["PozDz"])); // the next position of the year
                // A new letter's receipt date defaults to today.
                Assert.Equal(DateTime.Today, Ctl<gnCommonControls.gnDateTimePicker>(f, "dtpDataPrz").Value);
                Ctl<ComboBox>(f, "cbDoKogo").SelectedValue = idU;
                Ctl<ComboBox>(f, "cbTypDok").SelectedValue = idTyp;
                Ctl<gnCommonControls.gnDateTimePicker>(f, "dtpDataPrz").Value = new DateTime(2026, 2, 10);
                // Setting the picker writes through its binding straight into the record's
                // DataPrz.
                Assert.Equal(new DateTime(2026, 2, 10), drv["DataPrz"]);
                Ctl<TextBox>(f, "tbNazwa").Text = "Urząd Gminy";
                // The number button builds the next number from the mask. The default mask
                // <R4>.<MC>.<SD>.<N5> gives year, month and the department's symbol, then sequence
                // 00004 + 1 zero-padded to five digits: 2026.02.KAN.00005.
                boxes = ZKomunikatami(() => typeof(ObroNo::ObroNo.F_RejestrW_Add).GetMethod("btnDokument_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty }));
                Assert.Equal("2026.02.KAN.00005", Ctl<TextBox>(f, "tbDokument").Text);
                // Save runs after numbering, and its boxes are added to the same list.
                boxes.AddRange(ZKomunikatami(() => typeof(ObroNo::ObroNo.F_RejestrW_Add).GetMethod("SaveData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null)));
                Assert.Empty(boxes);
                var pismo = CommonInfo.OpenSQLDataTable($"SELECT Dokument, Nazwa, ID_Uzytkownika, DataPrz FROM tblRejestrW WHERE ID={f.CurrID}").Rows[0];
                Assert.Equal(new DateTime(2026, 2, 10), pismo["DataPrz"]);
                Assert.Equal("2026.02.KAN.00005", pismo["Dokument"]);
                Assert.Equal("Urząd Gminy", pismo["Nazwa"]);
                // The letter is assigned to the chosen user, not to the department.
                Assert.Equal(idU, Convert.ToInt32(pismo["ID_Uzytkownika"]));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = kultura;
                // Removes both users, because other tests count the users of the register.
                CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblRejestrUzytk WHERE Nazwa IN ('Kancelaria', 'Ewa Kancelaria')");
            }
        }

        [Fact]
        public void EnvelopeOfAnOutgoingLetter_IsSavedAsPdfWithItsAddress()
        {
            // Direction 0 again, for the envelope's letter type.
            int idTyp = Convert.ToInt32(Scalar("INSERT INTO tslRejestrTD (JK, Symbol, Nazwa, Kierunek) VALUES (1, 'KOP', 'List', 0); SELECT SCOPE_IDENTITY()"));
            // A user already marked deleted, enough to be referenced by the letter.
            int idU = Convert.ToInt32(Scalar("INSERT INTO tblRejestrUzytk (JK, Nazwa, Del) VALUES (1, 'Kancelaria kopert', 1); SELECT SCOPE_IDENTITY()"));
            using var lista = new ObroNo::ObroNo.F_RejestrW();
            var boxes = ZKomunikatami(lista.Show);
            // The letter is inserted in whichever period the list shows, so LoadData finds it
            // there.
            string okres = Pole<ToolStripComboBox>(lista, "tscbOkresSpraw").Text;
            int id = Convert.ToInt32(Scalar($"INSERT INTO tblRejestrW (JK, RokObr, PozDz, DataPrz, Dokument, ID_TypDok, ID_Uzytkownika, Nazwa, Ulica, Kod_Pocztowy, Miasto, Arch) VALUES (1, '{okres}', 1, CAST(GETDATE() AS date), 'Pismo kopertowe', {idTyp}, {idU}, 'Starostwo Powiatowe', 'Rynek 3', '34-100', 'Wadowice', 0); SELECT SCOPE_IDENTITY()"));
            // Reloads and positions on the new letter, because the envelope print works on the
            // current row.
            lista.LoadData(id);
            Application.DoEvents();
            var grid = Ctl<DataGridView>(lista, "dgMain");
            // Confirms the current row is the new letter before printing.
            Assert.Equal(id, (int)((DataRowView)grid.CurrentRow.DataBoundItem)["ID"]);
            // SharedFormsTests.PdfFromMenu gets the ObroNo assembly, the action that starts
            // printing, a PDF path and the list of texts. The text it returns is searched below
            // for the address.
            var text = SharedFormsTests.PdfFromMenu(typeof(F_RejestrP).Assembly,
                () => typeof(ObroNo::ObroNo.F_RejestrW).GetMethod("mnuPopUp_PrintEnvelope_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lista, new object[] { null, EventArgs.Empty }),
                Path.Combine(Path.GetTempPath(), "obrono_koperta.pdf"), boxes);
            lista.Close();
            Assert.Contains("Starostwo Powiatowe", text);
            Assert.Contains("Wadowice", text);
            // Apart from the list's own title, no box appeared.
            Assert.Empty(boxes.Where(b => b != lista.Text));
        }

        [Fact]
        public void OutgoingCorrespondenceRegister_PrintedFromItsListIsSavedAsPdfWithTheDaysLetters()
        {
            // A user marked deleted, enough for the letter to point at.
            int idU = Convert.ToInt32(Scalar("INSERT INTO tblRejestrUzytk (JK, Nazwa, Del) VALUES (1, 'Kancelaria rejestru', 1); SELECT SCOPE_IDENTITY()"));
            using var lista = new ObroNo::ObroNo.F_RejestrW();
            var boxes = ZKomunikatami(lista.Show);
            // The period the list shows, so the letter lands in the printed register.
            string okres = Pole<ToolStripComboBox>(lista, "tscbOkresSpraw").Text;
            // The letter is dated today, because the register print lists the day's letters.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblRejestrW (JK, RokObr, PozDz, DataPrz, Dokument, ID_Uzytkownika, Nazwa, Ulica, Kod_Pocztowy, Miasto, Arch) VALUES (1, '{okres}', 7, CAST(GETDATE() AS date), 'Pismo do rejestru', {idU}, 'Urząd Gminy Rejestrowej', 'Rynek 1', '34-100', 'Wadowice', 0)");
            // Klik calls the list's private print handler with a null sender.
            var text = SharedFormsTests.PdfFromMenu(typeof(F_RejestrP).Assembly, () => Klik(lista, "btnPrint_Click"), Path.Combine(Path.GetTempPath(), "obrono_rejestrw.pdf"), boxes);
            lista.Close();
            Assert.Empty(boxes.Where(b => b != lista.Text));
            Assert.Contains("Pismo do rejestru", text);
        }

        [Fact]
        public void SalesDocumentWithAPaymentOnEntry_IsSavedWithThePaymentBooked()
        {
            // A payment method named as the combo box's value, so it can be selected by name
            // below.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslSposobyZaplat (Nazwa, Zapl) VALUES ('przelew 30 dni', 0)");
            int idKl = Convert.ToInt32(Scalar("INSERT INTO tblKlienci (Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy) VALUES ('Sklep Pod Lipą', 'Lipowa 5', 'Bochnia', '32-700'); SELECT SCOPE_IDENTITY()"));
            // -1 opens a new sales document for period 202604.
            using var f = new ObroNo::TorsaTec.F_RejestrVATsp_Add(-1, 1, "202604");
            var boxes = ZKomunikatami(f.Show);
            // A new document shows today as its due date before anything is typed.
            Assert.Equal(DateTime.Today, Ctl<gnCommonControls.gnDateTimePicker>(f, "dtpTerminZaplaty").Value); // the new document's defaults are shown
            // The payer is given by customer ID typed into the box.
            Ctl<TextBox>(f, "tbIDPlatnika").Text = idKl.ToString();
            Ctl<TextBox>(f, "tbNrDokumentu").Text = "FS/4/2026";
            Ctl<ComboBox>(f, "cbSposobyZaplat").SelectedValue = "przelew 30 dni";
            Ctl<TextBox>(f, "tbKwota").Text = "1230.00";
            Ctl<TextBox>(f, "tbKwotaVAT").Text = "230.00";
            // 500 paid on entry, with no VAT in that payment.
            Ctl<TextBox>(f, "tbZaplacono").Text = "500.00";
            Ctl<TextBox>(f, "tbZaplVAT").Text = "0.00";
            boxes.AddRange(ZKomunikatami(() => typeof(ObroNo::TorsaTec.F_RejestrVATsp_Add).GetMethod("SaveData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null)));
            // Only the form's own title; the save raised no message.
            Assert.Equal(new[] { f.Text }, boxes);
            // DialogResult OK marks a successful save.
            Assert.Equal(DialogResult.OK, f.DialogResult);
            var dok = CommonInfo.OpenSQLDataTable($"SELECT IDPlatnika, Kwota, KwotaVAT, SposobZaplaty, TerminZaplaty FROM tblRejestrVATsp WHERE ID={f.CurrID}").Rows[0];
            Assert.Equal(idKl, Convert.ToInt32(dok["IDPlatnika"]));
            Assert.Equal(1230.00M, Convert.ToDecimal(dok["Kwota"]));
            Assert.Equal("przelew 30 dni", dok["SposobZaplaty"]);
            // The due date is saved as shown: today.
            Assert.Equal(DateTime.Today, dok["TerminZaplaty"]);
            // The amount paid on entry becomes a row in the sales payments table.
            Assert.Equal(500.00M, Convert.ToDecimal(Scalar($"SELECT SUM(Kwota) FROM tblRejestrVATspWplaty WHERE ID_RejestrVATsp={f.CurrID}")));
        }

        [Fact]
        public void PurchaseInvoiceChosenInTheRegister_BecomesATransferToItsSuppliersAccount()
        {
            // A current supplier whose default bank account is attached through its UID on the
            // next line.
            int idKl = Convert.ToInt32(Scalar("INSERT INTO tblKlienci (Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, Aktualny) VALUES ('Hurtownia Przelew', 'Składowa 9', 'Tarnów', '33-100', 1); SELECT SCOPE_IDENTITY()"));
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tslBanki (UID_MainTab, Domyslny, Nazwa, Konto) SELECT UID, 1, 'Bank H', '27 1140 2004 0000 3002 0135 5387' FROM tblKlienci WHERE IDOdbiorcy={idKl}");
            int idTyp = Convert.ToInt32(Scalar("INSERT INTO tslRejestrTD (JK, Symbol, Nazwa, Kierunek, TypR) VALUES (1, 'FZP', 'Faktura do zapłaty', 1, 1); SELECT SCOPE_IDENTITY()"));
            // A purchase letter of that supplier with its document type.
            int idP = Convert.ToInt32(Scalar($"INSERT INTO tblRejestrP (JK, RokObr, PozDz, DataPrz, Dokument, DataDok, Kontrahent, Nazwa, ID_TypDok) VALUES (1, '202601', 91, '20260120', 'FZ/91/2026', '20260118', {idKl}, 'Hurtownia Przelew', {idTyp}); SELECT SCOPE_IDENTITY()"));
            // 615 due by transfer, flagged as payable (Wymagalny = 1). This becomes the transfer
            // amount.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblRejestrVat (ID_RejestrP, SposobZaplaty, TerminZaplaty, Kwota, Wymagalny) VALUES ({idP}, 'przelew', '20260201', 615.00, 1)");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblRejestrVatSzcz (ID_RejestrVAT, VAT, Kwota, KwotaVAT, GrupaVAT) VALUES ({idP}, '23', 500.00, 115.00, 'A')");
            // The user's own account, read as the transfer's source account (KontoZ). The finally
            // block clears it again.
            FormSettingStore.SetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "Przelewy", "Konto", CommonInfo.ConnectionString, "61 1090 1014 0000 0712 1981 2874");
            try
            {
                using var rejestr = new F_RejestrVATkp();
                var okres = Pole<ToolStripComboBox>(rejestr, "tscbOkresSpraw"); // loaded without showing, as the KSeF test does
                // The toolbar combo box gets the form's binding context by hand. The form is never
                // shown, and a bound ComboBox needs a BindingContext before its DataSource and
                // SelectedValue work.
                okres.ComboBox.BindingContext = rejestr.BindingContext;
                // The private Load handler is called directly, since Show would not be called
                // here.
                typeof(F_RejestrVATkp).GetMethod("F_RejestrVATkp_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rejestr, new object[] { null, EventArgs.Empty });
                // The period is chosen after Load has filled its list and before Shown loads the
                // register for it.
                okres.ComboBox.SelectedValue = "202601";
                var grid = Pole<DataGridView>(rejestr, "dgMain");
                typeof(F_RejestrVATkp).GetMethod("F_RejestrVATkp_Shown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rejestr, new object[] { null, EventArgs.Empty }); // the list and the user's own account
                grid.ClearSelection();
                // Only the letter seeded above is selected, so the export makes one transfer.
                grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(((DataRowView)r.DataBoundItem)["ID"]) == idP).Selected = true;
                // The context menu's plain-transfer export, called by its private handler.
                var boxes = ZKomunikatami(() => typeof(F_RejestrVATkp).GetMethod("mnuPopUp_WyeksportujPrzelewTradycyjny_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rejestr, new object[] { null, EventArgs.Empty }));
                var przelew = CommonInfo.OpenSQLDataTable($"SELECT Kwota, Konto, KontoZ, Tresc1, DataPrzelewu FROM tblPrzelewy WHERE IDKontrahenta={idKl}").Rows;
                // On failure the message lists the texts of every box shown, so the cause is
                // visible.
                Assert.True(przelew.Count == 1, string.Join(" | ", boxes));
                Assert.Equal(615.00M, Convert.ToDecimal(przelew[0]["Kwota"]));
                Assert.Equal("27 1140 2004 0000 3002 0135 5387", przelew[0]["Konto"]);
                Assert.Equal("61 1090 1014 0000 0712 1981 2874", przelew[0]["KontoZ"]);
                Assert.Contains("FZ/91/2026", (string)przelew[0]["Tresc1"]);
                // The VAT entry is flagged as having a transfer (Przel).
                Assert.Equal(true, Convert.ToBoolean(Scalar($"SELECT Przel FROM tblRejestrVat WHERE ID_RejestrP={idP}")));
            }
            finally
            {
                // Clears the account setting so later tests start without it.
                FormSettingStore.SetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "Przelewy", "Konto", CommonInfo.ConnectionString, string.Empty);
            }
        }

        [Fact]
        public void PurchaseRegisterPrintSavesItsReportAsPdfWithTheInvoicesOfThePeriod()
        {
            // Received today, so the register print, which uses current dates, includes it.
            int idP = Convert.ToInt32(Scalar("INSERT INTO tblRejestrP (JK, RokObr, PozDz, DataPrz, Dokument, Nazwa) VALUES (1, '202601', 42, CAST(GETDATE() AS date), 'FZ/DRUK/1', 'Dostawca Druk'); SELECT SCOPE_IDENTITY()"));
            // A VAT entry with an amount, so the letter appears in the VAT register at all.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblRejestrVat (ID_RejestrP, SposobZaplaty, TerminZaplaty, Kwota, Wymagalny) VALUES ({idP}, 'przelew', CAST(GETDATE() AS date), 123.00, 1)");
            // The register is never shown. The print handler works on the form as constructed.
            using var rejestr = new F_RejestrVATkp();
            var boxes = new List<string>();
            var text = SharedFormsTests.PdfFromMenu(typeof(F_RejestrP).Assembly,
                () => typeof(F_RejestrVATkp).GetMethod("btnPrint_RejZak_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rejestr, new object[] { null, EventArgs.Empty }),
                Path.Combine(Path.GetTempPath(), "obrono_rejestrvat.pdf"), boxes);
            Assert.Contains("FZ/DRUK/1", text);
            Assert.Contains("Dostawca Druk", text);
            Assert.Empty(boxes);
        }

        [Fact]
        public void KSeFNumberWithAWrongChecksum_IsRefusedInThePurchaseInvoiceForm()
        {
            // Period 202605 exists only for this test; the add window needs it, and the finally
            // block removes it.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('202605', 0, '20260501', '20260531')");
            try
            {
                // -1 opens a new purchase invoice in that period.
                using var f = new F_RejestrVATkp_AddFull(-1, 1, "202605");
                ZKomunikatami(f.Show);
                Ctl<ComboBox>(f, "cbOznKSeF").SelectedValue = (byte)0; // an invoice of KSeF: its number is required
                var nr = Ctl<MaskedTextBox>(f, "mtbNrKSeF");
                // The box's Validating handler is invoked with its own CancelEventArgs. Cancel set
                // to true is the refusal.
                var sprawdz = typeof(F_RejestrVATkp_AddFull).GetMethod("mtbNrKSeF_Validating", BindingFlags.NonPublic | BindingFlags.Instance);
                // Seller's tax number, date and a reference part of a KSeF number, before its
                // checksum.
                string poczatek = "5260250274-20260510-0123456789AB";
                // The correct two-character checksum for that stem, from the KSeF client library.
                string dobra = KSeF.Client.Core.KsefNumberValidator.Checksum(poczatek);
                // A checksum that is surely wrong: "01" when the correct one is "00", otherwise
                // "00".
                nr.Text = poczatek + "-" + (dobra == "00" ? "01" : "00");
                var zle = new System.ComponentModel.CancelEventArgs();
                sprawdz.Invoke(f, new object[] { nr, zle });
                // The failing number is passed as the assertion's message.
                Assert.True(zle.Cancel, nr.Text);
                // The refusal text sits on the number box's ErrorProvider.
                Assert.Equal("Niepoprawna suma kontrolna numeru KSeF.", Pole<ErrorProvider>(f, "errorProv").GetError(nr));
                nr.Text = poczatek + "-" + dobra;
                var dobrze = new System.ComponentModel.CancelEventArgs();
                sprawdz.Invoke(f, new object[] { nr, dobrze });
                // With the correct checksum, validation lets focus move on.
                Assert.False(dobrze.Cancel, nr.Text);
                f.Close();
            }
            finally
            {
                CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblOkresySpraw WHERE Symbol = '202605'");
            }
        }

        [Fact]
        public void SuppliersVatStatus_IsCheckedOnTheWhiteListFromThePurchaseInvoiceFormAndKept()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
            // Port 0 makes the system pick a free port. The listener is stopped right away,
            // leaving that port for the white-list process.
            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            string url = $"http://127.0.0.1:{((System.Net.IPEndPoint)probe.LocalEndpoint).Port}/";
            probe.Stop();
            // Runs the white-list process under mono from the solution folder, on the chosen
            // address, serving the answers in its CSV file.
            using var lista = Process.Start(new ProcessStartInfo("mono", $"stubs/WhiteList/bin/Debug/WhiteList.exe {url} stubs/WhiteList/podatnicy.csv") { WorkingDirectory = dir.FullName, UseShellExecute = false, RedirectStandardOutput = true });
            // Blocks until the process prints its first line, so no request is sent before it
            // listens.
            lista.StandardOutput.ReadLine(); // listening
            // Points the white-list client at the local process.
            GUSLib.BialaLista.AdresSerwisu = url;
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('202607', 0, '20260701', '20260731')");
            // A supplier whose tax number is stored both with dashes and as bare digits.
            int idKl = Convert.ToInt32(Scalar("INSERT INTO tblKlienci (Nazwa_Firmy, NIP, NIP_BEZ, Aktualny) VALUES ('Przykładowa Spółka', '123-456-32-18', '1234563218', 1); SELECT SCOPE_IDENTITY()"));
            try
            {
                using var f = new F_RejestrVATkp_AddFull(-1, 1, "202607");
                ZKomunikatami(f.Show);
                // The supplier is picked by typing its customer ID.
                Ctl<Control>(f, "tbKlient").Text = idKl.ToString();
                // The check is made for the invoice's document date.
                Ctl<gnCommonControls.gnDateTimePicker>(f, "dtpDataDok").Value = new DateTime(2026, 7, 10);
                // The status link's private click handler, with an empty link argument. The check
                // result window is closed by the test itself and is not recorded.
                var boxes = ZKomunikatami(() => typeof(F_RejestrVATkp_AddFull).GetMethod("lblStatusVAT_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, new LinkLabelLinkClickedEventArgs(null) }), inne: w =>
                {
                    if (w is not GUSLib.F_CheckVATWLActivity wl) return false;
                    Ctl<Button>(wl, "btnExit").PerformClick(); // the answer shown: closed
                    return true;
                });
                Assert.Empty(boxes);
                // The label shows the result and the date it applies to.
                Assert.Equal("VAT aktywny na dzień 10-07-2026", Ctl<LinkLabel>(f, "lblStatusVAT").Text);
                var stan = CommonInfo.OpenSQLDataTable($"SELECT Typ, Stan, DataSpr, RefID FROM tblKlienciStatusVAT WHERE IDOdbiorcy={idKl}").Rows.Cast<DataRow>().Single();
                // One stored status row: type 0, state 1, checked for the document date.
                Assert.Equal((0, 1, new DateTime(2026, 7, 10)), (Convert.ToInt32(stan["Typ"]), Convert.ToInt32(stan["Stan"]), (DateTime)stan["DataSpr"]));
                // The check's reference ID from the service is stored with it.
                Assert.False(string.IsNullOrEmpty(stan["RefID"] as string));
                f.Close();
            }
            finally
            {
                // Stops the white-list process whatever the outcome.
                lista.Kill();
                CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblOkresySpraw WHERE Symbol = '202607'");
            }
        }

        [Fact]
        public void SupplierAddedFromThePurchaseInvoiceForm_IsTakenFromTheBusinessRegisterAndSetOnTheInvoice()
        {
            // GUSLibTests.StandIns is held for the whole test and disposed at its end.
            using var rejestr = new GUSLibTests.StandIns();
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('202608', 0, '20260801', '20260831')");
            // The PL country row is added only if it is missing, so the test also works where it
            // already exists.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslKraje (IDKraju, Nazwa) SELECT 'PL', 'Polska' WHERE NOT EXISTS (SELECT 1 FROM tslKraje WHERE IDKraju = 'PL')");
            try
            {
                using var f = new F_RejestrVATkp_AddFull(-1, 1, "202608");
                ZKomunikatami(f.Show);
                var boxes = new List<string>();
                // A deadline for the timer below. After it, any open modal window is cancelled
                // instead of driven.
                var koniec = DateTime.Now.AddSeconds(60);
                using var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (_, _) =>
                {
                    // Only visible modal windows are driven; the invoice window itself is
                    // modeless.
                    foreach (var w in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Modal).ToList())
                    {
                        if (DateTime.Now > koniec) { boxes.Add("zamknięte po czasie: " + w.Text); w.DialogResult = DialogResult.Cancel; continue; } // never hang
                        // The register lookup window. Its status label shows whether the login
                        // gave a session.
                        if (w is GUSLib.F_DaneZGUS g)
                        {
                            // Once the login gave a session: the REGON typed and Pobierz clicked.
                            var status = Ctl<Control>(g, "lblStatus").Text;
                            // An error status cancels the lookup.
                            if (status.StartsWith("Błąd")) g.DialogResult = DialogResult.Cancel;
                            else if (status.StartsWith("Ustanowiono") && g.Tag == null)
                            {
                                // The Tag marks the window as handled, so the REGON is typed and
                                // the search started only once.
                                g.Tag = "szukam";
                                Ctl<Control>(g, "tbNIP_REGON").Text = "140530229";
                                // The click is posted rather than run inside the tick, so the tick
                                // returns before the search's own windows open.
                                g.BeginInvoke(new Action(Ctl<Button>(g, "btnCheckIt").PerformClick));
                            }
                        }
                        else if (w.GetType().Name == "F_Klienci_Add")
                        {
                            // Each customer card is handled once.
                            if (w.Tag != null) continue;
                            w.Tag = "z GUS"; // the card: filled from the register, given an acronym and saved
                            // Posted like the search click, so the card's own message boxes appear
                            // after this tick ends and later ticks can answer them.
                            w.BeginInvoke(new Action(() =>
                            {
                                // Fills the card from the register, sets an acronym, and calls
                                // SaveData(true).
                                w.GetType().GetMethod("btnPobierzZGUS_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(w, new object[] { null, EventArgs.Empty });
                                Pole<TextBox>(w, "tbAkronim").Text = "STOLARZ 7";
                                w.GetType().GetMethod("SaveData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(w, new object[] { true });
                            }));
                        }
                        else if (w != f && w.Tag == null)
                        {
                            // Any other window is answered once and recorded.
                            w.Tag = "odpowiedziano";
                            var text = w.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(w) as string;
                            boxes.Add(text ?? w.Text);
                            // The "found the firm" question is answered Yes so its data is taken;
                            // anything else gets OK.
                            w.DialogResult = text != null && text.StartsWith("Znalazłem firmę") ? DialogResult.Yes : DialogResult.OK;
                        }
                    }
                };
                timer.Start();
                // The add-supplier button blocks until the whole chain of windows closes. Only
                // then is the timer stopped.
                Ctl<Button>(f, "btnKlientAdd").PerformClick();
                timer.Stop();
                // Exactly one box, the "found the firm" question. Any other box shows up in the
                // failure message.
                Assert.True(boxes.Count == 1 && boxes[0].StartsWith("Znalazłem firmę"), string.Join(" | ", boxes));
                // The supplier box now holds the new customer's ID.
                int idKl = Convert.ToInt32(Ctl<Control>(f, "tbKlient").Text);
                var klient = CommonInfo.OpenSQLDataTable($"SELECT Nazwa_Firmy, Miasto, NIP_BEZ, REGON FROM tblKlienci WHERE IDOdbiorcy={idKl}").Rows.Cast<DataRow>().Single();
                // The customer row carries the name, city, tax number and REGON the register
                // answered with.
                Assert.Equal(new object[] { "Jan Testowy Usługi Stolarskie", "Kraków", "7740073123", "140530229" }, klient.ItemArray);
                f.Close();
            }
            finally
            {
                CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblOkresySpraw WHERE Symbol = '202608'");
            }
        }

        [Fact]
        public void SettingsSaveTheDocumentNumberMaskThatTheOutgoingRegisterReads()
        {
            try
            {
                // The settings window, opened as it is before any mask is saved.
                using var f = new ObroNo::ObroNo.F_Parametry();
                var boxes = ZKomunikatami(f.Show);
                var maska = Ctl<TextBox>(f, "tbMaskaNrDok");
                Assert.Equal("<R4>.<MC>.<SD>.<N5>", maska.Text); // none saved yet: the default
                // A mask with the department symbol, a three-digit sequence and the four-digit
                // year.
                maska.Text = "<SD>/<N3>/<R4>";
                boxes.AddRange(ZKomunikatami(Ctl<Button>(f, "btnSave").PerformClick));
                Assert.Empty(boxes.Where(b => b != f.Text));
                // The mask is stored as a system setting of OBRONO under Parametry/MaskaNrDok.
                Assert.Equal("<SD>/<N3>/<R4>", FormSettingStore.GetSysVarsText("OBRONO", "Parametry", "MaskaNrDok", CommonInfo.ConnectionString, string.Empty));
            }
            finally
            {
                // Writes the default mask back, so the outgoing-letter numbering test sees
                // <R4>.<MC>.<SD>.<N5>.
                FormSettingStore.SetSysVarsText("OBRONO", "Parametry", "MaskaNrDok", "Maska numerowania dokumentów", CommonInfo.ConnectionString, "<R4>.<MC>.<SD>.<N5>");
            }
        }

        [Fact]
        public void IncomingRegistersPrintSavesItsReportAsPdfThroughTheProgramsOwnPrintWindow()
        {
            // A letter received today in period 202601.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblRejestrP (JK, RokObr, PozDz, DataPrz, Dokument, Nazwa) VALUES (1, '202601', 41, CAST(GETDATE() AS date), 'Pismo do PDF', 'Nadawca PDF')");
            // The list is never shown; its print handler is called on the form as constructed.
            using var lista = new F_RejestrP();
            var boxes = new List<string>();
            var text = SharedFormsTests.PdfFromMenu(typeof(F_RejestrP).Assembly,
                () => typeof(F_RejestrP).GetMethod("btnPrint_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lista, new object[] { null, EventArgs.Empty }),
                Path.Combine(Path.GetTempPath(), "obrono_rejestrp.pdf"), boxes);
            // The text of the saved PDF holds the letter's number.
            Assert.Contains("Pismo do PDF", text);
            Assert.Empty(boxes);
        }

        [Fact]
        public void IncomingRegistersReportGoesOutByMailFromTheProgramsOwnPrintWindow()
        {
            // A letter received today, so the mailed report has a row.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblRejestrP (JK, RokObr, PozDz, DataPrz, Dokument, Nazwa) VALUES (1, '202601', 43, CAST(GETDATE() AS date), 'Pismo do poczty', 'Nadawca poczty')");
            // The SMTP stand-in on a free port of this machine, as the program's mail settings name it.
            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            // A free port picked by the system and released for the SMTP process.
            int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // A new folder where the SMTP process writes each received message as a file.
            string folder = Path.Combine(Path.GetTempPath(), "obrono-mail-" + Guid.NewGuid().ToString("N"));
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
            // Starts the SMTP process under mono on that port and folder.
            using var smtp = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(dir.FullName, "stubs", "SmtpServer", "bin", "Debug", "SmtpServer.exe")}\" {port} \"{folder}\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // Waits for its first output line, so no mail is sent before it listens.
            smtp.StandardOutput.ReadLine();
            // The program's mail template. It is written only when missing, and then removed again
            // in the finally block.
            var szablon = CommonInfo.GetFilesPath("Szablony", CommonInfo.ModuleName, "Mailing.html");
            bool bylSzablon = File.Exists(szablon);
            if (!bylSzablon) File.WriteAllText(szablon, "<p>W załączeniu raport.</p>");
            using var lista = new F_RejestrP();
            var boxes = new List<string>();
            try
            {
                // The program's mail settings, pointed at the local SMTP process. They are cleared
                // again in the finally block.
                CommonInfo.SMTPSerwer = "127.0.0.1";
                CommonInfo.SMTPPort = port;
                CommonInfo.SMTPEmail = "sekretariat@example.com";
                Form print = null, mail = null;
                // Windows open before the print are ignored by the timer.
                var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
                using var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (_, _) =>
                {
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !before.Contains(f)).ToList())
                    {
                        // The program's print window: the e-mail button is clicked by a posted
                        // call, not inside the tick.
                        if (print == null && f.GetType().Name == "F_PrintFR")
                        {
                            print = f; // the user clicks "e-mail"
                            f.BeginInvoke((Action)Pole<Button>(f, "btnSendEMAIL").PerformClick);
                        }
                        else if (mail == null && f.GetType().Name == "F_SendMail")
                        {
                            mail = f; // types the recipient and the subject (this report has no name of its own) and sends
                            f.Controls.Find("tbMailTo", true).Single().Text = "urzad@example.com";
                            f.Controls.Find("tbTytul", true).Single().Text = "Rejestr korespondencji";
                            // The send is posted too, so its outcome box is answered by a later
                            // tick.
                            f.BeginInvoke((Action)((Button)f.Controls.Find("btnWyslijLicencje", true).Single()).PerformClick);
                        }
                        else if (f.Modal && f.DialogResult == DialogResult.None && f != print && f != mail)
                        {
                            var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as string ?? f.Text;
                            boxes.Add(text);
                            f.DialogResult = text.StartsWith("Czy chcesz wysłać raport PDF") ? DialogResult.Yes : DialogResult.OK;
                        }
                    }
                };
                timer.Start();
                // Starts the print. Closing of the print and mail windows is left to the finally
                // block.
                typeof(F_RejestrP).GetMethod("btnPrint_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lista, new object[] { null, EventArgs.Empty });
                // Polls up to 300 × 50 ms, about 15 seconds, until a mail file exists and both
                // boxes have been seen.
                for (int i = 0; i < 300 && !(Directory.Exists(folder) && Directory.GetFiles(folder).Length > 0 && boxes.Count >= 2); i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                // The question with no customer address, then the confirmation that the mail went
                // out.
                Assert.Equal(new[] { "Czy chcesz wysłać raport PDF na adres e-mail klienta:  - brak adresu - ", "E-Mail został wysłany" }, boxes);
                // The single message file, parsed with MimeKit.
                using var message = MimeKit.MimeMessage.Load(Assert.Single(Directory.GetFiles(folder)));
                Assert.Equal("urzad@example.com", message.To.Mailboxes.Single().Address);
                Assert.Equal(("sekretariat@example.com", "Rejestr korespondencji"), (message.From.Mailboxes.Single().Address, message.Subject));
                // One attachment, a PDF file.
                Assert.EndsWith(".pdf", message.Attachments.OfType<MimeKit.MimePart>().Single().FileName);
            }
            finally
            {
                CommonInfo.SMTPSerwer = string.Empty;
                CommonInfo.SMTPEmail = string.Empty;
                // Closes the print and mail windows if they are still open.
                foreach (var f in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name is "F_PrintFR" or "F_SendMail").ToList()) f.Close();
                if (!bylSzablon) File.Delete(szablon);
                // Kills the SMTP process and waits up to five seconds for it to exit before its
                // folder is deleted.
                smtp.Kill();
                smtp.WaitForExit(5000);
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void CompanyDocumentsAreListedFromThePagesDatabaseWithTheirPageCount()
        {
            // A document written straight into the pages database.
            int id = Convert.ToInt32(Scalar("INSERT INTO [obrono_DocImg].dbo.tblDokWykaz (JK, Grupa, Nazwa, Lokalizacja) VALUES (1, 'Umowy', 'Umowa najmu', 'Szafa 1'); SELECT SCOPE_IDENTITY()"));
            // Two pages with no image data; only the number of page rows counts.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO [obrono_DocImg].dbo.tblDokWykaz_Images (ID_DokWykaz, Page, Image, Type) VALUES ({id}, 1, NULL, 'pdf'), ({id}, 2, NULL, 'pdf')");
            using var f = new F_DokFirmy();
            var boxes = ZKomunikatami(f.Show);
            Assert.DoesNotContain(boxes, b => b.StartsWith("Błąd"));
            // The list's private table, read to find the document's row.
            var dt = (DataTable)typeof(F_DokFirmy).GetField("dt", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            var wiersz = dt.Select($"ID={id}").Single();
            Assert.Equal("Umowa najmu", wiersz["Nazwa"]);
            // IleObrazow counts the page rows: 2.
            Assert.Equal(2, Convert.ToInt32(wiersz["IleObrazow"]));
        }
        [Fact]
        public void CompanyDocumentAddedFromItsList_IsSavedWithItsPageInThePagesDatabase()
        {
            using var f = new F_DokFirmy();
            // Showing the list raises no error box.
            Assert.DoesNotContain(ZKomunikatami(f.Show), b => b.StartsWith("Błąd"));
            int? id = null;
            // The add window is filled and saved by the callback, which returns true so its title
            // is not recorded.
            var boxes = ZKomunikatami(() => typeof(F_DokFirmy).GetMethod("btnAdd_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty }), inne: w =>
            {
                if (w.GetType().Name != "F_DokFirmy_Add") return false;
                Ctl<ComboBox>(w, "cbGrupa").Text = "Uchwały";
                Ctl<TextBox>(w, "tbNazwa").Text = "Uchwała zarządu 3/2026";
                Ctl<TextBox>(w, "tbLokalizacja").Text = "Segregator 2";
                var strony = new DataTable(); // one scanned page, as the preview hands it on
                strony.Columns.Add("Page", typeof(int));
                strony.Columns.Add("Image", typeof(byte[]));
                strony.Columns.Add("Type", typeof(string));
                // A single four-byte page of type pdf.
                strony.Rows.Add(1, new byte[] { 0x25, 0x50, 0x44, 0x46 }, "pdf");
                // The window's private imgList, set as a scan would leave it, so the save writes
                // the page.
                w.GetType().GetField("imgList", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(w, strony);
                Ctl<Button>(w, "btnSave").PerformClick();
                // CurrID is read by reflection after the save, holding the new document's key.
                id = (int)w.GetType().GetProperty("CurrID").GetValue(w);
                return true;
            });
            Assert.Empty(boxes); // no message
            Assert.NotNull(id);
            var dok = CommonInfo.OpenSQLDataTable($"SELECT JK, Grupa, Nazwa, Lokalizacja, Uzytkownik FROM [obrono_DocImg].dbo.tblDokWykaz WHERE ID={id}").Rows.Cast<DataRow>().Single();
            // JK from the context, and the user name of the login.
            Assert.Equal(new object[] { (short)1, "Uchwały", "Uchwała zarządu 3/2026", "Segregator 2", "admin" }, new[] { Convert.ToInt16(dok["JK"]), dok["Grupa"], dok["Nazwa"], dok["Lokalizacja"], dok["Uzytkownik"] });
            // The page stored under the new document's ID, byte for byte.
            Assert.Equal(new byte[] { 0x25, 0x50, 0x44, 0x46 }, Scalar($"SELECT Image FROM [obrono_DocImg].dbo.tblDokWykaz_Images WHERE ID_DokWykaz={id} AND Page=1"));
            var dt = (DataTable)typeof(F_DokFirmy).GetField("dt", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            Assert.Equal(1, Convert.ToInt32(dt.Select($"ID={id}").Single()["IleObrazow"])); // the list reloaded with it
            f.Close();
        }
        /// <summary>Clicks Add in a dictionary list (as its menu opens it) and lets fill answer the edit window.</summary>
        static List<string> DodajWSlowniku(Form lista, Action<Form> fill)
        {
            // An exception thrown by fill is caught inside the tick and kept here.
            Exception blad = null;
            // Calls the Add handler of the shared dictionary base class on the given list.
            var boxes = ZKomunikatami(() => typeof(F_Slownik).GetMethod("btnAdd_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lista, new object[] { null, EventArgs.Empty }), inne: w =>
            {
                // Only a modal edit window goes to fill. Message boxes and modeless windows are
                // left to ZKomunikatami.
                if (!w.Modal || w.GetType().Name.StartsWith("MessageBox")) return false;
                try { fill(w); }
                catch (Exception ex) { blad = ex; w.DialogResult = DialogResult.Cancel; } // never throw in the timer
                return true;
            });
            // The exception from the edit window is rethrown after the dialog has closed, wrapped
            // to show where it came from.
            if (blad != null) throw new Exception("in the edit window", blad);
            return boxes;
        }

        [Fact]
        public void ReportingPeriodOverlappingAnotherIsRefusedAndANewOneIsAddedToItsList()
        {
            using var lista = new ObroNo::ObroNo.F_OkresySpraw();
            Assert.DoesNotContain(ZKomunikatami(lista.Show), b => b != lista.Text);
            string blad = null;
            // The first save is refused, the start date is corrected, and the second save goes
            // through, all inside one open window.
            var boxes = DodajWSlowniku(lista, w =>
            {
                Ctl<TextBox>(w, "tbSymbol").Text = "2030";
                Ctl<DateTimePicker>(w, "dtpDataOd").Value = new DateTime(2026, 1, 15); // inside 202601
                Ctl<DateTimePicker>(w, "dtpDataDo").Value = new DateTime(2030, 12, 31);
                Ctl<Button>(w, "btnSave").PerformClick();
                // The refusal text on the start date box, read before the date is corrected.
                blad = Pole<ErrorProvider>(w, "errorProv").GetError(Ctl<DateTimePicker>(w, "dtpDataOd"));
                // After the refusal the window stays open.
                Assert.NotEqual(DialogResult.OK, w.DialogResult);
                Ctl<DateTimePicker>(w, "dtpDataOd").Value = new DateTime(2030, 1, 1);
                Ctl<Button>(w, "btnSave").PerformClick();
            });
            Assert.Empty(boxes);
            // The text read after the first save.
            Assert.Equal("Data zawiera się w już istniejącym okresie", blad);
            var okres = CommonInfo.OpenSQLDataTable("SELECT DataOd, DataDo, Domyslny FROM tblOkresySpraw WHERE Symbol = '2030'").Rows.Cast<DataRow>().Single();
            // The period is saved with the corrected start date and is not the default period.
            Assert.Equal((new DateTime(2030, 1, 1), new DateTime(2030, 12, 31), false), ((DateTime)okres["DataOd"], (DateTime)okres["DataDo"], Convert.ToBoolean(okres["Domyslny"])));
            Assert.Equal("2030", lista.CurKlucz); // the list reloaded on it
            lista.Close();
        }

        [Fact]
        public void CostClassWithASymbolInUse_IsRefusedAndANewOneIsAddedForTheUnit()
        {
            // An active cost class with symbol MAT in unit 1, which the first attempt repeats.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslRejestrTKoszt (JK, Symbol, Nazwa, Nieaktywny) VALUES (1, 'MAT', 'Materiały', 0)");
            using var lista = new ObroNo::TorsaTec.F_Rej_KlasKoszt();
            Assert.DoesNotContain(ZKomunikatami(lista.Show), b => b != lista.Text);
            string blad = null;
            var boxes = DodajWSlowniku(lista, w =>
            {
                Ctl<Control>(w, "tbSymbol").Text = "MAT";
                Ctl<Control>(w, "tbNazwa").Text = "Usługi obce";
                Ctl<Control>(w, "tbKonto").Text = "402";
                w.BeginInvoke(new Action(() => // out of the timer: the refusal's message box is answered by it
                {
                    Ctl<Button>(w, "btnSave").PerformClick();
                    // The refusal text on the symbol box, read after the first save.
                    blad = Pole<ErrorProvider>(w, "errorProv").GetError(Ctl<Control>(w, "tbSymbol"));
                    Ctl<Control>(w, "tbSymbol").Text = "USL";
                    Ctl<Button>(w, "btnSave").PerformClick();
                    if (w.Visible) w.DialogResult = DialogResult.Cancel; // never hang
                }));
            });
            // A single box: the notice that not all fields are filled in, shown by the refused
            // save.
            Assert.Equal(new[] { "Nie wszystkie pola zostały prawidłowo wypełnione" }, boxes);
            // The specific reason, on the symbol box.
            Assert.Equal("Taki symbol dokumentu już istnieje", blad);
            var klasa = CommonInfo.OpenSQLDataTable("SELECT ID, JK, Nazwa, Konto FROM tslRejestrTKoszt WHERE Symbol = 'USL'").Rows.Cast<DataRow>().Single();
            // The new class belongs to unit 1 and keeps its name and account.
            Assert.Equal(new object[] { 1, "Usługi obce", "402" }, new[] { Convert.ToInt32(klasa["JK"]), klasa["Nazwa"], klasa["Konto"] });
            Assert.Equal(Convert.ToInt32(klasa["ID"]), Convert.ToInt32(lista.CurKlucz)); // the list reloaded on it
            lista.Close();
        }

        [Fact]
        public void OutgoingLetterType_IsAddedWithItsStampAndWeight()
        {
            using var lista = new ObroNo::ObroNo.F_TypKorWych();
            Assert.DoesNotContain(ZKomunikatami(lista.Show), b => b != lista.Text);
            var boxes = DodajWSlowniku(lista, w =>
            {
                Ctl<Control>(w, "tbSymbol").Text = "POL";
                Ctl<Control>(w, "tbNazwa").Text = "List polecony";
                // Typed with the current culture's decimal separator, as the window parses it.
                Ctl<Control>(w, "tbZnaczek").Text = 7.10M.ToString("N2");
                Ctl<Control>(w, "tbWaga").Text = 0.05M.ToString("N3");
                w.BeginInvoke(new Action(Ctl<Button>(w, "btnSave").PerformClick));
            });
            Assert.Empty(boxes);
            var typ = CommonInfo.OpenSQLDataTable("SELECT ID, JK, Nazwa, Znaczek, Waga FROM tslRejestrTK WHERE Symbol = 'POL'").Rows.Cast<DataRow>().Single();
            // The stamp and weight come back as decimals. 0.05 and 0.050 compare equal as
            // decimals.
            Assert.Equal((1, "List polecony", 7.10M, 0.050M), (Convert.ToInt32(typ["JK"]), (string)typ["Nazwa"], Convert.ToDecimal(typ["Znaczek"]), Convert.ToDecimal(typ["Waga"])));
            Assert.Equal(Convert.ToInt32(typ["ID"]), Convert.ToInt32(lista.CurKlucz)); // the list reloaded on it
            lista.Close();
        }

        [Fact]
        public void SecretariatUser_IsAddedToTheChosenDepartment()
        {
            // The department, a register user with its own symbol, which the new user is placed
            // in.
            int idDz = Convert.ToInt32(Scalar("INSERT INTO tblRejestrUzytk (JK, Nazwa, SymDok, Del) VALUES (1, 'Księgowość', 'KS', 0); SELECT SCOPE_IDENTITY()"));
            try
            {
                using var lista = new F_UzytkownicySek();
                Assert.DoesNotContain(ZKomunikatami(lista.Show), b => b != lista.Text);
                var boxes = DodajWSlowniku(lista, w =>
                {
                    Ctl<Control>(w, "tbNazwa").Text = "Anna Księgowa";
                    // The department is chosen by its ID in the combo box.
                    Ctl<ComboBox>(w, "cbDzial").SelectedValue = idDz;
                    Ctl<Control>(w, "tbInicjaly").Text = "AK";
                    w.BeginInvoke(new Action(Ctl<Button>(w, "btnSave").PerformClick));
                });
                Assert.Empty(boxes);
                var u = CommonInfo.OpenSQLDataTable("SELECT ID, JK, ID_Dzialu, Inicjaly FROM tblRejestrUzytk WHERE Nazwa = 'Anna Księgowa'").Rows.Cast<DataRow>().Single();
                // The new user is in unit 1, in the chosen department, with its initials.
                Assert.Equal((1, idDz, "AK"), (Convert.ToInt32(u["JK"]), Convert.ToInt32(u["ID_Dzialu"]), (string)u["Inicjaly"]));
                Assert.Equal(Convert.ToInt32(u["ID"]), lista.CurID); // the list reloaded on it
                lista.Close();
            }
            finally
            {
                // Removes the department and the new user, because other tests count the
                // register's users.
                CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblRejestrUzytk WHERE Nazwa IN ('Księgowość', 'Anna Księgowa')"); // the other tests count the users
            }
        }

        [Fact]
        public void IncomingDocumentType_IsAddedWithItsDirection()
        {
            using var lista = new ObroNo::TorsaTec.F_SEK_TypyDok();
            Assert.DoesNotContain(ZKomunikatami(lista.Show), b => b != lista.Text);
            // The list's own Add handler opens its edit window. The callback fills it and returns
            // true, so the window's title is not recorded.
            var boxes = ZKomunikatami(() => typeof(ObroNo::TorsaTec.F_SEK_TypyDok).GetMethod("btnAdd_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lista, new object[] { null, EventArgs.Empty }), inne: w =>
            {
                if (w.GetType().Name != "F_SEK_TypyDok_Add") return false;
                Ctl<Control>(w, "tbSymbol").Text = "UMO";
                Ctl<Control>(w, "tbNazwa").Text = "Umowa";
                Ctl<ComboBox>(w, "cbKierunek").SelectedValue = (byte)1; // przychodzący
                w.BeginInvoke(new Action(Ctl<Button>(w, "btnSave").PerformClick));
                return true;
            });
            Assert.Empty(boxes);
            var typ = CommonInfo.OpenSQLDataTable("SELECT JK, Nazwa, Kierunek FROM tslRejestrTD WHERE Symbol = 'UMO'").Rows.Cast<DataRow>().Single();
            // Saved in unit 1 with direction 1.
            Assert.Equal((1, "Umowa", 1), (Convert.ToInt32(typ["JK"]), (string)typ["Nazwa"], Convert.ToInt32(typ["Kierunek"])));
            lista.Close();
        }

            static T Ctl<T>(Control f, string name) where T : Control => (T)f.Controls.Find(name, true).Single();
        static T Pole<T>(object f, string name) => (T)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);

        [Fact]
        public void FarmerInvoicesOfTheWarehouse_AreFiledInTheIncomingAndPurchaseVatRegisters()
        {
            // Warehouse 71 with a document code whose flat VAT rate is '7'.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslMagazyn (Nr_Mag, Nazwa) VALUES (71, 'Skup')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslKodyDok (Nr_Mag, KodDok, Nazwa, Rodzaj, FnDok, VatRyczalt) VALUES (71, 5, 'Faktura RR', 1, 1, '7')");
            // The register type the import files the invoices under.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslRejestrTD (JK, Symbol, Nazwa, Kierunek, TypR) VALUES (1, 'RR', 'Faktura RR', 1, 1)");
            // The recipient chosen in the import window.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblRejestrUzytk (JK, Nazwa, Del) VALUES (1, 'Księgowość RR', 0)");
            int idKl = Convert.ToInt32(Scalar("INSERT INTO tblKlienci (Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy) VALUES ('Jan Rolnik', 'Wiejska 1', 'Kozy', '43-340'); SELECT SCOPE_IDENTITY()"));
            // Issued on the 12th with a transfer due on the 26th, so it falls in the date range
            // set below.
            int idDok = Convert.ToInt32(Scalar($"INSERT INTO tblDokMag (Nr_Mag, KodDok, NrDokum, NrFaktury, DataWystawienia, IDOdbiorcy, SposobZaplaty, TerminZaplaty) VALUES (71, 5, 'RR/1', 'RR/1/2026', '20260112', {idKl}, 'przelew', '20260126'); SELECT SCOPE_IDENTITY()"));
            // One line: 10 × 100 = 1000 at rate '7', no discount.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblDokMagSzcz (ID_DokMag, LP, WK, Indeks, Ilosc, CenaDok, Upust, VAT) VALUES ({idDok}, 1, 1, 'ZBOZE', 10, 100, 0, '7')");
            try
            {
                using var f = new F_ImportRRObrot("202601");
                var boxes = ZKomunikatami(f.Show);
                // rbNowy reads the warehouse documents from tblDokMag.
                Ctl<RadioButton>(f, "rbNowy").Checked = true;
                Ctl<ComboBox>(f, "cbMagazyn").SelectedValue = (short)71;
                var kod = Ctl<ComboBox>(f, "cbKodDok");
                typeof(F_ImportRRObrot).GetMethod("Open_tslKodyDok", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null); // as choosing the warehouse does
                kod.SelectedValue = (short)5;
                // The recipient is selected by its row index in the combo's data table.
                Ctl<ComboBox>(f, "cbDoKogo").SelectedIndex = ((DataTable)Ctl<ComboBox>(f, "cbDoKogo").DataSource).AsEnumerable().ToList().FindIndex(r => (string)r["Nazwa"] == "Księgowość RR");
                // The type's ID is read back by its symbol.
                Ctl<ComboBox>(f, "cbTypDok").SelectedValue = Convert.ToInt32(Scalar("SELECT ID FROM tslRejestrTD WHERE Symbol='RR'"));
                Ctl<DateTimePicker>(f, "dtpDataOd").Value = new DateTime(2026, 1, 1);
                // The range covers the invoice's issue date.
                Ctl<DateTimePicker>(f, "dtpDataDo").Value = new DateTime(2026, 1, 31);
                boxes.AddRange(ZKomunikatami(Ctl<Button>(f, "btnSave").PerformClick));
                // Apart from the window's title, no box appeared.
                Assert.Empty(boxes.Where(b => b != f.Text));

                // Joined on the register row's ID, one row per VAT line of the filed invoice.
                var rej = CommonInfo.OpenSQLDataTable("SELECT P.ID, P.Nazwa, P.Kontrahent, V.Kwota, S.Kwota AS Netto, S.KwotaVAT, S.VAT FROM tblRejestrP P JOIN tblRejestrVat V ON V.ID_RejestrP = P.ID JOIN tblRejestrVatSzcz S ON S.ID_RejestrVAT = P.ID WHERE P.Dokument = 'RR/1/2026'").Rows;
                // One entry for the one warehouse invoice.
                Assert.Equal(1, rej.Count);
                Assert.Equal("Jan Rolnik", rej[0]["Nazwa"]);
                // The register entry points at the invoice's customer.
                Assert.Equal(idKl, Convert.ToInt32(rej[0]["Kontrahent"]));
                // Gross 1000 + 70 = 1070.
                Assert.Equal(1070.00M, Convert.ToDecimal(rej[0]["Kwota"]));
                Assert.Equal(1000.00M, Convert.ToDecimal(rej[0]["Netto"]));
                // Tax 1000 × 7 % = 70.
                Assert.Equal(70.00M, Convert.ToDecimal(rej[0]["KwotaVAT"]));
            }
            finally
            {
                // Only the user is removed, because other tests count the users.
                CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblRejestrUzytk WHERE Nazwa = 'Księgowość RR'");
            }
        }
        [Fact]
        public void FarmerInvoicesOfTheOlderWarehouseSystem_AreFiledWithTheirNetValueAndTax()
        {
            // Warehouse 72 for the older system, with code 6 at rate '7'.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslMagazyn (Nr_Mag, Nazwa) VALUES (72, 'Skup stary')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslKodyDok (Nr_Mag, KodDok, Nazwa, Rodzaj, FnDok, VatRyczalt) VALUES (72, 6, 'Faktura RR', 1, 1, '7')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslRejestrTD (JK, Symbol, Nazwa, Kierunek, TypR) VALUES (1, 'RRS', 'Faktura RR (stary)', 1, 1)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblRejestrUzytk (JK, Nazwa, Del) VALUES (1, 'Księgowość RRS', 0)");
            int idKl = Convert.ToInt32(Scalar("INSERT INTO tblKlienci (Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy) VALUES ('Anna Sadownik', 'Polna 2', 'Grójec', '05-600'); SELECT SCOPE_IDENTITY()"));
            // The UID ties the older system's header to its lines.
            var uid = Guid.NewGuid();
            // No due date in the header, so the import falls back to the issue date (checked
            // below).
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblDokTrans (UID, Nr_Mag, KodDok, Nr_Dokum, Nr_Faktury, Data_Wystawienia, IDOdbiorcy, SposobZaplaty) VALUES ('{uid}', 72, 6, 14, 'RR/14/2026', '20260115', {idKl}, 'gotówka')");
            // Lines: 10 × 100 = 1000 with no discount, and 5 × 40 = 200 less 10 % = 180.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblDokTransSzcz (UID_MainTab, WK, Indeks, IloscBrutto, Cena, UpustProcent, VAT) VALUES ('{uid}', 1, 'JABLKA', 10, 100, 0, '7'), ('{uid}', 1, 'GRUSZKI', 5, 40, 10, '7')");
            try
            {
                using var f = new F_ImportRRObrot("202601");
                var boxes = ZKomunikatami(f.Show);
                // rbStary reads the older tblDokTrans tables.
                Ctl<RadioButton>(f, "rbStary").Checked = true;
                Ctl<ComboBox>(f, "cbMagazyn").SelectedValue = (short)72;
                typeof(F_ImportRRObrot).GetMethod("Open_tslKodyDok", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null); // as choosing the warehouse does
                Ctl<ComboBox>(f, "cbKodDok").SelectedValue = (short)6;
                Ctl<ComboBox>(f, "cbDoKogo").SelectedIndex = ((DataTable)Ctl<ComboBox>(f, "cbDoKogo").DataSource).AsEnumerable().ToList().FindIndex(r => (string)r["Nazwa"] == "Księgowość RRS");
                Ctl<ComboBox>(f, "cbTypDok").SelectedValue = Convert.ToInt32(Scalar("SELECT ID FROM tslRejestrTD WHERE Symbol='RRS'"));
                Ctl<DateTimePicker>(f, "dtpDataOd").Value = new DateTime(2026, 1, 1);
                Ctl<DateTimePicker>(f, "dtpDataDo").Value = new DateTime(2026, 1, 31);
                boxes.AddRange(ZKomunikatami(Ctl<Button>(f, "btnSave").PerformClick));
                Assert.Empty(boxes.Where(b => b != f.Text));

                var rej = CommonInfo.OpenSQLDataTable("SELECT P.Nazwa, P.Kontrahent, P.DataDok, V.Kwota, V.TerminZaplaty, S.Kwota AS Netto, S.KwotaVAT, S.VAT FROM tblRejestrP P JOIN tblRejestrVat V ON V.ID_RejestrP = P.ID JOIN tblRejestrVatSzcz S ON S.ID_RejestrVAT = P.ID WHERE P.Dokument = 'RR/14/2026'").Rows;
                Assert.Equal(1, rej.Count);
                Assert.Equal("Anna Sadownik", rej[0]["Nazwa"]);
                Assert.Equal(idKl, Convert.ToInt32(rej[0]["Kontrahent"]));
                Assert.Equal(new DateTime(2026, 1, 15), Convert.ToDateTime(rej[0]["TerminZaplaty"])); // no due date: the issue date
                // Net 1000 + 180 = 1180.
                Assert.Equal(1180.00M, Convert.ToDecimal(rej[0]["Netto"]));
                // Tax 1180 × 7 % = 82.60.
                Assert.Equal(82.60M, Convert.ToDecimal(rej[0]["KwotaVAT"]));
                // Gross 1180 + 82.60 = 1262.60.
                Assert.Equal(1262.60M, Convert.ToDecimal(rej[0]["Kwota"]));
                // The rate column may come padded, hence the Trim.
                Assert.Equal("7", ((string)rej[0]["VAT"]).Trim());
            }
            finally
            {
                // Only the user is removed, because other tests count the users.
                CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblRejestrUzytk WHERE Nazwa = 'Księgowość RRS'");
            }
        }
            [Fact]
        public void LetterHandedToTheLoginsSecretariatUser_IsOnItsToDoListUntilDone()
        {
            // A user of department 1 who is linked to the admin login as its default on the next
            // line.
            int idSek = Convert.ToInt32(Scalar("INSERT INTO tblRejestrUzytk (JK, Nazwa, ID_Dzialu, Del) VALUES (1, 'Sekretariat ToDo', 1, 0); SELECT SCOPE_IDENTITY()"));
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblRejestrUzytk2Login (ID_Uzytkownika, LoginName, Domyslny) VALUES ({idSek}, 'admin', 1)");
            // DniOdp gives 14 days to answer, counted from the receipt date.
            int idDok = Convert.ToInt32(Scalar("INSERT INTO tblRejestrP (JK, RokObr, PozDz, DataPrz, Dokument, DniOdp) VALUES (1, '202601', 31, '20260105', 'Wezwanie 31', 14); SELECT SCOPE_IDENTITY()"));
            var przekaz = typeof(F_ToDoList).Assembly.GetType("ObroNo.P88SekretariatHelperClass").GetMethod("Przekaz_Dokument");
            try
            {
                // The handover puts the letter in that user's queue.
                Assert.True((bool)przekaz.Invoke(null, new object[] { idDok, idSek, -1 }));
                using var f = new F_ToDoList();
                var boxes = ZKomunikatami(f.Show);
                Assert.DoesNotContain(boxes, b => b != f.Text); // no message besides the form
                // The window's private grid of letters.
                var lista = Pole<DataGridView>(f, "dgKorespondencja");
                var wiersz = lista.Rows.Cast<DataGridViewRow>().Single(r => (int)((DataRowView)r.DataBoundItem)["ID"] == idDok);
                // The final date is the receipt date plus DniOdp: the 5th plus 14 days is the
                // 19th.
                Assert.Equal(new DateTime(2026, 1, 19), ((DataRowView)wiersz.DataBoundItem)["OstatecznyTermin"]);

                lista.ClearSelection();
                wiersz.Selected = true;
                // The question is answered Yes, to close the flow.
                boxes = ZKomunikatami(Pole<ToolStripButton>(f, "btnDone").PerformClick, DialogResult.Yes);
                Assert.Equal(new[] { "Czy zakończyć obieg dokumentów zaznaczone dokumenty jako załatwione?" }, boxes);
                // The letter is closed by the admin login with a close date.
                Assert.Equal("admin", Scalar($"SELECT LoginUzytkZak FROM tblRejestrP WHERE ID={idDok} AND DataZak IS NOT NULL"));
                // The handover row is closed by the same login.
                Assert.Equal("admin", Scalar($"SELECT LoginUzytkZak FROM tblRejestrP_UzytkDW WHERE ID_RejestrP={idDok} AND DataZak IS NOT NULL"));
                // The grid no longer lists the letter.
                Assert.DoesNotContain(Pole<DataGridView>(f, "dgKorespondencja").Rows.Cast<DataGridViewRow>(), r => (int)((DataRowView)r.DataBoundItem)["ID"] == idDok);
            }
            finally
            {
                // Login links go first, then the user they point at.
                CommonInfo.ExecuteNonQuerySQL($"DELETE FROM tblRejestrUzytk2Login WHERE ID_Uzytkownika={idSek}");
                CommonInfo.ExecuteNonQuerySQL($"DELETE FROM tblRejestrUzytk WHERE ID={idSek}");
            }
        }
        [Fact]
        public void LetterForwardedFromTheToDoList_GoesToTheChosenUserWhoCanReturnIt()
        {
            // Two users: A, linked to admin, and B, linked to the second login.
            int idA = Convert.ToInt32(Scalar("INSERT INTO tblRejestrUzytk (JK, Nazwa, ID_Dzialu, Del) VALUES (1, 'Sekretariat A', 1, 0); SELECT SCOPE_IDENTITY()"));
            int idB = Convert.ToInt32(Scalar("INSERT INTO tblRejestrUzytk (JK, Nazwa, ID_Dzialu, Del) VALUES (1, 'Dział B', 1, 0); SELECT SCOPE_IDENTITY()"));
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblRejestrUzytk2Login (ID_Uzytkownika, LoginName, Domyslny) VALUES ({idA}, 'admin', 1), ({idB}, 'jan', 1)");
            int idDok = Convert.ToInt32(Scalar("INSERT INTO tblRejestrP (JK, RokObr, PozDz, DataPrz, Dokument) VALUES (1, '202601', 51, '20260105', 'Pismo 51'); SELECT SCOPE_IDENTITY()"));
            var przekaz = typeof(F_ToDoList).Assembly.GetType("ObroNo.P88SekretariatHelperClass").GetMethod("Przekaz_Dokument");
            // Open handover rows, with no onward handover date: the letter's current holder and
            // who handed it over.
            string otwarte = $"SELECT ID_Uzytkownika, ID_UzPrzek FROM tblRejestrP_UzytkDW WHERE ID_RejestrP={idDok} AND DataPrzek IS NULL";
            try
            {
                // The first handover, to A.
                Assert.True((bool)przekaz.Invoke(null, new object[] { idDok, idA, -1 }));
                // admin (A) forwards it to B, chosen in the users' list; no description is added.
                using (var f = new F_ToDoList())
                {
                    Assert.DoesNotContain(ZKomunikatami(f.Show), b => b != f.Text);
                    // Forward opens the user list. The callback moves its binding source to B and
                    // closes it with OK.
                    var boxes = ZKomunikatami(Pole<ToolStripButton>(f, "btnForward").PerformClick, inne: w =>
                    {
                        if (w is not F_UzytkownicySek uzytkownicy) return false;
                        uzytkownicy.bs.Position = uzytkownicy.bs.Find("ID", idB);
                        uzytkownicy.DialogResult = DialogResult.OK;
                        return true;
                    });
                    // The only box is the question about a missing description, answered No.
                    Assert.Equal(new[] { "Nie dodano opisu korespondencji, czy chcesz teraz dopisać?" }, boxes);
                }
                var doB = CommonInfo.OpenSQLDataTable(otwarte).Rows.Cast<DataRow>().Single();
                // The open row is now B's, handed over by A.
                Assert.Equal((idB, idA), (Convert.ToInt32(doB["ID_Uzytkownika"]), Convert.ToInt32(doB["ID_UzPrzek"])));

                // jan (B) sends it back to A, who passed it on.
                CommonInfo.LoginName = "jan";
                // Opened under the second login, the one linked to B.
                using (var f = new F_ToDoList())
                {
                    Assert.DoesNotContain(ZKomunikatami(f.Show), b => b != f.Text);
                    // The letter is B's current row, so the return below works on it.
                    Assert.Equal(idDok, (int)((DataRowView)Pole<BindingSource>(f, "bsKor").Current)["ID"]);
                    // Return sends it back, and the same question is asked and answered No.
                    Assert.Equal(new[] { "Nie dodano opisu korespondencji, czy chcesz teraz dopisać?" }, ZKomunikatami(Pole<ToolStripButton>(f, "btnReturn").PerformClick));
                }
                var doA = CommonInfo.OpenSQLDataTable(otwarte).Rows.Cast<DataRow>().Single();
                // Open again for A, handed back by B.
                Assert.Equal((idA, idB), (Convert.ToInt32(doA["ID_Uzytkownika"]), Convert.ToInt32(doA["ID_UzPrzek"])));
            }
            finally
            {
                // Restores the admin login before the rows are removed.
                CommonInfo.LoginName = "admin";
                CommonInfo.ExecuteNonQuerySQL($"DELETE FROM tblRejestrUzytk2Login WHERE ID_Uzytkownika IN ({idA}, {idB})");
                CommonInfo.ExecuteNonQuerySQL($"DELETE FROM tblRejestrUzytk WHERE ID IN ({idA}, {idB})");
            }
        }

            [Fact]
        public void PayablesAgeing_ShowsWhatIsLeftToPayByMonthAndByDueDay()
        {
            // March exists only as a period for this test.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('202603', 0, '20260301', '20260331')");
            int idDok = Convert.ToInt32(Scalar("INSERT INTO tblRejestrP (JK, RokObr, PozDz, Dokument) VALUES (1, '202603', 1, 'FV/3/2026'); SELECT SCOPE_IDENTITY()"));
            // 500 due on the 20th, 200 of it paid on the 10th, so 300 is left.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblRejestrVat (ID_RejestrP, Kwota, TerminZaplaty) VALUES ({idDok}, 500, '20260320')");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblRejestrVatWplaty (ID_RejestrVAT, Kwota, DataWplaty) VALUES ({idDok}, 200, '20260310')");
            int idDok2 = Convert.ToInt32(Scalar("INSERT INTO tblRejestrP (JK, RokObr, PozDz, Dokument) VALUES (1, '202603', 2, 'FV/4/2026'); SELECT SCOPE_IDENTITY()"));
            // A second invoice of 100 due on the 25th, with nothing paid.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblRejestrVat (ID_RejestrP, Kwota, TerminZaplaty) VALUES ({idDok2}, 100, '20260325')");

            using var f = new F_AnalizaPlatnosci();
            Assert.DoesNotContain(ZKomunikatami(f.Show), b => b != f.Text); // no message besides the form
            // The March period chosen before loading.
            Pole<ToolStripComboBox>(f, "tscbOkresSpraw").ComboBox.SelectedValue = "202603";
            f.LoadData();
            var miesiace = Pole<DataGridView>(f, "dgMiesiac");
            var marzec = (DataRowView)miesiace.Rows.Cast<DataGridViewRow>().Single().DataBoundItem;
            Assert.Equal(3, Convert.ToInt32(marzec["Miesiac"]));
            // The month's total left to pay: 300 + 100 = 400.
            Assert.Equal(400M, Convert.ToDecimal(marzec["DoZaplaty"]));

            // The due-day tab is loaded after being selected.
            Pole<TabControl>(f, "tabCtrl").SelectedTab = Pole<TabPage>(f, "tabPgMonth");
            f.LoadData();
            var dni = Pole<DataGridView>(f, "dgDni").Rows.Cast<DataGridViewRow>().Select(r => (DataRowView)r.DataBoundItem).ToList();
            // Per due day: 300 on the 20th and 100 on the 25th, in date order.
            Assert.Equal(new[] { (new DateTime(2026, 3, 20), 300M), (new DateTime(2026, 3, 25), 100M) },
                dni.Select(r => ((DateTime)r["TerminZaplaty"], Convert.ToDecimal(r["DoZaplaty"]))));
        }
        [Fact]
        public void InvoiceChosenInThePayablesAgeing_BecomesATransferAndItsPaymentIsBooked()
        {
            // June exists only as a period for this test.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('202606', 0, '20260601', '20260630')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslSposobyZaplat (Nazwa, Zapl) VALUES ('przelew bankowy', 0)");
            int idKl = Convert.ToInt32(Scalar("INSERT INTO tblKlienci (Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, Aktualny) VALUES ('Hurtownia Wiekowania', 'Długa 4', 'Nowy Sącz', '33-300', 1); SELECT SCOPE_IDENTITY()"));
            // The supplier's default bank account, the transfer's target.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tslBanki (UID_MainTab, Domyslny, Nazwa, Konto) SELECT UID, 1, 'Bank W', '27 1140 2004 0000 3002 0135 5387' FROM tblKlienci WHERE IDOdbiorcy={idKl}");
            int idP = Convert.ToInt32(Scalar($"INSERT INTO tblRejestrP (JK, RokObr, PozDz, Dokument, DataDok, Kontrahent, Nazwa) VALUES (1, '202606', 1, 'FZ/6/2026', '20260601', {idKl}, 'Hurtownia Wiekowania'); SELECT SCOPE_IDENTITY()"));
            // 700 due on the 15th, with 100 of it already paid.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblRejestrVat (ID_RejestrP, Kwota, TerminZaplaty) VALUES ({idP}, 700, '20260615')");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblRejestrVatWplaty (ID_RejestrVAT, Kwota, DataWplaty) VALUES ({idP}, 100, '20260605')");
            // The user's own account, used as the source. Cleared in the finally block.
            FormSettingStore.SetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "Przelewy", "Konto", CommonInfo.ConnectionString, "61 1090 1014 0000 0712 1981 2874");
            var ustawienia = new FormSettingStore(); // the program's settings (F_Parametry): not asked yet whether to group, payments recorded
            // Written before the window opens, so it reads them at start.
            foreach (var (klucz, wartosc) in new[] { ("GrupujPrzelewy", ""), ("ZaznaczajWplaty", "T"), ("PrzelewUstawBiezDate", "N"), ("UzyjNrKSeF", "N") })
                ustawienia.SetGlobalAppSettingValue(klucz, wartosc);
            try
            {
                using var f = new F_AnalizaPlatnosci();
                Assert.DoesNotContain(ZKomunikatami(f.Show), b => b != f.Text);
                Pole<ToolStripComboBox>(f, "tscbOkresSpraw").ComboBox.SelectedValue = "202606";
                f.LoadData();
                // Each tab is selected and loaded in turn, as a user reaches the details grid.
                var zakladki = Pole<TabControl>(f, "tabCtrl");
                zakladki.SelectedTab = Pole<TabPage>(f, "tabPgMonth");
                f.LoadData();
                zakladki.SelectedTab = Pole<TabPage>(f, "tabPgSzczegolowo");
                f.LoadData();
                var grid = Pole<DataGridView>(f, "dgWDniu");
                grid.ClearSelection();
                // Only the June invoice is selected.
                grid.Rows.Cast<DataGridViewRow>().Single(r => (int)((DataRowView)r.DataBoundItem)["ID"] == idP).Selected = true;
                // Not grouped; the payment's way and date are confirmed in their dialog.
                var boxes = ZKomunikatami(Pole<ToolStripButton>(f, "btnAddBankTransfer").PerformClick, inne: w =>
                {
                    if (w.GetType().Name != "F_WplatyTermin") return false;
                    // The payment's way, confirmed in the payment dialog. The callback returns
                    // true so its title is not recorded.
                    Ctl<ComboBox>(w, "cbSposobyZaplat").SelectedValue = "przelew bankowy";
                    Ctl<Button>(w, "btnSave").PerformClick();
                    return true;
                });
                Assert.Equal(new[] { "Czy grupować przelewy do jednej firmy w jeden?", "Informacja" }, boxes); // the question, then the notice "Dodano przelew do listy"
                var przelew = CommonInfo.OpenSQLDataTable($"SELECT Kwota, Konto, KontoZ, Tresc1, DataPrzelewu FROM tblPrzelewy WHERE IDKontrahenta={idKl}").Rows.Cast<DataRow>().Single();
                // The transfer is for what is left, 700 − 100 = 600, dated on the due date, from
                // the user's account to the supplier's.
                Assert.Equal((600M, "27 1140 2004 0000 3002 0135 5387", "61 1090 1014 0000 0712 1981 2874", new DateTime(2026, 6, 15)),
                    (Convert.ToDecimal(przelew["Kwota"]), (string)przelew["Konto"], (string)przelew["KontoZ"], (DateTime)przelew["DataPrzelewu"]));
                // The text starts with the invoice number.
                Assert.StartsWith("FZ/6/2026", (string)przelew["Tresc1"]);
                // The VAT entry is flagged as having a transfer.
                Assert.True(Convert.ToBoolean(Scalar($"SELECT Przel FROM tblRejestrVat WHERE ID_RejestrP={idP}")));
                // The transfer's 600 is booked as a payment: 100 + 600 = 700.
                Assert.Equal(700M, Convert.ToDecimal(Scalar($"SELECT SUM(Kwota) FROM tblRejestrVatWplaty WHERE ID_RejestrVAT={idP}"))); // paid in full
                f.Close();
            }
            finally
            {
                // Clears the user's account setting.
                FormSettingStore.SetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "Przelewy", "Konto", CommonInfo.ConnectionString, string.Empty);
            }
        }
        [Fact]
        public void ReceivablesAgeing_ShowsWhatIsLeftToCollectByMonthDueDayAndInvoice()
        {
            // April exists only as a period for this test.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('202604', 0, '20260401', '20260430')");
            int idKl = Convert.ToInt32(Scalar("INSERT INTO tblKlienci (Nazwa_Firmy) VALUES ('Odbiorca Należności'); SELECT SCOPE_IDENTITY()"));
            // 600 due on the 15th, 112 of it VAT.
            int idFs = Convert.ToInt32(Scalar($"INSERT INTO tblRejestrVATsp (JK, RokObr, IDPlatnika, NrDokumentu, TerminZaplaty, Kwota, KwotaVAT) VALUES (1, '202604', {idKl}, 'FS/1/2026', '20260415', 600, 112); SELECT SCOPE_IDENTITY()"));
            // 250 paid with no VAT part, so 350 of the total and all 112 of the VAT are left.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblRejestrVATspWplaty (ID_RejestrVATsp, Kwota, KwotaVAT, DataWplaty) VALUES ({idFs}, 250, 0, '20260410')");
            // A second invoice of 80 due on the 20th, with nothing paid.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblRejestrVATsp (JK, RokObr, IDPlatnika, NrDokumentu, TerminZaplaty, Kwota, KwotaVAT) VALUES (1, '202604', {idKl}, 'FS/2/2026', '20260420', 80, 15)");

            using var f = new F_AnalizaNaleznosci();
            Assert.DoesNotContain(ZKomunikatami(f.Show), b => b != f.Text); // no message besides the form
            Pole<ToolStripComboBox>(f, "tscbOkresSpraw").ComboBox.SelectedValue = "202604";
            f.LoadData();
            var kwiecien = (DataRowView)Pole<DataGridView>(f, "dgMiesiac").Rows.Cast<DataGridViewRow>().Single().DataBoundItem;
            Assert.Equal(4, Convert.ToInt32(kwiecien["Miesiac"]));
            // The month's total left to collect: 350 + 80 = 430.
            Assert.Equal(430M, Convert.ToDecimal(kwiecien["DoZaplaty"]));

            var zakladki = Pole<TabControl>(f, "tabCtrl");
            zakladki.SelectedTab = Pole<TabPage>(f, "tabPgMonth");
            f.LoadData();
            var dni = Pole<DataGridView>(f, "dgDni").Rows.Cast<DataGridViewRow>().Select(r => (DataRowView)r.DataBoundItem).ToList();
            // Per due day: 350 on the 15th and 80 on the 20th.
            Assert.Equal(new[] { (new DateTime(2026, 4, 15), 350M), (new DateTime(2026, 4, 20), 80M) },
                dni.Select(r => ((DateTime)r["TerminZaplaty"], Convert.ToDecimal(r["DoZaplaty"]))));

            zakladki.SelectedTab = Pole<TabPage>(f, "tabPgSzczegolowo");
            f.LoadData();
            // The details grid holds a single row: the first invoice, with 350 left and 112 of VAT
            // still unpaid.
            var faktura = (DataRowView)Pole<DataGridView>(f, "dgWDniu").Rows.Cast<DataGridViewRow>().Single().DataBoundItem;
            Assert.Equal(("FS/1/2026", "Odbiorca Należności", 350M, 112M),
                ((string)faktura["NrDokumentu"], (string)faktura["Nazwa_Firmy"], Convert.ToDecimal(faktura["DoZaplaty"]), Convert.ToDecimal(faktura["DoZaplVAT"])));
        }

            [Fact]
        public void TransfersAreWrittenToAnElixirFileFromTheChosenOwnAccount()
        {
            // The own account the file is sent from, chosen by ID 9 below.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksBankiWlasne (ID, JK, Nazwa, Konto) VALUES (9, 1, 'Bank Przelewów', '61 1090 1014 0000 0712 1981 2874')");
            // A company name with quotes and a comma, characters the file's fields cannot carry as
            // they are.
            CommonInfo.CompanyName = "Firma \"Testowa\", Sp. z o.o.";
            CommonInfo.CompanyStreet = "Polna 1";
            CommonInfo.CompanyCity = "00-950 Warszawa";
            var przelewy = new DataTable();
            // Column names the save window expects in the table it is given.
            foreach (var c in new[] { "Konto", "NazwaKlienta_1", "NazwaKlienta_2", "AdresKlienta_1", "AdresKlienta_2", "Tytul_1", "Tytul_2", "Tytul_3", "Tytul_4", "SWIFT", "IDKraju", "Waluta" })
                przelewy.Columns.Add(c, typeof(string));
            przelewy.Columns.Add("Kwota", typeof(decimal));
            przelewy.Columns.Add("Termin", typeof(DateTime));
            przelewy.Rows.Add("27 1140 2004 0000 3002 0135 5387", "Dostawca", "", "Leśna 2", "30-001 Kraków", "FV/7/2026", "", "", "", "", "PL", "PLN", 1234.56M, new DateTime(2026, 1, 20));
            // A new folder for each run, so an old file cannot be read by mistake.
            string plik = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "obrono_" + Guid.NewGuid().ToString("N"))).FullName, "przel.pli");

            // The transfers are passed as a table, with true.
            using var f = new F_Przelewy_Zapis(przelewy, true);
            Assert.DoesNotContain(ZKomunikatami(f.Show), b => b != f.Text); // no message besides the form
            Ctl<ComboBox>(f, "cbFormat").SelectedItem = "ELIXIR-0";
            Ctl<ComboBox>(f, "cbKodowanie").SelectedIndex = 0;
            Ctl<ComboBox>(f, "cbBank").SelectedValue = 9;
            // Waits for the file-save dialog, any modal window other than the save window. It then
            // stops itself, so the dialog is driven once.
            using var zapis = new System.Windows.Forms.Timer { Interval = 100 };
            zapis.Tick += (_, _) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal && x != f);
                if (dialog == null) return;
                zapis.Stop();
                // All controls of a window at every depth, each followed by its children.
                IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => All(x).Prepend(x));
                // The path goes into the first visible editable combo box, the file name field.
                All(dialog).OfType<ComboBox>().First(x => x.Visible && x.DropDownStyle == ComboBoxStyle.DropDown).Text = plik;
                // The Save button is found by its caption without the mnemonic '&'.
                All(dialog).OfType<Button>().Single(x => x.Text.Replace("&", "") == "Save").PerformClick();
            };
            zapis.Start();
            // The click blocks until the file dialog has been answered by the timer.
            Ctl<Button>(f, "btnSave").PerformClick();
            Assert.Equal(DialogResult.OK, f.DialogResult);
            // The amount is in hundredths, 1234.56 → 123456. The eight-digit bank numbers are
            // digits three to ten of each account. The quotes and the comma of the company name
            // became spaces, and the name and address parts are joined with '|'.
            Assert.Equal("110,20260120,123456,10901014,0,61109010140000071219812874,27114020040000300201355387,Firma  Testowa   Sp. z o.o.||Polna 1|00-950 Warszawa,Dostawca||Leśna 2|30-001 Kraków,0,11402004,FV/7/2026|||,,,51,",
                File.ReadAllLines(plik, System.Text.Encoding.GetEncoding(Ctl<ComboBox>(f, "cbKodowanie").Text)).Single());
        }
        /// <summary>The KSeF service stand-in on a free port of this machine, named to the program by KSEF_API_URL; its store is a folder named from <paramref name="nazwa"/>.</summary>
        internal static Process UslugaKSeF(string nazwa)
        {
            // A free port picked by the system and released for the KSeF process.
            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string url = $"http://localhost:{port}/ksef/";
            // Set in this process too, so the KSeF client used by the tests and the program find
            // the service.
            Environment.SetEnvironmentVariable("KSEF_API_URL", url);
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
            // The store folder's name ends with the port, so each run's store is separate.
            var psi = new ProcessStartInfo("mono", $"stubs/KSeF.Client/Service/bin/Debug/KsefService.exe \"{Path.Combine(Path.GetTempPath(), nazwa + port)}\"")
            { WorkingDirectory = dir.FullName, UseShellExecute = false, RedirectStandardInput = true };
            // The child process reads the same address.
            psi.EnvironmentVariables["KSEF_API_URL"] = url;
            return Process.Start(psi);
        }

        /// <summary>An invoice of the seller <paramref name="nip"/> to this company, sent to KSeF once the service answers: as KSeF took it (number, hash), or null.</summary>
        internal static KSeF.Client.Core.Models.Sessions.SessionInvoice WyslijDoKSeF(string nip, string numer, decimal brutto)
        {
            // Retries up to 100 times, 100 ms apart, while the service is still starting. Only
            // HttpRequestException is retried; any other exception ends the call.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using var k = new KSeF.Client.KsefClient();
                    // Authenticates as the seller, opens a session, sends the invoice file written
                    // by ZapiszFakture, closes the session, and reads back the session's one
                    // invoice.
                    k.AuthenticateAsync(nip).GetAwaiter().GetResult();
                    string sesja = k.OpenSessionAsync().GetAwaiter().GetResult();
                    k.SendInvoiceAsync(sesja, File.ReadAllText(ZapiszFakture(nip, numer, brutto))).GetAwaiter().GetResult();
                    k.CloseSessionAsync(sesja).GetAwaiter().GetResult();
                    return k.GetSessionInvoicesAsync(sesja).GetAwaiter().GetResult().Single();
                }
                catch (HttpRequestException) { Thread.Sleep(100); }
            }
            // Null when the service never answered.
            return null;
        }

            [Fact]
        public void InvoiceReceivedInKSeF_IsTakenIntoThePurchaseVatRegister()
        {
            // A new KSeF service for this test, killed in the finally block.
            using var service = UslugaKSeF("obrono-ksef-");
            try
            {
                // The KSeF number the service gave the invoice.
                string nrKSeF = WyslijDoKSeF("5260250274", "FV/KSEF/1", 246.00M)?.KsefNumber;
                Assert.NotNull(nrKSeF);
                // A supplier with the seller's tax number, which the intake links the invoice to
                // (checked below).
                int idKl = Convert.ToInt32(Scalar("INSERT INTO tblKlienci (Nazwa_Firmy, NIP, NIP_BEZ, Aktualny, Rodzaj) VALUES ('Dostawca KSeF', '526-025-02-74', '5260250274', 1, 'F'); SELECT SCOPE_IDENTITY()"));
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslSposobyZaplat (Nazwa, Zapl) VALUES ('przelew', 0)");
                // This type requires a customer ID on the entry.
                int idTyp = Convert.ToInt32(Scalar("INSERT INTO tslRejestrTD (JK, Symbol, Nazwa, Kierunek, TypR, WymagaIDKontr) VALUES (1, 'FZ', 'Faktura zakupu', 1, 1, 1); SELECT SCOPE_IDENTITY()"));
                // The buyer's tax number in ZapiszFakture, written with dashes.
                CommonInfo.CompanyVatID = "123-456-32-18";
                CommonInfo.CompanyInternalID = string.Empty;

                using var rejestr = new F_RejestrVATkp();
                // Its loading without its showing: shown maximized on a small screen, Mono's tool strip moves the period's combo
                // box into the overflow and drops its list; the combo box takes the form's binding context as on the screen.
                var okres = Pole<ToolStripComboBox>(rejestr, "tscbOkresSpraw");
                okres.ComboBox.BindingContext = rejestr.BindingContext;
                typeof(F_RejestrVATkp).GetMethod("F_RejestrVATkp_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rejestr, new object[] { null, EventArgs.Empty });
                okres.ComboBox.SelectedValue = "202601";
                var boxes = new List<string>();
                // Windows already open are never driven by the timer.
                var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
                var koniec = DateTime.Now.AddSeconds(60);
                using var obsluga = new System.Windows.Forms.Timer { Interval = 100 };
                obsluga.Tick += (_, _) =>
                {
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList())
                    {
                        // After the deadline every modal window is cancelled; this runs before the
                        // seen check.
                        if (DateTime.Now > koniec) { f.DialogResult = DialogResult.Cancel; continue; } // never hang
                        // Each window is driven once.
                        if (!seen.Add(f)) continue;
                        // The list of KSeF invoices: the start date is set, the list fetched, the
                        // invoice selected by its KSeF number, and OK clicked.
                        if (f is F_ListaFakturKSeF)
                        {
                            Ctl<DateTimePicker>(f, "dtpOd").Value = new DateTime(2026, 1, 1);
                            Ctl<Button>(f, "btnPobierz").PerformClick();
                            var grid = f.Controls.OfType<DataGridView>().Single();
                            grid.ClearSelection();
                            grid.Rows.Cast<DataGridViewRow>().Single(r => (string)((DataRowView)r.DataBoundItem)["KsefNumber"] == nrKSeF).Selected = true;
                            Ctl<Button>(f, "btnOK").PerformClick();
                            continue;
                        }
                        if (f.GetType().Name == "F_RejestrVATkp_AddSzcz") { f.DialogResult = DialogResult.Cancel; continue; } // the VAT lines' editor after the first save
                        // Any other box is recorded and answered as in ZKomunikatami: No to a
                        // question, OK otherwise.
                        var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as string;
                        boxes.Add(text ?? f.Text);
                        f.DialogResult = text != null && text.Contains("?") ? DialogResult.No : DialogResult.OK;
                    }
                };
                obsluga.Start();
                // The handler behind adding an invoice from the KSeF gate.
                typeof(F_RejestrVATkp).GetMethod("btnAdd_DodajIZalozDziennikKSEFGate_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rejestr, new object[] { null, EventArgs.Empty });
                Application.DoEvents();
                // No boxes appeared. On failure their texts are the message.
                Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
                // The add window stays open (modeless) after the intake, and exactly one exists.
                using var dodaj = Application.OpenForms.OfType<F_RejestrVATkp_AddFull>().Single();
                // The register's add form opens filled from the invoice fetched from KSeF and kept in tblDeklaracje.
                Assert.Equal("FV/KSEF/1", Pole<string>(dodaj, "_nrDokumentu"));
                // The supplier was found by tax number.
                Assert.Equal(idKl, Pole<int>(dodaj, "_IDOdbiorcy"));
                Assert.Equal(nrKSeF, Pole<string>(dodaj, "_ksefNumber"));
                // The stored invoice record holds the number.
                Assert.Contains("FV/KSEF/1", (string)Scalar($"SELECT Zawartosc FROM tblDeklaracje WHERE ID={Pole<int>(dodaj, "_ID_Deklaracji")}"));
                // The KSeF number stays in its masked box and the marker list (tinyint) matches the row's marker.
                Assert.Equal(nrKSeF, Pole<MaskedTextBox>(dodaj, "mtbNrKSeF").Text);
                // The marker list holds tinyint values, so the comparison uses a byte.
                Assert.Equal((byte)0, Pole<ComboBox>(dodaj, "cbOznKSeF").SelectedValue);

                // Saved: one entry in both registers, with its KSeF number and the stored invoice.
                Ctl<ComboBox>(dodaj, "cbTypDok").SelectedValue = idTyp;
                Ctl<Button>(dodaj, "btnSave").PerformClick();
                Application.DoEvents();
                // The save raised no box.
                Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
                // One entry in both registers.
                var zapis = CommonInfo.OpenSQLDataTable($"SELECT P.Dokument, P.Kontrahent, V.NrKSeF, V.ID_Deklaracji FROM tblRejestrP P JOIN tblRejestrVAT V ON V.ID_RejestrP = P.ID WHERE P.Dokument = 'FV/KSEF/1'").Rows;
                Assert.Equal(1, zapis.Count);
                Assert.Equal(idKl, Convert.ToInt32(zapis[0]["Kontrahent"]));
                Assert.Equal(nrKSeF, zapis[0]["NrKSeF"]);
                // The VAT entry points at the stored invoice.
                Assert.Equal(Pole<int>(dodaj, "_ID_Deklaracji"), Convert.ToInt32(zapis[0]["ID_Deklaracji"]));
            }
            finally
            {
                // Stops the KSeF service whatever the outcome.
                service.Kill();
            }
        }

        [Fact]
        public void SecretariatUserLinkedToALogin_BecomesItsDefaultAndIsUnlinkedAgain()
        {
            // True when no OBRONO module row exists yet. Only then is one inserted here and
            // removed in the finally block.
            bool modul = Convert.ToInt32(Scalar("SELECT COUNT(*) FROM toolSysLicencja WHERE NazwaMod='OBRONO'")) == 0;
            if (modul) CommonInfo.ExecuteNonQuerySQL("INSERT INTO toolSysLicencja (NazwaMod) VALUES ('OBRONO')"); // the module row only, no licence
            // A login of type U, which gets access to the module below.
            int idLog = Convert.ToInt32(Scalar("INSERT INTO toolSysUzytkownicy (Login, Nazwa, Typ) VALUES ('sekr1', 'Sekretariat 1', 'U'); SELECT SCOPE_IDENTITY()"));
            // Access for that login to the module's row.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO toolSysAppsAccess (IDLog, IDMod, SubModID, Dostep) SELECT {idLog}, IDMod, 1, 1 FROM toolSysLicencja WHERE NazwaMod='OBRONO'");
            // A department and a user in it; the user is then linked to the login.
            int idDz = Convert.ToInt32(Scalar("INSERT INTO tblRejestrUzytk (JK, Nazwa, SymDok, Del) VALUES (1, 'Sekretariat', 'SE', 0); SELECT SCOPE_IDENTITY()"));
            int idU = Convert.ToInt32(Scalar($"INSERT INTO tblRejestrUzytk (JK, Nazwa, ID_Dzialu, Del) VALUES (1, 'Ewa Sekretarz', {idDz}, 0); SELECT SCOPE_IDENTITY()"));
            try
            {
                using var f = new ObroNo::ObroNo.F_LoginyUzytkownicy();
                Assert.DoesNotContain(ZKomunikatami(f.Show), b => b != f.Text);
                var cb = Ctl<ComboBox>(f, "cbLogins");
                cb.SelectedValue = "sekr1";
                // SelectionChangeCommitted is not raised when SelectedValue is set in code, so its
                // handler is called by hand.
                typeof(ObroNo::ObroNo.F_LoginyUzytkownicy).GetMethod("cbLogins_SelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { cb, EventArgs.Empty });
                var dostepni = Ctl<DataGridView>(f, "dgDostepni");
                dostepni.ClearSelection();
                // Only the new user is selected among those available.
                dostepni.Rows.Cast<DataGridViewRow>().Single(r => (int)((DataRowView)r.DataBoundItem)["ID"] == idU).Selected = true;
                Ctl<Button>(f, "btnAddSelected").PerformClick();
                // A user just linked is not the default.
                Assert.False(Convert.ToBoolean(Scalar($"SELECT Domyslny FROM tblRejestrUzytk2Login WHERE LoginName='sekr1' AND ID_Uzytkownika={idU}")));
                // The linked user leaves the list of available users.
                Assert.DoesNotContain(dostepni.Rows.Cast<DataGridViewRow>(), r => (int)((DataRowView)r.DataBoundItem)["ID"] == idU);

                var wybrani = Ctl<DataGridView>(f, "dgWybrani");
                Assert.Equal(1, wybrani.Rows.Count);
                // A click on the default cell of the one linked row makes it the login's default.
                typeof(ObroNo::ObroNo.F_LoginyUzytkownicy).GetMethod("dgWybrani_CellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { wybrani, new DataGridViewCellEventArgs(wybrani.Columns["dgcwDomyslny"].Index, 0) });
                Assert.True(Convert.ToBoolean(Scalar($"SELECT Domyslny FROM tblRejestrUzytk2Login WHERE LoginName='sekr1' AND ID_Uzytkownika={idU}")));

                wybrani.Rows[0].Selected = true;
                // Unlinking removes the login's only link.
                Ctl<Button>(f, "btnRemoveSelected").PerformClick();
                Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tblRejestrUzytk2Login WHERE LoginName='sekr1'")));
                f.Close();
            }
            finally
            {
                // Rows are removed from the links to the login, in order of dependence.
                CommonInfo.ExecuteNonQuerySQL($"DELETE FROM tblRejestrUzytk2Login WHERE LoginName='sekr1'; DELETE FROM tblRejestrUzytk WHERE ID IN ({idDz}, {idU}); DELETE FROM toolSysAppsAccess WHERE IDLog={idLog}; DELETE FROM toolSysUzytkownicy WHERE ID={idLog}");
                // The module row goes only if this test inserted it.
                if (modul) CommonInfo.ExecuteNonQuerySQL("DELETE FROM toolSysLicencja WHERE NazwaMod='OBRONO'");
            }
        }

        [Fact]
        public void WhiteListOutOfReach_ShowsWhyAndKeepsNoStatusForTheSupplier()
        {
            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            // The address is kept and restored in the finally block.
            string adres = GUSLib.BialaLista.AdresSerwisu;
            GUSLib.BialaLista.AdresSerwisu = $"http://127.0.0.1:{((System.Net.IPEndPoint)probe.LocalEndpoint).Port}/";
            // The port was free a moment ago, so the connection is refused.
            probe.Stop(); // nothing listens there
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('202609', 0, '20260901', '20260930')");
            // A supplier with both forms of its tax number.
            int idKl = Convert.ToInt32(Scalar("INSERT INTO tblKlienci (Nazwa_Firmy, NIP, NIP_BEZ, Aktualny) VALUES ('Spółka Bez Sieci', '123-456-32-18', '1234563218', 1); SELECT SCOPE_IDENTITY()"));
            try
            {
                using var f = new F_RejestrVATkp_AddFull(-1, 1, "202609");
                ZKomunikatami(f.Show);
                Ctl<Control>(f, "tbKlient").Text = idKl.ToString();
                Ctl<gnCommonControls.gnDateTimePicker>(f, "dtpDataDok").Value = new DateTime(2026, 9, 10);
                // The label before the check, for comparing afterwards.
                string etykieta = Ctl<LinkLabel>(f, "lblStatusVAT").Text, info = null;
                var boxes = ZKomunikatami(() => typeof(F_RejestrVATkp_AddFull).GetMethod("lblStatusVAT_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, new LinkLabelLinkClickedEventArgs(null) }), inne: w =>
                {
                    if (w is not GUSLib.F_CheckVATWLActivity wl) return false;
                    // The text shown in the check window, saved before it closes.
                    info = Ctl<TextBox>(wl, "tbInfo").Text;
                    Ctl<Button>(wl, "btnExit").PerformClick();
                    return true;
                });
                Assert.Empty(boxes);
                // The check window reports the error.
                Assert.StartsWith("Błąd: ", info);
                // The label is unchanged.
                Assert.Equal(etykieta, Ctl<LinkLabel>(f, "lblStatusVAT").Text);
                // No status row is kept for the supplier.
                Assert.Equal(0, Convert.ToInt32(Scalar($"SELECT COUNT(*) FROM tblKlienciStatusVAT WHERE IDOdbiorcy={idKl}")));
                f.Close();
            }
            finally
            {
                GUSLib.BialaLista.AdresSerwisu = adres;
                CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblOkresySpraw WHERE Symbol = '202609'");
            }
        }

        [Fact]
        public void CurrencyWithASymbolInUse_IsRefusedAndANewOneIsSavedToBeFetched()
        {
            // An existing currency whose symbol the first attempt repeats.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslWaluta (IDWaluty, Nazwa, Pobierac) VALUES ('CZK', 'korona czeska', 0)");
            using var lista = new F_Waluty();
            Assert.DoesNotContain(ZKomunikatami(lista.Show), b => b != lista.Text);
            string blad = null;
            Exception wyjatek = null;
            var boxes = ZKomunikatami(() => typeof(F_Waluty).GetMethod("btnAdd_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lista, new object[] { null, EventArgs.Empty }), inne: w =>
            {
                if (w.GetType().Name != "F_Waluty_Add") return false;
                w.BeginInvoke(new Action(() => // out of the timer: the refusal's message box is answered by it
                {
                    try
                    {
                        Ctl<Control>(w, "tbSymbol").Text = "CZK";
                        Ctl<Control>(w, "tbNazwa").Text = "forint węgierski";
                        Ctl<CheckBox>(w, "chbPoberac").Checked = true;
                        Ctl<Button>(w, "btnSave").PerformClick();
                        // The refusal text on the symbol box, read after the first save.
                        blad = Pole<ErrorProvider>(w, "errorProv").GetError(Ctl<Control>(w, "tbSymbol"));
                        Ctl<Control>(w, "tbSymbol").Text = "HUF";
                        Ctl<Button>(w, "btnSave").PerformClick();
                    }
                    catch (Exception ex) { wyjatek = ex; }
                    if (w.Visible) w.DialogResult = DialogResult.Cancel; // never hang
                }));
                return true;
            });
            // An exception inside the posted call is kept and checked here.
            Assert.Null(wyjatek);
            Assert.Equal(new[] { "Nie wszystkie pola zostały prawidłowo wypełnione" }, boxes);
            // The refusal reason on the symbol box.
            Assert.Equal("Błędny lub potwórzony symbol waluty", blad);
            var wal = CommonInfo.OpenSQLDataTable("SELECT Nazwa, Pobierac, Uzytkownik FROM tslWaluta WHERE IDWaluty = 'HUF'").Rows.Cast<DataRow>().Single();
            // The currency is saved to be fetched, with the login's name.
            Assert.Equal(("forint węgierski", true, "admin"), ((string)wal["Nazwa"], Convert.ToBoolean(wal["Pobierac"]), (string)wal["Uzytkownik"]));
            Assert.Equal("HUF", ((DataRowView)Pole<BindingSource>(lista, "bs").Current)["IDWaluty"]); // the list reloaded on it
            lista.Close();
        }
            [Fact]
        public void PaymentMethodWithANameInUse_IsRefusedAndANewOneIsSavedWithItsKSeFForm()
        {
            // An existing method whose name the first attempt repeats.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslSposobyZaplat (Nazwa, TekstNaFa, Zapl, SymbKSeF) VALUES ('gotówka', 'gotówka', 1, 1)");
            using var lista = new F_SposobyZaplat(); // as the dictionaries menu opens it
            Assert.DoesNotContain(ZKomunikatami(lista.Show), b => b != lista.Text);
            // Reloads with no filter.
            lista.LoadData(string.Empty);
            string blad = null;
            Exception wyjatek = null;
            var boxes = ZKomunikatami(() => typeof(F_SposobyZaplat).GetMethod("btnAdd_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lista, new object[] { null, EventArgs.Empty }), inne: w =>
            {
                if (w is not F_SposobyZaplat_Add) return false;
                w.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        Ctl<Control>(w, "tbNazwa").Text = "gotówka";
                        Assert.Equal((byte)1, Ctl<ComboBox>(w, "cbSymbolKSeF").SelectedValue); // the new row's default KSeF form, shown
                        Ctl<Button>(w, "btnSave").PerformClick();
                        // The refusal reason on the name box.
                        blad = Pole<ErrorProvider>(w, "errorProv").GetError(Ctl<Control>(w, "tbNazwa"));
                        Ctl<Control>(w, "tbNazwa").Text = "przelew 14 dni";
                        // Value 6 is chosen for the new method.
                        Ctl<ComboBox>(w, "cbSymbolKSeF").SelectedValue = (byte)6;
                        Ctl<Button>(w, "btnSave").PerformClick();
                    }
                    catch (Exception ex) { wyjatek = ex; }
                    if (w.Visible) w.DialogResult = DialogResult.Cancel; // never hang
                }));
                return true;
            });
            Assert.Null(wyjatek);
            Assert.Equal(new[] { "Nie wszystkie pola zostały prawidłowo wypełnione" }, boxes);
            // The refusal reason read after the first save.
            Assert.Equal("Taki sposób płatności już istnieje", blad);
            var sp = CommonInfo.OpenSQLDataTable("SELECT TekstNaFa, Zapl, SymbKSeF, Uzytkownik FROM tslSposobyZaplat WHERE Nazwa = 'przelew 14 dni'").Rows.Cast<DataRow>().Single();
            // The invoice text defaults to the name, Zapl is false, and the login's name is
            // stored.
            Assert.Equal(("przelew 14 dni", false, 6, "admin"), ((string)sp["TekstNaFa"], Convert.ToBoolean(sp["Zapl"]), Convert.ToInt32(sp["SymbKSeF"]), (string)sp["Uzytkownik"]));
            var biezacy = (DataRowView)Pole<BindingSource>(lista, "bs").Current; // the list reloaded on it, with its KSeF form
            // The list shows the KSeF form as code and name.
            Assert.Equal(("przelew 14 dni", "6 - Przelew"), ((string)biezacy["Nazwa"], (string)biezacy["SymbolKSeFNazwa"]));
            lista.Close();
        }
            /// <summary>Drives a dialog that the action opens: fill (on the dialog's own thread, so its message boxes are answered), then Cancel if still open.</summary>
        static List<string> WOknie<T>(Action action, Action<T> fill, out Exception wyjatek) where T : Form
        {
            // Catches an exception from fill, since it runs in a posted call.
            Exception ex0 = null;
            // Boxes are answered Yes to questions. The dialog of type T is taken by the callback,
            // so its title is not recorded.
            var boxes = ZKomunikatami(action, DialogResult.Yes, w =>
            {
                if (w is not T okno) return false;
                // Posted, so fill runs after the tick returns and the dialog's own message boxes
                // are answered by later ticks.
                w.BeginInvoke(new Action(() =>
                {
                    try { fill(okno); }
                    catch (Exception ex) { ex0 = ex; }
                    if (w.Visible) w.DialogResult = DialogResult.Cancel; // never hang
                }));
                return true;
            });
            // The exception, if any, is handed out through the out parameter.
            wyjatek = ex0;
            return boxes;
        }

        /// <summary>
        /// Calls a private handler by name with a null sender and empty event arguments.
        /// </summary>
        static void Klik(object f, string handler) => f.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });

        [Fact]
        public void PaymentOfAPurchaseInvoice_IsBookedFromTheRegisterListedWithThePaymentsAndDeleted()
        {
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslSposobyZaplat (Nazwa, Zapl) VALUES ('przelew kp', 0)");
            int idTyp = Convert.ToInt32(Scalar("INSERT INTO tslRejestrTD (JK, Symbol, Nazwa, Kierunek, TypR) VALUES (1, 'FZW', 'Faktura z wpłatą', 1, 1); SELECT SCOPE_IDENTITY()"));
            int idP = Convert.ToInt32(Scalar($"INSERT INTO tblRejestrP (JK, RokObr, PozDz, DataPrz, Dokument, DataDok, Kontrahent, Nazwa, ID_TypDok) VALUES (1, '202601', 77, '20260120', 'FZ/77/2026', '20260118', 0, 'Dostawca Wpłat', {idTyp}); SELECT SCOPE_IDENTITY()"));
            // The entry starts with its transfer flag set (Przel = 1).
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblRejestrVat (ID_RejestrP, SposobZaplaty, TerminZaplaty, Kwota, Wymagalny, Przel) VALUES ({idP}, 'przelew kp', '20260201', 615.00, 1, 1)");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblRejestrVatSzcz (ID_RejestrVAT, VAT, Kwota, KwotaVAT, GrupaVAT) VALUES ({idP}, '23', 500.00, 115.00, 'A')");
            using var rejestr = new F_RejestrVATkp();
            var okres = Pole<ToolStripComboBox>(rejestr, "tscbOkresSpraw");
            okres.ComboBox.BindingContext = rejestr.BindingContext;
            // Load and Shown are called by hand because the register is not shown.
            Klik(rejestr, "F_RejestrVATkp_Load");
            okres.ComboBox.SelectedValue = "202601";
            Klik(rejestr, "F_RejestrVATkp_Shown");
            var grid = Pole<DataGridView>(rejestr, "dgMain");
            // The current cell is set on the first visible cell of the letter's row. The context
            // menu's handler works on the current row.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(((DataRowView)r.DataBoundItem)["ID"]) == idP).Cells.Cast<DataGridViewCell>().First(c => c.Visible);

            string blad = null;
            var boxes = WOknie<ObroNo::TorsaTec.F_RejestrVATkpWplaty_Add>(() => Klik(rejestr, "mnuPopUp_NaniesWplate_Click"), w =>
            {
                Ctl<ComboBox>(w, "cbSposobyZaplat").SelectedValue = "przelew kp";
                Ctl<Control>(w, "tbKwota").Text = "0.00";
                Ctl<Button>(w, "btnSave").PerformClick(); // no amount: refused
                // The refusal reason, read after the zero-amount save.
                blad = Pole<ErrorProvider>(w, "errorProv").GetError(Ctl<Control>(w, "tbKwota"));
                Ctl<Control>(w, "tbKwota").Text = "200.00";
                Ctl<Button>(w, "btnSave").PerformClick();
            }, out var wyjatek);
            Assert.Null(wyjatek);
            // The refused save's notice is the only box.
            Assert.Equal(new[] { "Nie wszystkie pola zostały prawidłowo wypełnione" }, boxes);
            Assert.Equal("Kwota nie może być zero", blad);
            // One payment row for the entry.
            var wp = CommonInfo.OpenSQLDataTable($"SELECT ID, Kwota, SposobZaplaty, Uzytkownik FROM tblRejestrVatWplaty WHERE ID_RejestrVAT={idP}").Rows.Cast<DataRow>().Single();
            // 200 paid by the chosen method, stored with the login's name.
            Assert.Equal((200.00M, "przelew kp", "admin"), (Convert.ToDecimal(wp["Kwota"]), (string)wp["SposobZaplaty"], (string)wp["Uzytkownik"]));
            Assert.False(Convert.ToBoolean(Scalar($"SELECT Przel FROM tblRejestrVat WHERE ID_RejestrP={idP}"))); // a payment clears the transfer mark

            using var lista = new ObroNo::TorsaTec.F_RejestrVATkpWplaty(); // as the register menu opens it
            ZKomunikatami(lista.Show);
            Pole<ToolStripComboBox>(lista, "tscbOkresSpraw").ComboBox.SelectedValue = "202601";
            // Positions on the new payment.
            lista.LoadData(Convert.ToInt32(wp["ID"]));
            var bs = Pole<BindingSource>(lista, "bs");
            // The payment's row shows its document's number.
            Assert.Equal("FZ/77/2026", ((DataRowView)bs.Current)["Dokument"]);
            // The delete question is answered Yes.
            boxes = ZKomunikatami(() => Klik(lista, "btnDelete_Click"), DialogResult.Yes);
            Assert.Equal(new[] { "Czy na pewno chcesz usunąć tą pozycję wpłaty?" }, boxes);
            // No payment rows left for the entry.
            Assert.Equal(0, Convert.ToInt32(Scalar($"SELECT COUNT(*) FROM tblRejestrVatWplaty WHERE ID_RejestrVAT={idP}")));
            lista.Close();
        }

        [Fact]
        public void PaymentOfAPurchaseInvoice_IsNotOpenedForEditByAReadOnlyUser()
        {
            int idP = Convert.ToInt32(Scalar("INSERT INTO tblRejestrP (JK, RokObr, PozDz, Dokument) VALUES (1, '202601', 78, 'FZ/78/2026'); SELECT SCOPE_IDENTITY()"));
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblRejestrVat (ID_RejestrP, Kwota) VALUES ({idP}, 300.00)");
            // A payment that exists, for the read-only login to try to edit.
            int idW = Convert.ToInt32(Scalar($"INSERT INTO tblRejestrVatWplaty (ID_RejestrVAT, Kwota, DataWplaty) VALUES ({idP}, 100.00, '20260120'); SELECT SCOPE_IDENTITY()"));
            // A plain user whose only right is read. Both are restored in the finally block.
            CommonInfo.LoginType = TypesOfLogin.User;
            CommonInfo.AppsRights = "r"; // the registers to read only
            try
            {
                using var lista = new ObroNo::TorsaTec.F_RejestrVATkpWplaty();
                ZKomunikatami(lista.Show);
                Pole<ToolStripComboBox>(lista, "tscbOkresSpraw").ComboBox.SelectedValue = "202601";
                lista.LoadData(idW);
                bool otwarte = false;
                // The flag is set only if the edit window opens.
                WOknie<ObroNo::TorsaTec.F_RejestrVATkpWplaty_Add>(() => Klik(lista, "btnEdit_Click"), w => otwarte = true, out var wyjatek);
                Assert.Null(wyjatek);
                // For a read-only user the edit window never opens.
                Assert.False(otwarte);
                lista.Close();
            }
            finally
            {
                // Restores the admin login and clears the rights.
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.AppsRights = string.Empty;
            }
        }

        [Fact]
        public void PaymentOfASalesDocument_IsListedCorrectedWithinTheVatDueAndDeleted()
        {
            // A cash payment method used for both document and payment.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslSposobyZaplat (Nazwa, Zapl) VALUES ('gotówka sp', 1)");
            int idKl = Convert.ToInt32(Scalar("INSERT INTO tblKlienci (Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy) VALUES ('Kupiec Wpłat', 'Rynek 1', 'Bochnia', '32-700'); SELECT SCOPE_IDENTITY()"));
            // 1230 gross, 230 of it VAT.
            int idS = Convert.ToInt32(Scalar($"INSERT INTO tblRejestrVATsp (JK, RokObr, NrDokumentu, IDPlatnika, Kwota, KwotaVAT, SposobZaplaty, DataWystawienia, TerminZaplaty) VALUES (1, '202601', 'FS/55/2026', {idKl}, 1230.00, 230.00, 'gotówka sp', '20260115', '20260115'); SELECT SCOPE_IDENTITY()"));
            // A payment of 100 with no VAT part, edited below.
            int idW = Convert.ToInt32(Scalar($"INSERT INTO tblRejestrVATspWplaty (ID_RejestrVATsp, Kwota, KwotaVAT, DataWplaty, SposobZaplaty) VALUES ({idS}, 100.00, 0, '20260116', 'gotówka sp'); SELECT SCOPE_IDENTITY()"));
            using var lista = new ObroNo::TorsaTec.F_RejestrVATspWplaty(); // as the registers menu opens it
            ZKomunikatami(lista.Show);
            Pole<ToolStripComboBox>(lista, "tscbOkresSpraw").ComboBox.SelectedValue = "202601";
            lista.LoadData(idW, false);
            var bs = Pole<BindingSource>(lista, "bs");
            // The payment shows its document's number and the payer's name.
            Assert.Equal(("FS/55/2026", "Kupiec Wpłat"), ((string)((DataRowView)bs.Current)["NrDokumentu"], (string)((DataRowView)bs.Current)["Nazwa_Firmy"]));

            string blad = null;
            var boxes = WOknie<ObroNo::TorsaTec.F_RejestrVATspWplaty_Add>(() => Klik(lista, "btnEdit_Click"), w =>
            {
                Ctl<Control>(w, "tbKwota").Text = "300.00";
                Ctl<Control>(w, "tbKwotaVAT").Text = "400.00"; // more VAT than the payment: refused
                Ctl<Button>(w, "btnSave").PerformClick();
                // The refusal reason on the VAT box.
                blad = Pole<ErrorProvider>(w, "errorProv").GetError(Ctl<Control>(w, "tbKwotaVAT"));
                // 56.10, within the VAT allowed for a payment of 300.
                Ctl<Control>(w, "tbKwotaVAT").Text = "56.10";
                Ctl<Button>(w, "btnSave").PerformClick();
            }, out var wyjatek);
            Assert.Null(wyjatek);
            Assert.Equal(new[] { "Nie wszystkie pola zostały prawidłowo wypełnione" }, boxes);
            // The reason's text starts this way; its limit value follows.
            Assert.StartsWith("Wartość VAT nie może przekroczyć", blad);
            var wp = CommonInfo.OpenSQLDataTable($"SELECT Kwota, KwotaVAT FROM tblRejestrVATspWplaty WHERE ID={idW}").Rows[0];
            // The corrected payment: 300 with 56.10 of VAT.
            Assert.Equal((300.00M, 56.10M), (Convert.ToDecimal(wp["Kwota"]), Convert.ToDecimal(wp["KwotaVAT"])));

            bs = Pole<BindingSource>(lista, "bs"); // reloaded on the corrected payment
            // Positioned on the corrected payment.
            Assert.Equal(idW, Convert.ToInt32(((DataRowView)bs.Current)["ID"]));
            boxes = ZKomunikatami(() => Klik(lista, "btnDelete_Click"), DialogResult.Yes);
            Assert.Equal(new[] { "Czy na pewno chcesz usunąć tą pozycję wpłaty?" }, boxes);
            // No payments left for the document.
            Assert.Equal(0, Convert.ToInt32(Scalar($"SELECT COUNT(*) FROM tblRejestrVATspWplaty WHERE ID_RejestrVATsp={idS}")));
            lista.Close();
        }
        [Fact]
        public void PaymentOfASalesDocumentNumberedPast32767_OpensForEditShowingWhatItsOtherPaymentsPaid()
        {
            int idKl = Convert.ToInt32(Scalar("INSERT INTO tblKlienci (Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy) VALUES ('Kupiec Dwóch Wpłat', 'Rynek 2', 'Bochnia', '32-700'); SELECT SCOPE_IDENTITY()"));
            // An explicit ID of 40000, above 32767, the largest value a short can hold.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblRejestrVATsp (ID, JK, RokObr, NrDokumentu, IDPlatnika, Kwota, KwotaVAT, DataWystawienia, TerminZaplaty) VALUES (40000, 1, '202601', 'FS/56/2026', {idKl}, 1230.00, 230.00, '20260115', '20260115')");
            // The other payment: 100 with 20 of VAT.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblRejestrVATspWplaty (ID_RejestrVATsp, Kwota, KwotaVAT, DataWplaty) VALUES (40000, 100.00, 20.00, '20260116')");
            // The payment edited below: 300 with no VAT part.
            int idW = Convert.ToInt32(Scalar("INSERT INTO tblRejestrVATspWplaty (ID_RejestrVATsp, Kwota, KwotaVAT, DataWplaty) VALUES (40000, 300.00, 0, '20260117'); SELECT SCOPE_IDENTITY()"));
            using var lista = new ObroNo::TorsaTec.F_RejestrVATspWplaty(); // as the registers menu opens it
            ZKomunikatami(lista.Show);
            Pole<ToolStripComboBox>(lista, "tscbOkresSpraw").ComboBox.SelectedValue = "202601";
            lista.LoadData(idW, false);

            (string, string, string) zaplacono = default;
            // The edit window is read, not changed, and WOknie cancels it afterwards.
            WOknie<ObroNo::TorsaTec.F_RejestrVATspWplaty_Add>(() => Klik(lista, "btnEdit_Click"), w =>
                zaplacono = (Ctl<Control>(w, "tbZaplacono").Text, Ctl<Control>(w, "tbZaplVAT").Text, Ctl<Control>(w, "tbPozostalo").Text), out var wyjatek);
            Assert.Null(wyjatek);
            // The "paid" boxes are formatted N2 and the "left" box 0.00, hence the different
            // format strings.
            Assert.Equal((100.00M.ToString("N2"), 20.00M.ToString("N2"), 830.00M.ToString("0.00")), zaplacono); // the other payment; 1230.00 - 100.00 - 300.00 left
            lista.Close();
        }
            [Fact]
        public void TransferFormatReadFromItsXmlFile_IsSavedWithItsRowsAndASecondOfTheSameNameIsRefused()
        {
            // A format with two fields in one row: an amount followed by ';', and an account of 26
            // characters filled on the left with '0'.
            var format = new P88XMLFormatPrzelewu
            {
                NazwaFormatu = "Bank Testowy CSV", FormatDaty = "yyyyMMdd", KodowanieZnakow = 2, Rozszerzenie = "csv",
                SzczegolyFormatu = new List<XMLSzczegolyFormatu>
                {
                    new XMLSzczegolyFormatu { TypWiersza = 1, LpWiersza = 1, LpPozWiersz = 1, NazwaPola = "Kwota", ZnakiPoPolu = ";" },
                    new XMLSzczegolyFormatu { TypWiersza = 1, LpWiersza = 1, LpPozWiersz = 2, NazwaPola = "Konto", IloscZnakow = 26, JakUzupelniac = "L", Znak = "0" },
                },
            };
            string plik = Path.Combine(Path.GetTempPath(), "obrono_format.xml");
            using (var w = File.Create(plik))
                new XmlSerializer<P88XMLFormatPrzelewu>().Serialize(w, format);
            using var lista = new F_PrzelewyFormat(Convert.ToInt16(CommonInfo.CurrentIDContext), -1); // as the dictionaries menu opens it
            Assert.DoesNotContain(ZKomunikatami(lista.Show), b => b != lista.Text);
            // The private method that reads a format file and saves it.
            var czytaj = typeof(F_PrzelewyFormat).GetMethod("ReadFromXML", BindingFlags.NonPublic | BindingFlags.Instance);
            // The first read saves without any box.
            Assert.Empty(ZKomunikatami(() => czytaj.Invoke(lista, new object[] { plik })));
            var f = CommonInfo.OpenSQLDataTable("SELECT ID, JK, Modul, FormatDaty, PolskieZnaki, RozPlik FROM kdsTransBanki WHERE Format = 'Bank Testowy CSV'").Rows.Cast<DataRow>().Single();
            // Saved in unit 1 under module OBRONO, with the date format, character set and file
            // extension from the file.
            Assert.Equal((1, "OBRONO", "yyyyMMdd", 2, "csv"), (Convert.ToInt32(f["JK"]), (string)f["Modul"], (string)f["FormatDaty"], Convert.ToInt32(f["PolskieZnaki"]), (string)f["RozPlik"]));
            var wiersze = CommonInfo.OpenSQLDataTable($"SELECT Pole, IloscZn, Jak FROM kdsTransBankiSzcz WHERE ID_kdsTransBanki={f["ID"]} ORDER BY Lp1").Rows;
            // Ordered by their place in the row.
            Assert.Equal(new[] { "Kwota", "Konto" }, wiersze.Cast<DataRow>().Select(r => (string)r["Pole"]));
            // The account's length and fill side.
            Assert.Equal((26, "L"), (Convert.ToInt32(wiersze[1]["IloscZn"]), (string)wiersze[1]["Jak"]));
            Assert.Equal(Convert.ToInt32(f["ID"]), Convert.ToInt32(((DataRowView)Pole<BindingSource>(lista, "bs").Current)["ID"])); // the list shows it

            // Reading the same file again.
            var boxes = ZKomunikatami(() => czytaj.Invoke(lista, new object[] { plik }));
            // Refused by name.
            Assert.Equal(new[] { "Format o takiej nazwie już istnieje" }, boxes);
            // Still one format of that name.
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM kdsTransBanki WHERE Format = 'Bank Testowy CSV'")));
            lista.Close();
        }

        [Fact]
        public void TransfersToTheSameAccount_AreJoinedInTheTransfersListAndTransfersToAnotherAreRefused()
        {
            int idKl = Convert.ToInt32(Scalar("INSERT INTO tblKlienci (Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, Aktualny) VALUES ('Hurtownia Scal', 'Długa 3', 'Tarnów', '33-100', 1); SELECT SCOPE_IDENTITY()"));
            // Amounts in invariant culture, so the SQL always gets a decimal point.
            int Przelew(string konto, decimal kwota, string tresc) => Convert.ToInt32(Scalar($"INSERT INTO tblPrzelewy (JK, Modul, A, Typ, UzZakl, IDKontrahenta, DataPrzelewu, Tresc1, Kwota, Konto, KontoZ, Waluta) VALUES (1, 'OBRONO', 0, 0, 'admin', {idKl}, '20260125', '{tresc}', {kwota.ToString(System.Globalization.CultureInfo.InvariantCulture)}, '{konto}', '61 1090 1014 0000 0712 1981 2874', 'PLN'); SELECT SCOPE_IDENTITY()"));
            // Two transfers to the same account and one to another.
            int p1 = Przelew("27 1140 2004 0000 3002 0135 5387", 100.00M, "FZ/1/2026"), p2 = Przelew("27 1140 2004 0000 3002 0135 5387", 50.50M, "FZ/2/2026"), p3 = Przelew("11 1020 0000 0000 0000 0000 0000", 20.00M, "FZ/3/2026");
            using var lista = new F_Przelewy((short)CommonInfo.CurrentIDContext); // as the registers menu opens it
            ZKomunikatami(lista.Show);
            var grid = Pole<DataGridView>(lista, "dgMain");
            // Selects grid rows by transfer ID.
            void Zaznacz(params int[] ids)
            {
                grid.ClearSelection();
                foreach (DataGridViewRow r in grid.Rows)
                    if (ids.Contains(Convert.ToInt32(((DataRowView)r.DataBoundItem)["ID"]))) r.Selected = true;
            }
            Zaznacz(p1, p3);
            // A different account is refused.
            Assert.Equal(new[] { "Różne konta kontrahenta, nie można scalić" }, ZKomunikatami(() => Klik(lista, "btnJoin_Click")));
            // Nothing was joined.
            Assert.Equal(3, Convert.ToInt32(Scalar($"SELECT COUNT(*) FROM tblPrzelewy WHERE IDKontrahenta={idKl}")));

            Zaznacz(p1, p2);
            // The same account joins silently.
            Assert.Empty(ZKomunikatami(() => Klik(lista, "btnJoin_Click")));
            var zostal = CommonInfo.OpenSQLDataTable($"SELECT Kwota, Tresc1 FROM tblPrzelewy WHERE IDKontrahenta={idKl} AND Konto LIKE '27%'").Rows.Cast<DataRow>().Single();
            // Joined: 100 + 50.50 = 150.50, in one transfer.
            Assert.Equal(150.50M, Convert.ToDecimal(zostal["Kwota"]));
            Assert.Contains("FZ/1/2026", (string)zostal["Tresc1"]);
            // The text carries both invoice numbers.
            Assert.Contains("FZ/2/2026", (string)zostal["Tresc1"]);
            lista.Close();
        }
        [Fact]
        public void TransfersMarkedInTheTransfersList_AreWrittenToAnElixirFileWhenTheModuleHasNoFormatOfItsOwn()
        {
            // With no format of this module, the save window offers the built-in formats.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM kdsTransBanki WHERE Modul = 'OBRONO'");
            // The own account, chosen by ID 15.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksBankiWlasne (ID, JK, Nazwa, Konto) VALUES (15, 1, 'Bank Elixir', '61 1090 1014 0000 0712 1981 2874')");
            CommonInfo.CompanyName = "Firma";
            CommonInfo.CompanyStreet = "Polna 1";
            CommonInfo.CompanyCity = "00-950 Warszawa";
            int idKl = Convert.ToInt32(Scalar("INSERT INTO tblKlienci (Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, Aktualny) VALUES ('Hurtownia Elixir', 'Długa 3', 'Tarnów', '33-100', 1); SELECT SCOPE_IDENTITY()"));
            int Przelew(string konto, decimal kwota, string data, string tresc) => Convert.ToInt32(Scalar($"INSERT INTO tblPrzelewy (JK, Modul, A, Typ, UzZakl, IDKontrahenta, DataPrzelewu, Tresc1, Kwota, Konto, KontoZ, Waluta) VALUES (1, 'OBRONO', 0, 0, 'admin', {idKl}, '{data}', '{tresc}', {kwota.ToString(System.Globalization.CultureInfo.InvariantCulture)}, '{konto}', '61 1090 1014 0000 0712 1981 2874', 'PLN'); SELECT SCOPE_IDENTITY()"));
            // Two transfers to different accounts, each a line of the file.
            int p1 = Przelew("27 1140 2004 0000 3002 0135 5387", 1230.00M, "20260210", "FZ/10/2026"), p2 = Przelew("12 1020 1026 0000 0402 0010 5502", 540.50M, "20260212", "FZ/11/2026");
            string plik = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "obrono_" + Guid.NewGuid().ToString("N"))).FullName, "przel.pli");
            using var lista = new ObroNo::TorsaTec.F_Przelewy((short)CommonInfo.CurrentIDContext); // as Kartoteki > Przelewy opens it
            ZKomunikatami(lista.Show);
            var grid = Pole<DataGridView>(lista, "dgMain");
            grid.ClearSelection();
            foreach (DataGridViewRow r in grid.Rows)
                if (new[] { p1, p2 }.Contains(Convert.ToInt32(((DataRowView)r.DataBoundItem)["ID"]))) r.Selected = true;
            F_Przelewy_Zapis okno = null;
            string kodowanie = null;
            // The save window is filled by a posted call, then the file dialog that follows it.
            // The okno check tells the two apart.
            var boxes = ZKomunikatami(() => Pole<ToolStripButton>(lista, "btnPlik").PerformClick(), DialogResult.No, w =>
            {
                IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => All(x).Prepend(x));
                if (w is F_Przelewy_Zapis f)
                    w.BeginInvoke(new Action(() =>
                    {
                        okno = f;
                        Ctl<ComboBox>(f, "cbFormat").SelectedItem = "ELIXIR-0";
                        Ctl<ComboBox>(f, "cbKodowanie").SelectedIndex = 0;
                        kodowanie = Ctl<ComboBox>(f, "cbKodowanie").Text;
                        Ctl<ComboBox>(f, "cbBank").SelectedValue = 15;
                        Ctl<Button>(f, "btnSave").PerformClick();
                    }));
                else if (okno != null && w.Modal) // the file dialog
                    w.BeginInvoke(new Action(() =>
                    {
                        // The path goes into the file name field and Save is clicked.
                        All(w).OfType<ComboBox>().First(x => x.Visible && x.DropDownStyle == ComboBoxStyle.DropDown).Text = plik;
                        All(w).OfType<Button>().Single(x => x.Text.Replace("&", "") == "Save").PerformClick();
                    }));
                else
                    return false;
                return true;
            });
            Assert.Empty(boxes);
            Assert.Equal(DialogResult.OK, okno.DialogResult);
            Assert.Empty(boxes);
            // Lines sorted, so the check does not depend on the order they were written; p1, dated
            // earlier, comes first.
            var linie = File.ReadAllLines(plik, System.Text.Encoding.GetEncoding(kodowanie)).OrderBy(l => l).ToArray();
            Assert.Equal(2, linie.Length);
            // 1230.00 becomes 123000 and the name and address parts are joined by '|'.
            Assert.StartsWith("110,20260210,123000,10901014,0,61109010140000071219812874,27114020040000300201355387,Firma||Polna 1|00-950 Warszawa,Hurtownia Elixir||Długa 3|33-100 Tarnów,0,11402004,FZ/10/2026|||", linie[0]);
            // 540.50 becomes 54050.
            Assert.StartsWith("110,20260212,54050,10901014,0,61109010140000071219812874,12102010260000040200105502,", linie[1]);
            lista.Close();
        }

        [Fact]
        public void ExchangeRatesOfADay_AreFetchedFromTheRateServiceTheShippedConfigNames()
        {
            // The address ObroNo.exe.config ships (the program reads it at its start, as KursyWalut's default).
            var config = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(new System.Configuration.ExeConfigurationFileMap
            { ExeConfigFilename = typeof(ObroNo::ObroNo.F_Main).Assembly.Location + ".config" }, System.Configuration.ConfigurationUserLevel.None);
            // The address in the shipped config; the library's address is kept and restored.
            string adres = config.AppSettings.Settings["NbpRatesUri"].Value, adresWas = KursyWalut.AdresSerwisu;
            // The config points at this machine.
            Assert.StartsWith("http://localhost:", adres);
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
            // Starts the exchange-rate process at the config's address, with its CSV.
            using var stub = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(dir.FullName, "stubs", "NbpRates", "bin", "Debug", "NbpRates.exe")}\" {adres.TrimEnd('/')}/ \"{Path.Combine(dir.FullName, "stubs", "NbpRates", "rates.csv")}\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // Waits until it listens.
            stub.StandardOutput.ReadLine();
            // The library uses the config's address.
            KursyWalut.AdresSerwisu = adres;
            try
            {
                // Clears earlier USD rows so one row is found.
                CommonInfo.ExecuteNonQuerySQL("DELETE FROM tslKursyWalut WHERE IDWaluty = 'USD'");
                CommonInfo.ExecuteNonQuerySQL("DELETE FROM tslWaluta WHERE IDWaluty = 'USD'");
                // USD marked to be fetched.
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslWaluta (IDWaluty, Nazwa, Pobierac) VALUES ('USD', 'dolar amerykański', 1)");
                using var main = new Form { IsMdiContainer = true };
                // The list is an MDI child, so a container form is made for it.
                using var lista = new F_Waluty_Kursy("") { MdiParent = main }; // as the dictionaries menu opens it
                main.Show();
                ZKomunikatami(lista.Show);
                // The day of the fetch.
                Ctl<DateTimePicker>(lista, "dtpKursNaDzien").Value = new DateTime(2025, 1, 3);
                // Fetching shows no box.
                Assert.Empty(ZKomunikatami(() => Klik(lista, "btnPobierz_Click")));
                var kurs = CommonInfo.OpenSQLDataTable("SELECT Kurs, NrTabeli FROM tslKursyWalut WHERE IDWaluty = 'USD' AND Dzien = '20250103'").Rows.Cast<DataRow>().Single();
                // One rate for the day, with its table number.
                Assert.Equal((4.1512M, "002/A/NBP/2025"), (Convert.ToDecimal(kurs["Kurs"]), (string)kurs["NrTabeli"]));
            }
            finally
            {
                KursyWalut.AdresSerwisu = adresWas;
                stub.Kill();
            }
        }

            [Fact]
        public void ExchangeRateWithoutAValue_IsRefusedAndOneTypedIsSavedForTheDayShown()
        {
            // A currency not fetched, for a rate typed by hand.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslWaluta (IDWaluty, Nazwa, Pobierac) VALUES ('SEK', 'korona szwedzka', 0)");
            using var main = new Form { IsMdiContainer = true };
            using var lista = new F_Waluty_Kursy("") { MdiParent = main }; // as the dictionaries menu opens it
            main.Show();
            Assert.DoesNotContain(ZKomunikatami(lista.Show), b => b != lista.Text);
            string blad = null;
            var boxes = WOknie<F_Waluty_Kursy_Add>(() => Klik(lista, "btnAdd_Click"), w =>
            {
                Assert.Equal("1.00", Ctl<Control>(w, "tbPrzelicznik").Text); // the new rate's defaults are shown
                Ctl<ComboBox>(w, "cbSymbol").SelectedValue = "SEK";
                Ctl<Control>(w, "tbNrTabeli").Text = "250/A/NBP/2026";
                Ctl<Button>(w, "btnSave").PerformClick(); // no rate typed: refused
                // The reason on the rate box, read after the first save.
                blad = Pole<ErrorProvider>(w, "errorProv").GetError(Ctl<Control>(w, "tbKurs"));
                Ctl<Control>(w, "tbKurs").Text = "0.3912";
                Ctl<Button>(w, "btnSave").PerformClick();
            }, out var wyjatek);
            Assert.Null(wyjatek);
            Assert.Equal(new[] { "Nie wszystkie pola zostały prawidłowo wypełnione" }, boxes);
            Assert.Equal("Kurs musi przyjąć wartość większą od zera", blad);
            var kurs = CommonInfo.OpenSQLDataTable("SELECT ID, Dzien, Kurs, Przelicznik, NrTabeli FROM tslKursyWalut WHERE IDWaluty = 'SEK'").Rows.Cast<DataRow>().Single();
            // Saved for today, with a conversion factor of 1.
            Assert.Equal((DateTime.Today, 0.3912M, 1M, "250/A/NBP/2026"), (Convert.ToDateTime(kurs["Dzien"]).Date, Convert.ToDecimal(kurs["Kurs"]), Convert.ToDecimal(kurs["Przelicznik"]), (string)kurs["NrTabeli"]));
            Assert.Equal(Convert.ToInt32(kurs["ID"]), Convert.ToInt32(((DataRowView)Pole<BindingSource>(lista, "bs").Current)["ID"])); // the list of the day shows it
            lista.Close();
            main.Close();
        }
            [Fact]
        public void TransfersAreWrittenToTheBanksEuropeanXmlFileFromTheChosenOwnAccount()
        {
            // The own account, chosen by ID 10.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksBankiWlasne (ID, JK, Nazwa, Konto) VALUES (10, 1, 'Bank Walutowy', '92 1240 1037 1111 0010 2345 6789')");
            CommonInfo.CompanyName = "Firma";
            var przelewy = new DataTable();
            foreach (var c in new[] { "Konto", "NazwaKlienta_1", "NazwaKlienta_2", "AdresKlienta_1", "AdresKlienta_2", "Tytul_1", "Tytul_2", "Tytul_3", "Tytul_4", "SWIFT", "IDKraju", "Waluta" })
                przelewy.Columns.Add(c, typeof(string));
            przelewy.Columns.Add("Kwota", typeof(decimal));
            przelewy.Columns.Add("Termin", typeof(DateTime));
            // A foreign transfer in EUR with SWIFT and country.
            przelewy.Rows.Add("DE89 3704 0044 0532 0130 00", "Lieferant GmbH", "", "Hauptstr. 1", "10115 Berlin", "RE/88/2026", "", "", "", "COBADEFFXXX", "DE", "EUR", 234.56M, new DateTime(2026, 1, 22));
            string plik = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "obrono_" + Guid.NewGuid().ToString("N"))).FullName, "przel.xml");

            using var f = new F_Przelewy_Zapis(przelewy, true);
            ZKomunikatami(f.Show);
            // The European XML format.
            Ctl<ComboBox>(f, "cbFormat").SelectedItem = "db Europejski XML";
            Ctl<ComboBox>(f, "cbBank").SelectedValue = 10;
            using var zapis = new System.Windows.Forms.Timer { Interval = 100 };
            zapis.Tick += (_, _) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal && x != f);
                if (dialog == null) return;
                zapis.Stop();
                IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => All(x).Prepend(x));
                All(dialog).OfType<ComboBox>().First(x => x.Visible && x.DropDownStyle == ComboBoxStyle.DropDown).Text = plik;
                All(dialog).OfType<Button>().Single(x => x.Text.Replace("&", "") == "Save").PerformClick();
            };
            zapis.Start();
            Ctl<Button>(f, "btnSave").PerformClick();
            Assert.Equal(DialogResult.OK, f.DialogResult);
            // Read with the chosen encoding, and a leading byte-order mark trimmed before parsing.
            var xml = System.Xml.Linq.XDocument.Parse(File.ReadAllText(plik, System.Text.Encoding.GetEncoding(Ctl<ComboBox>(f, "cbKodowanie").Text)).TrimStart('\uFEFF'));
            var p = xml.Descendants("PRZELEW").Single();
            // Both accounts lose their spaces.
            Assert.Equal(("92124010371111001023456789", "DE89370400440532013000", "COBADEFFXXX", "DE", "Lieferant GmbH", "RE/88/2026"),
                ((string)p.Element("RACH_OBC"), (string)p.Element("RACHUNEK"), (string)p.Element("BANK_SWIFT"), (string)p.Element("KRAJ"), (string)p.Element("NAZWA1"), (string)p.Element("TRESC1")));
            // The amount is formatted N2 in the current culture.
            Assert.Equal(234.56M.ToString("N2"), (string)p.Element("KWOTA"));
        }

        [Fact]
        public void ReminderForAnOverdueReceivable_IsMadeSavedAndCancelled_AndASecondRunFindsNothing()
        {
            // An invoice of customer 971 due on 12 Jan 2026 and unpaid at the end of the period 202601.
            Guid p = Guid.NewGuid(), d = Guid.NewGuid();
            // Customer 971 has an explicit ID.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, Ulica, Miasto, Aktualny) VALUES (971, 'Dłużnik Sp. z o.o.', 'DLUZ', 'Polna 7', 'Radom', 1)");
            // An interest table with its rate.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksTabOdsWykaz (Symbol, Nazwa) VALUES ('U', 'Ustawowe'); INSERT INTO fksTabOdsStopy (Symbol, DataOd, Stopa) VALUES ('U', '20250101', 11.25)");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPaczki (UID, NrPaczki, JK, OkrSpr, DataZatw) VALUES ('{p}', 71, 1, '202601', '20260131')");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, JK, NrDow, DataDow) VALUES ('{d}', '{p}', 1, 'FV/71', '20260105')");
            // 1230 on the Wn side (Strona 1) of account 201, due on the 12th.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, lp, Konto, Strona, Kwota, IDKontrahenta, Faktura, DataWystawienia, TerminZaplaty) VALUES ('{d}', 1, '201', 1, 1230, 971, 'FV/71/2026', '20260105', '20260112')");

            string rok = CommonInfo.CurrentStringContext2;
            // Period 202601, restored in the finally block.
            CommonInfo.CurrentStringContext2 = "202601";
            // The reminders window, disposed in the finally block.
            var monity = new F_Monity(string.Empty, Convert.ToInt16(CommonInfo.CurrentIDContext), -1); // as 007's Kartoteki > Monity does
            // Each generator window is driven once.
            var generatory = new HashSet<Form>();
            Exception blad = null;
            using var generator = new System.Windows.Forms.Timer { Interval = 100 };
            generator.Tick += (_, _) =>
            {
                // The generator dialog: once its Shown has filled the lists, the user names the customer and saves;
                // a dialog still open after that (nothing found) is closed.
                var f = Application.OpenForms.OfType<F_Monity_AddAutoFK>().FirstOrDefault(x => !generatory.Contains(x));
                // Only after its interest table list has rows.
                if (f == null || Pole<DataTable>(f, "dtTabelaOds").Rows.Count == 0) return;
                generatory.Add(f);
                try
                {
                    Pole<Control>(f, "tbKlienci").Text = "971";
                    // SaveData is called by reflection.
                    f.GetType().GetMethod("SaveData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
                }
                catch (Exception ex) { blad = ex.InnerException ?? ex; }
                // A window still open after saving is closed.
                if (!f.IsDisposed && f.Visible) f.Close();
            };
            using var straznik = new System.Windows.Forms.Timer { Interval = 30000 }; // a test never hangs on a dialog left open
            // Closes every modal window.
            straznik.Tick += (_, _) => { foreach (var f in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList()) f.Close(); };
            try
            {
                monity.Show();
                // Lets the window finish loading.
                for (int i = 0; i < 20; i++) Application.DoEvents();
                Pole<ComboBox>(monity, "cbTypMonitu").SelectedIndex = 0; // reminders (the window keeps the last type chosen)
                generator.Start();
                straznik.Start();
                // AddEdit opens the generator.
                void Dodaj() => monity.GetType().GetMethod("AddEdit", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(monity, null);

                // The generator is handled by its own timer, so it is not recorded.
                var boxes = ZKomunikatami(Dodaj, DialogResult.No, b => b is F_Monity_AddAutoFK);
                Assert.Null(blad);
                Assert.Contains("Czy przejść do wysyłki / wydruku wygenerowanych monitów?", boxes);
                var m = CommonInfo.OpenSQLDataTable("SELECT UID, Typ, Kwota, DataMonitu, Anulowane FROM fktMonity WHERE IDKontrahenta=971");
                Assert.Equal(1, m.Rows.Count);
                // A reminder (W) of 1230 dated on the period's last day.
                Assert.Equal(("W", 1230M, new DateTime(2026, 1, 31)), ((string)m.Rows[0]["Typ"], Convert.ToDecimal(m.Rows[0]["Kwota"]), (DateTime)m.Rows[0]["DataMonitu"]));
                Guid uid = (Guid)m.Rows[0]["UID"];
                Assert.Equal("FV/71/2026", Scalar($"SELECT Faktura FROM fktMonitySzcz WHERE UID_fktMonity='{uid}'"));
                // The ledger line points back at the reminder.
                Assert.Equal(uid, (Guid)Scalar("SELECT UID_fktMonity FROM fktDowodyKsSzcz WHERE Faktura='FV/71/2026'"));
                var bs = Pole<BindingSource>(monity, "bs");
                // The list shows the new reminder.
                Assert.Equal(uid, (Guid)((DataRowView)bs.Current)["UID"]);
                Assert.Equal("Dłużnik Sp. z o.o.", ((DataRowView)bs.Current)["Nazwa_Firmy"]);

                // Its status: cancelled by the context menu (answered Yes), it leaves the list of current reminders.
                Pole<DataGridView>(monity, "dgMain").Rows[0].Selected = true;
                // The cancel question is answered Yes.
                ZKomunikatami(() => Klik(monity, "cmsZmienStatus_Click"), DialogResult.Yes);
                Assert.True(Convert.ToBoolean(Scalar($"SELECT Anulowane FROM fktMonity WHERE UID='{uid}'")));
                // No current reminders left.
                Assert.Equal(0, Pole<BindingSource>(monity, "bs").Count);

                // A second run for the same customer: its invoice already has a reminder, so nothing is found and nothing saved.
                boxes = ZKomunikatami(Dodaj, DialogResult.No, b => b is F_Monity_AddAutoFK);
                // The second run finds nothing.
                Assert.Equal(new[] { "Brak danych dla wybranych parametrów" }, boxes);
                // Still one reminder.
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM fktMonity WHERE IDKontrahenta=971")));
            }
            finally
            {
                generator.Stop();
                straznik.Stop();
                foreach (var f in Application.OpenForms.OfType<F_Monity_AddAutoFK>().ToList()) f.Close();
                monity.Close();
                monity.Dispose();
                CommonInfo.CurrentStringContext2 = rok;
            }
        }

        [Fact]
        public void ReceivablesFromTheLedger_ShowWhatIsLeftOfTheCustomersInvoice_AndAnUnknownCustomerShowsNothing()
        {
            // Invoice FV/72 of customer 7201: 500 on the Wn side of account 201, 200 of it paid (Ma).
            Guid p = Guid.NewGuid(), d = Guid.NewGuid();
            // Customer 7201 has an explicit ID.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, Ulica, Miasto, Aktualny) VALUES (7201, 'Odbiorca Sp. z o.o.', 'ODB', 'Polna 8', 'Radom', 1)");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPaczki (UID, NrPaczki, JK, OkrSpr, DataZatw) VALUES ('{p}', 72, 1, '202601', '20260131')");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, JK, NrDow, DataDow) VALUES ('{d}', '{p}', 1, 'FV/72', '20260105')");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, lp, Konto, Strona, Kwota, IDKontrahenta, Faktura, DataWystawienia, TerminZaplaty) VALUES ('{d}', 1, '201', 1, 500, 7201, 'FV/72/2026', '20260105', '20260112')");
            // 200 paid on the Ma side (Strona 2).
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, lp, Konto, Strona, Kwota, IDKontrahenta, Faktura, DataWystawienia, TerminZaplaty) VALUES ('{d}', 2, '201', 2, 200, 7201, 'FV/72/2026', '20260105', '20260112')");

            // Disposed in the finally block.
            var nal = new F_NaleznosciFK(); // as 018's sales documents open it for the payer shown
            try
            {
                nal.IDKlienta = 7201;
                // The window itself is taken, so its title is not recorded.
                var boxes = ZKomunikatami(() => { nal.Show(); for (int i = 0; i < 20; i++) Application.DoEvents(); }, DialogResult.No, b => b == nal);
                Assert.Empty(boxes);
                Assert.True(nal.Visible);
                // Name and city.
                Assert.Equal("Odbiorca Sp. z o.o., Radom", Pole<Label>(nal, "lblIDODbiorcyInfo").Text);
                var bs = Pole<BindingSource>(nal, "bs");
                Assert.Equal(1, bs.Count);
                var r = (DataRowView)bs.Current;
                // A receivable (N) of 500 − 200 = 300.
                Assert.Equal(("N", "FV/72/2026", 300M), ((string)r["Typ"], (string)r["Faktura"], Convert.ToDecimal(r["Wn"])));
                // The balance, formatted N2.
                Assert.Equal(300M.ToString("N2"), Pole<Control>(nal, "tbSaldoWn").Text);

                // A customer number nobody has: no name, no rows, balances back to zero.
                nal.IDKlienta = 99999;
                // Refresh for the new customer ID.
                boxes = ZKomunikatami(() => Klik(nal, "btnRefresh_Click"));
                Assert.Empty(boxes);
                Assert.Equal(string.Empty, Pole<Label>(nal, "lblIDODbiorcyInfo").Text);
                Assert.Equal(0, Pole<BindingSource>(nal, "bs").Count);
                // Zero, formatted N2.
                Assert.Equal(0M.ToString("N2"), Pole<Control>(nal, "tbSaldoWn").Text);
            }
            finally
            {
                nal.Close();
                nal.Dispose();
            }
        }
        [Fact]
        public void InterestNoteForALatePayment_IsMadeWithItsDaysAndInterest_AndAnInvoicePaidOnTimeGivesNone()
        {
            // Customer 972: FV/73 of 1500 due 10 Jan 2026, paid on 30 Jan (20 days late). Customer 973: FV/74 of 500 due 20 Jan, paid on 15 Jan.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, Miasto, Aktualny) VALUES (972, 'Spóźniony Sp. z o.o.', 'SPOZ', 'Radom', 1), (973, 'Terminowy', 'TERM', 'Radom', 1)");
            // A table N with its rate.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksTabOdsWykaz (Symbol, Nazwa) VALUES ('N', 'Nota'); INSERT INTO fksTabOdsStopy (Symbol, DataOd, Stopa) VALUES ('N', '20250101', 11.25)");
            Guid p = Guid.NewGuid();
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPaczki (UID, NrPaczki, JK, OkrSpr, DataZatw) VALUES ('{p}', 73, 1, '202601', '20260131')");
            // Writes a ledger document with one line on account 201. The due date is given as a
            // SQL literal, quoted or NULL.
            void Dowod(string nr, string data, int strona, decimal kwota, int idk, string faktura, string termin)
            {
                Guid d = Guid.NewGuid();
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, JK, NrDow, DataDow) VALUES ('{d}', '{p}', 1, '{nr}', '{data}')");
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, lp, Konto, Strona, Kwota, IDKontrahenta, Faktura, DataWystawienia, TerminZaplaty) VALUES ('{d}', 1, '201', {strona}, {kwota}, {idk}, '{faktura}', '20260102', {termin})");
            }
            // 1500 due on the 10th.
            Dowod("FV/73", "20260102", 1, 1500, 972, "FV/73/2026", "'20260110'");
            // Paid in full on the 30th.
            Dowod("WB/73", "20260130", 2, 1500, 972, "FV/73/2026", "NULL");
            // 500 due on the 20th.
            Dowod("FV/74", "20260102", 1, 500, 973, "FV/74/2026", "'20260120'");
            // Paid on the 15th, before it was due.
            Dowod("WB/74", "20260115", 2, 500, 973, "FV/74/2026", "NULL");

            string rok = CommonInfo.CurrentStringContext2;
            CommonInfo.CurrentStringContext2 = "202601";
            var monity = new F_Monity(string.Empty, Convert.ToInt16(CommonInfo.CurrentIDContext), -1); // as 007's Kartoteki > Monity does
            // Changed later; the timer reads it each time.
            string klienci = "972,973";
            var generatory = new HashSet<Form>();
            Exception blad = null;
            using var generator = new System.Windows.Forms.Timer { Interval = 100 };
            generator.Tick += (_, _) =>
            {
                // The generator dialog, once its lists are filled: the user names the customers and the interest table and saves.
                var f = Application.OpenForms.OfType<F_Monity_AddAutoFK>().FirstOrDefault(x => !generatory.Contains(x));
                if (f == null || Pole<DataTable>(f, "dtTabelaOds").Rows.Count == 0) return;
                generatory.Add(f);
                try
                {
                    Pole<Control>(f, "tbKlienci").Text = klienci;
                    Pole<Control>(f, "tbPowyzejKwoty").Text = "1000"; // invoices over 1000 (an amount with a thousands place)
                    // The interest table N.
                    Pole<ComboBox>(f, "cbTabelaOdsetek").SelectedValue = "N";
                    f.GetType().GetMethod("SaveData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
                }
                catch (Exception ex) { blad = ex.InnerException ?? ex; }
                if (!f.IsDisposed && f.Visible) f.Close();
            };
            using var straznik = new System.Windows.Forms.Timer { Interval = 30000 };
            straznik.Tick += (_, _) => { foreach (var f in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList()) f.Close(); };
            try
            {
                straznik.Start();
                // The window itself is not recorded.
                Assert.Empty(ZKomunikatami(() => { monity.Show(); for (int i = 0; i < 20; i++) Application.DoEvents(); }, DialogResult.No, b => b == monity));
                Pole<ComboBox>(monity, "cbTypMonitu").SelectedIndex = 1; // interest notes
                // Index 1 holds the interest notes, N.
                Assert.Equal("N", Pole<ComboBox>(monity, "cbTypMonitu").SelectedValue);
                generator.Start();
                void Dodaj() => monity.GetType().GetMethod("AddEdit", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(monity, null);

                var boxes = ZKomunikatami(Dodaj, DialogResult.No, b => b is F_Monity_AddAutoFK);
                Assert.Null(blad);
                Assert.Contains("Czy przejść do wysyłki / wydruku wygenerowanych monitów?", boxes);
                var m = CommonInfo.OpenSQLDataTable("SELECT UID, Typ, Kwota, Odsetki, TabOdsetek FROM fktMonity WHERE IDKontrahenta IN (972, 973)");
                Assert.Equal(1, m.Rows.Count);
                Guid uid = (Guid)m.Rows[0]["UID"];
                // 1500 x 11.25 % x 20 days / 365 = 9.25; a note's amount is its interest.
                Assert.Equal(("N", 9.25M, 9.25M, "N"), ((string)m.Rows[0]["Typ"], Convert.ToDecimal(m.Rows[0]["Kwota"]), Convert.ToDecimal(m.Rows[0]["Odsetki"]), (string)m.Rows[0]["TabOdsetek"]));
                var l = CommonInfo.OpenSQLDataTable($"SELECT Faktura, KwotaFaktury, DataZaplaty, KwotaZaplaty, DataOdsOd, DniOds, ProcOds, Odsetki FROM fktMonitySzcz WHERE UID_fktMonity='{uid}'").Rows.Cast<DataRow>().Single();
                // Interest runs from the 11th, the day after the due date, to the 30th: 20 days.
                Assert.Equal(("FV/73/2026", 1500M, new DateTime(2026, 1, 30), 1500M, new DateTime(2026, 1, 11), 20, 11.25M, 9.25M),
                    ((string)l["Faktura"], Convert.ToDecimal(l["KwotaFaktury"]), (DateTime)l["DataZaplaty"], Convert.ToDecimal(l["KwotaZaplaty"]),
                     (DateTime)l["DataOdsOd"], Convert.ToInt32(l["DniOds"]), Convert.ToDecimal(l["ProcOds"]), Convert.ToDecimal(l["Odsetki"])));
                var bs = Pole<BindingSource>(monity, "bs");
                bs.Position = bs.Find("UID", uid); // the list of notes shows it, with its line below
                Assert.Equal(uid, (Guid)((DataRowView)bs.Current)["UID"]);
                Assert.Equal(1, Pole<BindingSource>(monity, "bsDetail").Count);

                // The customer who paid on time alone: nothing found, nothing saved.
                klienci = "973";
                // A customer who paid on time gives nothing.
                boxes = ZKomunikatami(Dodaj, DialogResult.No, b => b is F_Monity_AddAutoFK);
                Assert.Null(blad);
                Assert.Equal(new[] { "Brak danych dla wybranych parametrów" }, boxes);
                // No note saved.
                Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM fktMonity WHERE IDKontrahenta=973")));
            }
            finally
            {
                generator.Stop();
                straznik.Stop();
                foreach (var f in Application.OpenForms.OfType<F_Monity_AddAutoFK>().ToList()) f.Close();
                Pole<ComboBox>(monity, "cbTypMonitu").SelectedIndex = 0; // back to reminders, which the window remembers
                monity.Close();
                monity.Dispose();
                CommonInfo.CurrentStringContext2 = rok;
            }
        }

        [Fact]
        public void CustomersInvoiceSettledFromTheBankReport_IsPaidByALineOfTheReport_AndNothingChosenIsRefused()
        {
            // Customer 7301's invoice FV/75 of 400 open on the ledger; a bank report of January.
            Guid p = Guid.NewGuid(), d = Guid.NewGuid();
            // Customer 7301, with an explicit ID.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, Miasto, Aktualny) VALUES (7301, 'Płatnik Sp. z o.o.', 'PLAT', 'Kielce', 1)");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPaczki (UID, NrPaczki, JK, OkrSpr, DataZatw) VALUES ('{p}', 75, 1, '202601', '20260131')");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, JK, NrDow, DataDow) VALUES ('{d}', '{p}', 1, 'FV/75', '20260105')");
            // 400 due on the 19th.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, lp, Konto, Strona, Kwota, IDKontrahenta, Faktura, DataWystawienia, TerminZaplaty) VALUES ('{d}', 1, '201', 1, 400, 7301, 'FV/75/2026', '20260105', '20260119')");
            // Own bank 12.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksBankiWlasne (ID, JK, Nazwa, Konto) VALUES (12, 1, 'Bank Rozliczeń', '11 1020 0000 0000 0000 0000 0012')");
            // A January report.
            int idRap = Convert.ToInt32(Scalar("INSERT INTO fktBankiWlasne_Rej (ID_fksBankiWlasne, RokObr, NrRej, DataOd, DataDo) VALUES (12, '202601', 'WB/12', '20260101', '20260131'); SELECT SCOPE_IDENTITY()"));

            // Disposed in the finally block.
            var raport = new F_JK_BankiWlasne_RejSzcz(idRap, -1, string.Empty, string.Empty); // as the bank register opens a report
            var boxes = new List<string>();
            Exception blad = null;
            using var rozliczenie = new System.Windows.Forms.Timer { Interval = 100 };
            rozliczenie.Tick += (_, _) =>
            {
                // The settle window, once visible.
                var f = Application.OpenForms.OfType<F_JK_BankiWlasne_RejSzcz_Rozlicz>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                // Driven once.
                rozliczenie.Stop();
                try
                {
                    // The user types the customer and leaves the field: its open invoices are listed.
                    Pole<Control>(f, "tbIDKlienta").Text = "7301";
                    // The Leave handler lists the customer's invoices.
                    Klik(f, "tbIDKlienta_Leave");
                    var dg = Pole<DataGridView>(f, "dgMain");
                    // One open invoice.
                    Assert.Equal(1, dg.Rows.Count);
                    // Name and city.
                    Assert.Equal("Płatnik Sp. z o.o., Kielce", Pole<Label>(f, "lblIDODbiorcyInfo").Text);
                    // Nothing chosen: refused, the window stays.
                    Klik(f, "btnRozlicz_Click");
                    // Refused; the window stays open.
                    Assert.True(f.Visible);
                    // A payment of 400 and the invoice's +/- cell: settled in full, no difference.
                    f.Kwota = 400M;
                    f.GetType().GetMethod("dgMain_CellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(f, new object[] { dg, new DataGridViewCellEventArgs(Pole<DataGridViewColumn>(f, "dgcBtn").Index, 0) });
                    // 400 − 400 = 0.
                    Assert.Equal(0M, Pole<gnCommonControls.gnTextBoxCtrl>(f, "tbRoznica").TextAsDecimal());
                    Klik(f, "btnRozlicz_Click");
                }
                catch (Exception ex) { blad = ex.InnerException ?? ex; }
                // A window still open is closed.
                if (!f.IsDisposed && f.Visible) f.Close();
            };
            using var straznik = new System.Windows.Forms.Timer { Interval = 30000 };
            straznik.Tick += (_, _) => { foreach (var f in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList()) f.Close(); };
            try
            {
                rozliczenie.Start();
                straznik.Start();
                Assert.Empty(ZKomunikatami(() => { raport.Show(); for (int i = 0; i < 10; i++) Application.DoEvents(); }, DialogResult.No, b => b == raport));
                Assert.True(Pole<ToolStripButton>(raport, "btnRozlicz").Enabled); // a report not yet approved is open to settling
                // The report's settle handler. The settle window is driven by its own timer.
                boxes = ZKomunikatami(() => Klik(raport, "btnRozlicz_Click"), DialogResult.No, b => b is F_JK_BankiWlasne_RejSzcz_Rozlicz);
                Assert.Null(blad);
                // The refusal of the first click.
                Assert.Equal(new[] { "Nie zaznaczono żanych pozycji do rozliczenia" }, boxes);

                var poz = CommonInfo.OpenSQLDataTable($"SELECT ID, Strona, Kwota, IDPlatnika, NrDokum, ID_RejestrVATsp FROM fktBankiWlasne_RejSzcz WHERE ID_fktBankiWlasne_Rej={idRap}").Rows.Cast<DataRow>().Single();
                // An incoming line (Strona false) of 400, with payer and invoice number.
                Assert.Equal((false, 400M, 7301, "FV/75/2026"), (Convert.ToBoolean(poz["Strona"]), Convert.ToDecimal(poz["Kwota"]), Convert.ToInt32(poz["IDPlatnika"]), (string)poz["NrDokum"]));
                // The invoice stands in the sales register with the payment booked from the report's line.
                Assert.Equal("FV/75/2026", Scalar($"SELECT NrDokumentu FROM tblRejestrVATsp WHERE ID={poz["ID_RejestrVATsp"]}"));
                // The payment booked from the report's line.
                Assert.Equal(400M, Convert.ToDecimal(Scalar($"SELECT SUM(Kwota) FROM tblRejestrVATspWplaty WHERE ID_fktBankiWlasne_RejSzcz={poz["ID"]}")));
                // The report lists its line.
                Assert.Equal(1, Pole<BindingSource>(raport, "bsDetail").Count); // the report lists its line
            }
            finally
            {
                rozliczenie.Stop();
                straznik.Stop();
                raport.Close();
                raport.Dispose();
            }
        }

        [Fact]
        public void TransfersAreWrittenToAPliFileInThePROFFICEFormat_WithItsTextFieldsQuoted()
        {
            // The own account, chosen by ID 11.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksBankiWlasne (ID, JK, Nazwa, Konto) VALUES (11, 1, 'Bank PLI', '61 1090 1014 0000 0712 1981 2874')");
            // A company name with quotes and a comma.
            CommonInfo.CompanyName = "Firma \"Testowa\", Sp. z o.o.";
            CommonInfo.CompanyStreet = "Polna 1";
            CommonInfo.CompanyCity = "00-950 Warszawa";
            var przelewy = new DataTable();
            foreach (var c in new[] { "Konto", "NazwaKlienta_1", "NazwaKlienta_2", "AdresKlienta_1", "AdresKlienta_2", "Tytul_1", "Tytul_2", "Tytul_3", "Tytul_4", "SWIFT", "IDKraju", "Waluta" })
                przelewy.Columns.Add(c, typeof(string));
            przelewy.Columns.Add("Kwota", typeof(decimal));
            przelewy.Columns.Add("Termin", typeof(DateTime));
            przelewy.Rows.Add("27 1140 2004 0000 3002 0135 5387", "Dostawca", "", "Leśna 2", "30-001 Kraków", "FV/7/2026", "", "", "", "", "PL", "PLN", 1234.56M, new DateTime(2026, 1, 20));
            // Two name parts and two titles.
            przelewy.Rows.Add("12 1020 1026 0000 0402 0010 5502", "Drugi", "Dostawca", "Krótka 3", "31-002 Kraków", "FV/8/2026", "FV/9/2026", "", "", "", "PL", "PLN", 10M, new DateTime(2026, 1, 21));
            // A new folder.
            string plik = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "obrono_" + Guid.NewGuid().ToString("N"))).FullName, "przel.pli");

            using var f = new F_Przelewy_Zapis(przelewy, true);
            Assert.DoesNotContain(ZKomunikatami(f.Show), b => b != f.Text);
            // The PLI format.
            Ctl<ComboBox>(f, "cbFormat").SelectedItem = "PROFFICE (PLI)";
            Ctl<ComboBox>(f, "cbKodowanie").SelectedIndex = 0;
            Ctl<ComboBox>(f, "cbBank").SelectedValue = 11;
            using var zapis = new System.Windows.Forms.Timer { Interval = 100 };
            zapis.Tick += (_, _) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal && x != f);
                if (dialog == null) return;
                zapis.Stop();
                IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => All(x).Prepend(x));
                All(dialog).OfType<ComboBox>().First(x => x.Visible && x.DropDownStyle == ComboBoxStyle.DropDown).Text = plik;
                All(dialog).OfType<Button>().Single(x => x.Text.Replace("&", "") == "Save").PerformClick();
            };
            zapis.Start();
            Ctl<Button>(f, "btnSave").PerformClick();
            Assert.Equal(DialogResult.OK, f.DialogResult);
            // Text fields quoted. An amount of 10 becomes 1000. The parts of names, addresses and
            // titles are joined by '|'.
            Assert.Equal(new[]
            {
                "110,20260120,123456,10901014,0,\"61109010140000071219812874\",\"27114020040000300201355387\",\"Firma  Testowa   Sp. z o.o.||Polna 1|00-950 Warszawa\",\"Dostawca||Leśna 2|30-001 Kraków\",0,11402004,\"FV/7/2026|||\",\"\",\"\",\"51\",",
                "110,20260121,1000,10901014,0,\"61109010140000071219812874\",\"12102010260000040200105502\",\"Firma  Testowa   Sp. z o.o.||Polna 1|00-950 Warszawa\",\"Drugi|Dostawca|Krótka 3|31-002 Kraków\",0,10201026,\"FV/8/2026|FV/9/2026||\",\"\",\"\",\"51\",",
            }, File.ReadAllLines(plik, System.Text.Encoding.GetEncoding(Ctl<ComboBox>(f, "cbKodowanie").Text)));
        }
        [Fact]
        public void CashReportAddedFromTheRegister_GetsTheNextNumberOfItsMask_AndOneOverlappingItsDatesIsRefused()
        {
            // A cash desk, RK 'K'.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksBankiWlasne (ID, JK, Nazwa, Konto, RK) VALUES (13, 1, 'Kasa Główna', '-', 'K')");
            // Disposed in the finally block.
            var rejestr = new F_JK_BankiWlasne_Rej(); // as 018's menu opens the bank and cash registers
            var boxes = new List<string>();
            using var wpis = new System.Windows.Forms.Timer { Interval = 100 }; // a saved new report opens its first line's dialog: cancelled here
            wpis.Tick += (_, _) => { foreach (var f in Application.OpenForms.OfType<F_JK_BankiWlasne_RejSzcz_Add>().Where(x => x.Visible).ToList()) f.Close(); };
            using var straznik = new System.Windows.Forms.Timer { Interval = 30000 };
            straznik.Tick += (_, _) => { foreach (var f in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList()) f.Close(); };
            // Adds a report and returns its visible window.
            F_JK_BankiWlasne_RejSzcz Nowy()
            {
                Assert.Empty(ZKomunikatami(() => Klik(rejestr, "btnAdd_AddNew_Click"), DialogResult.No, b => b is F_JK_BankiWlasne_RejSzcz));
                return Application.OpenForms.OfType<F_JK_BankiWlasne_RejSzcz>().Single(x => x.Visible);
            }
            try
            {
                wpis.Start();
                straznik.Start();
                Assert.Empty(ZKomunikatami(() => { rejestr.Show(); for (int i = 0; i < 10; i++) Application.DoEvents(); }, DialogResult.No, b => b == rejestr));
                // Cash desk 13.
                Pole<ComboBox>(rejestr, "cbBankiWlasne").SelectedValue = 13;
                // Period 202601.
                Pole<ComboBox>(rejestr, "cbRokObrotowy").SelectedValue = "202601";

                // The first report of the cash desk: the period's last day (today lies past the period), number K/001/01/26.
                var raport = Nowy();
                // Saves the header.
                boxes.AddRange(ZKomunikatami(() => Klik(raport, "btnSaveHdrData_Click"), DialogResult.No, b => b is F_JK_BankiWlasne_RejSzcz_Add));
                Assert.Empty(boxes);
                var r = CommonInfo.OpenSQLDataTable("SELECT NrRej, RokObr, DataOd, DataDo FROM fktBankiWlasne_Rej WHERE ID_fksBankiWlasne=13").Rows.Cast<DataRow>().Single();
                // Number K/001/01/26 for the first report of January.
                Assert.Equal(("K/001/01/26", "202601", new DateTime(2026, 1, 31), new DateTime(2026, 1, 31)), ((string)r["NrRej"], (string)r["RokObr"], (DateTime)r["DataOd"], (DateTime)r["DataDo"]));
                raport.Close();
                // The register lists it.
                Assert.Equal("K/001/01/26", ((DataRowView)Pole<BindingSource>(rejestr, "bs").Current)["NrRej"]); // the register lists it

                // A second one: the day after the last report lies past the period, so it gets the same day again and is refused.
                raport = Nowy();
                // Refused.
                boxes = ZKomunikatami(() => Klik(raport, "btnSaveHdrData_Click"), DialogResult.No, b => b is F_JK_BankiWlasne_RejSzcz_Add);
                Assert.Equal(new[] { "Nie wszystkie pola zostały prawidłowo wypełnione" }, boxes);
                // Still one report.
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM fktBankiWlasne_Rej WHERE ID_fksBankiWlasne=13")));
                raport.Close();
            }
            finally
            {
                wpis.Stop();
                straznik.Stop();
                // Closes any open report windows.
                foreach (var f in Application.OpenForms.OfType<F_JK_BankiWlasne_RejSzcz>().ToList()) f.Close();
                rejestr.Close();
                rejestr.Dispose();
            }
        }
    }
}
