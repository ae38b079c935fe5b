/*
 * Converts double field data between variants, native double, cube storage and data set columns,
 * and wraps each result in DoubleValue.
 */
using FastReport.Olap.Cube;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Types
{
    public class DoubleDTP : CommonDataTypeProcessor<DoubleValue, double>
    {
        public override DoubleValue VariantToValue(Variant value)
        {
            return new DoubleValue(value.ToDouble());
        }

        public override DoubleValue NativeToValue(double value)
        {
            return new DoubleValue(value);
        }

        internal override DoubleValue LoadValue(CubeReader reader)
        {
            return new DoubleValue(reader.ReadDouble());
        }

        internal override void SaveValue(DoubleValue value, CubeWriter writer)
        {
            // Writes through the writer's double overload, which LoadValue reads back with
            // ReadDouble; the pair must change together.
            writer.Write(value.Value);
        }
        internal override DoubleValue LoadValueFromDataSet(IBaseDataSet dataSet, int fieldIndex)
        {
            return new DoubleValue(dataSet.GetDouble(fieldIndex));
        }
        internal override Variant GetVariantValue(IBaseDataSet dataSet, int fieldIndex)
        {
            // Returns the raw double as a Variant, skipping the DoubleValue wrapper that
            // LoadValueFromDataSet builds.
            return dataSet.GetDouble(fieldIndex);
        }
    }
}
