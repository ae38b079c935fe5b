/*
 * Converts time-span field data between variants, native TimeSpan, cube storage and data set
 * columns, and wraps each result in TimeSpanValue.
 */
using FastReport.Olap.Cube;
using FastReport.Olap.Utils;
using System;

namespace FastReport.Olap.Types
{
    public class TimeSpanDTP : CommonDataTypeProcessor<TimeSpanValue, TimeSpan>
    {
        public override TimeSpanValue VariantToValue(Variant value)
        {
            return new TimeSpanValue(value.ToTimeSpan());
        }

        public override TimeSpanValue NativeToValue(TimeSpan value)
        {
            return new TimeSpanValue(value);
        }

        internal override TimeSpanValue LoadValue(CubeReader reader)
        {
            return new TimeSpanValue(reader.ReadTimeSpan());
        }

        internal override void SaveValue(TimeSpanValue value, CubeWriter writer)
        {
            writer.WriteTimeSpan(value.Value);
        }

        /// <summary>
        /// The data set interface has no time-span getter: the value is read through its text form.
        /// </summary>
        internal override TimeSpanValue LoadValueFromDataSet(IBaseDataSet dataSet, int fieldIndex)
        {
            // Parsing with the invariant culture reads text such as "1.02:03:04" as one day, two
            // hours, three minutes and four seconds whatever the current culture is; text that is
            // not a time span makes TimeSpan.Parse throw.
            return new TimeSpanValue(TimeSpan.Parse(dataSet.GetString(fieldIndex), System.Globalization.CultureInfo.InvariantCulture));
        }

        internal override Variant GetVariantValue(IBaseDataSet dataSet, int fieldIndex)
        {
            // Goes through the same parse, so both data set paths accept and reject the same text.
            return LoadValueFromDataSet(dataSet, fieldIndex).Value;
        }
    }
}
