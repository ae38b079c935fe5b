/*
 * Converts single-precision field data between variants, native float, cube storage and data set
 * columns, and wraps each result in FloatValue.
 */
using FastReport.Olap.Cube;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Types
{
    public class FloatDTP : CommonDataTypeProcessor<FloatValue, float>
    {
        public override FloatValue VariantToValue(Variant value)
        {
            return new FloatValue(value.ToSingle());
        }

        public override FloatValue NativeToValue(float value)
        {
            return new FloatValue(value);
        }

        internal override FloatValue LoadValue(CubeReader reader)
        {
            return new FloatValue(reader.ReadSingle());
        }

        internal override void SaveValue(FloatValue value, CubeWriter writer)
        {
            // Writes through the writer's float overload, which LoadValue reads back with
            // ReadSingle; the pair must change together.
            writer.Write(value.Value);
        }

        internal override FloatValue LoadValueFromDataSet(IBaseDataSet dataSet, int fieldIndex)
        {
            return new FloatValue(dataSet.GetFloat(fieldIndex));
        }
        internal override Variant GetVariantValue(IBaseDataSet dataSet, int fieldIndex)
        {
            // Returns the raw float as a Variant, skipping the FloatValue wrapper that
            // LoadValueFromDataSet builds.
            return dataSet.GetFloat(fieldIndex);
        }
    }
}
