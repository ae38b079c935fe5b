/*
 * Converts unsigned 32-bit field data between variants, native uint, cube storage and data set
 * columns, and wraps each result in UIntValue.
 */
using FastReport.Olap.Cube;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Types
{
    public class UIntDTP : CommonDataTypeProcessor<UIntValue, uint>
    {
        public override UIntValue VariantToValue(Variant value)
        {
            return new UIntValue(value.ToUInt32());
        }

        public override UIntValue NativeToValue(uint value)
        {
            return new UIntValue(value);
        }

        internal override UIntValue LoadValue(CubeReader reader)
        {
            return new UIntValue(reader.ReadUInt32());
        }

        internal override void SaveValue(UIntValue value, CubeWriter writer)
        {
            writer.Write(value.Value);
        }

        internal override UIntValue LoadValueFromDataSet(IBaseDataSet dataSet, int fieldIndex)
        {
            // The data set is read as a signed int and cast; in an unchecked context, the C#
            // default, a stored -1 becomes 4294967295.
            return new UIntValue((uint)dataSet.GetInt32(fieldIndex));
        }
        internal override Variant GetVariantValue(IBaseDataSet dataSet, int fieldIndex)
        {
            // Applies the same signed-to-unsigned cast, so both paths give the same number.
            return (uint)dataSet.GetInt32(fieldIndex);
        }
    }
}
