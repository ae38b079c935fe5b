/*
 * Converts string field data between variants, native strings, cube storage and data set columns
 * as StringValue. Hashing and comparison follow the inherited ignoreCase setting.
 */
using System;
using FastReport.Olap.Cube;
using FastReport.Olap.Utils;
using System.Text;

namespace FastReport.Olap.Types
{
    public class StringDTP : CommonDataTypeProcessor<StringValue, string>
    {
        /// <summary>
        /// Encoding passed to the reader when loading; WideStringDTP supplies Unicode here.
        /// </summary>
        private Encoding encoding;

        public StringDTP(Encoding encoding)
        {
            this.encoding = encoding;
        }

        public override StringValue VariantToValue(Variant value)
        {
            return new StringValue(value.ToString());
        }

        public override StringValue NativeToValue(string value)
        {
            return new StringValue(value);
        }

        internal override StringValue LoadValue(CubeReader reader)
        {
            return new StringValue(reader.ReadString(encoding));
        }

        internal override void SaveValue(StringValue value, CubeWriter writer)
        {
            // Null is written as an empty string, so a null value reloads as empty.
            writer.WriteUTF8String(value.Value == null ? "" : value.Value);
        }

        /// <summary>
        /// Hash and comparison must agree on case: HashTable picks a bucket by this hash and then
        /// searches it with Compare, so values that compare equal must hash alike or they get
        /// separate indices.
        /// </summary>
        public override int GetValueHash(StringValue value)
        {
            return value.GetHashCode(ignoreCase);
        }

        public override int Compare(StringValue value1, StringValue value2)
        {
            return value1.CompareTo(value2, ignoreCase);
        }

        internal override StringValue LoadValueFromDataSet(IBaseDataSet dataSet, int fieldIndex)
        {
            return new StringValue(dataSet.GetString(fieldIndex));
        }
        internal override Variant GetVariantValue(IBaseDataSet dataSet, int fieldIndex)
        {
            return dataSet.GetString(fieldIndex);
        }
    }
}
