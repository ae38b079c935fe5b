using System.Data;
using lanroVio;
using SYRORIX;
using Xunit;
using static Suite.Tests.SyrorixTests;

namespace Suite.Tests
{
    [CollectionDefinition("SyrorixKosztyB", DisableParallelization = true)]
    public class SyrorixKosztyBCollection : ICollectionFixture<SyrorixKosztyBTests.Baza>
    {
    }

    /// <summary>010 SYRORIX's buildings' cost groups and cost kinds (Słowniki): entered through their windows opened from
    /// the menu, and their prints saved as PDF, on a database of its own (kb_grupy, made as SyrorixWydrukiTests' is). The rent
    /// module's building, flat and decision (another program's, which no 010 window makes) are put in by SQL.</summary>
    [Collection("SyrorixKosztyB")]
    public class SyrorixKosztyBTests
    {
        public sealed class Baza : SyrorixWydrukiTests.Baza
        {
            public Baza() : base("kb_grupy")
            {
                CommonInfo.ExecuteNonQuerySQL("UPDATE fksJednKalk SET KB=1 WHERE JK=1");
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO cztRejony (UID, NrEwid, Nazwa) VALUES ('11111111-0000-0000-0000-000000000001', '1', 'Centrum'); "
                    + "INSERT INTO cztBudynki (UID, NrEwid, Ulica, NrDomu, Kod, Miasto, UID_Rejonu) VALUES ('11111111-0000-0000-0000-000000000002', 'B1', 'Polna', '3', '00-001', 'Warszawa', '11111111-0000-0000-0000-000000000001'); "
                    + "INSERT INTO cztLokale (UID, UID_Budynku) VALUES ('11111111-0000-0000-0000-000000000003', '11111111-0000-0000-0000-000000000002'); "
                    + "INSERT INTO cztDecyzje (UID, UID_Lokalu) VALUES ('11111111-0000-0000-0000-000000000004', '11111111-0000-0000-0000-000000000003'); "
                    + "INSERT INTO czsTypyWlasnosci (UID, Nazwa) VALUES ('11111111-0000-0000-0000-000000000005', 'Gminny'); "
                    + "INSERT INTO cztKartotekaDecyzji (UID_Decyzji, DataZmiany, UID_TypuWlasnosci, PowUzytkowa, PowMieszkalna, PowOgrzewcza, IleMieszkancow) "
                    + "VALUES ('11111111-0000-0000-0000-000000000004', '20250101', '11111111-0000-0000-0000-000000000005', 50, 45, 40, 3)");
            }
        }

        /// <summary>The rows a window's grid shows, each as its cells' texts.</summary>
        static string Grid(Form f, string grid) => string.Join(" | ", Field<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>()
            .Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue))));

        static string Kwota(decimal kwota) => kwota.ToString(null, System.Globalization.CultureInfo.CurrentCulture);

        /// <summary>The window that the Słowniki menu item opens, with the print that druk opens saved as PDF: the rows it lists.</summary>
        static void Okno(string menu, Action<Form, Func<string, List<Dictionary<string, string>>>> job, List<string> boxes)
        {
            using var main = SharedFormsTests.MainBehindLicence(typeof(F_Main));
            try
            {
                Field<ToolStripMenuItem>(main, menu).PerformClick();
                Application.DoEvents();
                Form f = main.MdiChildren.Single();
                job(f, druk => SyrorixWydrukiTests.Wiersze(SharedFormsTests.PdfFromMenu(typeof(F_Main).Assembly, () => Invoke(f, druk),
                    Path.Combine(Path.GetTempPath(), "kb_" + druk + ".pdf"), boxes), boxes));
            }
            finally
            {
                foreach (var f in main.MdiChildren) f.Close();
                main.Close();
            }
        }

        [Fact]
        public void Groups_AGroupAndItsBuildingWithTheRentAreasListedAndPrinted()
        {
            var boxes = new List<string>();
            Okno("mnuSlowniki_KB2", (f, druk) =>
            {
                boxes.AddRange(Run(null, "F_KosztyB_G_Add", () => Invoke(f, "btnAdd_Click"), x =>
                {
                    Field<TextBox>(x, "tbGrupa").Text = "G1";
                    Field<TextBox>(x, "tbNazwa").Text = "Osiedle";
                    Invoke(x, "BZapisz_Click");
                    return true;
                }));
                Assert.Equal("G1 Osiedle admin", Grid(f, "dgMain"));
                boxes.AddRange(Run(null, "F_KosztyB_GB_Add", () => Invoke(f, "btnAdd1_Click"), x =>
                {
                    Field<TextBox>(x, "tbBud").Text = "B1";
                    Invoke(x, "tbBud_Leave");
                    Invoke(x, "btnSave_Click");
                    return true;
                }));
                // The areas and residents taken from the rent module's decisions (the municipality's where its ownership kind is ticked).
                Invoke(f, "cmsOpcje_1_Click");
                string gminy = Count("SELECT COUNT(*) FROM fksRozksiegowanieB_PG WHERE Tak=1") > 0 ? Kwota(50.0000m) : "0";
                Assert.Equal($"B1 Warszawa, Polna 3 {Kwota(50.0000m)} {gminy} {Kwota(45.0000m)} {Kwota(40.0000m)} 3 admin", Grid(f, "dgDetail"));
                Assert.Equal($"G1 Osiedle {Kwota(50.0000m)} {Kwota(45.0000m)} 3", string.Join(" | ", druk("btnPrint1_Click")
                    .Select(r => $"{r["Grupa"]} {r["Nazwa"]} {r["PowUzytkowa"]} {r["PowMieszkalna"]} {r["IleMieszkancow"]}")));
                Assert.Equal($"G1 B1 Warszawa, Polna 3 {Kwota(50.0000m)} {Kwota(40.0000m)}", string.Join(" | ", druk("btnPrint2_Click")
                    .Select(r => $"{r["Grupa"]} {r["NrEwid"]} {r["Adres"]} {r["PowUzytkowa"]} {r["PowOgrzewcza"]}")));
            }, boxes);
            Assert.Empty(boxes);
        }

        /// <summary>The ownership kind ticked as the municipality's (Słowniki, F_KosztyB_LG) counts its usable area in the buildings' list
        /// (F_KosztyB_Bud) as the municipality's; both windows open inside the main window.</summary>
        [Fact]
        public void BuildingsAreas_TheTickedOwnershipKindsAreaCountsAsTheMunicipalitys()
        {
            var boxes = new List<string>();
            Okno("mnuSlowniki_KB3", (f, druk) =>
            {
                f.GetType().GetMethod("ZmienTak", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { 0 });
                Assert.Equal("True Gminny", Grid(f, "dgMain"));
            }, boxes);
            Okno("mnuSlowniki_KB4", (f, druk) => Assert.Equal($"B1 Polna 3 {Kwota(50.0000m)} {Kwota(50.0000m)} {Kwota(45.0000m)} 3", string.Join(" | ", Field<DataTable>(f, "dt").Rows.Cast<DataRow>()
                .Select(r => $"{r["NrEwid"]} {r["Adres"]} {r["PowUz"]} {r["PowUzGm"]} {r["PowMie"]} {r["IloscOs"]}"))), boxes);
            Assert.Empty(boxes);
        }

        /// <summary>A voucher line's cost (the materials' 250 gross) split over a group's buildings by their usable area (F_KosztyB, its add
        /// dialog F_KosztyB_Add, as the voucher line's button opens them): net and VAT proposed from the cost kind's rate, the last
        /// building taking what rounding leaves. The group, its second building and the cost kind (a split over a group, by usable area)
        /// are put in for this test and taken out after it.</summary>
        [Fact]
        public void Split_ALinesCostOverTheGroupsBuildingsByTheirArea()
        {
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO cztBudynki (UID, NrEwid, Ulica, NrDomu, Miasto) VALUES ('11111111-0000-0000-0000-000000000006', 'B2', 'Leśna', '1', 'Warszawa'); "
                + "INSERT INTO fksRozksiegowanieB_G (Grupa, Nazwa) VALUES ('G2', 'Szkoły'); INSERT INTO fksRozksiegowanieB_GS (Grupa, UID_Budynku, PowUzytkowa) "
                + "VALUES ('G2', '11111111-0000-0000-0000-000000000002', 50), ('G2', '11111111-0000-0000-0000-000000000006', 25); "
                + "INSERT INTO fksRozksiegowanieB (KosztB, Nazwa, Aktualny, Typ, Typ1, Vat) VALUES ('CO', 'Ogrzewanie', 1, 3, 1, '23')");
            var boxes = new List<string>();
            var f = new F_KosztyB((Guid)CommonInfo.ReturnSingleValueFromSQL("SELECT UID FROM fktDowodyKsSzcz WHERE Konto='401'"), 1, false);
            using var watch = WatchBoxes(boxes);
            try
            {
                f.Show();
                Application.DoEvents();
                boxes.AddRange(Run(null, "F_KosztyB_Add", () => Invoke(f, "btnAdd_Click"), x =>
                {
                    Field<ComboBox>(x, "cbKoszt").SelectedValue = "CO";
                    Invoke(x, "cbKoszt_Leave");
                    Field<ComboBox>(x, "cbGrupa").SelectedValue = "G2";
                    Invoke(x, "btnSave_Click");
                    return true;
                }));
                Assert.Equal($"CO {Kwota(135.50m)} 23 {Kwota(31.17m)} B1 G2 | CO {Kwota(67.75m)} 23 {Kwota(15.58m)} B2 G2", string.Join(" | ", Field<DataTable>(f, "dt").Rows.Cast<DataRow>()
                    .Select(r => $"{r["KosztB"]} {r["KwotaNetto"]:N2} {r["Vat"]} {r["KwotaVat"]:N2} {r["NrEwid"]} {r["Grupa"]}")));
            }
            finally
            {
                f.Close();
                CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktRozksiegowanieB; DELETE FROM fksRozksiegowanieB WHERE KosztB='CO'; DELETE FROM fksRozksiegowanieB_GS WHERE Grupa='G2'; "
                    + "DELETE FROM fksRozksiegowanieB_G WHERE Grupa='G2'; DELETE FROM cztBudynki WHERE NrEwid='B2'");
            }
            Assert.Empty(boxes);
        }

        /// <summary>The same line's cost split over a district's standing buildings by their residents on the entry's date (the rent
        /// module's decision cards): the district's one building takes it all, with its residents and the district kept.</summary>
        [Fact]
        public void Split_ALinesCostOverADistrictsBuildingsByTheirResidents()
        {
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksRozksiegowanieB (KosztB, Nazwa, Aktualny, Typ, Typ1, Vat) VALUES ('SM', 'Śmieci', 1, 1, 0, '8')");
            var boxes = new List<string>();
            var f = new F_KosztyB((Guid)CommonInfo.ReturnSingleValueFromSQL("SELECT UID FROM fktDowodyKsSzcz WHERE Konto='401'"), 1, false);
            using var watch = WatchBoxes(boxes);
            try
            {
                f.Show();
                Application.DoEvents();
                boxes.AddRange(Run(null, "F_KosztyB_Add", () => Invoke(f, "btnAdd_Click"), x =>
                {
                    Field<ComboBox>(x, "cbKoszt").SelectedValue = "SM";
                    Invoke(x, "cbKoszt_Leave");
                    Field<ComboBox>(x, "cbRejon").SelectedIndex = 0;
                    Invoke(x, "btnSave_Click");
                    return true;
                }));
                Assert.Equal($"SM {Kwota(231.48m)} 8 {Kwota(18.52m)} B1 1 - Centrum 3", string.Join(" | ", Field<DataTable>(f, "dt").Rows.Cast<DataRow>()
                    .Select(r => $"{r["KosztB"]} {r["KwotaNetto"]:N2} {r["Vat"]} {r["KwotaVat"]:N2} {r["NrEwid"]} {r["Rejon"]} {r["Osoby"]}")));
            }
            finally
            {
                f.Close();
                CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktRozksiegowanieB; DELETE FROM fksRozksiegowanieB WHERE KosztB='SM'");
            }
            Assert.Empty(boxes);
        }

        [Fact]
        public void CostKinds_AKindAddedThroughItsDialogIsPrinted()
        {
            var boxes = new List<string>();
            Okno("mnuSlowniki_KB1", (f, druk) =>
            {
                boxes.AddRange(Run(null, "F_KosztyB_K_Add", () => Invoke(f, "btnAdd_Click"), x =>
                {
                    Field<TextBox>(x, "tbKoszt").Text = "EN";
                    Field<TextBox>(x, "tbNazwa").Text = "Energia";
                    Field<CheckBox>(x, "chbAktualny").Checked = true;
                    Invoke(x, "btnSave_Click");
                    return true;
                }));
                Assert.Equal("EN Energia", string.Join(" | ", druk("btnPrint_Click").Select(r => $"{r["KosztB"]} {r["Nazwa"]}")));
            }, boxes);
            Assert.Empty(boxes);
        }
    }
}
