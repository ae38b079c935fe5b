using System.CodeDom.Compiler;
using lanroVio;
using SYRORIX;
using Xunit;
using static Suite.Tests.SyrorixTests;

namespace Suite.Tests
{
    /// <summary>010 SYRORIX (issue 15): the import windows' plug-ins, registered in toolSysPlugIns and loaded with CommonInfo.LoadLibrary.</summary>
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
    }
}
