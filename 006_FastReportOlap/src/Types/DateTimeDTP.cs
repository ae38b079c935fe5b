/*
 * Converts date-time field data between variants, native DateTime, cube storage and data set
 * columns, and wraps each result in DateTimeValue. DateDTP and TimeDTP reuse these conversions and
 * replace only the two storage methods.
 */
using FastReport.Olap.Cube;
using FastReport.Olap.Utils;
using System;

namespace FastReport.Olap.Types
{
    public class DateTimeDTP : CommonDataTypeProcessor<DateTimeValue, DateTime>
    {
        public override DateTimeValue VariantToValue(Variant value)
        {
            return new DateTimeValue(value.ToDateTime());
        }

        public override DateTimeValue NativeToValue(DateTime value)
        {
            return new DateTimeValue(value);
        }

        internal override DateTimeValue LoadValue(CubeReader reader)
        {
            return new DateTimeValue(reader.ReadDateTime());
        }

        internal override void SaveValue(DateTimeValue value, CubeWriter writer)
        {
            // Uses the writer's dedicated DateTime form, which LoadValue reads back with
            // ReadDateTime; the two must stay paired.
            writer.WriteDateTime(value.Value);
        }

        internal override DateTimeValue LoadValueFromDataSet(IBaseDataSet dataSet, int fieldIndex)
        {
            return new DateTimeValue(dataSet.GetDateTime(fieldIndex));
        }

        internal override Variant GetVariantValue(IBaseDataSet dataSet, int fieldIndex)
        {
            return dataSet.GetDateTime(fieldIndex);
        }
    }
}
