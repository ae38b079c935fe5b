/*
 * Tests for an OLAP library, run end to end. DataTables are wrapped in a DataSource over a
 * DTDataSet and opened into a Cube. A Slice joined to that cube lays fields out on its row (Y)
 * axis, column (X) axis and measures, and the tests read its cells, export it, save and reload it,
 * or show it in grid controls. The slice builders (SalesSlice, PayrollSlice, SliceOf) keep one
 * order: join the slice to the cube, open the cube, then add fields between BeginUpdate and
 * EndUpdate. Cell, Export, Part and Find are the shared lookups, and each test builds its own
 * state. The extern alias reaches the form type under TellaTra.
 */
extern alias TellaTra;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FastReport.Olap.Controls;
using FastReport.Olap.Cube;
using FastReport.Olap.Format;
using FastReport.Olap.Types;
using FastReport.Olap.Utils;
using Xunit;
using Range = FastReport.Olap.Types.Range;

namespace Suite.Tests
{
    /// <summary>
    /// Holds no fields, so the tests share nothing except process-wide state such as the
    /// registered-objects list that the toolbar's static constructor fills.
    /// </summary>
    public class OlapTests
    {
        /// <summary>
        /// Two records in three columns of different types. Qty sums to 2 + 3 = 5, and the form
        /// test expects Price 1.5 to be shown as 1.50.
        /// </summary>
        private static DataTable Sales()
        {
            DataTable t = new DataTable("Sales");
            t.Columns.Add("Region", typeof(string));
            t.Columns.Add("Qty", typeof(int));
            t.Columns.Add("Price", typeof(double));
            t.Rows.Add("North", 2, 1.5);
            t.Rows.Add("South", 3, 2.0);
            return t;
        }

        [Fact]
        public void DataSourceDescribesADataTableAndReadsItsRows()
        {
            // The DataSource wraps the table through a DTDataSet. AddFields then derives one field
            // per column, which is three here.
            DataSource source = new DataSource { DataSet = new DTDataSet { DataTable = Sales() } };
            source.AddFields();
            Assert.Equal(3, source.Fields.Count);
            // Open must succeed before Read. Read advances one record per call and returns false
            // after the last one.
            Assert.True(source.Open());
            IBaseDataSet data = source.DataSet;
            int qty = 0;
            while (data.Read())
                qty += data.GetInt32(data.GetOrdinal("Qty"));
            source.Close();
            Assert.Equal(5, qty);
        }

        [Fact]
        public void SumKeepsTheFieldTypeAndMixedValuesPromote()
        {
            // An Int sum comes back as a long. Value is an object, so the expected value must be
            // 5L, because a boxed int 5 would not equal it.
            Variant sum = DataTypeExtension.VariantArithmetic(SimpleMathAction.Add, DataType.Int, 2, 3);
            Assert.Equal(5L, sum.Value);
            // Dividing as Double gives 8 / 2 = 4.0.
            Assert.Equal(4.0, DataTypeExtension.VariantArithmetic(SimpleMathAction.Divide, DataType.Double, 8, 2).Value);
            // Dividing as Int truncates: 7 / 3 = 2.
            Assert.Equal(2L, DataTypeExtension.VariantArithmetic(SimpleMathAction.Divide, DataType.Int, 7, 3).Value);
            // For String, Add concatenates the two values.
            Assert.Equal("ab", DataTypeExtension.VariantArithmetic(SimpleMathAction.Add, DataType.String, "a", "b").Value);
            // For DataType.None, the arithmetic gives a null value whatever the operands.
            Assert.Null(DataTypeExtension.VariantArithmetic(SimpleMathAction.Add, DataType.None, 1, 1).Value);
            // The processors' own operator: ints stay integral, a double makes the result double.
            Assert.Equal(7L, ((Variant)3 + (Variant)4).Value);
            // 3 + 0.5: one double operand makes the whole result 3.5 as a double.
            Assert.Equal(3.5, ((Variant)3 + (Variant)0.5).Value);
            // 3 * 3.0 is already the double 9.0, so subtracting the integer 3 gives 6.0 and not
            // 6L.
            Assert.Equal(6.0, ((Variant)(3 * 3.0) - (Variant)3).Value);
        }

        [Fact]
        public void EmptyVariantsAreNullOrUnassigned()
        {
            // The cast chooses which overload receives the null.
            Assert.True(UnAssigned.IsEmpty((string)null));
            // A Variant holding an UnAssigned marker also counts as empty.
            Assert.True(UnAssigned.IsEmpty(new Variant(new UnAssigned())));
            // Zero is a value, not an empty Variant.
            Assert.False(UnAssigned.IsEmpty(0));
            // A Variant made from a null string compares equal to null.
            Assert.True((Variant)(string)null == null);
        }

        [Fact]
        public void RangeFilterRules()
        {
            // Between includes both bounds, so 2 and 5.0 match and 6 does not.
            Range between = new Range { CompareObject = RangeCompareObject.Value, ValueCondition = RangeValueCondition.Between, LowRange = 2, HighRange = 5 };
            Assert.True(between.Match(2));
            Assert.True(between.Match(5.0));
            Assert.False(between.Match(6));
            // The text "3" lies inside the bounds but does not match, because a value comparison
            // does not take a string as a number.
            Assert.False(between.Match("3"));
            // StartsWith with IgnoreCase: "no" matches "North" but not "South".
            Range text = new Range { CompareObject = RangeCompareObject.Text, TextCondition = RangeTextCondition.StartsWith, Text = "no", IgnoreCase = true };
            Assert.True(text.Match("North"));
            Assert.False(text.Match("South"));
            // A Null range matches only a null value.
            Range isNull = new Range { CompareObject = RangeCompareObject.Null };
            Assert.True(isNull.Match((string)null));
            Assert.False(isNull.Match(1));
        }

        [Fact]
        public void LayoutSettingsSurviveAnXmlRoundTrip()
        {
            // This XmlDocument is the one brought in by the usings. Other tests write
            // System.Xml.XmlDocument in full to get the framework type.
            XmlDocument doc = new XmlDocument();
            doc.Root.Name = "slice";
            // A Greater condition is strict on LowRange: after the round trip, 11 matches and 10
            // does not.
            Range saved = new Range { CompareObject = RangeCompareObject.Value, ValueCondition = RangeValueCondition.Greater, LowRange = 10, HighRange = 0 };
            // Each Root.Add() appends a child. The range goes in first (index 0) and the format
            // second (index 1), and the loads below depend on that order.
            saved.Save(doc.Root.Add());
            // UseLocale is off, so the explicit symbol and digit count are the settings that must
            // survive the reload.
            new CurrencyFormat { UseLocale = false, CurrencySymbol = "zł", DecimalDigits = 3 }.Save(doc.Root.Add());
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            doc.Save(stream);
            // The stream is rewound to its start so Load reads what Save just wrote.
            stream.Position = 0;

            XmlDocument loaded = new XmlDocument();
            loaded.Load(stream, true);
            Assert.Equal("slice", loaded.Root.Name);
            Range range = new Range();
            // Load fills an empty Range from the saved node, restoring the condition and the
            // bounds.
            range.Load(loaded.Root[0]);
            Assert.True(range.Match(11));
            Assert.False(range.Match(10));
            CurrencyFormat format = new CurrencyFormat();
            format.Load(loaded.Root[1]);
            Assert.Equal("zł", format.CurrencySymbol);
            Assert.Equal(3, format.DecimalDigits);
        }

        [Fact]
        public void ADecimalWithMoreScaleThanDigitsReadsBackFromTheCubeStream()
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            CubeWriter writer = new CubeWriter(stream);
            // 0.05m has scale 2 but only one significant digit. -12.5m adds a sign and a single
            // decimal place.
            writer.WriteBCD(0.05m);
            writer.WriteBCD(-12.5m);
            // Flush pushes any buffered bytes into the stream before it is rewound and read.
            writer.Flush();
            stream.Position = 0;
            CubeReader reader = new CubeReader(stream);
            Assert.Equal(0.05m, reader.ReadBCD());
            Assert.Equal(-12.5m, reader.ReadBCD());
        }

        [Fact]
        public void TheNegativeBarEditorKeepsAnEmptyNegativeColourItLoads()
        {
            FastReport.Olap.Highlight.ContinuousHighlight highlight = new FastReport.Olap.Highlight.ContinuousHighlight(null);
            // An empty negative colour means the positive bar's colour is used.
            highlight.NegativeBarColor = Color.Empty;
            highlight.NegativeFrameColor = Color.Empty;
            using (FastReport.Olap.Forms.Highlight.BarChartNegativeEditor editor = new FastReport.Olap.Forms.Highlight.BarChartNegativeEditor())
            {
                // Assigning Highlight loads its colours into the editor. Reading it back shows
                // that the empty state was not replaced by a real colour.
                editor.Highlight = highlight;
                Assert.True(editor.Highlight.NegativeBarColorIsEmpty);
                Assert.True(editor.Highlight.NegativeFrameColorIsEmpty);
            }
        }

        [Fact]
        public void TheTopHighlightEditorLoadsATopCountAboveAHundred()
        {
            FastReport.Olap.Highlight.TopHighlight highlight = new FastReport.Olap.Highlight.TopHighlight(null);
            // 150 is above 100, so the editor must take the count as it is.
            highlight.TopCount = 150;
            using (FastReport.Olap.Forms.Highlight.TopHighlightEditor editor = new FastReport.Olap.Forms.Highlight.TopHighlightEditor())
            {
                // As MeasureEditorForm does: the editor is localized, then given the highlight.
                editor.Localize();
                editor.Highlight = highlight;
                Assert.Equal(150, editor.Highlight.TopCount);
            }
        }

        /// <summary>
        /// Five records. North has 2024 = 2 and 2025 = 5 + 1 = 6, so it totals 8. South has 2024 =
        /// 3 and 2025 = 7, so it totals 10. The column totals are 5 and 13, and the grand total is
        /// 18.
        /// </summary>
        private static FastReport.Olap.Slice.Slice SalesSlice()
        {
            DataTable t = new DataTable("Sales");
            t.Columns.Add("Region", typeof(string));
            t.Columns.Add("Year", typeof(int));
            t.Columns.Add("Qty", typeof(int));
            t.Rows.Add("North", 2024, 2);
            t.Rows.Add("South", 2024, 3);
            t.Rows.Add("North", 2025, 5);
            t.Rows.Add("South", 2025, 7);
            t.Rows.Add("North", 2025, 1);
            // As F_ZestDef_Cube does: the slice is joined to the cube before the cube opens its DataTable.
            Cube cube = new Cube();
            FastReport.Olap.Slice.Slice slice = new FastReport.Olap.Slice.Slice { Cube = cube };
            cube.SourceType = SourceType.DTDataSet;
            cube.DataSource = new DataSource { DataSet = new DTDataSet { DataTable = t } };
            // Open must succeed; the slice fields are read only after this.
            Assert.True(cube.Open());
            // The row field, the column field and the measure are all added before EndUpdate, and
            // cells are read only afterwards.
            slice.BeginUpdate();
            slice.YAxisContainer.AddSliceField(slice.SliceFields.GetFieldByName("Region"));
            slice.XAxisContainer.AddSliceField(slice.SliceFields.GetFieldByName("Year"));
            slice.MeasuresContainer.AddMeasure(new FastReport.Olap.Slice.MeasureField(slice, AggregateFunction.Sum, slice.SliceFields.GetFieldByName("Qty")));
            // Putting the measures field on the X axis after Year makes the measure a column level
            // under the years.
            slice.XAxisContainer.AddMeasuresField();
            slice.EndUpdate();
            return slice;
        }

        /// <summary>
        /// Row and column indexes are found by the level-0 caption. Totals are captioned
        /// "GrandTotal", and years are formatted with a group separator, so 2025 reads "2,025".
        /// First throws if no caption matches. GetMeasureValue takes the column first, then the
        /// row.
        /// </summary>
        private static double Cell(FastReport.Olap.Slice.Slice slice, string row, string col)
        {
            int r = Enumerable.Range(0, slice.RowCount).First(i => slice.YAxisContainer.GetCaption(0, i) == row);
            int c = Enumerable.Range(0, slice.ColCount).First(i => slice.XAxisContainer.GetCaption(0, i) == col);
            return slice.GetMeasureValue(c, r).ToDouble();
        }

        [Fact]
        public void SliceSumsTheMeasureForEachRowColumnAndTotal()
        {
            FastReport.Olap.Slice.Slice slice = SalesSlice();
            // Three rows: two regions plus the grand total. Three columns: two years plus the
            // total.
            Assert.Equal(3, slice.RowCount);
            Assert.Equal(3, slice.ColCount);
            // North in 2025 is 5 + 1 = 6.
            Assert.Equal(6.0, Cell(slice, "North", "2,025"));
            Assert.Equal(3.0, Cell(slice, "South", "2,024"));
            // North over both years is 2 + 6 = 8.
            Assert.Equal(8.0, Cell(slice, "North", "GrandTotal"));
            // All five records: 2 + 3 + 5 + 7 + 1 = 18.
            Assert.Equal(18.0, Cell(slice, "GrandTotal", "GrandTotal"));
        }

        [Fact]
        public void AFilterTopNKeepsTheSameCellsWhenTheSliceIsRecalculated()
        {
            FastReport.Olap.Slice.Slice slice = SalesSlice();
            FastReport.Olap.Slice.AxisField region = slice.YAxisContainer.AxisFields.GetAxisFieldByIndex(0);
            FastReport.Olap.Slice.MeasureField qty = slice.MeasuresContainer.MeasureFields.GetMeasureFieldByIndex(0);
            // Keep the one region with the largest Qty sum. South (10) beats North (8), so only
            // South remains.
            slice.TopNs.SetTopN(region, qty, TopType.Max, 1, false);
            Assert.Equal(10.0, Cell(slice, "South", "GrandTotal"));
            // Setting it again recalculates the slice with the same filter.
            slice.TopNs.SetTopN(region, qty, TopType.Max, 1, false);
            // A single remaining member gets no grand-total row, so the row count is 1 and not 2.
            Assert.Equal(1, slice.RowCount);
            Assert.Equal(10.0, Cell(slice, "South", "GrandTotal"));
            // South's 2025 cell is still 7 after the recalculation.
            Assert.Equal(7.0, Cell(slice, "South", "2,025"));
        }

        /// <summary>
        /// Freight is counted once per distinct Order. North is 40 (order A, counted once) + 7 =
        /// 47, and the grand total is 47 + 12 = 59. A plain sum would give 87 and 99.
        /// </summary>
        [Fact]
        public void ADistinctSumAddsTheMeasureValueOncePerDistinctRecord()
        {
            DataTable t = new DataTable("Orders");
            t.Columns.Add("Order", typeof(string));
            t.Columns.Add("Region", typeof(string));
            t.Columns.Add("Freight", typeof(int));
            // Order A has two lines, each carrying the order's freight.
            t.Rows.Add("A", "North", 40);
            t.Rows.Add("A", "North", 40);
            t.Rows.Add("B", "North", 7);
            t.Rows.Add("C", "South", 12);
            Cube cube = new Cube();
            FastReport.Olap.Slice.Slice slice = new FastReport.Olap.Slice.Slice { Cube = cube };
            cube.SourceType = SourceType.DTDataSet;
            cube.DataSource = new DataSource { DataSet = new DTDataSet { DataTable = t } };
            Assert.True(cube.Open());
            slice.BeginUpdate();
            slice.YAxisContainer.AddSliceField(slice.SliceFields.GetFieldByName("Region"));
            FastReport.Olap.Slice.MeasureField freight = new FastReport.Olap.Slice.MeasureField(slice, AggregateFunction.Sum, slice.SliceFields.GetFieldByName("Freight"));
            freight.Distinct = true;
            // DistinctSliceField names the field whose values decide which records are duplicates.
            freight.DistinctSliceField = slice.SliceFields.GetFieldByName("Order");
            slice.MeasuresContainer.AddMeasure(freight);
            slice.XAxisContainer.AddMeasuresField();
            slice.EndUpdate();
            int north = Enumerable.Range(0, slice.RowCount).First(i => slice.YAxisContainer.GetCaption(0, i) == "North");
            int total = Enumerable.Range(0, slice.RowCount).First(i => slice.YAxisContainer.GetCaption(0, i) == "GrandTotal");
            Assert.Equal(47.0, slice.GetMeasureValue(0, north).ToDouble());
            Assert.Equal(59.0, slice.GetMeasureValue(0, total).ToDouble());
        }

        [Fact]
        public void AFilteredOutValueLeavesTheAxisAndTheTotals()
        {
            FastReport.Olap.Slice.Slice slice = SalesSlice();
            FastReport.Olap.Slice.SliceField region = slice.SliceFields.GetFieldByName("Region");
            region.BeginUpdateField();
            // GetValueIdAtValue turns the value into the field's id. Setting it not allowed hides
            // South from the axis and from the totals. The change sits inside BeginUpdateField and
            // EndUpdateField.
            region.SetAllowedUniqueValue(region.CubeField.Values.GetValueIdAtValue("South"), false);
            region.EndUpdateField();
            // North is left alone; a total over a single member is not shown.
            Assert.Equal(1, slice.RowCount);
            // North's figures are unchanged by the filter: 8 in total and 6 in 2025.
            Assert.Equal(8.0, Cell(slice, "North", "GrandTotal"));
            Assert.Equal(6.0, Cell(slice, "North", "2,025"));
            Assert.DoesNotContain(Enumerable.Range(0, slice.RowCount), i => slice.YAxisContainer.GetCaption(0, i) == "South");
        }

        [Fact]
        public void ATotalForAnUpperDimensionIsTakenFromTheCellsOwnParent()
        {
            FastReport.Olap.Slice.Slice slice = SalesSlice();
            slice.BeginUpdate();
            // Region, then Year below it, on the rows.
            slice.YAxisContainer.AddSliceField(slice.SliceFields.GetFieldByName("Year"));
            // A calculated measure built from an expression, a caption and a type name. For each
            // cell it asks measure 0 for its total over the cell's Region member.
            slice.MeasuresContainer.AddMeasure(new FastReport.Olap.Slice.MeasureField(slice, "Measures[0].GetTotalValueForDims(\"Region\")", "RegionTotal", "Double"));
            slice.EndUpdate();
            // With two row levels, level 0 holds the region and level 1 holds the year.
            int north2025 = Enumerable.Range(0, slice.RowCount).First(i => slice.YAxisContainer.GetCaption(0, i) == "North" && slice.YAxisContainer.GetCaption(1, i) == "2,025");
            // Measure 0 at North/2025 is that cell's own sum, 5 + 1 = 6. Measure 1 is North's
            // total over both years, 2 + 6 = 8.
            Assert.Equal(6.0, slice.GetMeasureValue(0, north2025).ToDouble());
            Assert.Equal(8.0, slice.GetMeasureValue(1, north2025).ToDouble());
        }

        /// <summary>
        /// Three records: North 2024 = 2, South 2025 = 7, North 2025 = 5.
        /// </summary>
        [Fact]
        public void ACalculatedMeasureFindsTheRowItNamesByValue()
        {
            DataTable t = new DataTable("Sales");
            t.Columns.Add("Region", typeof(string));
            t.Columns.Add("Year", typeof(int));
            t.Columns.Add("Qty", typeof(int));
            t.Rows.Add("North", 2024, 2);
            t.Rows.Add("South", 2025, 7);
            t.Rows.Add("North", 2025, 5);
            Cube cube = new Cube();
            FastReport.Olap.Slice.Slice slice = new FastReport.Olap.Slice.Slice { Cube = cube };
            cube.SourceType = SourceType.DTDataSet;
            cube.DataSource = new DataSource { DataSet = new DTDataSet { DataTable = t } };
            cube.Open();
            slice.BeginUpdate();
            slice.YAxisContainer.AddSliceField(slice.SliceFields.GetFieldByName("Region"));
            slice.MeasuresContainer.AddMeasure(new FastReport.Olap.Slice.MeasureField(slice, AggregateFunction.Sum, slice.SliceFields.GetFieldByName("Qty")));
            // This calculated measure is captioned "South", so "South" on the column axis below
            // means this measure. The region named "South" is a row.
            slice.MeasuresContainer.AddMeasure(new FastReport.Olap.Slice.MeasureField(slice, "Measures[0].GetRowOffsetValue(\"South\")", "South", "Double"));
            slice.XAxisContainer.AddMeasuresField();
            // Year is added after the measures field, so the columns are measure first, then year
            // under it.
            slice.XAxisContainer.AddSliceField(slice.SliceFields.GetFieldByName("Year"));
            slice.EndUpdate();
            int north = Enumerable.Range(0, slice.RowCount).First(i => slice.YAxisContainer.GetCaption(0, i) == "North");
            // Picks this calculated measure's column for 2025. The row is North, and the
            // expression looks up the row whose value is "South".
            int south2025 = Enumerable.Range(0, slice.ColCount).First(i => slice.XAxisContainer.GetCaption(0, i) == "South" && slice.XAxisContainer.GetCaption(1, i) == "2,025");
            // North's cell of the measure is South's 2025 sum, found by the row's value (the other axis passed 0, now unassigned)
            Assert.Equal(7.0, slice.GetMeasureValue(south2025, north).ToDouble());
        }

        [Fact]
        public void CollapsingAFieldTellsTheSliceToRebuildItsAxis()
        {
            FastReport.Olap.Slice.Slice slice = SalesSlice();
            SliceAlerts alerts = SliceAlerts.None;
            // Every alert raised by the slice is OR-ed into one set of flags, so a flag stays set
            // even if other alerts come later.
            slice.AlertEventHandler += (s, e) => alerts |= e.SliceAlerts;
            // Region is on the Y axis, so collapsing it must raise ExpandYGroup among the alerts.
            slice.SliceFields.GetFieldByName("Region").Collapsed = true;
            Assert.Equal(SliceAlerts.ExpandYGroup, alerts & SliceAlerts.ExpandYGroup);
        }

        [Fact]
        public void AnAxisFilterGivenAnotherFieldListsThatFieldsValues()
        {
            FastReport.Olap.Slice.Slice slice = SalesSlice();
            // The provider starts on the row axis's Region field.
            FastReport.Olap.Slice.AxisFieldDataProvider provider = new FastReport.Olap.Slice.AxisFieldDataProvider(slice.YAxisContainer.AxisFields.GetAxisFieldByIndex(0));
            // Pointing it at the column axis's Year field makes its nodes Year's values, so the
            // first one reads "2,024".
            provider.AxisField = slice.XAxisContainer.AxisFields.GetAxisFieldByIndex(0);
            Assert.Equal("2,024", provider.GetNodeText(provider.GetFirstNode()));
        }

        [Fact]
        public void XlsExportGivesTheCellsTheFontOfTheirStyle()
        {
            FastReport.Olap.Export.BIFF8.Biff8Export export = new FastReport.Olap.Export.BIFF8.Biff8Export();
            // Only the data-cell style gets a non-default font. The assertion below looks for an
            // XF record that refers to the first added font.
            export.Styles[FastReport.Olap.Styling.GridStyles.gsDataCell].Font = new Font("Courier New", 14, FontStyle.Bold);
            byte[] xls = Export(export, SalesSlice());
            // An XF record (0x00E0, 20 bytes) starts with its font index; fonts 0-3 are the defaults and 4 is never used.
            Assert.Contains(Enumerable.Range(0, xls.Length - 6).Where(i => xls[i] == 0xE0 && xls[i + 1] == 0 && xls[i + 2] == 20 && xls[i + 3] == 0), i => BitConverter.ToUInt16(xls, i + 4) == 5);
        }

        [Fact]
        public void CsvExportWritesTheSliceRows()
        {
            // ShowProgress is off, so the export runs without a progress window.
            FastReport.Olap.Export.Csv.CSVExport export = new FastReport.Olap.Export.Csv.CSVExport { Slice = SalesSlice(), ShowProgress = false };
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            export.Export(stream);
            string csv = System.Text.Encoding.UTF8.GetString(stream.ToArray());
            // Each row lists its total, then 2024, then 2025: North has 8, 2, 6.
            Assert.Contains("\"North\",\"8\",\"2\",\"6\"", csv);
            // The grand-total row has 18, then the year totals 5 and 13.
            Assert.Contains("\"GrandTotal\",\"18\",\"5\",\"13\"", csv);
        }

        [Fact]
        public void HtmlAndXmlExportsCarryTheValues()
        {
            FastReport.Olap.Slice.Slice slice = SalesSlice();
            System.IO.MemoryStream html = new System.IO.MemoryStream();
            new FastReport.Olap.Export.Html.HTMLExport { Slice = slice, ShowProgress = false }.Export(html);
            string text = System.Text.Encoding.UTF8.GetString(html.ToArray());
            Assert.Contains("North", text);
            // Spaces are removed so that 13, the 2025 column total, matches however the cell is
            // padded.
            Assert.Contains(">13<", text.Replace(" ", ""));
            System.IO.MemoryStream xml = new System.IO.MemoryStream();
            new FastReport.Olap.Export.Xml.XMLExport { Slice = slice, ShowProgress = false }.Export(xml);
            xml.Position = 0;
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.Load(xml);
            // InnerText joins the text of all nodes, so the grand total 18 must appear somewhere
            // in it.
            Assert.Contains("18", doc.InnerText);
        }

        [Fact]
        public void OdfExportIsASpreadsheetPackageWithTheValues()
        {
            System.IO.MemoryStream ods = new System.IO.MemoryStream();
            new FastReport.Olap.Export.Odf.ODFExport { Slice = SalesSlice(), ShowProgress = false }.Export(ods);
            ods.Position = 0;
            using (System.IO.Compression.ZipArchive zip = new System.IO.Compression.ZipArchive(ods))
            {
                // An ODF package must store "mimetype" as its first zip entry.
                Assert.Equal("mimetype", zip.Entries[0].FullName);
                using (System.IO.StreamReader r = new System.IO.StreamReader(zip.GetEntry("content.xml").Open()))
                {
                    string content = r.ReadToEnd();
                    // content.xml holds each cell's value as a text:p paragraph.
                    Assert.Contains("<text:p>18</text:p>", content);
                    Assert.Contains(">North<", content);
                }
            }
        }

        [Fact]
        public void XlsxExportIsAWorkbookWithSharedStringsAndTheValues()
        {
            System.IO.MemoryStream xlsx = new System.IO.MemoryStream();
            new FastReport.Olap.Export.OoXML.Excel2007Export { Slice = SalesSlice(), ShowProgress = false }.Export(xlsx);
            xlsx.Position = 0;
            using (System.IO.Compression.ZipArchive zip = new System.IO.Compression.ZipArchive(xlsx))
            {
                // Reads one package part as text. GetEntry returns null for a missing part, so the
                // test fails there.
                string Part(string name) { using (System.IO.StreamReader r = new System.IO.StreamReader(zip.GetEntry(name).Open())) return r.ReadToEnd(); }
                Assert.Contains("sheet1.xml", Part("[Content_Types].xml"));
                Assert.Contains("<v>18</v>", Part("xl/worksheets/sheet1.xml"));
                // Cell strings live in sharedStrings.xml, not in the sheet itself.
                Assert.Contains(">North<", Part("xl/sharedStrings.xml"));
                System.Xml.XmlDocument styles = new System.Xml.XmlDocument();
                // LoadXml throws if styles.xml is not well-formed XML; this call is the assertion
                // for that part.
                styles.LoadXml(Part("xl/styles.xml"));
            }
        }

        [Fact]
        public void XlsExportIsACompoundDocumentWhoseWorkbookHoldsTheValues()
        {
            // The slice toolbar's Save menu lists the registered exports (its static constructor registers them).
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SliceGridToolbar).TypeHandle);
            List<ObjectInfo> registered = new List<ObjectInfo>();
            RegisteredObjects.Objects.EnumItems(registered);
            // Single requires exactly one registered object with the text "Export,Xls". Its Object
            // is a type that Activator instantiates.
            FastReport.Olap.Export.ExportBase export = (FastReport.Olap.Export.ExportBase)Activator.CreateInstance(registered.Single(o => o.Text == "Export,Xls").Object);
            export.Slice = SalesSlice();
            export.ShowProgress = false;
            System.IO.MemoryStream xls = new System.IO.MemoryStream();
            export.Export(xls);
            byte[] f = xls.ToArray();
            // The first eight bytes must be the compound file signature.
            Assert.Equal(0xE11AB1A1E011CFD0UL, BitConverter.ToUInt64(f, 0));
            int Int(byte[] b, int at) => BitConverter.ToInt32(b, at);
            // Follows a sector chain from start through table, copying each sector of the given
            // size from offset + s * size. The chain ends when the next entry is negative, because
            // the end and free markers are negative.
            byte[] Chain(byte[] data, int offset, int[] table, int start, int size)
            {
                System.IO.MemoryStream o = new System.IO.MemoryStream();
                for (int s = start; s >= 0; s = table[s]) o.Write(data, offset + s * size, size);
                return o.ToArray();
            }
            // Splits bytes into little-endian int32 values: 512 bytes give 128 table entries.
            int[] Ints(byte[] b) => Enumerable.Range(0, b.Length / 4).Select(i => Int(b, i * 4)).ToArray();
            // Header offset 44 holds the number of FAT sectors, and the header lists their sector
            // numbers from offset 76. Sector n starts at 512 * (n + 1) because the 512-byte header
            // comes first.
            int[] fat = Enumerable.Range(0, Int(f, 44)).SelectMany(i => Ints(f.Skip(512 * (Int(f, 76 + 4 * i) + 1)).Take(512).ToArray())).ToArray();
            // The directory chain starts at the sector given at header offset 48.
            byte[] dir = Chain(f, 512, fat, Int(f, 48), 512);
            // Directory entries are 128 bytes each. The first 16 bytes hold the name in UTF-16,
            // which is exactly the eight characters of "Workbook".
            int e = Enumerable.Range(0, dir.Length / 128).Single(i => System.Text.Encoding.Unicode.GetString(dir, i * 128, 16) == "Workbook") * 128;
            // A stream smaller than the cutoff at header offset 56 lives in 64-byte mini sectors.
            // Those sit inside the root entry's stream (the start sector at directory offset 116)
            // and are chained by the mini FAT that starts at header offset 60. A larger stream is
            // chained directly through the FAT.
            byte[] wb = Int(dir, e + 120) < Int(f, 56)
                ? Chain(Chain(f, 512, fat, Int(dir, 116), 512), 0, Ints(Chain(f, 512, fat, Int(f, 60), 512)), Int(dir, e + 116), 64)
                : Chain(f, 512, fat, Int(dir, e + 116), 512);
            // BIFF records: BOF first; the strings of SST (UTF-16) are what LABELSST cells point to; values are NUMBER or RK.
            Assert.Equal(0x0809, BitConverter.ToUInt16(wb, 0));
            List<string> sst = new List<string>(), labels = new List<string>();
            List<double> numbers = new List<double>();
            // Each record has a 4-byte header holding its id and body length. Stopping at the
            // stream size from the directory entry ignores the sector padding at the end of wb.
            for (int at = 0; at + 4 <= Int(dir, e + 120); at += 4 + BitConverter.ToUInt16(wb, at + 2))
            {
                int id = BitConverter.ToUInt16(wb, at), body = at + 4;
                if (id == 0x00FC)
                    for (int p = body + 8; p < body + BitConverter.ToUInt16(wb, at + 2); p += 3 + 2 * BitConverter.ToUInt16(wb, p))
                        sst.Add(System.Text.Encoding.Unicode.GetString(wb, p + 3, 2 * BitConverter.ToUInt16(wb, p)));
                // After row, column and XF index (2 bytes each), the body holds the 4-byte index
                // into the SST strings.
                if (id == 0x00FD) labels.Add(sst[Int(wb, body + 6)]);
                // NUMBER keeps an 8-byte double after the same 6 bytes of row, column and XF.
                if (id == 0x0203) numbers.Add(BitConverter.ToDouble(wb, body + 6));
                // An RK value with bit 2 set is an integer in its top 30 bits: 18 is stored as (18
                // << 2) | 2 = 74, and 74 >> 2 = 18. Otherwise those 30 bits are the high bits of a
                // double whose low 32 bits are zero.
                if (id == 0x027E) numbers.Add((Int(wb, body + 6) & 2) != 0 ? Int(wb, body + 6) >> 2 : BitConverter.Int64BitsToDouble((long)(Int(wb, body + 6) & ~3) << 32));
            }
            Assert.Contains("North", labels);
            Assert.Contains("South", labels);
            Assert.Contains(18.0, numbers);
            Assert.Contains(13.0, numbers);
        }

        [Fact]
        public void ACalculatedMeasureIsCompiledFromTheScriptAndFollowsItsSource()
        {
            DataTable t = new DataTable("Sales");
            t.Columns.Add("Region", typeof(string));
            t.Columns.Add("Qty", typeof(int));
            t.Rows.Add("North", 2);
            t.Rows.Add("South", 3);
            t.Rows.Add("North", 5);
            Cube cube = new Cube();
            FastReport.Olap.Slice.Slice slice = new FastReport.Olap.Slice.Slice { Cube = cube };
            cube.SourceType = SourceType.DTDataSet;
            cube.DataSource = new DataSource { DataSet = new DTDataSet { DataTable = t } };
            cube.Open();
            slice.BeginUpdate();
            slice.YAxisContainer.AddSliceField(slice.SliceFields.GetFieldByName("Region"));
            slice.MeasuresContainer.AddMeasure(new FastReport.Olap.Slice.MeasureField(slice, AggregateFunction.Sum, slice.SliceFields.GetFieldByName("Qty")));
            // Doubles measure 0's value in the same cell. For North, 2 + 5 = 7 becomes 14.
            slice.MeasuresContainer.AddMeasure(new FastReport.Olap.Slice.MeasureField(slice, "Measures[0].CurrentValue * 2", "Dbl", "Double"));
            slice.XAxisContainer.AddMeasuresField();
            slice.EndUpdate();
            int north = Enumerable.Range(0, slice.RowCount).First(i => slice.YAxisContainer.GetCaption(0, i) == "North");
            Assert.Equal(7.0, slice.GetMeasureValue(0, north).ToDouble());
            // Column 1 holds the calculated measure, because it was added second.
            Assert.Equal(14.0, slice.GetMeasureValue(1, north).ToDouble());
        }

        [Fact]
        public void SliceLayoutIsSavedWithASelectedCellAndLoadsBack()
        {
            FastReport.Olap.Slice.Slice slice = SalesSlice();
            // The cell the user selected in the grid is saved with the layout (the toolbar's Save and
            // Open of a schema call Slice.Save and Slice.Load).
            SliceGrid grid = new SliceGrid { Slice = slice };
            new SliceGridToolbar { Grid = grid };
            // Selecting a data cell gives the slice a selection to write out.
            grid.DataZone.SelectCell(2, 1, false);
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            slice.Save(stream, SliceSaveExtras.None);
            // The saved layout is XML text that includes a selection element with its column.
            Assert.Contains("<selection col=\"", System.Text.Encoding.UTF8.GetString(stream.ToArray()));
            // Loaded into a slice that shows another layout, the saved one comes back whole.
            slice.Transpose();
            stream.Position = 0;
            Assert.True(slice.Load(stream));
            Assert.Equal(8.0, Cell(slice, "North", "GrandTotal"));
            Assert.Equal(6.0, Cell(slice, "North", "2,025"));
        }

        /// <summary>Payroll amounts (decimal, as a report's query gives them) per person and component; Kowalska has no bonus.</summary>
        private static FastReport.Olap.Slice.Slice PayrollSlice(bool measure = true)
        {
            DataTable t = new DataTable("Place");
            t.Columns.Add("Osoba", typeof(string));
            t.Columns.Add("Skladnik", typeof(string));
            t.Columns.Add("Kwota", typeof(decimal));
            t.Rows.Add("Nowak", "ZAS", 5000.00m);
            t.Rows.Add("Nowak", "PREMIA", 800.00m);
            t.Rows.Add("Kowalska", "ZAS", 3442.01m);
            Cube cube = new Cube();
            FastReport.Olap.Slice.Slice slice = new FastReport.Olap.Slice.Slice { Cube = cube };
            cube.SourceType = SourceType.DTDataSet;
            cube.DataSource = new DataSource { DataSet = new DTDataSet { DataTable = t } };
            Assert.True(cube.Open());
            slice.BeginUpdate();
            slice.YAxisContainer.AddSliceField(slice.SliceFields.GetFieldByName("Osoba"));
            slice.XAxisContainer.AddSliceField(slice.SliceFields.GetFieldByName("Skladnik"));
            // Without a measure, no measures field is added either, so the slice has only its two
            // axis fields.
            if (measure)
            {
                slice.MeasuresContainer.AddMeasure(new FastReport.Olap.Slice.MeasureField(slice, AggregateFunction.Sum, slice.SliceFields.GetFieldByName("Kwota")));
                slice.XAxisContainer.AddMeasuresField();
            }
            slice.EndUpdate();
            return slice;
        }

        /// <summary>
        /// Runs an export with progress off and returns the bytes it wrote.
        /// </summary>
        private static byte[] Export(FastReport.Olap.Export.ExportBase export, FastReport.Olap.Slice.Slice slice)
        {
            export.Slice = slice;
            export.ShowProgress = false;
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            export.Export(stream);
            return stream.ToArray();
        }

        /// <summary>
        /// Opens the bytes as a zip archive and returns one entry's text.
        /// </summary>
        private static string Part(byte[] zip, string name)
        {
            using (System.IO.Compression.ZipArchive archive = new System.IO.Compression.ZipArchive(new System.IO.MemoryStream(zip)))
            using (System.IO.StreamReader r = new System.IO.StreamReader(archive.GetEntry(name).Open()))
                return r.ReadToEnd();
        }

        [Fact]
        public void ExportsWriteASliceWithAnEmptyCellAndASliceWithNoMeasure()
        {
            FastReport.Olap.Slice.Slice slice = PayrollSlice();
            string csv = System.Text.Encoding.UTF8.GetString(Export(new FastReport.Olap.Export.Csv.CSVExport(), slice));
            // Kowalska's bonus is an empty cell; the totals are the sums.
            Assert.Contains("\"Kowalska\",\"3442.01\",\"\",\"3442.01\"", csv);
            // Totals: ZAS is 5000 + 3442.01 = 8442.01, PREMIA is 800, and together they make
            // 9242.01.
            Assert.Contains("\"GrandTotal\",\"9242.01\",\"800\",\"8442.01\"", csv);
            string sheet = Part(Export(new FastReport.Olap.Export.OoXML.Excel2007Export(), slice), "xl/worksheets/sheet1.xml");
            Assert.Contains("<v>9242.01</v>", sheet);
            // 800.00m is written as 800, without the trailing zeros of the decimal's scale.
            Assert.Contains("<v>800</v>", sheet);
            string ods = Part(Export(new FastReport.Olap.Export.Odf.ODFExport(), slice), "content.xml");
            Assert.Contains("<text:p>9242.01</text:p>", ods);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SliceGridToolbar).TypeHandle);
            List<ObjectInfo> registered = new List<ObjectInfo>();
            RegisteredObjects.Objects.EnumItems(registered);
            byte[] xls = Export((FastReport.Olap.Export.ExportBase)Activator.CreateInstance(registered.Single(o => o.Text == "Export,Xls").Object), slice);
            // The XLS export writes the compound file signature even when a cell is empty.
            Assert.Equal(0xE11AB1A1E011CFD0UL, BitConverter.ToUInt64(xls, 0));
            // Every registered export (HTML and DBF too) writes the slice.
            foreach (ObjectInfo o in registered.Where(o => o.Object != null && typeof(FastReport.Olap.Export.ExportBase).IsAssignableFrom(o.Object)))
                Assert.NotEmpty(Export((FastReport.Olap.Export.ExportBase)Activator.CreateInstance(o.Object), slice));
            // With no measure the rows carry only their headers.
            string headers = System.Text.Encoding.UTF8.GetString(Export(new FastReport.Olap.Export.Csv.CSVExport(), PayrollSlice(false)));
            // With no measure, the row header must still appear in the output.
            Assert.Contains("\"Kowalska\"", headers);
        }

        [Fact]
        public void XmlExportWritesDecimalCellsWithADotUnderAPolishCulture()
        {
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Polish formatting uses a comma as the decimal separator. The finally block puts back
            // the thread's culture, so later code on this thread is unaffected.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pl-PL");
            try
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.Load(new System.IO.MemoryStream(Export(new FastReport.Olap.Export.Xml.XMLExport(), PayrollSlice())));
                List<string> values = doc.GetElementsByTagName("Value").Cast<System.Xml.XmlElement>().Select(v => v.InnerText).ToList();
                Assert.Contains("800", values);
                Assert.Contains("3442.01", values);
                Assert.Contains("9242.01", values);
                // No cell value may contain a comma, so every decimal was written with a dot.
                Assert.DoesNotContain(values, v => v.Contains(","));
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        /// <summary>A slice of one table: rows by rowField (none when null), columns by colField, the sum of measure.</summary>
        private static FastReport.Olap.Slice.Slice SliceOf(DataTable t, string rowField, string colField, string measure)
        {
            Cube cube = new Cube();
            FastReport.Olap.Slice.Slice slice = new FastReport.Olap.Slice.Slice { Cube = cube };
            cube.SourceType = SourceType.DTDataSet;
            cube.DataSource = new DataSource { DataSet = new DTDataSet { DataTable = t } };
            Assert.True(cube.Open());
            slice.BeginUpdate();
            // With a null rowField the slice has no row field at all, and only the column axis is
            // filled.
            if (rowField != null)
                slice.YAxisContainer.AddSliceField(slice.SliceFields.GetFieldByName(rowField));
            slice.XAxisContainer.AddSliceField(slice.SliceFields.GetFieldByName(colField));
            slice.MeasuresContainer.AddMeasure(new FastReport.Olap.Slice.MeasureField(slice, AggregateFunction.Sum, slice.SliceFields.GetFieldByName(measure)));
            slice.XAxisContainer.AddMeasuresField();
            slice.EndUpdate();
            return slice;
        }

        [Fact]
        public void CsvExportDoublesAQuoteInsideAValue()
        {
            DataTable t = new DataTable("Towary");
            t.Columns.Add("Towar", typeof(string));
            t.Columns.Add("Magazyn", typeof(string));
            t.Columns.Add("Ilosc", typeof(int));
            // The value contains a double-quote character.
            t.Rows.Add("Rura 1/2\"", "M1", 4);
            t.Rows.Add("Kolano", "M1", 2);
            string csv = System.Text.Encoding.UTF8.GetString(Export(new FastReport.Olap.Export.Csv.CSVExport(), SliceOf(t, "Towar", "Magazyn", "Ilosc")));
            // CSV writes the embedded quote twice inside the quoted field, followed by the value
            // 4.
            Assert.Contains("\"Rura 1/2\"\"\",\"4\"", csv);
        }

        [Fact]
        public void HtmlExportWritesTheValuesOfASliceWithFieldsOnlyOnTheColumns()
        {
            DataTable t = new DataTable("Place");
            t.Columns.Add("Skladnik", typeof(string));
            t.Columns.Add("Kwota", typeof(decimal));
            t.Rows.Add("ZAS", 5000.00m);
            t.Rows.Add("PREMIA", 800.00m);
            // No row field: the only row holds PREMIA 800, ZAS 5000, and the total 5000 + 800 =
            // 5800.
            string html = System.Text.Encoding.UTF8.GetString(Export(new FastReport.Olap.Export.Html.HTMLExport(), SliceOf(t, null, "Skladnik", "Kwota"))).Replace(" ", "");
            Assert.Contains(">800<", html);
            Assert.Contains(">5800<", html);
        }

        [Fact]
        public void XlsxExportMergesNoSingleCellCorner()
        {
            string sheet = Part(Export(new FastReport.Olap.Export.OoXML.Excel2007Export(), PayrollSlice(false)), "xl/worksheets/sheet1.xml");
            // The corner above the headers is one cell here, and the export must not merge A1 with
            // itself.
            Assert.DoesNotContain("<mergeCell ref=\"A1:A1\"/>", sheet);
        }

        [Fact]
        public void XmlDatasetExportDescribesEachColumnInTheSequence()
        {
            // The Dataset format exports the cube's records rather than the slice's cells, so Cube
            // is set instead of Slice.
            FastReport.Olap.Export.Xml.XMLExport export = new FastReport.Olap.Export.Xml.XMLExport { ExportFormat = FastReport.Olap.Export.Xml.XMLFormat.Dataset, Cube = SalesSlice().Cube, ShowProgress = false };
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            export.Export(stream);
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.LoadXml(System.Text.Encoding.UTF8.GetString(stream.ToArray()));
            System.Xml.XmlNode sequence = doc.GetElementsByTagName("xs:sequence")[0];
            // The schema's sequence lists the columns in the table's order, each element carrying
            // the column name.
            Assert.Equal(new[] { "Region", "Year", "Qty" }, sequence.ChildNodes.Cast<System.Xml.XmlNode>().Select(n => n.Attributes["name"].Value).ToArray());
        }

        [Fact]
        public void NamedGroupsComeBackFromASavedCubeInTheirGroups()
        {
            Cube cube = SalesSlice().Cube;
            CubeField region = cube.CubeFields.GetFieldByName("Region");
            // Created out of alphabetical order.
            region.GroupsManager.AddUniqueValueIdToGroup(region.Values.GetValueIdAtValue("North"), region.GroupsManager.CreateGroup("Zachód"));
            region.GroupsManager.AddUniqueValueIdToGroup(region.Values.GetValueIdAtValue("South"), region.GroupsManager.CreateGroup("Południe"));
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            // The cube is saved with its groups, and loaded back into a new Cube below.
            cube.Save(stream, false, null);
            stream.Position = 0;
            Cube loaded = new Cube();
            loaded.Load(stream);
            CubeField field = loaded.CubeFields.GetFieldByName("Region");
            // Value, then value id, then group id, then group, then name. After reloading, each
            // value must still map to the group it was put in.
            string GroupOf(string value) => field.GroupsManager.GetGroupById(field.GroupsManager.GetGroupIdOfUniqieValueId(field.Values.GetValueIdAtValue(value))).Name;
            Assert.Equal("Zachód", GroupOf("North"));
            Assert.Equal("Południe", GroupOf("South"));
        }

        [Fact]
        public void ACubeWithAnEmptyNamedGroupIsSavedAndLoaded()
        {
            Cube cube = SalesSlice().Cube;
            // A group with no values in it must still be saved and found by name after loading.
            cube.CubeFields.GetFieldByName("Region").GroupsManager.CreateGroup("Nowa grupa");
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            cube.Save(stream, false, null);
            stream.Position = 0;
            Cube loaded = new Cube();
            loaded.Load(stream);
            Assert.NotNull(loaded.CubeFields.GetFieldByName("Region").GroupsManager.GetGroupByName("Nowa grupa"));
        }

        /// <summary>
        /// Depth-first search: a child's whole subtree is searched before the next sibling, and the
        /// first match is returned. The result is null when no control in the tree has type T.
        /// </summary>
        private static T Find<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                T found = c as T ?? Find<T>(c);
                if (found != null)
                    return found;
            }
            return null;
        }

        [Fact]
        public void SliceGridShowsTheHeadersAndCellsOfItsSlice()
        {
            // A real form gives the grid a size and a window, so that it can paint.
            using (Form form = new Form { ClientSize = new Size(700, 400) })
            {
                SliceGrid grid = new SliceGrid { Dock = DockStyle.Fill };
                form.Controls.Add(grid);
                grid.Slice = SalesSlice();
                form.Show();
                grid.Refresh();
                // The zones lay their cells out as they paint.
                for (int i = 0; i < 20; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                Assert.Contains(grid.XAxisZone.Cells, c => c.Data.Text == "2,025");
                Assert.Contains(grid.YAxisZone.Cells, c => c.Data.Text == "North");
                // With everything selected, GetPlainText gives tab-separated columns and one line
                // per row.
                grid.DataZone.SelectAll();
                // Rows: the grand total, North, South; columns: the total, 2024, 2025.
                Assert.Equal("18\t5\t13\r\n8\t2\t6\r\n10\t3\t7\r\n".Replace("\r\n", System.Environment.NewLine), grid.DataZone.GetPlainText());
            }
        }

        [Fact]
        public void ZestDefCubeLoadsTheReportIntoTheCubeGrid()
        {
            // The form is built with a string argument and disposed at the end of the block.
            using (TellaTra::LordaTo.F_ZestDef_Cube form = new TellaTra::LordaTo.F_ZestDef_Cube("Sprzedaż"))
            {
                // The table is handed over before Show, which is when the form loads it.
                form.DataTable4Analyze = Sales();
                form.Show();
                CubeGrid grid = Find<CubeGrid>(form);
                grid.Refresh();
                grid.DataZone.SelectAll();
                // The grid lists each record as it is: region, quantity, and the price with two
                // decimals.
                Assert.Equal("North\t2\t1.50" + System.Environment.NewLine + "South\t3\t2.00" + System.Environment.NewLine, grid.DataZone.GetPlainText());
            }
        }
    }
}
