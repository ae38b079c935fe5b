/*
 * Converts boolean field data between variants, native bool, cube storage and data set columns,
 * and wraps each result in BoolValue.
 */
using FastReport.Olap.Cube;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Types
{
    public class BoolDTP : CommonDataTypeProcessor<BoolValue, bool>
    {
        public override BoolValue VariantToValue(Variant value)
        {
            return new BoolValue(value.ToBoolean());
        }

        public override BoolValue NativeToValue(bool value)
        {
            return new BoolValue(value);
        }

        internal override BoolValue LoadValue(CubeReader reader)
        {
            return new BoolValue(reader.ReadBoolean());
        }

        internal override void SaveValue(BoolValue value, CubeWriter writer)
        {
            // Writes through the writer's bool overload, the counterpart of ReadBoolean in
            // LoadValue; both must change together or saved cubes will not reload.
            writer.Write(value.Value);
        }

        internal override BoolValue LoadValueFromDataSet(IBaseDataSet dataSet, int fieldIndex)
        {
            return new BoolValue(dataSet.GetBoolean(fieldIndex));
        }
        /// <summary>
        /// Returns the raw bool as a Variant, without the BoolValue wrapper.
        /// </summary>
        internal override Variant GetVariantValue(IBaseDataSet dataSet, int fieldIndex)
        {
            return dataSet.GetBoolean(fieldIndex);
        }
    }
}
