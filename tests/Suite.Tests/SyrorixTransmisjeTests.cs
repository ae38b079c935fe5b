using System.CodeDom.Compiler;
using System.Data;
using lanroVio;
using SYRORIX;
using Xunit;
using static Suite.Tests.SyrorixTests;

namespace Suite.Tests
{
    /// <summary>010 SYRORIX (issue 15): the import windows' plug-ins, registered in toolSysPlugIns and loaded with CommonInfo.LoadLibrary;
    /// a bank statement in MT940 through a transfer method made in F_ParBanki_Add, its payments linked in receivables (db/010_SYRORIX_nalzob.sql).</summary>
    [Collection("Syrorix")]
    public class SyrorixTransmisjeTests
    {
        /// <summary>
        /// A plug-in of each kind the import windows load, built here as PlugIns/WtyczkaTest.dll beside the tests: the class each window
        /// looks for (F_ImportDok for trade XML, F_ImportDek and F_ImportDokDek for vouchers, F_ImportWB for bank statements), built with
        /// the arguments the window passes. Each writes its arguments into WtyczkaTest.xml beside itself, closes with OK and hands on that file.
        /// </summary>
        static string Wtyczka()
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PlugIns");
            string dll = Path.Combine(dir, "WtyczkaTest.dll");
            if (File.Exists(dll))
                return dll;
            Directory.CreateDirectory(dir);
            const string zrodlo = @"
using System; using System.IO; using System.Windows.Forms;
namespace SYRORIX_Plugins
{
    public class Wtyczka : Form
    {
        readonly string plik;
        protected Wtyczka(string sciezka, params object[] argumenty)
        {
            plik = Path.ChangeExtension(sciezka, ""xml"");
            File.WriteAllText(plik, ""<Wtyczka rodzaj=\"""" + GetType().Name + ""\"" argumenty=\"""" + System.Security.SecurityElement.Escape(string.Join(""|"", argumenty)) + ""\"" />"");
            Shown += (s, e) => DialogResult = DialogResult.OK;
        }
        public string GetPathToXML() { return plik; }
        public string GetPathToXMLDek() { return plik; }
    }
    public class F_ImportDok : Wtyczka { public F_ImportDok(string sciezka, string login, string polaczenie) : base(sciezka, login, polaczenie) { } }
    public class F_ImportWB : Wtyczka { public F_ImportWB(string sciezka, string login, string polaczenie) : base(sciezka, login, polaczenie) { } }
    public class F_ImportDek : Wtyczka { public F_ImportDek(string sciezka, string login, short jk, string rok, string polaczenie) : base(sciezka, login, jk, rok, polaczenie) { } }
    public class F_ImportDokDek : Wtyczka { public F_ImportDokDek(string sciezka, string login, short jk, string rok, string polaczenie) : base(sciezka, login, jk, rok, polaczenie) { } }
}";
            var opcje = new CompilerParameters(new[] { "System.dll", "System.Windows.Forms.dll" }, dll);
            var wynik = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(opcje, zrodlo);
            Assert.False(wynik.Errors.HasErrors, string.Join(Environment.NewLine, wynik.Errors.Cast<CompilerError>()));
            return dll;
        }

        /// <summary>Registers the plug-in WtyczkaTest (or one of a name no file holds) for the trade XML import, and voucher type FV.</summary>
        static void Rejestracja(string nazwa)
        {
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM toolSysPlugIns; DELETE FROM fksTypyDow");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO toolSysPlugIns (NazwaMod, PlugInName, PlugInDescr, PlugInReg) VALUES ('SYRORIX', '{nazwa}', 'Wtyczka testowa', 'PlugIn_TransmisjeP88XML')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('FV', 'Faktury sprzedaży')");
        }

        static List<string> ImportZWtyczki(F_TransObrotXML f) => Run(f, "F_TransObrotXML", () => f.ShowDialog(),
            x =>
            {
                Field<ComboBox>(x, "cbSposob").SelectedIndex = 1;
                Field<ComboBox>(x, "cbWtyczka").SelectedIndex = 0;
                Field<ComboBox>(x, "cbTypD").SelectedIndex = 0;
                Invoke(x, "btnSave_Click");
                return true;
            },
            x => { x.Close(); return true; });

        [Fact]
        public void TradeImport_ThePlugInIsBuiltWithTheLoginAndConnectionAndItsFileIsRead()
        {
            string dll = Wtyczka();
            Rejestracja("WtyczkaTest");
            using var f = new F_TransObrotXML(Guid.Empty, 1, "202601", "2026");
            var boxes = ImportZWtyczki(f);

            string xml = Path.ChangeExtension(dll, "xml");
            Assert.Equal(xml, Field<TextBox>(f, "tbPlik").Text);
            Assert.Contains("rodzaj=\"F_ImportDok\" argumenty=\"admin|" + CommonInfo.ConnectionString + "\"", File.ReadAllText(xml));
            // The plug-in's file is no trade file: the import says so and stops.
            Assert.Contains(boxes, b => b.Contains("To nie jest plik faktur"));
        }

        [Fact]
        public void TradeImport_APlugInNoFileHoldsIsNotLoaded()
        {
            Rejestracja("WtyczkaBrak");
            using var f = new F_TransObrotXML(Guid.Empty, 1, "202601", "2026");
            var boxes = ImportZWtyczki(f);

            Assert.Contains(boxes, b => b.Contains("Nie znaleziono wtyczki"));
            Assert.Equal(string.Empty, Field<TextBox>(f, "tbPlik").Text);
        }

        [Fact]
        public void BankStatementMT940_AMethodWithTheDefaultMarkersReadsTheFileAndBooksEachOperation()
        {
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki; DELETE FROM fktPlanKont; DELETE FROM fksNumeracjaDow; DELETE FROM fktTransmisjaWyc_par; DELETE FROM fktTransmisjaWyc_alg; DELETE FROM fksBankiWlasne WHERE JK=1");
            if (Count("SELECT COUNT(*) FROM tblOkresySpraw WHERE Symbol='2026'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('2026', 0, '20260101', '20261231')");
            if (Count("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202601'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202601', '20260101', '20260131')");
            if (Count("SELECT COUNT(*) FROM fksTypyDow WHERE Typ='WB'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('WB', 'Wyciąg bankowy')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd) VALUES (NEWID(), 1, '2026', '130', 'Bank', 0), (NEWID(), 1, '2026', '201', 'Odbiorcy', 0), (NEWID(), 1, '2026', '402', 'Usługi', 0)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksBankiWlasne (ID, JK, Nazwa, Konto, RK, KontoK) VALUES (90, 1, 'Bank', 'PL61 1090 1014 0000 0712 1981 2874', 'R', '130')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktTransmisjaWyc_alg (JK, Lp, Typ, Konto, Strona, Oper1) VALUES (1, 1, 1, '201', 0, 'FV'), (1, 2, 3, '402', NULL, NULL)");
            // Invoice FV/7 of customer 7 in the books: the payment names the invoice (/INV/) and "Połączyć w należnościach" gives it its customer.
            var fv = Guid.NewGuid();
            CommonInfo.ExecuteNonQuerySQL("UPDATE fktPlanKont SET Rozrachunki=1 WHERE Konto='201'");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPaczki (UID, NrPaczki, JK, OkrSpr) VALUES ('{fv}', 1, 1, '202601'); INSERT INTO fktDowodyKs (UID, UID_fktPaczki, JK, NrDow) VALUES ('{fv}', '{fv}', 1, 'FV7')");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, UID_fktPlanKont, lp, Konto, Strona, Kwota, IDKontrahenta, Faktura) SELECT '{fv}', UID, 1, '201', 1, 100, 7, 'FV/7' FROM fktPlanKont WHERE Konto='201'");

            // The method, as a user makes it: type MT940 fills in the markers of the :86: field (";TYT.:" title, ";OD:" sender, ...).
            using (var m = new F_ParBanki_Add(1, -1))
                Run(m, "F_ParBanki_Add", () => m.ShowDialog(), x =>
                {
                    Field<TextBox>(x, "tbNazwa").Text = "MT940";
                    Field<ComboBox>(x, "cbTyp").SelectedValue = "MT940";
                    Invoke(x, "btnSave_Click");
                    return true;
                });
            Assert.Contains("TYT.:", CommonInfo.ReturnSingleValueFromSQL("SELECT Parametry FROM fktTransmisjaWyc_par WHERE Typ='MT940'") as string ?? "");

            var plik = Path.Combine(Path.GetTempPath(), $"wyciag-{Guid.NewGuid()}.sta");
            File.WriteAllLines(plik, new[] { ":20:260120", ":25:/PL61109010140000071219812874", ":28C:1/2026", ":60F:C260120PLN1000,00",
                ":61:2601200120CN100,00NTRFNONREF", ":86:020;TYT.:Zaplata /INV/FV/7;OD:Odbiorca", ":61:2601200120DN20,00FCHGNONREF", ":86:073;TYT.:Oplata za rachunek",
                ":62F:C260120PLN1080,00" });
            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            var f = new F_TransBank(Guid.Empty, -1, string.Empty, string.Empty);
            try
            {
                f.Show();
                Application.DoEvents();
                Field<ComboBox>(f, "cbSposob").SelectedIndex = 0;
                Field<ComboBox>(f, "cbTypD").SelectedValue = "WB";
                Field<CheckBox>(f, "xPP").Checked = true;
                Field<CheckBox>(f, "xPPf").Checked = false;
                Field<CheckBox>(f, "x54").Checked = false;
                Field<TextBox>(f, "tbPlik").Text = plik + ".brak";
                Invoke(f, "btnSave1_Click");
                Assert.Equal(new[] { "Nie ustawiono prawidłowu wszystkich wymaganych pól" }, boxes);

                Field<TextBox>(f, "tbPlik").Text = plik;
                Invoke(f, "btnSave1_Click");
                Assert.Equal("Dow.ksiegowy: 01-WB-1  w paczce: 2", boxes.Last());
            }
            finally
            {
                if (!f.IsDisposed) f.Close();
                File.Delete(plik);
            }
            var dt = CommonInfo.OpenSQLDataTable("SELECT ds.Konto, ds.Strona, ds.Kwota, ds.Tresc, ds.Faktura, ds.IDKontrahenta FROM fktDowodyKsSzcz ds INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs = d.UID WHERE d.NrDow = '01-WB-1' ORDER BY ds.lp");
            Assert.Equal("201 0 100,130 1 100,402 1 20,130 0 20", string.Join(",", dt.Rows.Cast<DataRow>().Select(r => $"{r["Konto"]} {r["Strona"]} {Convert.ToDecimal(r["Kwota"]).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)}")));
            Assert.Equal(("Zaplata /INV/FV/7", "FV/7", 7), ((string)dt.Rows[0]["Tresc"], (string)dt.Rows[0]["Faktura"], Convert.ToInt32(dt.Rows[0]["IDKontrahenta"])));
        }
    }
}
