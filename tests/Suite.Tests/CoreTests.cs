/*
 * Exercises the shared lanroVio core from the outside. It checks login against the suite database,
 * the module licence and function licences, system variables and per-form settings, CSV export of
 * a grid, price calculations, Polish identifier and account validators, document numbering masks,
 * and calendar and amount helpers. The login and licence tests open real SQL connections built
 * from the one ConnectionString record. The settings test replaces the static
 * FormSettingStore.SettingsFile, which every later FormSettingStore instance in the process reads.
 */
using System.Data;
using lanroVio;
using Microsoft.Data.SqlClient;
using Xunit;

namespace Suite.Tests
{
    /// <summary>The shared core: login, licence, settings, CSV export, calculations and validators.</summary>
    public class CoreTests
    {
        /// <summary>
        /// One connection description shared by every test here; each test that needs SQL turns it
        /// into a connection string through ToConnectionString with the same two arguments.
        /// </summary>
        private static readonly ConnectionString Suite = new() { Name = "suite", DataSource = "localhost", InitialCatalog = "suite" };

        [Fact]
        public void Login_AcceptsTheProgramsUserAndRefusesAWrongPassword()
        {
            // F_Login is built with a null argument and used only through CheckLogin, so no window
            // has to be shown.
            using var login = new F_Login(null);
            // CheckLogin returns null when the credentials are accepted and a non-null result when
            // they are refused; after success the login type and user name are filled from the
            // user's record.
            Assert.Null(login.CheckLogin(Suite, "admin", "admin"));
            Assert.Equal("A", login.LoginType);
            Assert.Equal("Administrator", login.UserName);

            using var wrong = new F_Login(null);
            // A second instance is used so that nothing from the successful login can leak into
            // the refused one.
            Assert.NotNull(wrong.CheckLogin(Suite, "admin", "wrong"));
            // On refusal the connection string is left empty rather than half-filled.
            Assert.Equal(string.Empty, wrong.ConnString);
        }

        [Fact]
        public void Licence_RefusesWithoutARowAndTheDemoIsNotActivated()
        {
            string cs = Suite.ToConnectionString("suite", "suite");
            var lic = new Licence(cs);
            using (var conn = new SqlConnection(cs))
            {
                conn.Open();
                // Removes the module's licence row by its module name so the check below runs with
                // no row at all, whatever earlier runs left.
                using var del = new SqlCommand("DELETE FROM toolSysLicencja WHERE NazwaMod=@Mod", conn);
                del.Parameters.AddWithValue("@Mod", lic.LicNazwaMod);
                del.ExecuteNonQuery();
            }
            Assert.False(lic.LicenceIsValid(false));
            // With no row the expected error number is 2.
            Assert.Equal(2, lic.LicErrorNo);

            // CreateDemoLic writes a demo row, type D, which passes validation but does not count
            // as activated.
            lic.CreateDemoLic();
            Assert.True(lic.LicenceIsValid(false));
            Assert.Equal("D", lic.LicTyp);
            Assert.False(lic.LicenceIsActivated());
        }

        [Fact]
        public void FunctionLicence_IsNeitherValidNorStoredWithoutTheLicenceServicesNumber()
        {
            string cs = Suite.ToConnectionString("suite", "suite");
            var lic = new LicForFunctions("TEST", "NR-1", DateTime.Today.AddYears(1), "Funkcja");
            // An arbitrary activation number is refused, nothing is stored for it, and the licence
            // stays invalid.
            Assert.False(lic.Activate("123-456", cs));
            Assert.Equal(string.Empty, lic.GetCurrentActivationNumber(cs));
            Assert.False(lic.LicIsValid("123-456"));
        }

        [Fact]
        public void Settings_SystemVariableAndFormValueAreReadBack()
        {
            string cs = Suite.ToConnectionString("suite", "suite");
            FormSettingStore.SetSysVarsText("TEST", "Core", "Value", "test", cs, "abc");
            // The second write replaces the first under the same keys, so the read returns def,
            // not abc.
            FormSettingStore.SetSysVarsText("TEST", "Core", "Value", "test", cs, "def");
            Assert.Equal("def", FormSettingStore.GetSysVarsText("TEST", "Core", "Value", cs));
            // A missing key returns the default passed in, here none.
            Assert.Equal("none", FormSettingStore.GetSysVarsText("TEST", "Core", "Missing", cs, "none"));

            // A fresh temporary file keeps this test's form values apart from any other settings
            // file; the path is static, so later stores in the process use it too.
            FormSettingStore.SettingsFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            var store = new FormSettingStore("F_Test");
            store.SetSettingValue("Co", "2");
            // A new instance for the same form name reads the value back from the file, not from
            // the first instance's memory.
            Assert.Equal("2", new FormSettingStore("F_Test").GetSettingValue("Co", "0"));
            // Values are kept per form name, so another form gets the default 0.
            Assert.Equal("0", new FormSettingStore("F_Other").GetSettingValue("Co", "0"));
        }

        [Fact]
        public void CsvExport_WritesShownColumnsWithQuoting()
        {
            var dt = new DataTable();
            dt.Columns.Add("A");
            dt.Columns.Add("B");
            dt.Columns.Add("Hidden");
            dt.Rows.Add("x;y", "2", "h");
            using var form = new Form();
            var dg = new DataGridView { DataSource = dt };
            form.Controls.Add(dg);
            // The grid builds its columns from the DataSource only once it has a binding context,
            // so the form is created and its context handed to the grid before the column is
            // hidden.
            form.CreateControl();
            dg.BindingContext = form.BindingContext;
            dg.Columns["Hidden"].Visible = false;
            string path = Path.GetTempFileName();
            CommonInfo.WriteDatagridToCSV(dg, path, ";");
            // Only visible columns are written, the header first; x;y contains the separator and
            // is quoted, while 2 is written bare.
            Assert.Equal(new[] { "A;B", "\"x;y\";2" }, File.ReadAllLines(path));
        }

        [Fact]
        public void Calculations_VatDiscountMarkupAndMargin()
        {
            // 100 net at 23 gives 100 × 1.23 = 123.00 gross; the rate may carry a percent sign,
            // and zw leaves the value unchanged.
            Assert.Equal(123.00m, CommonInfo.CalculateGrossValue(100m, "23", true));
            Assert.Equal(100.00m, CommonInfo.CalculateNetValue(123m, "23%", true));
            Assert.Equal(100m, CommonInfo.CalculateGrossValue(100m, "zw", true));
            Assert.Equal(8.00m, CommonInfo.CalculateVatValue(100m, "8"));
            // A 10 percent discount takes 100 to 90, and reversing it gives 90 / 0.9 = 100.
            Assert.Equal(90.00m, CommonInfo.CalculateValueAfterDiscount(100m, 10m, true));
            Assert.Equal(100.00m, CommonInfo.CalculateValueBeforeDiscount(90m, 10m, true));
            // Markup is taken on the purchase price, (100 − 80) / 80 = 25 percent; margin is taken
            // on the sale price, (100 − 80) / 100 = 20 percent; 80 with a 20 percent margin gives
            // 80 / 0.8 = 100. A zero purchase price yields 0 markup instead of a division error.
            Assert.Equal(25.00m, CommonInfo.CalculateSpread(80m, 100m, true));
            Assert.Equal(20.00m, CommonInfo.CalculateProfit(80m, 100m, true));
            Assert.Equal(100.00m, CommonInfo.CalculateValueAfterProfit(80m, 20m, true));
            Assert.Equal(0m, CommonInfo.CalculateSpread(0m, 100m, true));
        }

        [Theory]
        [InlineData("5260250274", true)]
        [InlineData("526-025-02-74", true)]
        [InlineData("5260250275", false)]
        public void IsValidNIP(string nip, bool valid) => Assert.Equal(valid, CommonInfo.IsValidNIP(nip));

        [Fact]
        public void Validators_RegonPeselIbanAndEan()
        {
            Assert.True(CommonInfo.IsValidREGON("123456785"));
            Assert.False(CommonInfo.IsValidREGON("123456786"));
            Assert.True(CommonInfo.IsValidPESEL("44051401458"));
            Assert.False(CommonInfo.IsValidPESEL("44051401459"));
            Assert.False(CommonInfo.IsValidPESEL("44133101452"));
            Assert.True(CommonInfo.IsValidIBAN("PL61 1090 1014 0000 0712 1981 2874"));
            Assert.True(CommonInfo.IsValidIBAN("61109010140000071219812874"));
            Assert.False(CommonInfo.IsValidIBAN("PL62 1090 1014 0000 0712 1981 2874"));
            Assert.Equal(7, CommonInfo.GetEANCheckDigit("590123412345"));
        }

        [Fact]
        public void Numbering_MaskGivesLikePatternAndNextNumber()
        {
            var date = new DateTime(2026, 3, 5);
            // With the date given, N4 becomes four LIKE wildcards, MC becomes the month 03 and R2
            // becomes the two-digit year 26.
            Assert.Equal("FV/____/03/26", CommonInfo.BuildSQLMask("FV/<N4>/<MC>/<R2>", date));
            string mask = CommonInfo.BuildSQLMask("FV/<N4>/<MC>/<R2>", date, false);
            // The number part of the last number is incremented within the mask, 0041 to 0042;
            // with no last number, numbering starts at 0001.
            Assert.Equal("FV/0042/03/26", CommonInfo.GenerateNewNumber("FV/0041/03/26", mask));
            Assert.Equal("FV/0001/03/26", CommonInfo.GenerateNewNumber(string.Empty, mask));
            // The numeric tail keeps its width: A09 becomes A10. A99 has no room for a third digit
            // and is expected to come back unchanged.
            Assert.Equal("A10", CommonInfo.GenerateNewNumberInString("A09", 3));
            Assert.Equal("A99", CommonInfo.GenerateNewNumberInString("A99", 3));
        }

        [Fact]
        public void Calendar_HolidaysAndIsoWeeks()
        {
            Assert.Contains(new DateTime(2026, 4, 6), CommonInfo.GetHolidays(2026));
            // The date passed is a Saturday, so Sunday and the Monday holiday asserted above are
            // skipped and the next working day is the Tuesday.
            Assert.Equal(new DateTime(2026, 4, 7), CommonInfo.GetNextWorkingDay(new DateTime(2026, 4, 4)));
            Assert.Equal(1, CommonInfo.GetWeekOfYear(new DateTime(2026, 1, 1)));
            // ISO weeks start on Monday, so week 1 of 2026 begins in the last days of 2025.
            Assert.Equal(new DateTime(2025, 12, 29), CommonInfo.FirstDateOfWeek(2026, 1));
            Assert.Equal("sto dwadzieścia trzy zł 45/100", CommonInfo.Digits2WordsPL(123.45m));
            // Versions are compared part by part: 9 beats 8 in the second part, so the smaller
            // third part does not matter.
            Assert.True(CommonInfo.IsNewerVersion("2026.9.1", "2026.8.2"));
        }
    }
}
