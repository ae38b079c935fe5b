/*
 * Converts 64-bit integer field data between variants, native long, cube storage and data set
 * columns, and wraps each result in LongValue.
 */
using FastReport.Olap.Cube;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Types
{
    public class LongDTP : CommonDataTypeProcessor<LongValue, long>
    {
        public override LongValue VariantToValue(Variant value)
        {
            return new LongValue(value.ToInt64());
        }

        public override LongValue NativeToValue(long value)
        {
            return new LongValue(value);
        }

        internal override LongValue LoadValue(CubeReader reader)
        {
            return new LongValue(reader.ReadInt64());
        }

        internal override void SaveValue(LongValue value, CubeWriter writer)
        {
            // Writes through the writer's long overload, which LoadValue reads back with
            // ReadInt64; the pair must change together.
            writer.Write(value.Value);
        }

        internal override LongValue LoadValueFromDataSet(IBaseDataSet dataSet, int fieldIndex)
        {
            return new LongValue(dataSet.GetInt64(fieldIndex));
        }
        internal override Variant GetVariantValue(IBaseDataSet dataSet, int fieldIndex)
        {
            // Returns the raw long as a Variant, without the LongValue wrapper.
            return dataSet.GetInt64(fieldIndex);

        }
    }
}
