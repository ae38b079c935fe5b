using System.Data;
using FastReport.Olap.Cube;
using FastReport.Olap.Format;
using FastReport.Olap.Types;
using FastReport.Olap.Utils;
using Xunit;
using Range = FastReport.Olap.Types.Range;

namespace Suite.Tests
{
    public class OlapTests
    {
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
            DataSource source = new DataSource { DataSet = new DTDataSet { DataTable = Sales() } };
            source.AddFields();
            Assert.Equal(3, source.Fields.Count);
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
            Variant sum = DataTypeExtension.VariantArithmetic(SimpleMathAction.Add, DataType.Int, 2, 3);
            Assert.Equal(5L, sum.Value);
            Assert.Equal(4.0, DataTypeExtension.VariantArithmetic(SimpleMathAction.Divide, DataType.Double, 8, 2).Value);
            Assert.Equal(2L, DataTypeExtension.VariantArithmetic(SimpleMathAction.Divide, DataType.Int, 7, 3).Value);
            Assert.Equal("ab", DataTypeExtension.VariantArithmetic(SimpleMathAction.Add, DataType.String, "a", "b").Value);
            Assert.Null(DataTypeExtension.VariantArithmetic(SimpleMathAction.Add, DataType.None, 1, 1));
            // The processors' own operator: ints stay integral, a double makes the result double.
            Assert.Equal(7L, ((Variant)3 + (Variant)4).Value);
            Assert.Equal(3.5, ((Variant)3 + (Variant)0.5).Value);
            Assert.Equal(6.0, ((Variant)(3 * 3.0) - (Variant)3).Value);
        }

        [Fact]
        public void EmptyVariantsAreNullOrUnassigned()
        {
            Assert.True(UnAssigned.IsEmpty((string)null));
            Assert.True(UnAssigned.IsEmpty(new Variant(new UnAssigned())));
            Assert.False(UnAssigned.IsEmpty(0));
            Assert.True((Variant)(string)null == null);
        }

        [Fact]
        public void RangeFilterRules()
        {
            Range between = new Range { CompareObject = RangeCompareObject.Value, ValueCondition = RangeValueCondition.Between, LowRange = 2, HighRange = 5 };
            Assert.True(between.Match(2));
            Assert.True(between.Match(5.0));
            Assert.False(between.Match(6));
            Assert.False(between.Match("3"));
            Range text = new Range { CompareObject = RangeCompareObject.Text, TextCondition = RangeTextCondition.StartsWith, Text = "no", IgnoreCase = true };
            Assert.True(text.Match("North"));
            Assert.False(text.Match("South"));
            Range isNull = new Range { CompareObject = RangeCompareObject.Null };
            Assert.True(isNull.Match((string)null));
            Assert.False(isNull.Match(1));
        }

        [Fact]
        public void LayoutSettingsSurviveAnXmlRoundTrip()
        {
            XmlDocument doc = new XmlDocument();
            doc.Root.Name = "slice";
            Range saved = new Range { CompareObject = RangeCompareObject.Value, ValueCondition = RangeValueCondition.Greater, LowRange = 10, HighRange = 0 };
            saved.Save(doc.Root.Add());
            new CurrencyFormat { UseLocale = false, CurrencySymbol = "zł", DecimalDigits = 3 }.Save(doc.Root.Add());
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            doc.Save(stream);
            stream.Position = 0;

            XmlDocument loaded = new XmlDocument();
            loaded.Load(stream, true);
            Assert.Equal("slice", loaded.Root.Name);
            Range range = new Range();
            range.Load(loaded.Root[0]);
            Assert.True(range.Match(11));
            Assert.False(range.Match(10));
            CurrencyFormat format = new CurrencyFormat();
            format.Load(loaded.Root[1]);
            Assert.Equal("zł", format.CurrencySymbol);
            Assert.Equal(3, format.DecimalDigits);
        }
    }
}
