using System.Data;
using System.Xml.Linq;
using lanroVio;
using Xunit;
using static Suite.Tests.ElteTecListaTests;

namespace Suite.Tests
{
    /// <summary>018's MM in JPK_MAG (in its MM part alone) and 017's tool return at its record price, each on a fresh database of
    /// its own (h55b_mm, h55b_zn), as the seed's admin.</summary>
    public class ElteTecIxmeZoTests
    {
        [Fact]
        public void JpkMag_AnMMOfTheCodeWindowsMMFunctionIsInItsMMPart()
        {
            // the window offered MM as function 3, which JPK_MAG doesn't read: the MM was missing from the file
            using var baza = new Baza("h55b_mm");
            Magazyny();
            var boxes = ZMenu("mnuAdministracja_Slowniki_KodyDok_Click", "F_KodyDok", lista => Call(lista, "AddEdit", true, false), "F_KodyDok_Add", add =>
            {
                Field<Control>(add, "tbKodDok").Text = "260";
                Field<Control>(add, "tbSymbol").Text = "MMW";
                Field<Control>(add, "tbNazwa").Text = "Przesunięcie";
                var rozchod = Field<RadioButton>(add, "rbRozchod");
                rozchod.Focus();
                rozchod.Checked = true;
                var fn = Field<ComboBox>(add, "cbFnDok");
                fn.Focus();
                fn.SelectedIndex = fn.Items.Cast<DataRowView>().ToList().FindIndex(r => ((string)r["Name"]).Contains("(MM)"));
                Field<CheckBox>(add, "chbMM").Checked = true;
                Call(add, "SaveData");
            });
            NowyDokument(1, 101, 10m, 2.5m);
            var (mm, b) = NowyDokument(1, 260, 3m, 0m, naglowek: d => d["Nr_MagMM"] = (short)2);
            boxes.AddRange(b);
            var (rw, b2) = NowyDokument(1, 213, 2m, 0m);
            boxes.AddRange(b2);
            boxes.AddRange(FileJpkMag(DateTime.Today, DateTime.Today));
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            var xml = XDocument.Parse((string)CommonInfo.ReturnSingleValueFromSQL("SELECT Zawartosc FROM tblDeklaracje"));
            XNamespace ns = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/";
            Assert.Equal(CommonInfo.ReturnSingleValueFromSQL($"SELECT NrDokum FROM tblDokMag WHERE ID={mm}"), (string)xml.Root.Element(ns + "MM")?.Element(ns + "MMWartosc")?.Element(ns + "NumerMM"));
            // the outgoing MM goes from the warehouse 1 to the warehouse 2 (before, find 67: to the warehouse 1's own name)
            var mmWartosc = xml.Root.Element(ns + "MM").Element(ns + "MMWartosc");
            Assert.Equal($"(0001) {CommonInfo.ReturnSingleValueFromSQL("SELECT Nazwa FROM tslMagazyn WHERE Nr_Mag=1")}", (string)mmWartosc.Element(ns + "SkadMM"));
            Assert.Equal("Filia", (string)mmWartosc.Element(ns + "DokadMM"));
            // the MM was in the RW part too: its query left MMs out by two columns that nothing writes
            Assert.Equal(new[] { CommonInfo.ReturnSingleValueFromSQL($"SELECT NrDokum FROM tblDokMag WHERE ID={rw}") },
                xml.Root.Element(ns + "RW").Elements(ns + "RWWartosc").Select(w => (object)(string)w.Element(ns + "NumerRW")));
        }

        [Fact]
        public void ToolReturn_ItsPrintShowsTheToolsRecordPrice()
        {
            // 0.00 before: the return's line names its delivery and kept the price passed, 0
            using var baza = new IxmeZoTests.Narzedziownia("h55b_zn");
            IxmeZoTests.Zakup(1);
            IxmeZoTests.Ruch(700, 701, true, 1);
            IxmeZoTests.Ruch(701, 700, false, 1);
            var przed = new HashSet<Form>(IxmeZoTests.Otwarte());
            var main = IxmeZoTests.OknoGlowne(przed);
            try
            {
                var boxes = new List<string>();
                var text = SharedFormsTests.PdfFromMenu(main.GetType().Assembly, () => Call(main, "cmsPrint_Zwrot_Click", Field<object>(main, "cmsPrint_Zwrot"), EventArgs.Empty),
                    Path.Combine(Path.GetTempPath(), "h55b_zn.pdf"), boxes);
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                Assert.Contains("| -1.0000 | 40.0000 | -40.00", text);
            }
            finally
            {
                IxmeZoTests.Zamknij(przed);
            }
        }
    }
}
