/*
 * Converts unsigned 16-bit field data between variants, native ushort, cube storage and data set
 * columns, and wraps each result in UShortValue.
 */
using FastReport.Olap.Cube;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Types
{
    public class UShortDTP : CommonDataTypeProcessor<UShortValue, ushort>
    {
        public override UShortValue VariantToValue(Variant value)
        {
            return new UShortValue(value.ToUInt16());
        }

        public override UShortValue NativeToValue(ushort value)
        {
            return new UShortValue(value);
        }

        internal override UShortValue LoadValue(CubeReader reader)
        {
            return new UShortValue(reader.ReadUInt16());
        }

        internal override void SaveValue(UShortValue value, CubeWriter writer)
        {
            writer.Write(value.Value);
        }

        internal override UShortValue LoadValueFromDataSet(IBaseDataSet dataSet, int fieldIndex)
        {
            // The data set is read as a signed short and cast; in an unchecked context, the C#
            // default, a stored -1 becomes 65535.
            return new UShortValue((ushort)dataSet.GetInt16(fieldIndex));
        }
        internal override Variant GetVariantValue(IBaseDataSet dataSet, int fieldIndex)
        {
            // Applies the same signed-to-unsigned cast as LoadValueFromDataSet.
            return (ushort)dataSet.GetInt16(fieldIndex);
        }
    }
}
