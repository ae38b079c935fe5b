/*
 * Drives the shared controls and helpers without a user: key filtering and number reading in the
 * text box, null handling and data binding in the date picker, the skip rules of the
 * attribute-driven XML serializer, filter strings run against a DataView, the calculator's key
 * handler called by reflection, the SQL pieces of the search form, and INI reading and writing.
 * Each fact builds its own objects and disposes them. The date picker and calculator facts show a
 * form first, so they need a thread that can create windows. The INI fact works on a temporary
 * file and deletes it in a finally block.
 */
using System.Data;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using gnCommonControls;
using lanroVio;
using Xunit;

namespace Suite.Tests
{
    public class ControlsTests
    {
        /// <summary>
        /// The IsCharAllowed calls pass the typed character, the current text, the caret position
        /// and the selection length. For example, '.' typed into "1,2" at position 1 with 1
        /// character selected replaces the old comma, so the text still has one separator and the
        /// key is accepted.
        /// </summary>
        [Fact]
        public void TextBox_DigitsWithDot_FiltersKeysAndReadsDecimals()
        {
            using (var tb = new gnTextBoxCtrl { AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot })
            {
                Assert.True(tb.IsCharAllowed('5', "12", 2, 0));
                Assert.False(tb.IsCharAllowed('a', "12", 2, 0));
                // A comma is accepted as a decimal separator just as a dot is.
                Assert.True(tb.IsCharAllowed(',', "12", 2, 0));
                Assert.False(tb.IsCharAllowed('.', "1,2", 3, 0));          // one decimal separator only
                Assert.True(tb.IsCharAllowed('.', "1,2", 1, 1));           // unless the old one is selected
                Assert.False(tb.IsCharAllowed('-', "12", 0, 0));           // no minus without AllowNegativeSign
                tb.AllowNegativeSign = true;
                Assert.True(tb.IsCharAllowed('-', "12", 0, 0));
                Assert.False(tb.IsCharAllowed('-', "12", 1, 0));           // only in front
                Assert.False(tb.IsCharAllowed('3', "-12", 0, 0));          // nothing before the minus
                // Backspace must always pass the filter, or the user could not delete.
                Assert.True(tb.IsCharAllowed('\b', "12", 2, 0));

                // TextAsDecimal accepts a space as a thousands separator with a decimal comma, and
                // a comma as a thousands separator with a decimal dot. Unparsable text gives 0
                // rather than an exception, and empty text gives 0 from TextAsInt.
                tb.Text = "1 234,50";
                Assert.Equal(1234.50m, tb.TextAsDecimal());
                tb.Text = "1,234.5";
                Assert.Equal(1234.5m, tb.TextAsDecimal());
                tb.Text = "-0.75";
                Assert.Equal(-0.75m, tb.TextAsDecimal());
                tb.Text = "abc";
                Assert.Equal(0m, tb.TextAsDecimal());
                tb.Text = "";
                Assert.Equal(0, tb.TextAsInt());
                tb.Text = "42";
                Assert.Equal(42, tb.TextAsInt());
            }
            // DigitsOnly rejects the comma that DigitsWithDot lets through.
            using (var digits = new gnTextBoxCtrl { AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly })
                Assert.False(digits.IsCharAllowed(',', "12", 2, 0));
        }

        [Fact]
        public void DateTimePicker_NullHandling_AndBindingToDBNull()
        {
            // The picker is placed on a shown form, so it has a live window while its Value and
            // Text are checked.
            using (var form = new Form())
            using (var dtp = new gnDateTimePicker { AllowNull = true, NullText = "wpisz", Format = DateTimePickerFormat.Custom, CustomFormat = "dd-MM-yyyy" })
            {
                form.Controls.Add(dtp);
                form.Show();
                var day = new DateTime(2024, 2, 29);
                dtp.Value = day;
                Assert.Equal(day, (DateTime)dtp.Value);
                Assert.Equal("29-02-2024", dtp.Text);
                // With AllowNull, a null Value makes Text the empty string even though NullText is
                // set.
                dtp.Value = null;
                Assert.Null(dtp.Value);
                Assert.Equal("", dtp.Text);
                dtp.Value = day;
                // DBNull.Value is read as null too, because that is what a bound DataTable cell
                // supplies.
                dtp.Value = DBNull.Value;
                Assert.Null(dtp.Value);

                var table = new DataTable();
                table.Columns.Add("Data", typeof(DateTime));
                table.Rows.Add(DBNull.Value);
                var bs = new BindingSource { DataSource = table };
                // With formatting enabled and OnPropertyChanged, each Value change goes into the
                // current row, and EndEdit commits it. Setting null writes DBNull.Value back into
                // the cell.
                dtp.DataBindings.Add("Value", bs, "Data", true, DataSourceUpdateMode.OnPropertyChanged);
                Assert.Null(dtp.Value);
                dtp.Value = day;
                bs.EndEdit();
                Assert.Equal(day, table.Rows[0]["Data"]);
                dtp.Value = null;
                bs.EndEdit();
                Assert.Equal(DBNull.Value, table.Rows[0]["Data"]);
            }
            // With AllowNull false, assigning null leaves the previous date in place.
            using (var strict = new gnDateTimePicker { AllowNull = false })
            {
                var day = new DateTime(2023, 5, 1);
                strict.Value = day;
                strict.Value = null;
                Assert.Equal(day, (DateTime)strict.Value);
            }
        }

        /// <summary>
        /// Each decimal has a string companion under the same element name. The tests expect the
        /// companion's formatted text in the output, so 9.999 is written as "10.00" with the "0.00"
        /// format.
        /// </summary>
        public class Declaration
        {
            /// <summary>
            /// The companion setter ignores unparsable text and leaves Kwota unchanged.
            /// </summary>
            [XmlAsString("0.00", NumberStyles.Number, TryParse = true)]
            public decimal Kwota { get; set; }
            [XmlElement(ElementName = "Kwota")]
            public string KwotaAsString
            {
                get => Kwota.ToString("0.00", CultureInfo.InvariantCulture);
                set { if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var d)) Kwota = d; }
            }

            /// <summary>
            /// XmlSkipIfZero drops Ulga when it is 0.
            /// </summary>
            [XmlAsString("0.00", NumberStyles.Number, TryParse = true), XmlSkipIfZero]
            public decimal Ulga { get; set; }
            [XmlElement(ElementName = "Ulga")]
            public string UlgaAsString { get => Ulga.ToString("0.00", CultureInfo.InvariantCulture); set => Ulga = decimal.Parse(value, CultureInfo.InvariantCulture); }

            /// <summary>
            /// A null Kurs is left out. A value is written with three decimals, so 4.12345 becomes
            /// "4.123".
            /// </summary>
            [XmlAsString("0.000"), XmlSkipIfNull]
            public decimal? Kurs { get; set; }
            [XmlElement(ElementName = "Kurs")]
            public string KursAsString { get => Kurs?.ToString("0.000", CultureInfo.InvariantCulture) ?? ""; set => Kurs = string.IsNullOrEmpty(value) ? (decimal?)null : decimal.Parse(value, CultureInfo.InvariantCulture); }

            /// <summary>
            /// Pozycje is left out at 0 or below, for example the -1 in the nested declaration.
            /// </summary>
            [XmlSkipIfNegativeOrZero]
            public int Pozycje { get; set; }

            [XmlSkipIfNullOrEmpty]
            public string Waluta { get; set; }

            public string NrTabeli { get; set; }
            /// <summary>
            /// DataTabeli depends on NrTabeli: it is skipped whenever NrTabeli is null or empty,
            /// even when DataTabeli itself has a value.
            /// </summary>
            [XmlSkipIfNullOrEmpty(nameof(NrTabeli))]
            public string DataTabeli { get; set; }

            public int Korekta { get; set; }
            /// <summary>
            /// Korygowana is written only while Korekta equals 1, so Korekta 2 drops it.
            /// </summary>
            [XmlSkipIfNotEqual(1, nameof(Korekta))]
            public Declaration Korygowana { get; set; }
        }

        /// <summary>
        /// Write serializes into a string with null as the third argument and parses the result
        /// again, so the tests can compare element names in their order.
        /// </summary>
        private static XElement Write(Declaration d)
        {
            var sw = new StringWriter();
            using (var w = XmlWriter.Create(sw))
                new lanroVio.XmlSerializer<Declaration>().Serialize(w, d, null);
            return XElement.Parse(sw.ToString());
        }

        [Fact]
        public void XmlSerializer_WritesCompanionsAndAppliesSkipRules()
        {
            // Only Kwota and Korekta remain here. Ulga is zero, Kurs is null, Pozycje is 0, Waluta
            // is empty, NrTabeli is null, DataTabeli is dropped because NrTabeli is null, and
            // Korygowana is dropped because Korekta is 2.
            var empty = Write(new Declaration { Kwota = 9.999m, Waluta = "", DataTabeli = "2024-01-02", Korekta = 2, Korygowana = new Declaration() });
            Assert.Equal(new[] { "Kwota", "Korekta" }, empty.Elements().Select(e => e.Name.LocalName).ToArray());
            Assert.Equal("10.00", empty.Element("Kwota").Value);

            var full = Write(new Declaration
            {
                Kwota = 1, Ulga = 0.5m, Kurs = 4.12345m, Pozycje = 3, Waluta = "EUR", NrTabeli = "1/A/NBP/2024", DataTabeli = "2024-01-02",
                Korekta = 1, Korygowana = new Declaration { Kwota = 2, Pozycje = -1 }
            });
            // Elements follow declaration order, and each companion takes the place of its
            // decimal.
            Assert.Equal(new[] { "Kwota", "Ulga", "Kurs", "Pozycje", "Waluta", "NrTabeli", "DataTabeli", "Korekta", "Korygowana" },
                full.Elements().Select(e => e.Name.LocalName).ToArray());
            Assert.Equal("4.123", full.Element("Kurs").Value);
            // The nested declaration follows the same rules: its Pozycje of -1 and its zero or
            // null members are dropped.
            Assert.Equal(new[] { "Kwota", "Korekta" }, full.Element("Korygowana").Elements().Select(e => e.Name.LocalName).ToArray());

            // Reading back goes through the companions, so Kurs returns as the rounded 4.123.
            Declaration back = new lanroVio.XmlSerializer<Declaration>().Deserialize(new StringReader(full.ToString()));
            Assert.Equal(0.5m, back.Ulga);
            Assert.Equal(4.123m, back.Kurs);
            Assert.Equal(2m, back.Korygowana.Kwota);
        }

        [Fact]
        public void FilterDefinition_BuildsFiltersThatSelectTheRows()
        {
            // The builder converts to an array whose order follows the Add calls.
            FilterDefinition[] defs = FilterDefinition.Builder().AddString("Nazwa", "Nazwa firmy").AddNumber("Kwota", "Kwota")
                .AddDate("Data", "Data").AddBoolean("BO", "BO");
            Assert.Equal(new[] { "Nazwa", "Kwota", "Data", "BO" }, defs.Select(d => d.FieldName).ToArray());

            var t = new DataTable();
            t.Columns.Add("Nazwa", typeof(string));
            t.Columns.Add("Kwota", typeof(decimal));
            t.Columns.Add("Data", typeof(DateTime));
            t.Columns.Add("BO", typeof(bool));
            // The first name holds a quote, brackets and a percent sign, all of which need
            // escaping in a RowFilter LIKE. Its time of day shows that Equal on a date matches the
            // whole day.
            t.Rows.Add("O'Neil [50%] sp.", 10.5m, new DateTime(2024, 3, 1, 15, 30, 0), true);
            t.Rows.Add("Kowalski", 200m, new DateTime(2024, 3, 2), false);
            int Count(string filter) => new DataView(t) { RowFilter = filter }.Count;

            Assert.Equal("[Nazwa] LIKE '%Neil%'", defs[0].BuildFilter(FilterDefinition.Operators.Contains, "Neil"));
            Assert.Equal(1, Count(defs[0].BuildFilter(FilterDefinition.Operators.Contains, "[50%]")));
            Assert.Equal(1, Count(defs[0].BuildFilter(FilterDefinition.Operators.StartsWith, "O'Ne")));
            Assert.Equal(0, Count(defs[0].BuildFilter(FilterDefinition.Operators.StartsWith, "Neil")));
            // "100,5" is read with a decimal comma, so only the 200 row is bigger.
            Assert.Equal(1, Count(defs[1].BuildFilter(FilterDefinition.Operators.BiggerThan, "100,5")));
            // The date is given as text in the current culture's short date pattern.
            Assert.Equal(1, Count(defs[2].BuildFilter(FilterDefinition.Operators.Equal, new DateTime(2024, 3, 1).ToString("d"))));
            Assert.Equal(1, Count(defs[3].BuildFilter(FilterDefinition.Operators.Equal, "tak")));
            // An empty value gives an empty filter, meaning no filter, while an unparsable number
            // gives null. Callers must tell these two apart.
            Assert.Equal("", defs[0].BuildFilter(FilterDefinition.Operators.Contains, ""));
            Assert.Null(defs[1].BuildFilter(FilterDefinition.Operators.Equal, "dużo"));

            // A new builder form keeps the DefaultField it was given and returns an empty filter.
            using (var f = new F_FilterBuilderForm(defs) { DefaultField = "Kwota" })
            {
                Assert.Equal("Kwota", f.DefaultField);
                Assert.Equal("", f.GetFiter());
            }
        }

        [Fact]
        public void Calculator_APointPressedAfterAChainedOperatorStartsAFraction()
        {
            using var f = new F_Calculator();
            f.Show();
            // The key handler is private, so it is called by reflection with the form as sender.
            var keyPress = typeof(F_Calculator).GetMethod("F_Calculator_KeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // 2 + 3 shows 5 when * is pressed; the point then was dropped, so ".5" was taken as 5 (25)
            foreach (char c in "2+3*.5=")
                keyPress.Invoke(f, new object[] { f, new KeyPressEventArgs(c) });
            // 2+3 gives 5 when * is pressed, then 5 * 0.5 gives 2.5.
            Assert.Equal(2.5, f.CalcResult());
        }

        [Fact]
        public void SearchForm_PutsTheValueInAParameter()
        {
            using (var f = new F_SearchForm
            {
                KeyField = "IDOdbiorcy", Fields4Filter = new[] { "Nazwa firmy", "Termin" }, Fields4FilterType = new[] { "S", "D" },
                FieldsNames = new[] { "Nazwa_firmy", "DATEADD(d, Termin, Data)" }, AlternativeFieldNames = new[] { "", "TerminReal" },
                AddOnFields = new[] { "Sposób zapłaty" }, AddOnFieldsNames = new[] { "KL.SposobZaplaty" }
            })
            {
                // Captions stay out of the SQL: the add-on's expression is selected.
                Assert.Equal("Nazwa_firmy, DATEADD(d, Termin, Data) AS [TerminReal], IDOdbiorcy, KL.SposobZaplaty", f.BuildDisplayFields());
                var pars = new List<Microsoft.Data.SqlClient.SqlParameter>();
                // StartsWith puts the value in parameter @p0: the underscore is bracketed so LIKE
                // reads it literally, a % is appended, and the quote stays as it is because it
                // never enters the SQL text.
                Assert.Equal("Nazwa_firmy LIKE @p0", f.BuildSearchCondition(0, F_SearchForm.Operands.StartsWith, "A'B_", pars));
                Assert.Equal("A'B[_]%", pars[0].Value);
                // FieldIndex also finds a field by its alternative name.
                Assert.Equal(1, f.FieldIndex("TerminReal"));
                // A value of whitespace only gives the always-true condition "1=1".
                Assert.Equal("1=1", f.BuildSearchCondition(0, F_SearchForm.Operands.Contains, " ", new List<Microsoft.Data.SqlClient.SqlParameter>()));
            }
        }

        [Fact]
        public void IniFile_WritesAndReadsBack()
        {
            // A GUID in the name keeps parallel runs apart.
            var file = Path.Combine(Path.GetTempPath(), "h3_" + Guid.NewGuid().ToString("N") + ".ini");
            try
            {
                INIFile.WriteValue("Update", "Version", "1.2", file);
                INIFile.WriteValue("Other", "Version", "9", file);
                INIFile.WriteValue("Update", "Path", @"C:\x", file);
                // Section and key match without regard to case, so this write replaces "1.2"
                // instead of adding a key.
                INIFile.WriteValue("update", "version", "1.3", file);
                Assert.Equal("1.3", INIFile.ReadValue("Update", "Version", file));
                Assert.Equal(@"C:\x", INIFile.ReadValue("Update", "Path", file));
                Assert.Equal("9", INIFile.ReadValue("Other", "Version", file));
                Assert.Equal("", INIFile.ReadValue("Update", "Missing", file));
                // Five lines means two section headers and three keys, with no duplicates and no
                // blank lines.
                Assert.Equal(5, File.ReadAllLines(file).Length);
            }
            finally { File.Delete(file); }
        }
    }
}
