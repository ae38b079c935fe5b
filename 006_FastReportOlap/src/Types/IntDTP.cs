/*
 * Converts 32-bit integer field data between variants, native int, cube storage and data set
 * columns, and wraps each result in IntValue.
 */
using FastReport.Olap.Cube;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Types
{
    public class IntDTP : CommonDataTypeProcessor<IntValue, int>
    {
        public override IntValue VariantToValue(Variant value)
        {
            return new IntValue(value.ToInt32());
        }

        public override IntValue NativeToValue(int value)
        {
            return new IntValue(value);
        }

        internal override IntValue LoadValue(CubeReader reader)
        {
            return new IntValue(reader.ReadInt32());
        }

        internal override void SaveValue(IntValue value, CubeWriter writer)
        {
            // Writes through the writer's int overload, which LoadValue reads back with ReadInt32;
            // the pair must change together.
            writer.Write(value.Value);
        }

        internal override IntValue LoadValueFromDataSet(IBaseDataSet dataSet, int fieldIndex)
        {
            return new IntValue(dataSet.GetInt32(fieldIndex));
        }
        internal override Variant GetVariantValue(IBaseDataSet dataSet, int fieldIndex)
        {
            // Returns the raw int as a Variant, without the IntValue wrapper.
            return dataSet.GetInt32(fieldIndex);
        }
    }
}
