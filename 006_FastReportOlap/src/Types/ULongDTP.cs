/*
 * Converts unsigned 64-bit field data between variants, native ulong, cube storage and data set
 * columns, and wraps each result in ULongValue.
 */
using FastReport.Olap.Cube;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Types
{
    public class ULongDTP : CommonDataTypeProcessor<ULongValue, ulong>
    {
        public override ULongValue VariantToValue(Variant value)
        {
            return new ULongValue(value.ToUInt64());
        }

        public override ULongValue NativeToValue(ulong value)
        {
            return new ULongValue(value);
        }

        internal override ULongValue LoadValue(CubeReader reader)
        {
            return new ULongValue(reader.ReadUInt64());
        }

        internal override void SaveValue(ULongValue value, CubeWriter writer)
        {
            writer.Write(value.Value);
        }

        internal override ULongValue LoadValueFromDataSet(IBaseDataSet dataSet, int fieldIndex)
        {
            // The data set is read as a signed long and cast; in an unchecked context, the C#
            // default, a stored -1 becomes 18446744073709551615.
            return new ULongValue((ulong)dataSet.GetInt64(fieldIndex));
        }
        internal override Variant GetVariantValue(IBaseDataSet dataSet, int fieldIndex)
        {
            // Applies the same signed-to-unsigned cast as LoadValueFromDataSet.
            return (ulong)dataSet.GetInt64(fieldIndex);

        }
    }
}
