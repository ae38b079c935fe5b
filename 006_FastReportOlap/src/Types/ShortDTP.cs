/*
 * Converts 16-bit integer field data between variants, native short, cube storage and data set
 * columns, and wraps each result in ShortValue.
 */
using FastReport.Olap.Cube;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Types
{
    public class ShortDTP : CommonDataTypeProcessor<ShortValue, short>
    {
        public override ShortValue VariantToValue(Variant value)
        {
            return new ShortValue(value.ToInt16());
        }

        public override ShortValue NativeToValue(short value)
        {
            return new ShortValue(value);
        }

        internal override ShortValue LoadValue(CubeReader reader)
        {
            return new ShortValue(reader.ReadInt16());
        }

        internal override void SaveValue(ShortValue value, CubeWriter writer)
        {
            // Writes through the writer's short overload, which LoadValue reads back with
            // ReadInt16; the pair must change together.
            writer.Write(value.Value);
        }

        internal override ShortValue LoadValueFromDataSet(IBaseDataSet dataSet, int fieldIndex)
        {
            return new ShortValue(dataSet.GetInt16(fieldIndex));
        }
        internal override Variant GetVariantValue(IBaseDataSet dataSet, int fieldIndex)
        {
            // Returns the raw short as a Variant, skipping the ShortValue wrapper.
            return dataSet.GetInt16(fieldIndex);
        }
    }
}
