/*
 * Converts cube field values between dataset, Variant, native and stream forms, and collects the
 * distinct values of a field in a hash table. CreateDataTypeProcessor picks a concrete processor
 * for a DataType. The generic base owns the hash table, which must be built with CreateHashTable
 * before any AddNew call and can be released with FreeHashTable. Each AddNew method converts its
 * input to the wrapped type T, passes it to the table and returns the table's result. Concrete
 * processors supply the conversions and the per-type reader, writer and dataset access.
 */
using FastReport.Olap.Cube;
using FastReport.Olap.Types;
using FastReport.Olap.Utils;
using System;

namespace FastReport.Olap.Types
{
    public abstract class BaseCommonDataTypeProcessor
    {
        abstract internal Variant GetVariantValue(IBaseDataSet dataSet, int fieldIndex);

        /// <summary>
        /// A DataType value not listed below throws NotImplementedException naming the type; the
        /// string processor takes its encoding from the global cube settings at the moment it is
        /// created.
        /// </summary>
        public static BaseCommonDataTypeProcessor CreateDataTypeProcessor(DataType cubeFieldDataType)
        {
            switch (cubeFieldDataType)
            {
                case DataType.Byte: return new ByteDTP();
                case DataType.SByte: return new SByteDTP();
                case DataType.Short: return new ShortDTP();
                case DataType.UShort: return new UShortDTP();
                case DataType.Int: return new IntDTP();
                case DataType.UInt: return new UIntDTP();
                case DataType.Long: return new LongDTP();
                case DataType.ULong: return new ULongDTP();
                case DataType.Float: return new FloatDTP();
                case DataType.Double: return new DoubleDTP();
                case DataType.Decimal: return new DecimalDTP();
                case DataType.BCD: return new BCDDTP();
                case DataType.Boolean: return new BoolDTP();
                case DataType.String: return new StringDTP(Config.CubeSettings.StringEncoding);
                case DataType.Date: return new DateDTP();
                case DataType.Time: return new TimeDTP();
                case DataType.DateTime: return new DateTimeDTP();
                case DataType.TimeSpan: return new TimeSpanDTP();
                default:
                    throw new NotImplementedException("Type " + cubeFieldDataType.ToString() + " is not implemented");
            }
        }
    }

    public abstract class CommonDataTypeProcessor<T, T2> : BaseCommonDataTypeProcessor where T : struct, IComparable<T>, IVariantable
    {
        /// <summary>
        /// Because this field is static in a generic class, each closed type such as
        /// CommonDataTypeProcessor&lt;ByteValue, byte&gt; keeps its own copy, and the static
        /// constructor sets each copy to 65521.
        /// </summary>
        protected static ushort hashTableSize;

        protected bool ignoreCase;
        /// <summary>
        /// Null until CreateHashTable runs and again after FreeHashTable; Recapacity and the AddNew
        /// methods dereference it, so calling them outside that window throws
        /// NullReferenceException.
        /// </summary>
        protected HashTable<T, T2> hashTable;

        static CommonDataTypeProcessor()
        {
            hashTableSize = 65521;
        }

        public static ushort HashTableSize
        {
            get { return hashTableSize; }
            private set { hashTableSize = value; }
        }

        internal HashTable<T, T2> HashTable
        {
            get { return hashTable; }
        }

        abstract public T VariantToValue(Variant value);
        abstract public T NativeToValue(T2 value);

        public bool IgnoreCase
        {
            get { return ignoreCase; }
            set { ignoreCase = value; }
        }

        /// <summary>
        /// The table receives this processor, so it can call back into members such as GetValueHash
        /// and Compare; a table already held is replaced here, not disposed.
        /// </summary>
        internal void CreateHashTable(UniqueValues<T, T2> uniqueValues)
        {
            hashTable = new HashTable<T, T2>(this, uniqueValues);
        }

        /// <summary>
        /// Nulling the field after Dispose makes a second call do nothing.
        /// </summary>
        internal void FreeHashTable()
        {
            if (hashTable != null)
            {
                hashTable.Dispose();
                hashTable = null;
            }
        }

        internal void Recapacity()
        {
            hashTable.Recapacity();
        }

        public int AddNewVariantValue(Variant value)
        {
            return AddNewUniqueValue(VariantToValue(value));
        }

        public int AddNewUniqueValue(T UniqueValue)
        {
            return hashTable.AddItem(UniqueValue);
        }

        public int AddNewNullUniqueValue()
        {
            return hashTable.AddNullItem();
        }

        public int AddNewNativeValue(T2 value)
        {
            return AddNewUniqueValue(NativeToValue(value));
        }

        /// <summary>
        /// Virtual so a processor can hash by its own rule; the base uses the struct's GetHashCode.
        /// </summary>
        public virtual int GetValueHash(T value)
        {
            return value.GetHashCode();
        }

        /// <summary>
        /// The base ordering comes from IComparable&lt;T&gt;: negative when value1 sorts first,
        /// zero when equal, positive otherwise.
        /// </summary>
        public virtual int Compare(T value1, T value2)
        {
            return value1.CompareTo(value2);
        }

        /// <summary>
        /// LoadValue must read back exactly what SaveValue writes, so that a saved cube reloads the
        /// same values.
        /// </summary>
        abstract internal T LoadValue(CubeReader reader);
        abstract internal void SaveValue(T value, CubeWriter writer);
        abstract internal T LoadValueFromDataSet(IBaseDataSet dataSet, int fieldIndex);
    }

    public class ByteDTP : CommonDataTypeProcessor<ByteValue, byte>
    {
        override public ByteValue VariantToValue(Variant value)
        {
            return new ByteValue(value.ToByte());
        }

        override public ByteValue NativeToValue(byte value)
        {
            return new ByteValue(value);
        }

        override internal ByteValue LoadValue(CubeReader reader)
        {
            return new ByteValue(reader.ReadByte());
        }

        override internal void SaveValue(ByteValue value, CubeWriter writer)
        {
            writer.Write(value.Value);
        }

        override internal ByteValue LoadValueFromDataSet(IBaseDataSet dataSet, int fieldIndex)
        {
            return new ByteValue(dataSet.GetByte(fieldIndex));
        }

        override internal Variant GetVariantValue(IBaseDataSet dataSet, int fieldIndex)
        {
            return dataSet.GetByte(fieldIndex);
        }
    }

    public class SByteDTP : CommonDataTypeProcessor<SByteValue, sbyte>
    {
        override public SByteValue VariantToValue(Variant value)
        {
            return new SByteValue(value.ToSByte());
        }

        override public SByteValue NativeToValue(sbyte value)
        {
            return new SByteValue(value);
        }

        override internal SByteValue LoadValue(CubeReader reader)
        {
            return new SByteValue(reader.ReadSByte());
        }

        override internal void SaveValue(SByteValue value, CubeWriter writer)
        {
            writer.Write(value.Value);
        }

        /// <summary>
        /// The value is read with GetByte and cast to sbyte; in C#'s default unchecked context the
        /// cast keeps the bit pattern, so 200 becomes -56 and 255 becomes -1.
        /// </summary>
        override internal SByteValue LoadValueFromDataSet(IBaseDataSet dataSet, int fieldIndex)
        {
            return new SByteValue((sbyte)dataSet.GetByte(fieldIndex));
        }

        override internal Variant GetVariantValue(IBaseDataSet dataSet, int fieldIndex)
        {
            return (sbyte)dataSet.GetByte(fieldIndex);
        }
    }
}
