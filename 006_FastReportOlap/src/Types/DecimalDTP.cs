/*
 * Converts decimal field data between variants, native decimal, cube storage and data set columns
 * as DecimalValue. BCDDTP inherits it and changes only the storage form.
 */
using FastReport.Olap.Cube;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Types
{
    public class DecimalDTP : CommonDataTypeProcessor<DecimalValue, decimal>
    {
        public override DecimalValue VariantToValue(Variant value)
        {
            return new DecimalValue(value.ToDecimal());
        }

        public override DecimalValue NativeToValue(decimal value)
        {
            return new DecimalValue(value);
        }

        internal override DecimalValue LoadValue(CubeReader reader)
        {
            return new DecimalValue(reader.ReadDecimal());
        }

        internal override void SaveValue(DecimalValue value, CubeWriter writer)
        {
            // Saves through the writer's decimal overload, the counterpart of ReadDecimal in
            // LoadValue; changing one without the other breaks reloading of saved cubes.
            writer.Write(value.Value);
        }

        internal override DecimalValue LoadValueFromDataSet(IBaseDataSet dataSet, int fieldIndex)
        {
            return new DecimalValue(dataSet.GetDecimal(fieldIndex));
        }
        internal override Variant GetVariantValue(IBaseDataSet dataSet, int fieldIndex)
        {
            return dataSet.GetDecimal(fieldIndex);
        }
    }
}
