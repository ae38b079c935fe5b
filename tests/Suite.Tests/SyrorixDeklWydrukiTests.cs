using System.Data;
using System.Text.RegularExpressions;
using lanroVio;
using SYRORIX;
using Xunit;
using static Suite.Tests.SyrorixTests;

namespace Suite.Tests
{
    [CollectionDefinition("SyrorixDeklWydruki", DisableParallelization = true)]
    public class SyrorixDeklWydrukiCollection : ICollectionFixture<SyrorixDeklWydrukiTests.Baza>
    {
    }

    /// <summary>010 SYRORIX's prints of declarations, JPK files, KSeF invoices and transfers: data entered through the
    /// windows, printed from the window's print button as PDF and its rows checked, on a database of its own (dk_dekl, made as
    /// SyrorixWydrukiTests' is).</summary>
    [Collection("SyrorixDeklWydruki")]
    public class SyrorixDeklWydrukiTests
    {
        /// <summary>
        /// Runs its inserts once, when the collection fixture is created, before any test of the
        /// collection.
        /// </summary>
        public sealed class Baza : SyrorixWydrukiTests.Baza
        {
            public Baza() : base("dk_dekl")
            {
                // The delete before the insert keeps customer ID 7 to one row even if the base
                // database already holds one.
                CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblKlienci WHERE IDOdbiorcy = 7; INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, NIP, NIP_BEZ, Miasto) VALUES (7, 'Hurtownia Alfa', '525-000-10-09', '5250001009', 'Lodz')");
                // The unit's tax office and NIP; the VAT-7 and JPK_V7 algorithms: register 3's sales at 23% into K_19/K_20.
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksUrzedyWykaz (ID, KodU, Nazwa) VALUES (91, '1471', 'US Test'); UPDATE fksJednKalk SET UrzSkarbowyID=91, NIP='111-222-33-44', NazwaFirmy='Firma', OsobaFizyczna=0 WHERE JK=1");
                // Two algorithm rows for unit 1: TypD '7' version 20 with Typ 0, and TypD 'V7'
                // version 22 with Typ 1. Both map K 19 and V 20 for register 3 at rate 23.
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktVat7 (JK, TypD, Wersja, Lp, K, V, Typ, Rejestry, StawkiVAT) VALUES (1, '7', 20, 1, 19, 20, 0, '3', '23'), (1, 'V7', 22, 1, 19, 20, 1, '3', '23')");
            }
        }

        /// <summary>The print that druk opens, saved as PDF: the rows of its data source zrodlo, each as its columns' texts.</summary>
        static List<Dictionary<string, string>> Wydruk(Action druk, string nazwa, string zrodlo, List<string> boxes)
        {
            // The text of the PDF that SharedFormsTests.PdfFromMenu produces for the print opened
            // by druk, saved in the temp folder as dk_<nazwa>.pdf. Messages shown along the way go
            // into boxes.
            string text = SharedFormsTests.PdfFromMenu(typeof(F_Main).Assembly, druk, Path.Combine(Path.GetTempPath(), "dk_" + nazwa + ".pdf"), boxes);
            var lines = new List<string>();
            bool more = false;
            // Each match is the text inside parentheses just before ") '", with escaped
            // parentheses and backslashes undone; for example "(Kwota \(PLN\)) '" yields "Kwota
            // (PLN)".
            foreach (string part in Regex.Matches(text, @"\((.*)\) '").Cast<Match>().Select(m => m.Groups[1].Value.Replace("\\(", "(").Replace("\\)", ")").Replace("\\\\", "\\")))
            {
                if (more) lines[lines.Count - 1] += part; else lines.Add(part);
                // A part exactly 95 characters long is treated as cut short, and the next part is
                // appended to it; parts of 95 and 20 characters make one line of 115.
                more = part.Length == 95;
            }
            // The line "Dane: <zrodlo> " marks the data source. The line after it holds the column
            // names, and rows follow until an empty line or the next "Dane: ".
            int start = lines.FindIndex(l => l.StartsWith("Dane: " + zrodlo + " "));
            Assert.True(start >= 0, "no rows listed: " + string.Join(" / ", lines) + " | boxes: " + string.Join(" | ", boxes));
            // Column names are split on " | " just like each row's values.
            string[] columns = lines[start + 1].Split(new[] { " | " }, StringSplitOptions.None);
            // Zip pairs names and values up to the shorter of the two lists. Keys ignore case, and
            // a repeated column name would make ToDictionary throw.
            return lines.Skip(start + 2).TakeWhile(l => l.Length > 0 && !l.StartsWith("Dane: "))
                .Select(l => columns.Zip(l.Split(new[] { " | " }, StringSplitOptions.None), (c, v) => (c, v)).ToDictionary(x => x.c, x => x.v, StringComparer.OrdinalIgnoreCase)).ToList();
        }

        /// <summary>Runs show (which opens modal dialogs), doing each step on the last open dialog of its type once the one before
        /// is done; any other modal window is a message box, answered OK and its text kept in boxes.</summary>
        static void Drive(Action show, List<string> boxes, params (string typ, Func<Form, bool> krok)[] steps)
        {
            // next is the index of the step waiting for its dialog; it only advances when a step
            // returns true.
            int next = 0;
            // busy stops a second tick from queueing the same step again before the first
            // BeginInvoke has run.
            bool busy = false;
            var watch = System.Diagnostics.Stopwatch.StartNew();
            // A WinForms timer ticks on the UI thread, so it keeps firing inside the message loops
            // of the modal dialogs that show opens.
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var open = Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList();
                // Any visible modal form whose type name matches none of the steps is taken as a
                // message box. Its text is read from the private msgbox_text field if present,
                // otherwise from Text, and setting DialogResult to OK closes it.
                foreach (var box in open.Where(f => !steps.Any(k => k.typ == f.GetType().Name)))
                {
                    boxes.Add(box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    box.DialogResult = DialogResult.OK;
                }
                // Once every step has returned true, top is null and no further step runs, while
                // message boxes are still answered.
                var top = next < steps.Length ? open.LastOrDefault() : null;
                if (top != null && top.GetType().Name == steps[next].typ && !busy)
                {
                    busy = true;
                    // The step is posted rather than run inside the tick, so a step that opens
                    // another modal dialog does not block the tick handler.
                    top.BeginInvoke(new Action(() =>
                    {
                        busy = false;
                        // A step returning false leaves next unchanged, so the same step is tried
                        // again on a later tick.
                        if (steps[next].krok(top))
                            next++;
                    }));
                }
                // After 60 seconds, the open modal forms are closed topmost first. AutoValidate is
                // disabled so validation cannot cancel the close, and show returns so the
                // assertion below can fail.
                if (watch.Elapsed > TimeSpan.FromSeconds(60))
                    foreach (var f in open.AsEnumerable().Reverse())
                    {
                        f.AutoValidate = AutoValidate.Disable;
                        f.Close();
                    }
            };
            timer.Start();
            // show blocks until its modal dialogs are closed; the steps and message boxes are
            // handled meanwhile by the timer.
            show();
            Assert.True(watch.Elapsed < TimeSpan.FromSeconds(60), "the dialog did not finish; boxes: " + string.Join(" | ", boxes));
        }

        /// <summary>
        /// Formats with the current culture's default format, which keeps the decimal's scale:
        /// 123.0000m prints four decimal places, with the culture's own decimal separator.
        /// </summary>
        static string Kwota(decimal kwota) => kwota.ToString(null, System.Globalization.CultureInfo.CurrentCulture);

        [Fact]
        public void Transfers_TheListAndTheFormOfATransferMadeFromTheUnitsAndTheCustomersAccounts()
        {
            var boxes = new List<string>();
            // The unit's own account, through the own bank accounts' window.
            var banki = new F_BankiW();
            try
            {
                banki.Show();
                Application.DoEvents();
                // Run's result is added to boxes, so any message from saving the unit's own
                // account fails the assertion after the bank window is closed.
                boxes.AddRange(Run(null, "F_BankiW_Add", () => Invoke(banki, "btnAdd_Click"), f =>
                {
                    Field<Control>(f, "tbNazwa").Text = "Bank Własny";
                    Field<Control>(f, "tbKonto").Text = "22 1020 1026 0000 1102 0000 0001";
                    Invoke(f, "btnSave_Click");
                    return true;
                }));
            }
            finally
            {
                banki.Close();
            }
            Assert.Empty(boxes);
            var lista = new TorsaTec.F_Przelewy(-1);
            try
            {
                lista.Show();
                Application.DoEvents();
                // Three steps in order: the transfer dialog, then the customer-account dialog that
                // its button opens, then the transfer dialog again.
                Drive(() => Invoke(lista, "btnAdd_Click"), boxes, ("F_Przelew_Add", f =>
                {
                    Field<Control>(f, "tbKontrahent").Text = "7";
                    Invoke(f, "tbKontrahent_Leave");
                    // The customer's account, through the transfer's own button.
                    f.BeginInvoke(new Action(() => Invoke(f, "btnAddRach_Click")));
                    return true;
                }), ("F_Klienci_Banki_Add", b =>
                {
                    Field<Control>(b, "tbNazwa").Text = "Bank Alfa";
                    Field<Control>(b, "tbKonto").Text = "81 1140 2004 0000 3402 0000 0002";
                    Invoke(b, "btnSave_Click");
                    return true;
                }), ("F_Przelew_Add", f =>
                {
                    Field<Control>(f, "tbTresc1").Text = "Zaplata FV/1/2026";
                    Field<Control>(f, "tbKwota").Text = "123";
                    // tbNetto_Leave is called after the amount is typed, just as the customer's
                    // handler follows its field above.
                    Invoke(f, "tbNetto_Leave");
                    Invoke(f, "btnSave_Click");
                    return true;
                }));
                Assert.Empty(boxes);
                var dg = Field<DataGridView>(lista, "dgMain");
                // The first row is selected because btnPrint_DrukujListeZazn prints the selected
                // transfers.
                dg.Rows[0].Selected = true;
                var rows = Wydruk(() => Invoke(lista, "btnPrint_DrukujListeZazn_Click"), "ZestPrzelew", "qSzczegoly", boxes);
                // Expected order: customer name, content, amount, the customer's account, then the
                // unit's own account.
                Assert.Equal(new[] { $"Hurtownia Alfa Zaplata FV/1/2026 {Kwota(123.0000m)} 81 1140 2004 0000 3402 0000 0002 22 1020 1026 0000 1102 0000 0001" },
                    rows.Select(r => $"{r["NazwaOdbiorcy"]} {r["Tresc1"]} {r["Kwota"]} {r["Konto"]} {r["KontoZ"]}"));
                rows = Wydruk(() => Invoke(lista, "btnPrint_Blankiet_Click"), "Blankiet", "qSzczegoly", boxes);
                Assert.Equal(new[] { $"Hurtownia Alfa 5250001009 {Kwota(123.0000m)}" }, rows.Select(r => $"{r["NazwaOdbiorcy"]} {r["NIP"]} {r["Kwota"]}"));
            }
            finally
            {
                lista.Close();
            }
            Assert.Empty(boxes);
        }

        [Fact]
        public void Transfers_WithoutTheAccountsNothingIsSavedAndTheDialogIsLeft()
        {
            // Empties both account lists and all transfers, so the save below has no account to
            // use and the count can be checked against zero.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksBankiWlasne; DELETE FROM tslBanki; DELETE FROM tblPrzelewy");
            var boxes = new List<string>();
            var lista = new TorsaTec.F_Przelewy(-1);
            try
            {
                lista.Show();
                Application.DoEvents();
                // The account lists are empty: the save is refused, and Anuluj leaves the dialog.
                Drive(() => Invoke(lista, "btnAdd_Click"), boxes, ("F_Przelew_Add", f =>
                {
                    Field<Control>(f, "tbKontrahent").Text = "7";
                    Invoke(f, "tbKontrahent_Leave");
                    Field<Control>(f, "tbKwota").Text = "123";
                    Invoke(f, "tbNetto_Leave");
                    Invoke(f, "btnSave_Click");
                    // Anuluj is pressed in the same step; the refusal's message box goes into
                    // boxes, which this test does not check.
                    Field<Button>(f, "btnExit").PerformClick();
                    return true;
                }));
            }
            finally
            {
                lista.Close();
            }
            Assert.Equal(0, Count("SELECT COUNT(*) FROM tblPrzelewy"));
        }

        /// <summary>The filings window of the kind, its new filing made through its add dialog (steps), then the window itself.</summary>
        static F_SprXML Filing(F_SprXML.typSpr typ, string dialog, List<string> boxes, Func<Form, bool> step)
        {
            // Shown and pumped once so its handlers work on a created window before btnAdd_Click
            // is called.
            var f = new F_SprXML(typ);
            f.Show();
            Application.DoEvents();
            // Both steps use the same dialog type. The second one finishes if the save already set
            // DialogResult to OK; otherwise it clicks btnExit to leave the dialog.
            Drive(() => Invoke(f, "btnAdd_Click"), boxes, (dialog, step), (dialog, x => x.DialogResult == DialogResult.OK || Click(x, "btnExit")));
            return f;
        }

        static bool Click(Form f, string button)
        {
            Field<Button>(f, button).PerformClick();
            return true;
        }

        [Fact]
        public void Vat7_TheDeclarationMadeFromTheRegisterPrintsItsFields()
        {
            var boxes = new List<string>();
            var f = Filing(F_SprXML.typSpr.Vat7, "F_Vat7_Add", boxes, x =>
            {
                // Returning false until the dialog is visible makes Drive retry on a later tick,
                // before any field is filled.
                if (!x.Visible)
                    return false;
                x.Controls.Find("tbRok", true)[0].Text = "2026";
                x.Controls.Find("tbMies", true)[0].Text = "1";
                ((ComboBox)x.Controls.Find("cbOkrOd", true)[0]).SelectedValue = "202601";
                ((ComboBox)x.Controls.Find("cbOkrDo", true)[0]).SelectedValue = "202601";
                return Click(x, "btnSave");
            });
            try
            {
                Assert.Empty(boxes);
                var rows = Wydruk(() => Invoke(f, "btnPrint_Click"), "VAT7", "Deklaracja", boxes);
                // Office code 1471 and the NIP come from the fixture's seeding, with the dashes
                // removed in the printed NIP.
                Assert.Equal(new[] { "1471 1112223344 100 23" }, rows.Select(r => $"{r["Naglowek.KodUrzedu"]} {r["Podmiot1.OsobaNiefizyczna.NIP"]} {r["PozycjeSzczegolowe.P_19"]} {r["PozycjeSzczegolowe.P_20"]}"));
            }
            finally
            {
                f.Close();
            }
            Assert.Empty(boxes);
        }

        [Fact]
        public void JpkV7_TheFileMadeFromTheRegisterPrintsItsDeclarationAndItsRegister()
        {
            var boxes = new List<string>();
            var f = Filing(F_SprXML.typSpr.JPK_V7, "F_JPK_V7_Add", boxes, x =>
            {
                // Waits until the dialog has filled tbRok itself, so the values set here are not
                // overwritten afterwards.
                if (x.Controls.Find("tbRok", true)[0].Text.Length == 0)
                    return false;
                x.Controls.Find("tbRok", true)[0].Text = "2026";
                x.Controls.Find("tbMies", true)[0].Text = "1";
                ((ComboBox)x.Controls.Find("cbOkrOd", true)[0]).SelectedValue = "202601";
                return Click(x, "btnSave");
            });
            try
            {
                Assert.Empty(boxes);
                var rows = Wydruk(() => Invoke(f, "btnPrint_Click"), "JPKV7", "JPK_V7M", boxes);
                Assert.Equal(new[] { "1471 23" }, rows.Select(r => $"{r["Naglowek.KodUrzedu"]} {r["Deklaracja.PozycjeSzczegolowe.P_38"]}"));
                // btnPrint2 prints the register part of the same file, one row per sale.
                rows = Wydruk(() => Invoke(f, "btnPrint2_Click"), "EwidencjaV7", "JPK_V7M.Ewidencja.SprzedazWiersz", boxes);
                Assert.Equal(new[] { $"FV/1/2026 {Kwota(100.00m)} {Kwota(23.00m)}" }, rows.Select(r => $"{r["DowodSprzedazy"]} {r["K_19"]} {r["K_20"]}"));
                // Its receipt as the gateway stores it (sending stops at the P88-JPK module's licence, which stays in force): the UPO print.
                CommonInfo.ExecuteNonQuerySQL("UPDATE tblDeklaracje SET RefID='ref1', Status=200, UPO='ref1', ZawartoscUPO='<Potwierdzenie><NumerReferencyjny>ref1</NumerReferencyjny></Potwierdzenie>'");
                // Reloads the list so the row changed directly in the database, with its UPO, is
                // shown before the UPO print.
                f.LoadData(-1);
                rows = Wydruk(() => Invoke(f, "btnPrint_UPO_Click"), "UPO", "qSzczegoly", boxes);
                Assert.Equal(new[] { "Potwierdzenie/NumerReferencyjny ref1" }, rows.Select(r => $"{r["Pozycja"]} {r["Wartosc"]}"));
            }
            finally
            {
                f.Close();
            }
            Assert.Empty(boxes);
        }

        [Fact]
        public void KSeF_TheIncomingInvoicePrintsItsHeaderAndLines()
        {
            // An incoming invoice as the KSeF download stores it (module SYRORIX, unit 1, kind K).
            using (var cmd = new Microsoft.Data.SqlClient.SqlCommand(@"INSERT INTO tblDeklaracje (Modul, JK, DataW, TypDok, Typ, Wersja, Okres, Plik, Zawartosc, UPO)
                VALUES ('SYRORIX', 1, @DataW, 'K', 'FA', 3, '2026-01-10', 'f.xml', @Zawartosc, '1111111111-20260110-ABCDEF123456-01')", CommonInfo.Conn))
            {
                // Parameters carry the date and the XML; the other values are written directly in
                // the SQL.
                cmd.Parameters.AddWithValue("@DataW", new DateTime(2026, 1, 12));
                cmd.Parameters.AddWithValue("@Zawartosc", @"<?xml version=""1.0"" encoding=""UTF-8""?>
<Faktura xmlns=""http://crd.gov.pl/wzor/2025/06/25/13775/"">
  <Naglowek><KodFormularza kodSystemowy=""FA (3)"" wersjaSchemy=""1-0E"">FA</KodFormularza><WariantFormularza>3</WariantFormularza></Naglowek>
  <Podmiot1><DaneIdentyfikacyjne><NIP>1111111111</NIP><Nazwa>Dostawca</Nazwa></DaneIdentyfikacyjne></Podmiot1>
  <Podmiot2><DaneIdentyfikacyjne><NIP>1112223344</NIP><Nazwa>Firma</Nazwa></DaneIdentyfikacyjne></Podmiot2>
  <Fa><KodWaluty>PLN</KodWaluty><P_1>2026-01-10</P_1><P_2>FZ/7/2026</P_2><P_15>123.00</P_15>
    <FaWiersz><NrWierszaFa>1</NrWierszaFa><P_7>Papier</P_7><P_11>100.00</P_11><P_12>23</P_12></FaWiersz></Fa>
</Faktura>");
                cmd.ExecuteNonQuery();
            }
            var boxes = new List<string>();
            var f = new TorsaTec.F_ListaFakturKSeFDekl(1, "2026", "");
            try
            {
                f.Show();
                Application.DoEvents();
                // The list for unit 1 and 2026 should show exactly the one inserted invoice.
                Assert.Equal(1, Field<DataGridView>(f, "dgMain").RowCount);
                var rows = Wydruk(() => Invoke(f, "btnPrint_Click"), "KSeF", "Faktura_v3", boxes);
                Assert.Equal(new[] { $"1111111111-20260110-ABCDEF123456-01 1111111111 FZ/7/2026 {Kwota(123.00m)}" },
                    rows.Select(r => $"{r["NrKSeF"]} {r["Podmiot1.DaneIdentyfikacyjne.NIP"]} {r["Fa.P_2"]} {r["Fa.P_15"]}"));
                // The same print button, read for its second data source: the invoice's lines
                // instead of its header.
                rows = Wydruk(() => Invoke(f, "btnPrint_Click"), "KSeFWiersze", "Faktura_v3.Fa.FaWiersz", boxes);
                Assert.Equal(new[] { $"Papier {Kwota(100.00m)} 23" }, rows.Select(r => $"{r["P_7"]} {r["P_11"]} {r["P_12"]}"));
            }
            finally
            {
                f.Close();
            }
            // The register entry made from the invoice through its dialog (as a voucher's choice of a KSeF invoice hands it over): the register's print.
            using (var r = new F_RejestrVAT(Guid.NewGuid(), Guid.Empty, 3, -1, 1, "2026", "202601"))
                Drive(() => r.ShowDialog(), boxes, ("F_RejestrVAT", x =>
                {
                    // Count is used here to read the ID of the newest K-type row, which is the
                    // invoice inserted above.
                    r.PodstawFaktureKSeF("", Count("SELECT MAX(ID) FROM tblDeklaracje WHERE TypDok='K'"), "1111111111-20260110-ABCDEF123456-01", "");
                    Field<TextBox>(x, "tbFaktura").Text = "FZ/7/2026";
                    Invoke(x, "btnSave_Click");
                    return true;
                }), ("F_RejestrVAT", x => { Invoke(x, "btnExit_Click"); return true; }));
            var main = SharedFormsTests.MainBehindLicence(typeof(F_Main));
            try
            {
                Invoke(main, "mnuDokumenty_Rej_Click");
                Application.DoEvents();
                var lista = main.MdiChildren.Single(x => x is F_RejestryVAT);
                Field<ComboBox>(lista, "cbWykazRej").SelectedValue = 3;
                // Nalicz is private and is called through reflection with true, after register 3
                // has been chosen in the combo box.
                lista.GetType().GetMethod("Nalicz", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(lista, new object[] { true });
                var bs = Field<BindingSource>(lista, "bs");
                // Positions bs on the entry saved from the invoice, which the KSeF visualisation
                // print then uses.
                bs.Position = bs.List.Cast<DataRowView>().ToList().FindIndex(x => (string)x["Faktura"] == "FZ/7/2026");
                var rows = Wydruk(() => Invoke(lista, "cmsOpcje_PokazWizualizacjęKSeF_Click"), "KSeFRejestr", "Faktura_v3", boxes);
                Assert.Equal(new[] { "1111111111-20260110-ABCDEF123456-01 FZ/7/2026" }, rows.Select(r => $"{r["NrKSeF"]} {r["Fa.P_2"]}"));
            }
            finally
            {
                foreach (var x in main.MdiChildren) x.Close();
                main.Close();
                // Removes the register entry made by this test, so other tests on this database do
                // not see it.
                CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktRejestr WHERE Faktura='FZ/7/2026'");
            }
            Assert.Empty(boxes);
        }
    }
}
