/*
 * Drives the sales side of the program end to end. A fresh database is built and seeded with the
 * records each case needs. The program's own forms are then opened and their private handlers and
 * helper methods are called through reflection. The cases check what lands in the database, in the
 * exported FA(3), EDI INVOICE and DESADV files, in KSeF replies and in prepared printouts. A case
 * that opens windows runs a WinForms timer whose ticks find each newly opened form, fill the
 * dialogs that case expects, and answer every other box while keeping its text, so an unexpected
 * message fails the case. All cases share one database and the static CommonInfo state through the
 * class fixture, so seeding is insert-if-missing and changed statics are put back in finally
 * blocks.
 */
extern alias EltePrg;
using System.Data;
using System.Diagnostics;
using System.Net.Sockets;
using System.Reflection;
using System.Xml.Linq;
using KSeF.Client.Core;
using lanroVio;
using Xunit;
using KsefEnvironment = EltePrg::ElteTec.KsefEnvironment;
using P88KSeFClient = EltePrg::ElteTec.P88KSeFClient;

namespace Suite.Tests
{
    /// <summary>018 ElteTec: the sales invoice, its FA(3) file sent to KSeF and its EDI INVOICE file, on the database stand-in
    /// (the eltetec database of ElteTecTests.Baza).</summary>
    public class ElteTecSprzTests : IClassFixture<ElteTecSprzTests.Baza>
    {
        /// <summary>A database of its own (eltetec_sprz), made from db/*.sql, as the admin login (as the start leaves CommonInfo).</summary>
        public sealed class Baza : IDisposable
        {
            public Baza()
            {
                // The setup script rebuilds the database before any connection is opened. SUITE_DB
                // names the database the script works on, and the connection string set below must
                // point at the same name.
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = RepoDir(), UseShellExecute = false };
                psi.EnvironmentVariables["SUITE_DB"] = "eltetec_sprz";
                // WaitForExit blocks the constructor until the script ends, so no case starts
                // against a half-built database; the script's exit code is not read.
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=eltetec_sprz;User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                // The admin login set here is the one the later cases rely on: the bank case
                // expects the saved account's user column to read admin, and the KSeF cases sign
                // in with LoginName.
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
            }

            /// <summary>
            /// xUnit disposes the fixture once, after the class's last case. The null-conditional
            /// skips the close when no connection exists.
            /// </summary>
            public void Dispose() => CommonInfo.Conn?.Close();
        }

        /// <summary>
        /// Looked up once by name in the assembly that holds P88KSeFClient. Invoke and EdiExport
        /// call its public static methods through it, and EdiExport also reads its nested enums
        /// from it.
        /// </summary>
        static readonly Type Helper = typeof(P88KSeFClient).Assembly.GetType("TorsaTec.P88Obrot_HelpersClass");

        /// <summary>Calls the program's helper; a message box it shows (e.g. an SQL error) is closed and fails the test.</summary>
        static object Invoke(string method, params object[] args)
        {
            // Forms already open before the call go into before, so only windows the helper opens
            // are caught. HashSet.Add returns true only for a form not seen yet and records it at
            // once, so each box is handled on a single tick.
            var boxes = new List<string>();
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // A WinForms timer ticks on the UI thread only while messages are pumped. That happens
            // when the helper sits in a modal box's own loop, which is how the box gets answered
            // while the reflective call below is still blocked.
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => before.Add(b)).ToList())
                {
                    // The box's private msgbox_text field is preferred. When the form has no such
                    // field, or it holds no string, the caption is kept instead.
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    // Setting DialogResult on a modal form ends its loop, so the helper resumes
                    // and can return.
                    box.DialogResult = DialogResult.No;
                }
            };
            timer.Start();
            // A static method, so the target is null. A method name the helper type lacks makes
            // GetMethod return null and the call throw.
            object result = Helper.GetMethod(method).Invoke(null, args);
            // The assertion comes after the call, so the helper has run to its end even when a box
            // fails the case; the joined texts become the failure message.
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            return result;
        }

        /// <summary>
        /// Result objects from the helper are read by member name: first as a public field, and
        /// otherwise as a public property. A caller can then ask for ErrNo, ErrMsg or ObjectID
        /// without knowing which form the result type uses.
        /// </summary>
        static object Err(object errInfo, string field) => errInfo.GetType().GetField(field)?.GetValue(errInfo) ?? errInfo.GetType().GetProperty(field).GetValue(errInfo);

        static string RepoDir()
        {
            // Walks up from the test binaries' folder to the first folder holding Suite.sln; the
            // setup script and the KSeF service are started relative to that folder. The binaries
            // must therefore sit somewhere below it.
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
            return dir.FullName;
        }

        /// <summary>The seller's warehouse, a buyer with an item, and a sales invoice of 2 x 100.00 at 23 % made by the program's helper.</summary>
        static int Invoice(string nr, DateTime day)
        {
            // Records seeds buyer 961, item SRUBA, payment 'przelew' and the year's period symbol,
            // which the header arguments below name, so it has to run first.
            Records(day);
            // Buyer 961 is passed as both payer and recipient. The period symbol is R plus the
            // year, so 2026 gives R2026, matching the row Records inserts. The due date is
            // fourteen days after the issue date.
            int id = (int)Invoke("TworzNaglowekFaktury", $"R{day.Year}", (short)1, "FVA", nr, day, day, 961, 961,
                "przelew", -1, day.AddDays(14), false, string.Empty, false, string.Empty, -1, string.Empty, null, null, string.Empty, string.Empty, -1);
            // A positive ID is the only sign of success the header call gives. The line call below
            // reports success differently, by returning an empty string.
            Assert.True(id > 0);
            // Quantity 2 at 100 with rate '23' gives 200 net, 46 VAT and 246 gross. The VAT, FA(3)
            // and EDI checks later in the class expect exactly these figures.
            Assert.Equal(string.Empty, Invoke("TworzPozycjeFaktury", (short)1, 961, day, string.Empty, false, id, (short)1, (short)1, "SRUBA",
                string.Empty, string.Empty, 2m, 100m, 0m, "23", 0m, 0m, 0m, string.Empty, -1, -1, string.Empty));
            return id;
        }

        /// <summary>The seller's warehouse, a buyer, an item and the year of day, as the start leaves the context.</summary>
        internal static void Records(DateTime day)
        {
            // Every insert is guarded by NOT EXISTS, so calling Records again, from another case
            // or for another year, adds no duplicates to the shared database.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslMagazyn (Nr_Mag, Nazwa) SELECT 1, 'Centrala' WHERE NOT EXISTS (SELECT 1 FROM tslMagazyn WHERE Nr_Mag=1)");
            // The seller's data is overwritten on every call, so a case that changed these columns
            // leaves nothing behind. Columns not listed here, such as ILN or JK, are not restored
            // by Records.
            CommonInfo.ExecuteNonQuerySQL("UPDATE tslMagazyn SET NazwaFirmy='Elte Testowa Sp. z o.o.', NIP='525-000-00-25', IDKraju='PL', Kod_Pocztowy='00-001', Miasto='Warszawa', Ulica='Prosta', NrDomu='1' WHERE Nr_Mag=1");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, NIP, Ulica, Kod_Pocztowy, Miasto, IDKraju, Rodzaj, Aktualny) SELECT 961, 'Hurtownia Sprzedaż', 'HSP', '123-456-32-18', 'Polna 1', '00-950', 'Warszawa', 'PL', 'F', 1 WHERE NOT EXISTS (SELECT 1 FROM tblKlienci WHERE IDOdbiorcy=961)");
            // One period per year, running from the first to the last day, both written as
            // yyyyMMdd literals. Symbol is the same R-plus-year string that the invoices and
            // CurrentStringContext use.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) SELECT 'R{day.Year}', 1, '{day.Year}0101', '{day.Year}1231' WHERE NOT EXISTS (SELECT 1 FROM tblOkresySpraw WHERE Symbol='R{day.Year}')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslJednostkaMiary (JM, Nazwa, Precyzja) SELECT 'szt', 'sztuka', 0 WHERE NOT EXISTS (SELECT 1 FROM tslJednostkaMiary WHERE JM='szt')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslKartMag (WK, Nazwa, TypKartoteki) SELECT 1, 'Towary', 0 WHERE NOT EXISTS (SELECT 1 FROM tslKartMag WHERE WK=1)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, VAT) SELECT 1, 'SRUBA', 'Śruba M8', 'szt', '23' WHERE NOT EXISTS (SELECT 1 FROM tblKartOp WHERE Indeks='SRUBA')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslSposobyZaplat (Nazwa, Zapl) SELECT 'przelew', 0 WHERE NOT EXISTS (SELECT 1 FROM tslSposobyZaplat WHERE Nazwa='przelew')");
            // This update is unguarded, so the payment method carries this SymbKSeF value even
            // when its row already existed.
            CommonInfo.ExecuteNonQuerySQL("UPDATE tslSposobyZaplat SET SymbKSeF=6 WHERE Nazwa='przelew'");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslBankiWlasne (NrMag, Nazwa, Konto, IDWaluty, Domyslny) SELECT 1, 'Bank Centrala', '11 1020 1026 0000 1102 0123 4567', 'PLN', 1 WHERE NOT EXISTS (SELECT 1 FROM tslBankiWlasne WHERE Nazwa='Bank Centrala')");
            // Context 1 matches warehouse Nr_Mag 1 above, and the string context matches the
            // period's symbol. Forms opened afterwards read these statics.
            CommonInfo.CurrentIDContext = (short)1;
            CommonInfo.CurrentStringContext = $"R{day.Year}";
        }

        /// <summary>
        /// Reads a private instance field of a form by name. A name the form lacks leaves GetField
        /// null and throws, which fails the case.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        [Fact]
        public void Editor_ANewInvoiceIsSavedWithItsLineAndVAT()
        {
            // a past year: the editor dates the invoice on its last day (a Wednesday), so no day-off question comes up
            Records(new DateTime(2025, 12, 31));
            // boxes collects the text of every unexpected window. seen starts with the forms open
            // now, so only windows opened by this editor are looked at.
            var boxes = new List<string>();
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // The editor for a new FVA in context 1 and period R2025. No invoice ID is passed
            // here; the grid and bank cases pass one to open an existing invoice.
            using var f = new EltePrg::ElteTec.F_DokSprzedazySzcz((short)1, "FVA", "R2025");
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The editor itself is excluded, otherwise it would be recorded and answered like
                // a box.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b != f && seen.Add(b)).ToList())
                {
                    if (box is EltePrg::ElteTec.F_DokSprzedazySzcz_Add add)
                    {
                        // the first line's dialog, which a new invoice opens at once: 2 x 100.00 at 23 %, saved, then closed
                        add.BeginInvoke(new Action(() =>
                        {
                        // The fill is posted with BeginInvoke rather than done inside the tick. It
                        // then runs from the dialog's own message loop once the dialog has loaded,
                        // and the tick returns at once to keep watching for boxes the save may
                        // raise.
                        Field<ComboBox>(add, "cbWK").SelectedValue = (short)1;
                        Field<TextBox>(add, "tbIndeks").Text = "SRUBA";
                        Field<TextBox>(add, "tbIlosc").Text = 2m.ToString();
                        Field<TextBox>(add, "tbCena").Text = 100m.ToString();
                        Field<ComboBox>(add, "cbVAT").SelectedValue = "23";
                        // SaveData is the dialog's private save. Closing with Cancel right after
                        // ends the dialog whatever the save did, so the editor's header save can
                        // return.
                        add.GetType().GetMethod("SaveData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(add, null);
                        add.DialogResult = DialogResult.Cancel;
                        }));
                        // The line dialog is neither recorded nor answered as a box.
                        continue;
                    }
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    // An unexpected question is answered No, so the program does not go on with
                    // whatever the box offered.
                    box.DialogResult = DialogResult.No;
                }
            };
            timer.Start();
            try
            {
                // Show followed by DoEvents lets the editor finish loading before its controls are
                // written.
                f.Show();
                Application.DoEvents();
                // Payer and recipient are typed as text, both as buyer 961 from Records.
                Field<TextBox>(f, "tbIDPlatnika").Text = "961";
                Field<TextBox>(f, "tbIDOdbiorcy").Text = "961";
                Field<ComboBox>(f, "cbSposobZaplaty").SelectedValue = "przelew";
                var save = f.GetType().GetMethod("SaveHdrData", BindingFlags.NonPublic | BindingFlags.Instance);
                // SaveHdrData is private and run through reflection. The line dialog it opens is
                // filled on a tick during the call, so the line is stored by the time the call
                // returns.
                save.Invoke(f, null);
                Application.DoEvents();
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));

                // the saved invoice, its line, and its VAT by rate
                int id = Field<int>(f, "id");
                // The editor's private id field holds the saved header's key; the queries below
                // use it.
                var hdr = CommonInfo.OpenSQLDataTable($"SELECT Typ, NrDokum, IDPlatnika FROM tblDokSprz WHERE ID={id}").Rows[0];
                Assert.Equal("FVA", hdr["Typ"]);
                Assert.Equal(961, Convert.ToInt32(hdr["IDPlatnika"]));
                var line = CommonInfo.OpenSQLDataTable($"SELECT Indeks, Ilosc, Cena, VAT FROM tblDokSprzSzcz WHERE ID_DokSprz={id}").Rows.Cast<DataRow>().Single();
                Assert.Equal("SRUBA", line["Indeks"]);
                Assert.Equal(2m, Convert.ToDecimal(line["Ilosc"]));
                // The stored procedure sums the lines by VAT rate. A single rate gives a single
                // row: 2 × 100 = 200 net, and 23 % of that is 46.
                var vat = CommonInfo.OpenSQLDataTable($"exec sp_DokSprzSzcz_VAT {id}").Rows.Cast<DataRow>().Single();
                Assert.Equal("23", vat["VAT"]);
                Assert.Equal(200m, Convert.ToDecimal(vat["Wartosc"]));
                Assert.Equal(46m, Convert.ToDecimal(vat["KwotaVAT"]));

                // saved again with a description: the header is updated in place
                Field<TextBox>(f, "tbOpis").Text = "Dostawa 1/2";
                // A second save of the same editor. The count by document number below shows that
                // it updated the header rather than adding another invoice.
                save.Invoke(f, null);
                Application.DoEvents();
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                Assert.Equal("Dostawa 1/2", CommonInfo.ReturnSingleValueFromSQL($"SELECT Opis FROM tblDokSprz WHERE ID={id}"));
                // The document number comes from the header read before the second save, so a
                // second header with the same number would raise the count to 2.
                Assert.Equal(1, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM tblDokSprz WHERE NrDokum='{hdr["NrDokum"]}'")));
            }
            finally
            {
                f.Close();
            }
        }

        [Fact]
        public void Editor_ALineWithADiscountOf100IsRefusedAndNotSaved()
        {
            // the first line's dialog of a new invoice: 2 x 100.00 at 23 % with a discount of 100, saved: refused, no line stored
            Records(new DateTime(2025, 12, 31));
            var boxes = new List<string>();
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using var f = new EltePrg::ElteTec.F_DokSprzedazySzcz((short)1, "FVA", "R2025");
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b != f && seen.Add(b)).ToList())
                {
                    if (box is EltePrg::ElteTec.F_DokSprzedazySzcz_Add add)
                    {
                        add.BeginInvoke(new Action(() =>
                        {
                        Field<ComboBox>(add, "cbWK").SelectedValue = (short)1;
                        Field<TextBox>(add, "tbIndeks").Text = "SRUBA";
                        Field<TextBox>(add, "tbIlosc").Text = 2m.ToString();
                        Field<TextBox>(add, "tbCena").Text = 100m.ToString();
                        Field<ComboBox>(add, "cbVAT").SelectedValue = "23";
                        // A discount of 100 is the only difference from the saved-line case. The
                        // refusal it draws is recorded by the same watch as any other box.
                        Field<TextBox>(add, "tbUpust").Text = 100m.ToString();
                        add.GetType().GetMethod("SaveData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(add, null);
                        add.DialogResult = DialogResult.Cancel;
                        }));
                        continue;
                    }
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    box.DialogResult = DialogResult.No;
                }
            };
            timer.Start();
            try
            {
                f.Show();
                Application.DoEvents();
                Field<TextBox>(f, "tbIDPlatnika").Text = "961";
                Field<TextBox>(f, "tbIDOdbiorcy").Text = "961";
                Field<ComboBox>(f, "cbSposobZaplaty").SelectedValue = "przelew";
                // The header is saved and gets an ID even though its line is refused; the check
                // below counts the lines stored for that ID.
                f.GetType().GetMethod("SaveHdrData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
                Application.DoEvents();
                int id = Field<int>(f, "id");
                // Assert.Contains on a list of strings needs one box whose whole text equals the
                // message; a box that only contains it would not match.
                Assert.Contains("Nie wszystkie pola zostały prawidłowo wypełnione", boxes);
                Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM tblDokSprzSzcz WHERE ID_DokSprz={id}")));
            }
            finally
            {
                f.Close();
            }
        }

        [Fact]
        public void Editor_APayersFixedPaymentDayPastTheEndOfAShortMonthFallsOnItsLastDay()
        {
            // a payer who pays on the 31st, invoiced on 10 February 2025: due on 28 February (a Friday)
            Records(new DateTime(2025, 12, 31));
            // Buyer 962 carries a fixed payment day of 31 and the payment method. Its NIP repeats
            // buyer 961's.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, NIP, Ulica, Kod_Pocztowy, Miasto, IDKraju, Rodzaj, Aktualny, SposobZaplaty, UstalonyDzienZapl) SELECT 962, 'Hurtownia Luty', 'HLU', '123-456-32-18', 'Polna 2', '00-950', 'Warszawa', 'PL', 'F', 1, 'przelew', 31 WHERE NOT EXISTS (SELECT 1 FROM tblKlienci WHERE IDOdbiorcy=962)");
            var boxes = new List<string>();
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using var f = new EltePrg::ElteTec.F_DokSprzedazySzcz((short)1, "FVA", "R2025");
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b != f && seen.Add(b)).ToList())
                {
                    if (box is EltePrg::ElteTec.F_DokSprzedazySzcz_Add add)
                    {
                        // The line dialog a new invoice opens is only closed; this case checks the
                        // due date, not lines.
                        add.BeginInvoke(new Action(() => add.DialogResult = DialogResult.Cancel));
                        continue;
                    }
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    box.DialogResult = DialogResult.No;
                }
            };
            timer.Start();
            try
            {
                f.Show();
                Application.DoEvents();
                // The issue date is set inside a 28-day February before the payer is entered, so
                // the due date is worked out from that month.
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpDataWystawienia").Value = new DateTime(2025, 2, 10);
                var drv = Field<DataRowView>(f, "drv");
                // The header's own payment method is cleared on its bound row before the payer is
                // checked.
                drv["SposobZaplaty"] = DBNull.Value;
                Field<TextBox>(f, "tbIDPlatnika").Text = "962";
                // SprawdzKlienta is run directly instead of through leaving the text box. The
                // expected result is that day 31, which February lacks, falls on the month's last
                // day, the 28th.
                f.GetType().GetMethod("SprawdzKlienta", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
                Application.DoEvents();
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                // The due date is read from the bound row, not from a date control.
                Assert.Equal(new DateTime(2025, 2, 28), Convert.ToDateTime(drv["TerminZaplaty"]));
            }
            finally
            {
                f.Close();
            }
        }

        [Fact]
        public void Editor_OpenedFromTheSalesListInTheMainWindowSavesTheInvoiceWithItsLine()
        {
            // as the user goes: the main window's sales menu, the list's "add" of an FVA, the editor (an MDI child), its line, its save
            // a past year: the editor dates the invoice on its last day (a Wednesday), so no day-off question comes up
            Records(new DateTime(2025, 12, 31));
            // The module name is static, so it is kept here and put back in finally for the cases
            // that follow.
            string module = CommonInfo.ModuleName;
            CommonInfo.ModuleName = "ELTETEC";
            var boxes = new List<string>();
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only modal forms are watched. The main window and its MDI children are not
                // modal, so they are never answered.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b.Modal && seen.Add(b)).ToList())
                {
                    if (box is EltePrg::ElteTec.F_DokSprzedazySzcz_Add add)
                    {
                        add.BeginInvoke(new Action(() =>
                        {
                            Field<ComboBox>(add, "cbWK").SelectedValue = (short)1;
                            Field<TextBox>(add, "tbIndeks").Text = "SRUBA";
                            Field<TextBox>(add, "tbIlosc").Text = 2m.ToString();
                            Field<TextBox>(add, "tbCena").Text = 100m.ToString();
                            Field<ComboBox>(add, "cbVAT").SelectedValue = "23";
                            add.GetType().GetMethod("SaveData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(add, null);
                            add.DialogResult = DialogResult.Cancel;
                        }));
                        continue;
                    }
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    // In this case boxes are answered OK rather than No.
                    box.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            var main = new EltePrg::ElteTec.F_Main();
            // Delegate equality compares target and method, so a new delegate for main's
            // F_Main_Shown removes the handler the form attached. Showing the window then skips
            // its start-up code.
            main.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "F_Main_Shown");
            try
            {
                main.Show();
                // The sales menu's private click handler opens the sales list as an MDI child of
                // main.
                main.GetType().GetMethod("mnuDokumenty_Sprzedaz_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { main, EventArgs.Empty });
                var lista = main.MdiChildren.OfType<EltePrg::ElteTec.F_DokSprzedazy>().Single();
                // Several DoEvents passes let the list finish loading before its year box is set.
                for (int i = 0; i < 5; i++) Application.DoEvents();
                Field<ComboBox>(lista, "cbRokObrotowy").SelectedValue = CommonInfo.CurrentStringContext;
                // Boxes raised while the list opened are dropped, so only what the add and the
                // save raise is checked.
                boxes.Clear();
                // AddEdit is called for the type FVA; the editor it opens is then found among
                // main's MDI children.
                lista.GetType().GetMethod("AddEdit", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lista, new object[] { true, "FVA", -1, -1, false });
                var f = main.MdiChildren.OfType<EltePrg::ElteTec.F_DokSprzedazySzcz>().Single();
                Application.DoEvents();
                Field<TextBox>(f, "tbIDPlatnika").Text = "961";
                Field<TextBox>(f, "tbIDOdbiorcy").Text = "961";
                Field<ComboBox>(f, "cbSposobZaplaty").SelectedValue = "przelew";
                // the header's save of a new invoice opens the line dialog (modal; filled and closed by the timer above)
                Field<Button>(f, "btnSaveHdrData").PerformClick();
                Application.DoEvents();
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                int id = Field<int>(f, "id");
                // Single fails the case when the save stored no line or more than one.
                var line = CommonInfo.OpenSQLDataTable($"SELECT Indeks, Ilosc FROM tblDokSprzSzcz WHERE ID_DokSprz={id}").Rows.Cast<DataRow>().Single();
                Assert.Equal("SRUBA", line["Indeks"]);
                Assert.Equal(961, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT IDPlatnika FROM tblDokSprz WHERE ID={id}")));
            }
            finally
            {
                CommonInfo.ModuleName = module;
                // The MDI children are closed before the main window, so no editor is left open
                // for the next case.
                foreach (var child in main.MdiChildren) child.Close();
                main.Close();
            }
        }

        [Fact]
        public void FromWZ_TheSalesListsInvoiceFromWZTakesTheWZsLinesAndIsLinkedToIt()
        {
            // as the user goes: the sales list's "Stwórz z WZ", the customer's open WZ picked, the type FVA, the editor's save
            Records(new DateTime(2025, 12, 31));
            // Document code 202 is registered as a WZ for warehouse 1, guarded so reruns add
            // nothing.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslKodyDok (Nr_Mag, KodDok, Symbol, Nazwa, Rodzaj, FnDok) SELECT 1, 202, 'WZ', 'Wydanie zewnętrzne', 2, 2 WHERE NOT EXISTS (SELECT 1 FROM tslKodyDok WHERE Nr_Mag=1 AND KodDok=202)");
            // Earlier WZs of buyer 961 with no invoice link are marked with 0. The list of open
            // WZs then holds only the rows inserted here, which the currency case's count of two
            // also depends on.
            CommonInfo.ExecuteNonQuerySQL("UPDATE tblDokMag SET ID_DokSprz=0 WHERE IDOdbiorcy=961 AND ID_DokSprz IS NULL");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblDokMag (Nr_Mag, KodDok, NrDokum, DataWystawienia, IDOdbiorcy, RokObr) VALUES (1, 202, 'WZ/9/2025', '20251230', 961, 'R2025')");
            // MAX(ID) picks the row just inserted; the case assumes nothing else writes to
            // tblDokMag in the meantime.
            int wz = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT MAX(ID) FROM tblDokMag"));
            // Quantity 3 at 100, so this line can be told apart from the 2 × 100 lines of the
            // other invoices.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblDokMagSzcz (ID_DokMag, LP, WK, Indeks, Ilosc, CenaDok, Upust, VAT) VALUES ({wz}, 1, 1, 'SRUBA', 3, 100, 0, '23')");
            string module = CommonInfo.ModuleName;
            CommonInfo.ModuleName = "ELTETEC";
            var boxes = new List<string>();
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b.Modal && seen.Add(b)).ToList())
                {
                    if (box is EltePrg::ElteTec.F_DokMag_ListaDoFaktury wzs)
                    {
                        // the customer's number typed in (leaving the box loads the list), the WZ chosen
                        wzs.BeginInvoke(new Action(() =>
                        {
                            Field<TextBox>(wzs, "tbIDOdbiorcy").Text = "961";
                            // LoadData is called directly after typing, in place of the user
                            // leaving the box.
                            wzs.LoadData();
                            var grid = Field<DataGridView>(wzs, "dgMain");
                            grid.ClearSelection();
                            // Single fails the case unless exactly one grid row is the WZ just
                            // made; only that row ends up selected.
                            grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(((DataRowView)r.DataBoundItem)["ID"]) == wz).Selected = true;
                            Field<ToolStripButton>(wzs, "btnChoose").PerformClick();
                        }));
                        continue;
                    }
                    if (box is EltePrg::ElteTec.F_DokSprzedazy_WybierzTyp typ)
                    {
                        typ.BeginInvoke(new Action(() =>
                        {
                            var grid = Field<DataGridView>(typ, "dgMain");
                            // CurrentCell has to be a visible cell, so the first visible cell of
                            // the FVA row is taken. Wybierz then takes the type of the current
                            // row.
                            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)((DataRowView)r.DataBoundItem)["Typ"] == "FVA").Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                            typ.GetType().GetMethod("Wybierz", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(typ, null);
                        }));
                        continue;
                    }
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    box.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            var main = new EltePrg::ElteTec.F_Main();
            main.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "F_Main_Shown");
            try
            {
                main.Show();
                main.GetType().GetMethod("mnuDokumenty_Sprzedaz_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { main, EventArgs.Empty });
                var lista = main.MdiChildren.OfType<EltePrg::ElteTec.F_DokSprzedazy>().Single();
                for (int i = 0; i < 5; i++) Application.DoEvents();
                Field<ComboBox>(lista, "cbRokObrotowy").SelectedValue = CommonInfo.CurrentStringContext;
                boxes.Clear();
                // The WZ list and the type dialog this click opens are both modal and are filled
                // by the timer; the editor then opens as an MDI child.
                Field<ToolStripMenuItem>(lista, "btnAdd_FromWZ").PerformClick();
                var f = main.MdiChildren.OfType<EltePrg::ElteTec.F_DokSprzedazySzcz>().Single();
                Application.DoEvents();
                // The payer comes from the chosen WZ's buyer.
                Assert.Equal("961", Field<TextBox>(f, "tbIDPlatnika").Text);
                Field<ComboBox>(f, "cbSposobZaplaty").SelectedValue = "przelew";
                Field<Button>(f, "btnSaveHdrData").PerformClick();
                // Several DoEvents passes let the linking finish and its confirmation come up.
                for (int i = 0; i < 5; i++) Application.DoEvents();
                // Exactly one box is expected, and it must be the confirmation of the link.
                Assert.Equal(new[] { "Nastąpiło powiązanie faktury z WZ" }, boxes);
                int id = Field<int>(f, "id");
                var line = CommonInfo.OpenSQLDataTable($"SELECT Indeks, Ilosc, Cena, VAT FROM tblDokSprzSzcz WHERE ID_DokSprz={id}").Rows.Cast<DataRow>().Single();
                Assert.Equal("SRUBA", line["Indeks"]);
                Assert.Equal(3m, Convert.ToDecimal(line["Ilosc"]));
                Assert.Equal(100m, Convert.ToDecimal(line["Cena"]));
                // The WZ's ID_DokSprz now holds the invoice's ID, which also keeps this WZ out of
                // the open list on later runs.
                Assert.Equal(id, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT ID_DokSprz FROM tblDokMag WHERE ID={wz}")));
            }
            finally
            {
                CommonInfo.ModuleName = module;
                foreach (var child in main.MdiChildren) child.Close();
                main.Close();
            }
        }

        [Fact]
        public void FromWZ_WZsInDifferentCurrenciesAreNotTakenTogether()
        {
            Records(new DateTime(2025, 12, 31));
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslKodyDok (Nr_Mag, KodDok, Symbol, Nazwa, Rodzaj, FnDok) SELECT 1, 202, 'WZ', 'Wydanie zewnętrzne', 2, 2 WHERE NOT EXISTS (SELECT 1 FROM tslKodyDok WHERE Nr_Mag=1 AND KodDok=202)");
            CommonInfo.ExecuteNonQuerySQL("UPDATE tblDokMag SET ID_DokSprz=0 WHERE IDOdbiorcy=961 AND ID_DokSprz IS NULL");
            // Two WZs for buyer 961, one with no currency and one in EUR. Each gets a line through
            // MAX(ID), which is the WZ just inserted.
            foreach (var waluta in new[] { "NULL", "'EUR'" })
            {
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblDokMag (Nr_Mag, KodDok, NrDokum, DataWystawienia, IDOdbiorcy, RokObr, IDWaluty) VALUES (1, 202, 'WZ/W/2025', '20251230', 961, 'R2025', {waluta})");
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblDokMagSzcz (ID_DokMag, LP, WK, Indeks, Ilosc, CenaDok, Upust, VAT) SELECT MAX(ID), 1, 1, 'SRUBA', 1, 100, 0, '23' FROM tblDokMag");
            }
            var boxes = new List<string>();
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b.Modal && seen.Add(b)).ToList())
                {
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    box.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            // the sales list's "Stwórz z WZ" list of the customer's open WZ: both chosen
            using var f = new EltePrg::ElteTec.F_DokMag_ListaDoFaktury();
            try
            {
                // The list is used on its own rather than through the sales list, so its outcome
                // is read from its DialogResult.
                f.Show();
                Field<TextBox>(f, "tbIDOdbiorcy").Text = "961";
                f.LoadData();
                Application.DoEvents();
                var grid = Field<DataGridView>(f, "dgMain");
                // Two rows are expected because the update above hid the earlier open WZs of this
                // buyer.
                Assert.Equal(2, grid.Rows.Count);
                foreach (DataGridViewRow r in grid.Rows) r.Selected = true;
                Field<ToolStripButton>(f, "btnChoose").PerformClick();
                Application.DoEvents();
                // A missing currency and EUR count as different, so choosing both is refused with
                // exactly one message.
                Assert.Equal(new[] { "Zaznaczone dokumenty mają różną walutę" }, boxes);
                // The list stays open without an OK result, so no invoice would be made from it.
                Assert.NotEqual(DialogResult.OK, f.DialogResult);
            }
            finally { f.Close(); }
        }

        [Fact]
        public void Grid_ALineDeletedFromTheInvoicesGridIsDeletedThroughItsAdapter()
        {
            // the invoice's grid writes its changes through its own adapter (sp_DokSprzSzcz_Del); the grid adds no rows itself
            int id = Invoice("FVS/5/2026", new DateTime(2026, 1, 19));
            // A second line at position 2 with quantity 3, so the two lines can be told apart by
            // quantity.
            Assert.Equal(string.Empty, Invoke("TworzPozycjeFaktury", (short)1, 961, new DateTime(2026, 1, 19), string.Empty, false, id, (short)2, (short)1, "SRUBA",
                string.Empty, string.Empty, 3m, 100m, 0m, "23", 0m, 0m, 0m, string.Empty, -1, -1, string.Empty));
            var boxes = new List<string>();
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // The trailing ID opens the existing invoice instead of a new one, so no line dialog
            // comes up.
            using var f = new EltePrg::ElteTec.F_DokSprzedazySzcz((short)1, "FVS", "R2026", id);
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b != f && seen.Add(b)).ToList())
                {
                    // The text is read first because it decides how the box is answered.
                    string text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text;
                    // the question before the delete is answered yes; any other box fails the test
                    if (text.StartsWith("Czy na pewno chcesz usunąć")) box.DialogResult = DialogResult.Yes;
                    else { boxes.Add(text); box.DialogResult = DialogResult.No; }
                }
            };
            timer.Start();
            try
            {
                f.Show();
                Application.DoEvents();
                var bs = Field<BindingSource>(f, "bsDetail");
                // Both lines are loaded. Position 1 is the second row of the binding, which the
                // check below expects to be the quantity-3 line.
                Assert.Equal(2, bs.Count);
                bs.Position = 1;
                // The delete handler is called with a null sender; the confirmation question it
                // raises is answered Yes by the timer.
                f.GetType().GetMethod("btnDelete_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                var line = CommonInfo.OpenSQLDataTable($"SELECT Ilosc FROM tblDokSprzSzcz WHERE ID_DokSprz={id}").Rows.Cast<DataRow>().Single();
                // Only the quantity-2 line is left in the database, so the delete went through the
                // adapter and not only out of the grid.
                Assert.Equal(2m, Convert.ToDecimal(line["Ilosc"]));
                Assert.Equal(1, Field<BindingSource>(f, "bsDetail").Count);
            }
            finally
            {
                f.Close();
            }
        }

        [Fact]
        public void Correction_TheEditorTakesTheCorrectedInvoicesLinesWithTheirBeforeValues()
        {
            // as the sales list's "korekta" opens the editor: a KFA with the corrected invoice's ID
            int id = Invoice("FVS/6/2026", new DateTime(2026, 1, 20));
            CommonInfo.ExecuteNonQuerySQL($"UPDATE tblDokSprz SET ID_BankiWlasne=1 WHERE ID={id}");  // as the editor saves an invoice paid by transfer
            var boxes = new List<string>();
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // A new KFA editor. SetIDKorekty, set before Show, points it at the invoice being
            // corrected, so its loading takes that invoice's payer and lines.
            using var f = new EltePrg::ElteTec.F_DokSprzedazySzcz((short)1, "KFA", "R2026");
            f.SetIDKorekty = id;
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b != f && seen.Add(b)).ToList())
                {
                    // The program's log window is neither answered nor recorded; it is closed in
                    // finally.
                    if (box is lanroVio.F_LogWindow) continue;
                    // The line-choice form is matched by its type name rather than by its type.
                    if (box.GetType().Name == "F_DokSprzedazy_PozycjeKorekty")
                    {
                        // all the corrected invoice's lines are chosen
                        box.BeginInvoke(new Action(() =>
                        {
                            Field<DataGridView>(box, "dgMain").SelectAll();
                            // The choose handler takes the selected rows into the correction.
                            box.GetType().GetMethod("btnChoose_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { null, EventArgs.Empty });
                        }));
                        continue;
                    }
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    box.DialogResult = DialogResult.No;
                }
            };
            timer.Start();
            try
            {
                f.Show();
                Application.DoEvents();
                // Once the editor has loaded, the payer is already the corrected invoice's buyer.
                Assert.Equal("961", Field<TextBox>(f, "tbIDPlatnika").Text);
                var save = f.GetType().GetMethod("SaveHdrData", BindingFlags.NonPublic | BindingFlags.Instance);
                // without its reason the correction is not saved
                save.Invoke(f, null);
                Application.DoEvents();
                // Assert.Single fails the case unless the refusal is the only box.
                Assert.Contains("Przyczyna korekty jest wymagana", Assert.Single(boxes));
                // No KFA refers to the invoice yet, so the refused save wrote no header.
                Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM tblDokSprz WHERE ID_DokSprzKor={id}")));
                boxes.Clear();
                // The reason is typed as the combo's text, not picked from its list.
                Field<ComboBox>(f, "cbPrzyczynaKorekty").Text = "Zwrot towaru";
                save.Invoke(f, null);
                Application.DoEvents();
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                int kor = Field<int>(f, "id");
                var hdr = CommonInfo.OpenSQLDataTable($"SELECT Typ, ID_DokSprzKor, PrzyczKor FROM tblDokSprz WHERE ID={kor}").Rows[0];
                Assert.Equal("KFA", hdr["Typ"]);
                Assert.Equal("Zwrot towaru", hdr["PrzyczKor"]);
                Assert.Equal(id, Convert.ToInt32(hdr["ID_DokSprzKor"]));
                // The correction's line keeps the values before the change in IloscBylo and
                // CenaBylo: 2 and 100, taken from the original invoice.
                var line = CommonInfo.OpenSQLDataTable($"SELECT Indeks, Ilosc, IloscBylo, CenaBylo FROM tblDokSprzSzcz WHERE ID_DokSprz={kor}").Rows.Cast<DataRow>().Single();
                Assert.Equal("SRUBA", line["Indeks"]);
                Assert.Equal(2m, Convert.ToDecimal(line["IloscBylo"]));
                Assert.Equal(100m, Convert.ToDecimal(line["CenaBylo"]));
            }
            finally
            {
                f.Close();
                // Log windows are closed last, after the editor.
                foreach (var log in Application.OpenForms.OfType<lanroVio.F_LogWindow>().ToList()) log.Close();
            }
        }

        [Fact]
        public void Note_TheSalesListsMenuSavesACorrectionNoteOfTheInvoice()
        {
            // as the user goes: a right click on the invoice in the list, "Wygeneruj notę korygującą", the note written and saved
            int id = Invoice("FVS/11/2026", new DateTime(2026, 1, 27));
            string module = CommonInfo.ModuleName;
            CommonInfo.ModuleName = "ELTETEC";
            var boxes = new List<string>();
            using var f = new EltePrg::ElteTec.F_DokSprzedazy();
            // The list itself goes into seen, so it is never taken for a box.
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>()) { f };
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b.Modal && seen.Add(b)).ToList())
                {
                    if (box is TorsaTec.F_Noty_Add note)
                    {
                        note.BeginInvoke(new Action(() =>
                        {
                            Field<TextBox>(note, "tbTrescPrzed").Text = "Nabywca: Hurtownia Sprzedaz";
                            Field<TextBox>(note, "tbTrescPo").Text = "Nabywca: Hurtownia Sprzedaż";
                            // OK saves the note. The printing question that follows is answered No
                            // by the watch.
                            Field<Button>(note, "btnOK").PerformClick();
                        }));
                        continue;
                    }
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    box.DialogResult = DialogResult.No;
                }
            };
            timer.Start();
            try
            {
                f.Show();
                Application.DoEvents();
                boxes.Clear();
                var bs = Field<BindingSource>(f, "bs");
                // The invoice's grid row is its index in the binding's list; setting the position
                // makes that row current.
                int row = bs.List.Cast<DataRowView>().ToList().FindIndex(r => Convert.ToInt32(r["ID"]) == id);
                bs.Position = row;
                var grid = Field<DataGridView>(f, "dgMain");
                int column = grid.Columns.Cast<DataGridViewColumn>().First(c => c != Field<DataGridViewColumn>(f, "dgcKSeFStatus")).Index;  // the KSeF status has a menu of its own
                // The private mouse-down handler is called with a right-button event on that row
                // and a non-status column. That shows the list's context menu for the invoice.
                f.GetType().GetMethod("dgMain_CellMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(f, new object[] { grid, new DataGridViewCellMouseEventArgs(column, row, 1, 1, new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0)) });
                var menu = Field<ContextMenuStrip>(f, "cmsListaDokWZ");
                // The strip is closed first so it does not stay open; PerformClick on its item
                // still runs that item's handler.
                menu.Close();
                // Single fails the case unless exactly one item is named mnuNotaKor.
                menu.Items.OfType<ToolStripMenuItem>().Single(i => i.Name == "mnuNotaKor").PerformClick();
                Application.DoEvents();
                // the question whether to print the note at once (answered no) is the only box
                Assert.True(boxes.Count == 1 && boxes[0].Contains("wydrukować notę"), string.Join("\n", boxes));
                // Single fails unless exactly one note refers to the invoice; its buyer must be
                // 961.
                var note = CommonInfo.OpenSQLDataTable($"SELECT IDODbiorcy, TrescPo FROM tblNoty WHERE ID_DokSprz={id}").Rows.Cast<DataRow>().Single();
                Assert.Equal(961, Convert.ToInt32(note["IDODbiorcy"]));
            }
            finally
            {
                CommonInfo.ModuleName = module;
                f.Close();
            }
        }

        [Fact]
        public void Note_ACorrectionNoteIsPrintedWithItsInvoiceAndCustomer()
        {
            // as the sales list prints a note just saved: the print window of NotaKor1 with the note's ID, its preview
            int id = Invoice("FVS/7/2026", new DateTime(2026, 1, 21));
            // A note for the invoice is inserted directly, with the after text the printout must
            // show.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblNoty (JK, RokObr, NrKolejny, DataWystawienia, IDODbiorcy, TrescPrzed, TrescPo, ID_DokSprz) VALUES (1, 'R2026', 77, '20260122', 961, 'Nabywca: Hurtownia', 'Nabywca: Hurtownia Sprzedaż', {id})");
            int note = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT MAX(ID) FROM tblNoty"));
            var boxes = new List<string>();
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // The print form gets template NotaKor1, and CurrID is set to the note's ID before the
            // form is shown.
            using var f = new EltePrg::FRPrintingForm.F_PrintFR(EltePrg::FRPrintingForm.F_PrintFR.zest.NotaKor1) { CurrID = note };
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The progress form and FastReport's own windows belong to a normal preview, so
                // they are left alone; any other window is recorded.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b != f && b is not F_ProgressForm && b.GetType().Namespace != "FastReport" && seen.Add(b)).ToList())
                {
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    box.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            try
            {
                f.Show();
                Field<CheckBox>(f, "chbShowPreviewTable").Checked = false;
                f.GetType().GetMethod("btnPreview_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                Application.DoEvents();
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                // The report's prepared lines are read from a non-public property through
                // reflection.
                var printed = (List<string>)typeof(FastReport.Report).GetProperty("PreparedLines", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Field<FastReport.Report>(f, "frReport"));
                Assert.Equal("Nota korygująca", printed[0]);
                Assert.Contains("Dane: qNaglowek (1)", printed);
                // The data row sits two lines after the qNaglowek marker. The after text, the
                // invoice number and the buyer's NIP must all appear in that one row.
                var row = printed[printed.IndexOf("Dane: qNaglowek (1)") + 2];
                Assert.Contains("Nabywca: Hurtownia Sprzedaż", row);
                Assert.Contains("FVS/7/2026", row);
                Assert.Contains("123-456-32-18", row);
            }
            finally
            {
                // FastReport windows opened by the preview are closed before the print form.
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Namespace == "FastReport").ToList()) open.Close();
                f.Close();
            }
        }

        [Fact]
        public void Print_TheSalesListsSpecificationMenuSavesTheInvoiceAsPdf()
        {
            // the sales list's print menu through 018's own F_PrintFR (its DokumentSprz1 template) to a PDF with the invoice
            int id = Invoice("FVS/9/2026", new DateTime(2026, 1, 26));
            var boxes = new List<string>();
            string module = CommonInfo.ModuleName;
            CommonInfo.ModuleName = "ELTETEC"; // as the start leaves it (the licence's module)
            using var f = new EltePrg::ElteTec.F_DokSprzedazy();
            try
            {
                // This timer lives only for the opening and answers every modal box OK, the
                // licence notice among them. After the using block ends, nothing answers boxes any
                // more.
                using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    // the list's opening tells of the EDI function licence, which stays in force
                    timer.Tick += (s, e) => { foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b != f && b.Modal).ToList()) box.DialogResult = DialogResult.OK; };
                    timer.Start();
                    f.Show();
                    Application.DoEvents();
                }
                var bs = Field<BindingSource>(f, "bs");
                // The invoice's row becomes current, so the menu prints that invoice.
                bs.Position = bs.List.Cast<DataRowView>().ToList().FindIndex(r => Convert.ToInt32(r["ID"]) == id);
                // PdfFromMenu receives the assembly, the menu handler to run, the PDF's path and
                // the list for boxes. The text it returns must hold the invoice number and the
                // item.
                var text = SharedFormsTests.PdfFromMenu(f.GetType().Assembly, () => f.GetType().GetMethod("btnPrint_DrukujSpecyfikacje_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty }),
                    Path.Combine(Path.GetTempPath(), "eltetec_faktura.pdf"), boxes);
                Assert.Contains("FVS/9/2026", text);
                Assert.Contains("SRUBA", text);
            }
            finally
            {
                CommonInfo.ModuleName = module;
                f.Close();
            }
        }

        /// <summary>The KSeF service's stand-in on a free port of this machine, the address in the client's setting.</summary>
        internal static Process KsefService()
        {
            // Listening on port 0 lets the system pick a free port; the port is read and released
            // before the service is started on it.
            var probe = new TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string url = $"http://localhost:{port}/ksef/";
            // The URL is set for this process, where the client reads it, and below for the child
            // process as well.
            Environment.SetEnvironmentVariable("KSEF_API_URL", url);
            // The service runs under mono, with a temporary folder named after the port as its
            // argument.
            var psi = new ProcessStartInfo("mono", $"stubs/KSeF.Client/Service/bin/Debug/KsefService.exe \"{Path.Combine(Path.GetTempPath(), "ksef-" + port)}\"")
            { WorkingDirectory = RepoDir(), UseShellExecute = false, RedirectStandardInput = true };  // it stops at the end of its input
            psi.EnvironmentVariables["KSEF_API_URL"] = url;
            // Standard input stays redirected and unwritten while the service runs.
            var service = Process.Start(psi);
            // Up to 100 tries, 100 ms apart, or about ten seconds, until a TCP connection to the
            // port succeeds. The first success returns the running process.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using var c = new TcpClient("localhost", port);
                    return service;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            // On timeout the process is killed before the exception is thrown, so none is left
            // running.
            service.Kill();
            throw new TimeoutException("KSeF stand-in did not start");
        }

        [Fact]
        public async Task KSeF_TheInvoiceIsExportedAsFA3AndSentForAKSeFNumber()
        {
            int id = Invoice("FVS/1/2026", new DateTime(2026, 1, 12));
            // The export returns an error object: ErrNo 0 means success, and ObjectID is the ID of
            // the declaration row holding the FA(3) text.
            object err = Invoke("KSeFExportInvoice_v3", id, Path.GetTempPath(), true);
            Assert.True((int)Err(err, "ErrNo") == 0, (string)Err(err, "ErrMsg"));
            int declaration = Convert.ToInt32(Err(err, "ObjectID"));
            // The invoice is linked to the declaration through ID_Deklaracji.
            Assert.Equal(declaration, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT ID_Deklaracji FROM tblDokSprz WHERE ID={id}")));

            var xml = XDocument.Parse((string)CommonInfo.ReturnSingleValueFromSQL($"SELECT Zawartosc FROM tblDeklaracje WHERE ID={declaration}"));
            XNamespace ns = "http://crd.gov.pl/wzor/2025/06/25/13775/";
            Assert.Equal(ns + "Faktura", xml.Root.Name);
            // The seller's NIP from Records appears in the file without its dashes.
            Assert.Equal("5250000025", (string)xml.Root.Element(ns + "Podmiot1").Descendants(ns + "NIP").Single());
            var fa = xml.Root.Element(ns + "Fa");
            Assert.Equal("FVS/1/2026", (string)fa.Element(ns + "P_2"));
            Assert.Equal("2026-01-12", (string)fa.Element(ns + "P_1"));
            Assert.Equal("VAT", (string)fa.Element(ns + "RodzajFaktury"));
            // P_15 is the gross total, 200 + 46 = 246. It is parsed with the invariant culture
            // because the file writes a decimal point.
            Assert.Equal(246m, decimal.Parse((string)fa.Element(ns + "P_15"), System.Globalization.CultureInfo.InvariantCulture));
            var line = fa.Elements(ns + "FaWiersz").Single();
            Assert.Equal("23", (string)line.Element(ns + "P_12"));
            // <Fa>'s, <Adnotacje>'s and <FaWiersz>'s elements come in the FA(3) schema's sequence
            void InSequence(XElement parent, string names)
            {
                // Each child is mapped to its index in the list. Repeated elements share one
                // index, so several FaWiersz would still pass.
                var positions = parent.Elements().Select(e => names.Split(' ').ToList().IndexOf(e.Name.LocalName)).ToList();
                // An index of -1 is a child not in the list, which fails the case.
                Assert.DoesNotContain(-1, positions);
                // Sorting must leave the order unchanged. Children P_1, P_2, P_15 map to 1, 3 and
                // a later index and pass; P_2 before P_1 gives 3, 1 and fails.
                Assert.Equal(positions.OrderBy(p => p), positions);
            }
            InSequence(fa, "KodWaluty P_1 P_1M P_2 WZ P_6 OkresFa P_13_1 P_14_1 P_14_1W P_13_2 P_14_2 P_14_2W P_13_3 P_14_3 P_14_3W P_13_4 P_14_4 P_14_4W P_13_5 P_14_5 " +
                "P_13_6_1 P_13_6_2 P_13_6_3 P_13_7 P_13_8 P_13_9 P_13_10 P_13_11 P_15 KursWalutyZ Adnotacje RodzajFaktury PrzyczynaKorekty TypKorekty DaneFaKorygowanej " +
                "OkresFaKorygowanej NrFaKorygowany Podmiot1K Podmiot2K P_15ZK KursWalutyZK ZaliczkaCzesciowa FP TP DodatkowyOpis FakturaZaliczkowa ZwrotAkcyzy FaWiersz " +
                "Rozliczenie Platnosc WarunkiTransakcji Zamowienie");
            InSequence(fa.Element(ns + "Adnotacje"), "P_16 P_17 P_18 P_18A Zwolnienie NoweSrodkiTransportu P_23 PMarzy");
            InSequence(line, "NrWierszaFa UU_ID P_6A P_7 Indeks GTIN PKWiU CN PKOB P_8A P_8B P_9A P_9B P_10 P_11 P_11A P_11Vat P_12 P_12_XII P_12_Zal_15 " +
                "KwotaAkcyzy GTU Procedura KursWaluty StanPrzed");

            // The service runs only for the sending and is killed in finally, whether the send
            // passed or not.
            using var service = KsefService();
            try
            {
                using var ksef = await P88KSeFClient.Create(KsefEnvironment.Test);
                // The client is set up with the fixture's login and the seller's NIP, and it signs
                // in before sending.
                ksef.Initialize(CommonInfo.LoginName, "5250000025");
                await ksef.Authenticate();
                // The declaration's ID is sent; the status and the KSeF number of the reply are
                // checked.
                var (_, invoice) = await ksef.SendAndGetInvoice(declaration, null);
                Assert.Equal(200, invoice.Status.Code);
                Assert.True(KsefNumberValidator.IsValid(invoice.KsefNumber, out string message), message);
                // The number must begin with the seller's NIP.
                Assert.StartsWith("5250000025-20", invoice.KsefNumber);
                // The KSeF number ends up in the declaration's UPO column.
                Assert.Equal(invoice.KsefNumber, CommonInfo.ReturnSingleValueFromSQL($"SELECT UPO FROM tblDeklaracje WHERE ID={declaration}"));
            }
            finally
            {
                service.Kill();
            }

            // an invoice KSeF took is not exported again
            err = Invoke("KSeFExportInvoice_v3", id, Path.GetTempPath(), true);
            // A second export of an invoice KSeF has accepted returns ErrNo 1.
            Assert.Equal(1, (int)Err(err, "ErrNo"));
        }

        [Fact]
        public async Task KSeF_TheSentInvoicesPrintoutCarriesItsVerificationLink()
        {
            // as the sales list prints a sent invoice from its FA(3) file: the link (QR code) is qr.ksef.mf.gov.pl/invoice/NIP/issue date/hash
            int id = Invoice("FVS/8/2026", new DateTime(2026, 1, 23));
            // Export and declaration ID as in the sending case, without its checks.
            int declaration = Convert.ToInt32(Err(Invoke("KSeFExportInvoice_v3", id, Path.GetTempPath(), true), "ObjectID"));
            using (var service = KsefService())
            {
                try
                {
                    using var ksef = await P88KSeFClient.Create(KsefEnvironment.Test);
                    ksef.Initialize(CommonInfo.LoginName, "5250000025");
                    await ksef.Authenticate();
                    var (_, sent) = await ksef.SendAndGetInvoice(declaration, null);
                    // The KSeF number is written onto the invoice by SQL, because the printout
                    // reads it from the invoice.
                    CommonInfo.ExecuteNonQuerySQL($"UPDATE tblDokSprz SET NrKSeF='{sent.KsefNumber}' WHERE ID={id}");
                }
                finally
                {
                    service.Kill();
                }
            }
            // The stored FA(3) text is hashed as UTF-8 with SHA-256 and encoded as base64url:
            // padding trimmed, + turned into - and / into _. The link carries the hash in this
            // form.
            string file = (string)CommonInfo.ReturnSingleValueFromSQL($"SELECT Zawartosc FROM tblDeklaracje WHERE ID={declaration}");
            string hash;
            using (var sha = System.Security.Cryptography.SHA256.Create())
                hash = Convert.ToBase64String(sha.ComputeHash(System.Text.Encoding.UTF8.GetBytes(file))).TrimEnd('=').Replace('+', '-').Replace('/', '_');

            var boxes = new List<string>();
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The sales list, the print form, the progress form and FastReport windows are all
                // expected, so they are left alone.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b is not EltePrg::ElteTec.F_DokSprzedazy && b is not EltePrg::FRPrintingForm.F_PrintFR && b is not F_ProgressForm && b.GetType().Namespace != "FastReport" && seen.Add(b)).ToList())
                {
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    box.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            using var f = new EltePrg::ElteTec.F_DokSprzedazy();
            try
            {
                f.Show();
                Application.DoEvents();
                var bs = Field<BindingSource>(f, "bs");
                bs.Position = bs.List.Cast<DataRowView>().ToList().FindIndex(r => Convert.ToInt32(r["ID"]) == id);
                // The private print handler for a sent invoice opens the print form. The case
                // leaves that form open, so it can be found below.
                f.GetType().GetMethod("btnPrint_DrukujWizKSeF_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                Application.DoEvents();
                // Only licence notices naming EDIConnector may come up.
                Assert.True(boxes.All(b => b.Contains("EDIConnector")), string.Join("\n", boxes));
                var print = Application.OpenForms.OfType<EltePrg::FRPrintingForm.F_PrintFR>().Single();
                var printed = (List<string>)typeof(FastReport.Report).GetProperty("PreparedLines", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Field<FastReport.Report>(print, "frReport"));
                // The link holds the seller's NIP, the issue date written day-month-year with
                // dashes, and the hash computed above.
                Assert.Contains(printed, l => l.Contains("https://qr.ksef.mf.gov.pl/invoice/5250000025/23-01-2026/" + hash));
            }
            finally
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Namespace == "FastReport" || x is EltePrg::FRPrintingForm.F_PrintFR).ToList()) open.Close();
                f.Close();
            }
        }

        [Fact]
        public async Task KSeF_ALoginWhoseCertificateIsOnlyInTheDatabaseIsAskedToImportIt()
        {
            // the database keeps a login certificate of "certuser" that is not in the user's store: no sign-in, the send offers the import
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblKSeFCertyfikaty WHERE Login='certuser'");
            // The delete before it leaves at most one row for certuser on a rerun. The new row is
            // inserted with a parameter because the certificate column takes bytes.
            var insert = new Microsoft.Data.SqlClient.SqlCommand("INSERT INTO tblKSeFCertyfikaty (Login, Typ, Certyfikat, Odcisk) VALUES ('certuser', 'Login', @Pfx, '00112233445566778899AABBCCDDEEFF00112233')", CommonInfo.Conn);
            insert.Parameters.AddWithValue("@Pfx", new byte[] { 0x30, 0x82 });
            insert.ExecuteNonQuery();
            // No service is started for this case, so the expected exception has to come from the
            // sign-in itself.
            using var ksef = await P88KSeFClient.Create(KsefEnvironment.Test);
            ksef.Initialize("certuser", "5250000025");
            // ExistsInDatabase is what lets the caller offer to import the certificate from the
            // database.
            var ex = await Assert.ThrowsAsync<EltePrg::ElteTec.KsefCertificateNotFoundException>(() => ksef.Authenticate());
            Assert.True(ex.ExistsInDatabase);
        }

        static object EdiExport(int id, string folder)
        {
            // The helper's two nested enums are looked up by name, and their members are parsed by
            // name: items coded by Indeks and described by Nazwa.
            var codes = Helper.GetNestedType("EDISupplierItemCodeMap");
            var descriptions = Helper.GetNestedType("EDIDescrItemCodeMap");
            // The output folder is the last argument; the other flags are the same for every
            // invoice export in this class.
            return Invoke("EDIExportInvoice", id, Enum.Parse(codes, "Indeks"), Enum.Parse(descriptions, "Nazwa"), false, true, true, false, folder);
        }

        [Fact]
        public void EDI_BehindItsFunctionLicenceTheInvoiceIsWrittenAsAnINVOICEFile()
        {
            // the function licence stays in force: without it the program offers no EDI export
            Assert.False(LicHelpersClass.CheckLic4Function("EDIConnector", false, string.Empty));

            // The updates below give seller, buyer, item and unit the codes the EDI file carries;
            // Records sets none of them.
            int id = Invoice("FVS/2/2026", new DateTime(2026, 1, 13));
            CommonInfo.ExecuteNonQuerySQL("UPDATE tslMagazyn SET ILN='5900000000018' WHERE Nr_Mag=1");
            CommonInfo.ExecuteNonQuerySQL("UPDATE tblKlienci SET ILN='5900000000025' WHERE IDOdbiorcy=961");
            CommonInfo.ExecuteNonQuerySQL("UPDATE tblKartOp SET KodKreskowy='5901234123457' WHERE Indeks='SRUBA'");
            CommonInfo.ExecuteNonQuerySQL("UPDATE tslJednostkaMiary SET JednMN='PCE' WHERE JM='szt'");
            // A new GUID-named folder for each run, so the file checked below can only come from
            // this export.
            string folder = Path.Combine(Path.GetTempPath(), "edi-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            object err = EdiExport(id, folder);
            // 10000: no customer order number, which this caller allows
            Assert.True((int)Err(err, "ErrNo") is 0 or 10000, (string)Err(err, "ErrMsg"));

            // The file name is Dok_ followed by the invoice number with its slashes turned into
            // underscores, then the issue date as yyyyMMdd.
            var xml = XDocument.Load(Path.Combine(folder, "Dok_FVS_2_2026_20260113.xml"));
            Assert.Equal("Document-Invoice", xml.Root.Name.LocalName);
            Assert.Equal("FVS/2/2026", (string)xml.Root.Element("Invoice-Header").Element("InvoiceNumber"));
            Assert.Equal("5250000025", (string)xml.Root.Element("Invoice-Parties").Element("Seller").Element("TaxID"));
            var item = xml.Root.Element("Invoice-Lines").Elements("Line").Single().Element("Line-Item");
            Assert.Equal("5901234123457", (string)item.Element("EAN"));
            // Amounts are written with two decimals and a point: 2 × 100 = 200.00 net and 246.00
            // gross.
            Assert.Equal("200.00", (string)item.Element("NetAmount"));
            Assert.Equal("246.00", (string)xml.Root.Element("Invoice-Summary").Element("TotalGrossAmount"));
        }

        [Fact]
        public void EDI_AWZWithAnAdviceIsWrittenAsADESADVFile()
        {
            // a WZ of the customer's order ZK/77 sent under advice 2601160001, as the warehouse list's export hands it on
            var day = new DateTime(2026, 1, 16);
            Records(day);
            // The advice needs the seller's ILN and NrJednKodujacej, the buyer's ILN and
            // ID_UKlienta, and the item's KodKreskowyOpZb and IloscWOPakZb.
            CommonInfo.ExecuteNonQuerySQL("UPDATE tslMagazyn SET ILN='5900000000018', NrJednKodujacej='5901234' WHERE Nr_Mag=1");
            CommonInfo.ExecuteNonQuerySQL("UPDATE tblKlienci SET ILN='5900000000025', ID_UKlienta='HS' WHERE IDOdbiorcy=961");
            CommonInfo.ExecuteNonQuerySQL("UPDATE tblKartOp SET KodKreskowyOpZb='5901234123457', IloscWOPakZb=10 WHERE Indeks='SRUBA'");
            // The advice and the order are deleted before being inserted, so the case can run
            // again on the same database.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblAwizo WHERE NrAwizo=2601160001");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblAwizo (NrAwizo, Data, IDOdbiorcy, PlanDataDost) VALUES (2601160001, '20260116', 961, '20260119')");
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblZamowienia WHERE Nr=7701");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblZamowienia (UID, Nr, NrZamKlienta, Data, IDOdbiorcy) VALUES (NEWID(), 7701, 'ZK/77', '20260110', 961)");
            // The WZ refers to the order by its Nr and to the advice by its number.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblDokMag (Nr_Mag, KodDok, NrDokum, DataWystawienia, IDOdbiorcy, RokObr, ID_Zamowienia, NrAwizo) VALUES (1, 200, 'WZ/1/2026', '20260116', 961, 'R2026', 7701, 2601160001)");
            int id = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT MAX(ID) FROM tblDokMag"));
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblDokMagSzcz (ID_DokMag, Lp, WK, Indeks, Ilosc) VALUES ({id}, 1, 1, 'SRUBA', 30)");
            string folder = Path.Combine(Path.GetTempPath(), "edi-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);

            var codes = Helper.GetNestedType("EDISupplierItemCodeMap");
            var descriptions = Helper.GetNestedType("EDIDescrItemCodeMap");
            // An empty string is the success result; an error comes back as its text.
            Assert.Equal(string.Empty, Invoke("EDIExportDesadv", id, Enum.Parse(codes, "Indeks"), Enum.Parse(descriptions, "Nazwa"), false, folder));

            // The file is named after the advice number and the WZ's date.
            var xml = XDocument.Load(Path.Combine(folder, "Desadv_2601160001_20260116.xml"));
            Assert.Equal("Desadv", xml.Root.Name.LocalName);
            var header = xml.Root.Element("DesadvHeader");
            // The DESADV number is the buyer's ID_UKlienta, HS, followed by the advice number.
            Assert.Equal("HS2601160001", (string)header.Element("DesadvNumber"));
            // The planned delivery date comes from the advice row, not from the WZ.
            Assert.Equal("2026-01-19", (string)header.Element("PlannedDeliveryDate"));
            Assert.Equal("WZ/1/2026", (string)header.Element("ReferenceDocs").Element("DeliveryDocument").Element("DocID"));
            Assert.Equal("ZK/77", (string)header.Element("ReferenceDocs").Element("OrderAtBuyer").Element("DocID"));
            Assert.Equal("5900000000018", (string)xml.Root.Element("DesadvParty").Element("SellerParty").Element("ILN"));
            var item = xml.Root.Element("DesadvDetail").Element("Packaging").Element("LineItems").Element("Item");
            Assert.Equal("SRUBA", (string)item.Element("SellerItemID"));
            // The EAN is the item's KodKreskowyOpZb set above.
            Assert.Equal("5901234123457", (string)item.Element("EAN"));
            Assert.Equal(30m, decimal.Parse((string)item.Element("QuantityValue"), System.Globalization.CultureInfo.InvariantCulture));

            // without the customer's order number no file is written
            CommonInfo.ExecuteNonQuerySQL("UPDATE tblDokMag SET ID_Zamowienia=NULL WHERE ID=" + id);
            // The folder is emptied, so the check below sees only what the second export writes.
            Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            // The refusal comes back as text starting with this message, and no file is written.
            Assert.StartsWith("Brak numeru zamówienia", (string)Invoke("EDIExportDesadv", id, Enum.Parse(codes, "Indeks"), Enum.Parse(descriptions, "Nazwa"), false, folder));
            Assert.Empty(Directory.GetFiles(folder));
        }

        [Fact]
        public void EDI_ADESADVOfAWZOnPalletsGivesEachPalletALevelUnderTheShipment()
        {
            // a WZ of the customer's order ZK/78 under advice 2601160002, its 30 pieces on two pallets (20 and 10)
            var day = new DateTime(2026, 1, 16);
            Records(day);
            CommonInfo.ExecuteNonQuerySQL("UPDATE tslMagazyn SET ILN='5900000000018', NrJednKodujacej='5901234' WHERE Nr_Mag=1");
            CommonInfo.ExecuteNonQuerySQL("UPDATE tblKlienci SET ILN='5900000000025', ID_UKlienta='HS' WHERE IDOdbiorcy=961");
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblAwizo WHERE NrAwizo=2601160002");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblAwizo (NrAwizo, Data, IDOdbiorcy, PlanDataDost) VALUES (2601160002, '20260116', 961, '20260119')");
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblZamowienia WHERE Nr=7801");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblZamowienia (UID, Nr, NrZamKlienta, Data, IDOdbiorcy) VALUES (NEWID(), 7801, 'ZK/78', '20260110', 961)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblDokMag (Nr_Mag, KodDok, NrDokum, DataWystawienia, IDOdbiorcy, RokObr, ID_Zamowienia, NrAwizo) VALUES (1, 200, 'WZ/2/2026', '20260116', 961, 'R2026', 7801, 2601160002)");
            int id = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT MAX(ID) FROM tblDokMag"));
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblDokMagSzcz (ID_DokMag, Lp, WK, Indeks, Ilosc) VALUES ({id}, 1, 1, 'SRUBA', 30)");
            // The line's ID, again taken by MAX(ID), keys its two pallet rows of 20 and 10, which
            // add up to the line's 30.
            int line = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT MAX(ID) FROM tblDokMagSzcz"));
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblDokMagSzczPal (IDPozDok, NrPalety, Ilosc, Data) VALUES ({line}, 1, 20, '20260116'), ({line}, 2, 10, '20260116')");
            string folder = Path.Combine(Path.GetTempPath(), "edi-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);

            var codes = Helper.GetNestedType("EDISupplierItemCodeMap");
            var descriptions = Helper.GetNestedType("EDIDescrItemCodeMap");
            Assert.Equal(string.Empty, Invoke("EDIExportDesadv", id, Enum.Parse(codes, "Indeks"), Enum.Parse(descriptions, "Nazwa"), false, folder));

            // the shipment is level 1; each pallet a level of its own whose parent is the shipment
            var xml = XDocument.Load(Path.Combine(folder, "Desadv_2601160002_20260116.xml"));
            // Each Packaging block becomes level<parent. A missing parent element casts to a null
            // string and prints as nothing.
            var levels = xml.Root.Element("DesadvDetail").Elements("Packaging").Select(p => $"{(string)p.Element("StructureLevelId")}<{(string)p.Element("ParentStructureLevelId")}");
            // Three blocks are expected: the shipment at level 1 with no parent, and the pallets
            // at levels 2 and 3 under it.
            Assert.Equal(new[] { "1<", "2<1", "3<1" }, levels);
        }

        [Fact]
        public void EDI_WithoutTheSellersILNNoFileIsWritten()
        {
            int id = Invoice("FVS/3/2026", new DateTime(2026, 1, 14));
            // Records does not restore ILN, so this NULL stays in the database for later cases;
            // the EDI cases that need an ILN set it themselves.
            CommonInfo.ExecuteNonQuerySQL("UPDATE tslMagazyn SET ILN=NULL WHERE Nr_Mag=1");
            string folder = Path.Combine(Path.GetTempPath(), "edi-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            object err = EdiExport(id, folder);
            // ErrNo 3 is the result expected for the missing ILN, and the folder must stay empty.
            Assert.Equal(3, (int)Err(err, "ErrNo"));
            Assert.Empty(Directory.GetFiles(folder));
        }

        /// <summary>Opens the invoice in its editor and presses its "add bank account" button; the account dialog that opens is
        /// filled with the name and number given and saved; every other box is recorded and answered No.</summary>
        static List<string> AddBank(int id, string konto, out EltePrg::ElteTec.F_DokSprzedazySzcz editor)
        {
            var boxes = new List<string>();
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // The editor opens the existing invoice. It is handed back through editor so the
            // caller can close and dispose it.
            var f = editor = new EltePrg::ElteTec.F_DokSprzedazySzcz((short)1, "FVA", "R2025", id);
            EltePrg::ElteTec.F_KontaBankowe_Add dialog = null;
            bool filled = false;
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b != f && seen.Add(b)).ToList())
                {
                    // The account dialog is remembered on the tick that finds it but not filled
                    // yet.
                    if (box is EltePrg::ElteTec.F_KontaBankowe_Add add) { dialog = add; continue; }
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    box.DialogResult = DialogResult.No;
                }
                // Filling waits until the dialog's private drv is set, meaning its data is ready;
                // the filled flag makes the fill happen once.
                if (dialog != null && !filled && Field<DataRowView>(dialog, "drv") != null)
                {
                    filled = true;
                    dialog.BeginInvoke(new Action(() =>
                    {
                        Field<TextBox>(dialog, "tbNazwa").Text = "Bank Oddział";
                        Field<TextBox>(dialog, "tbKonto").Text = konto;
                        dialog.GetType().GetMethod("SaveData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, null);
                        // When the save did not close the dialog with OK, Cancel closes it, so the
                        // editor's click can return.
                        if (dialog.DialogResult != DialogResult.OK) dialog.DialogResult = DialogResult.Cancel;
                    }));
                }
            };
            timer.Start();
            f.Show();
            Application.DoEvents();
            // The account dialog this handler opens is found and filled by the timer during the
            // call.
            f.GetType().GetMethod("btnAddBank_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });
            Application.DoEvents();
            return boxes;
        }

        [Fact]
        public void Bank_AnAccountAddedFromTheInvoiceIsSavedForTheWarehouseAndChosenOnTheInvoice()
        {
            int id = Invoice("FVB/1/2025", new DateTime(2025, 12, 30));
            // The account number is passed with the spacing a user would type.
            var boxes = AddBank(id, "61 1090 1014 0000 0712 1981 2874", out var f);
            try
            {
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                var row = CommonInfo.OpenSQLDataTable("SELECT ID, NrMag, Konto, Uzytkownik FROM tslBankiWlasne WHERE Nazwa='Bank Oddział'").Rows.Cast<DataRow>().Single();
                // The account must belong to warehouse 1, keep its spacing, and record the admin
                // login set by the fixture.
                Assert.Equal("1 61 1090 1014 0000 0712 1981 2874 admin", $"{row["NrMag"]} {row["Konto"]} {row["Uzytkownik"]}");
                // the invoice's bank box shows the new account
                Assert.Equal(Convert.ToInt32(row["ID"]), Convert.ToInt32(Field<ComboBox>(f, "cbID_BankiWlasne").SelectedValue));
            }
            finally
            {
                f.Close();
                f.Dispose();
            }
        }

        [Fact]
        public void Bank_AnAccountNumberThatFailsTheIBANCheckIsNotSavedWhenTheUserRejectsIt()
        {
            int id = Invoice("FVB/2/2025", new DateTime(2025, 12, 30));
            // The same number as in the other bank case, with only its last digit changed.
            var boxes = AddBank(id, "61 1090 1014 0000 0712 1981 2875", out var f);
            try
            {
                // AddBank's watch answers the warning No, which here means the account is not
                // saved.
                Assert.Contains(boxes, b => b.Contains("wydaje się nieprawidłowe"));
                Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tslBankiWlasne WHERE Konto LIKE '%2875'")));
            }
            finally
            {
                f.Close();
                f.Dispose();
            }
        }

        [Fact]
        public void FromOrders_TheOrdersListMakesAnInvoiceWithTheOrdersLinesAndNoneForAnOrderWithoutLines()
        {
            // as the user goes: the customer orders' list, two orders selected, "invoice from orders", yes to the question, the type FVA
            Records(DateTime.Today);
            var full = Guid.NewGuid();
            var empty = Guid.NewGuid();
            // The next free order number. The two orders take nr and nr + 1, so they never clash
            // with orders from earlier runs.
            int nr = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT ISNULL(MAX(Nr), 0) FROM tblZamowienia")) + 1;
            // Both orders are for buyer 961 with payment 'przelew' and 14 days; only the first one
            // gets lines.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblZamowienia (UID, Nr, Data, IDOdbiorcy, Status, Faktura, SposobZaplaty, TerminZaplDni) VALUES ('{full}', {nr}, GETDATE(), 961, 1, 1, 'przelew', 14), ('{empty}', {nr + 1}, GETDATE(), 961, 1, 1, 'przelew', 14)");
            // Two lines, 4 × 25 and 1 × 10, kept apart by quantity for the ordered check below.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblZamowieniaSzcz (MainUID, PozZam, WK, Indeks, IloscZamawiana, CenaZbytuNetto, VAT, Opis) VALUES ('{full}', '1', 1, 'SRUBA', 4, 25, '23', 'pierwsza'), ('{full}', '2', 1, 'SRUBA', 1, 10, '23', 'druga')");
            var boxes = FakturaZZamowien(full, empty);
            // The question about several orders is the only box expected; the watch records it as
            // well as answering it.
            Assert.True(boxes.Count == 1, string.Join("\n", boxes));
            var hdr = CommonInfo.OpenSQLDataTable($"SELECT ID, Typ, IDPlatnika FROM tblDokSprz WHERE ID_Zamowienia={nr}").Rows.Cast<DataRow>().Single();
            Assert.Equal("FVA 961", $"{hdr["Typ"]} {hdr["IDPlatnika"]}");
            var lines = CommonInfo.OpenSQLDataTable($"SELECT Indeks, Ilosc, Cena FROM tblDokSprzSzcz WHERE ID_DokSprz={hdr["ID"]} ORDER BY Ilosc DESC").Rows.Cast<DataRow>()
                .Select(l => $"{l["Indeks"]} {Convert.ToDecimal(l["Ilosc"]):0} {Convert.ToDecimal(l["Cena"]):0.00}");
            // Both sides format with the current culture, so the comparison holds whatever the
            // decimal separator is.
            Assert.Equal(new[] { $"SRUBA 4 {25m:0.00}", $"SRUBA 1 {10m:0.00}" }, lines);
            // the order without lines gets no document
            Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM tblDokSprz WHERE ID_Zamowienia={nr + 1}")));
        }

        /// <summary>The orders' list with the orders given selected, "invoice from orders", yes to the question of several, the
        /// type FVA; the texts of the other boxes.</summary>
        internal static List<string> FakturaZZamowien(params Guid[] zamowienia)
        {
            var boxes = new List<string>();
            // The list is closed in finally and then disposed at the end of the method through
            // using.
            using var lista = new EltePrg::TorsaTec.F_Zamowienia();
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The list itself and all non-modal forms are left out of the watch.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b != lista && b.Modal && seen.Add(b)).ToList())
                {
                    if (box is EltePrg::ElteTec.F_DokSprzedazy_WybierzTyp typ)
                    {
                        typ.BeginInvoke(new Action(() =>
                        {
                            var grid = Field<DataGridView>(typ, "dgMain");
                            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)((DataRowView)r.DataBoundItem)["Typ"] == "FVA").Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                            typ.GetType().GetMethod("Wybierz", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(typ, null);
                        }));
                        continue;
                    }
                    string text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text;
                    boxes.Add(text);
                    // Only the question about several orders is answered Yes; every other box gets
                    // No.
                    box.DialogResult = text.StartsWith("Zaznaczono wiele zamówień") ? DialogResult.Yes : DialogResult.No;
                }
            };
            timer.Start();
            try
            {
                lista.Show();
                Application.DoEvents();
                var grid = Field<DataGridView>(lista, "dgMain");
                grid.ClearSelection();
                foreach (DataGridViewRow r in grid.Rows)
                    r.Selected = zamowienia.Contains((Guid)((DataRowView)r.DataBoundItem)["UID"]);
                Assert.Equal(zamowienia.Length, grid.SelectedRows.Count);
                // The question and the type dialog are modal, so the timer answers them while this
                // handler runs.
                lista.GetType().GetMethod("btnOpcje_ZrobFakturęZZamowienia_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lista, new object[] { lista, EventArgs.Empty });
                Application.DoEvents();
                return boxes;
            }
            finally
            {
                // Log windows opened during the run are closed along with the list.
                foreach (var log in Application.OpenForms.OfType<F_LogWindow>().ToList()) log.Close();
                lista.Close();
            }
        }

        /// <summary>Opens the main window (its start skipped) and runs action on it; each modal window that comes up goes to
        /// onDialog, which takes it (true) or leaves it to be answered as a message box (OK, a question No), its text kept.</summary>
        static List<string> WithMain(Action<Form> action, Func<Form, bool> onDialog)
        {
            var boxes = new List<string>();
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b.Modal && seen.Add(b)).ToList())
                {
                    if (onDialog(box)) continue;
                    // A form without a msgbox_text field gives null here; it is answered OK and
                    // kept by its caption.
                    string text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string;
                    boxes.Add(text ?? box.Text);
                    // A message containing a question mark is answered No, and anything else OK.
                    box.DialogResult = text != null && text.Contains("?") ? DialogResult.No : DialogResult.OK;
                }
            };
            timer.Start();
            var main = new EltePrg::ElteTec.F_Main();
            // Removing F_Main_Shown keeps the start-up code from running, as in the main-window
            // cases above.
            main.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "F_Main_Shown");
            try
            {
                main.Show();
                Application.DoEvents();
                // The action runs while the timer watches, so any modal window it opens is handled
                // on a tick.
                action(main);
                Application.DoEvents();
            }
            finally
            {
                // Children are closed before the main window, and the collected boxes are returned
                // afterwards.
                foreach (var child in main.MdiChildren) child.Close();
                main.Close();
            }
            return boxes;
        }

        /// <summary>
        /// Runs one of main's private menu handlers, with main as the sender.
        /// </summary>
        static void Menu(Form main, string handler) =>
            main.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { main, EventArgs.Empty });

        [Fact]
        public void Discounts_TheMainWindowsDiscountsRefuseAnItemTheStockFileDoesNotHoldAndSaveOneItHolds()
        {
            // Kartoteki / Upusty klienta: the buyer typed, Dodaj, 7 % on an item not in the goods file, Zapisz: refused; then on SRUBA: saved and listed
            Records(new DateTime(2025, 12, 31));
            // Earlier discounts of buyer 961 are removed, so the single row checked below belongs
            // to this case.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblUpustyKlienta WHERE IDOdbiorcy=961");
            int listed = -1;
            var boxes = WithMain(main =>
            {
                Menu(main, "mnuKartoteki_Upusty_Click");
                var upusty = main.MdiChildren.OfType<EltePrg::TorsaTec.F_Upusty>().Single();
                Field<ToolStripTextBox>(upusty, "tbIDOdbiorcy").Text = "961";
                // Add opens the modal add dialog. The count is taken only after the dialog closes,
                // so listed shows what the list holds after the save.
                Field<ToolStripButton>(upusty, "btnAdd").PerformClick();
                listed = Field<BindingSource>(upusty, "bs").Count;
            }, box =>
            {
                if (box is not EltePrg::TorsaTec.F_Upusty_Add add) return false;
                add.BeginInvoke(new Action(() =>
                {
                    var wk = Field<ComboBox>(add, "cbWK");
                    // WK 1 is picked by index through the combo's bound rows.
                    wk.SelectedIndex = wk.Items.Cast<DataRowView>().ToList().FindIndex(r => Convert.ToInt32(r["WK"]) == 1);
                    Field<TextBox>(add, "tbUpustProcent").Text = "7";
                    // NIEMA is not in tblKartOp, so the first save is refused.
                    Field<TextBox>(add, "tbIndeks").Text = "NIEMA";
                    // the refusal's warning is answered (OK) by the main window's watch
                    Field<Button>(add, "btnSave").PerformClick();
                    Field<TextBox>(add, "tbIndeks").Text = "SRUBA";
                    Field<Button>(add, "btnSave").PerformClick();
                    // A dialog still open after the second save is cancelled, so Add can return.
                    if (add.Visible) add.DialogResult = DialogResult.Cancel;
                }));
                return true;
            });
            // The refusal is the only box, which shows the second save raised none.
            Assert.Equal(new[] { "Nie wszystkie pola zostały prawidłowo wypełnione" }, boxes);
            var saved = CommonInfo.OpenSQLDataTable("SELECT WK, Indeks, UpustProcent FROM tblUpustyKlienta WHERE IDOdbiorcy=961").Rows.Cast<DataRow>().Single();
            // UpustProcent is formatted with the invariant culture, so it compares as 7.00.
            Assert.Equal("1 SRUBA 7.00", $"{saved["WK"]} {saved["Indeks"]} {Convert.ToDecimal(saved["UpustProcent"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)}");
            Assert.Equal(1, listed);
        }

        [Fact]
        public void Discounts_ALinesDiscountSavedAgainUnchangedStaysOneRowForTheBuyer()
        {
            // the discount a sale line stores for its buyer (AktualizujUpust), stored twice with the same 7 %
            Records(DateTime.Today);
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblUpustyKlienta WHERE IDOdbiorcy=961");
            // The helper type is taken from F_Upusty's assembly.
            var helper = typeof(EltePrg::TorsaTec.F_Upusty).Assembly.GetType("TorsaTec.P88Obrot_HelpersClass");
            // Storing 7 % twice for the same item and buyer must update the row, not add a second
            // one.
            for (int i = 0; i < 2; i++)
                helper.GetMethod("AktualizujUpust").Invoke(null, new object[] { (short)1, "SRUBA", 961, 7m });
            Assert.Equal(1, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblUpustyKlienta WHERE IDOdbiorcy=961 AND Indeks='SRUBA'")));
        }

        [Fact]
        public void Payables_TheMainWindowsPayablesAnalysisNeedsTheWarehousesUnitAndShowsWhatIsLeftToPay()
        {
            Records(DateTime.Today);
            // All VAT rows and payments, and the register rows of JK 1, are deleted, so the
            // month's total comes only from the rows below.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblRejestrVatWplaty; DELETE FROM tblRejestrVat; DELETE FROM tblRejestrP WHERE JK=1");
            // The insert and SCOPE_IDENTITY run in one batch, so the value returned is the new
            // register row's ID.
            int idP = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"INSERT INTO tblRejestrP (JK, RokObr, PozDz, Dokument, DataDok, Kontrahent, Nazwa) VALUES (1, 'R{DateTime.Today.Year}', 1, 'FZ/3/2026', '{DateTime.Today.Year}0301', 961, 'Hurtownia Sprzedaż'); SELECT SCOPE_IDENTITY()"));
            // 500, due in March of the current year.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblRejestrVat (ID_RejestrP, Kwota, TerminZaplaty) VALUES ({idP}, 500, '{DateTime.Today.Year}0320')");
            // A payment of 200 against it, which leaves 300 to pay.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblRejestrVatWplaty (ID_RejestrVAT, Kwota, DataWplaty) VALUES ({idP}, 200, '{DateTime.Today.Year}0310')");
            // The warehouse's JK is kept here so it can be put back in finally.
            object jk = CommonInfo.ReturnSingleValueFromSQL("SELECT JK FROM tslMagazyn WHERE Nr_Mag=1");
            DataRowView marzec = null;
            try
            {
                // Kartoteki / Należności i zobowiązania / Analiza zobowiązań: refused while the warehouse has no unit
                CommonInfo.ExecuteNonQuerySQL("UPDATE tslMagazyn SET JK=NULL WHERE Nr_Mag=1");
                var boxes = WithMain(main =>
                {
                    Menu(main, "mnuKartoteki_NalZob_AnalizaZob_Click");
                    // The menu is refused before anything opens, so main has no child.
                    Assert.Empty(main.MdiChildren);
                }, box => false);
                Assert.Equal(new[] { "Bieżący magazyn 1 nie ma ustawionej jednostki dla analizy należności" }, boxes);

                // with the unit: the ageing by month shows the invoice's 500.00 less the 200.00 paid
                CommonInfo.ExecuteNonQuerySQL("UPDATE tslMagazyn SET JK=1 WHERE Nr_Mag=1");
                boxes = WithMain(main =>
                {
                    Menu(main, "mnuKartoteki_NalZob_AnalizaZob_Click");
                    var f = main.MdiChildren.Single(c => c.Name == "F_AnalizaPlatnosci");
                    // Single fails unless the grid by month has exactly one row.
                    marzec = Field<DataGridView>(f, "dgMiesiac").Rows.Cast<DataGridViewRow>().Select(r => (DataRowView)r.DataBoundItem).Single();
                }, box => false);
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                // Month 3 and 500 − 200 = 300.
                Assert.Equal("3 300", $"{marzec["Miesiac"]} {Convert.ToDecimal(marzec["DoZaplaty"]):0}");
            }
            finally
            {
                // The context is set back to warehouse 1 for the cases that follow.
                CommonInfo.CurrentIDContext = (short)1;
                // The saved JK is written back, as NULL when there was none.
                CommonInfo.ExecuteNonQuerySQL("UPDATE tslMagazyn SET JK=@jk WHERE Nr_Mag=1".Replace("@jk", jk == null || jk == DBNull.Value ? "NULL" : Convert.ToString(jk)));
            }
        }
    }
}
