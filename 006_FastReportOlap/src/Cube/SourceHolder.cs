/*
 * Stores the value id of each field for every cube source record, and reads and writes those ids
 * to a cube stream. SourceHolder keeps one ValueIdHolder for each field whose NeedHolder is set
 * and grows them all together with the record capacity. Other fields find their value id by
 * mapping their parent field's id through the child map in CommonUniqueValues. ValueIdHolder
 * subclasses keep ids in byte, ushort or int arrays and are swapped for the next wider type when a
 * larger id arrives. CommonUniqueValues holds a field's distinct values, maps value ids to sort
 * positions, picks comparers and caption sources, and is created by data type or date-time part.
 */
using System;
using System.Collections.Generic;
using System.IO;
using FastReport.Olap.Types;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Cube
{
    /// <summary>
    /// Field slots follow the order of cube.CubeFields, so valueIds[i] belongs to the field at
    /// index i, and records are numbered from 0 to Count - 1.
    /// </summary>
    internal class SourceHolder
    {
        private Cube cube;

        /// <summary>
        /// The number of record slots reserved in each holder; AddRecord and AddRecords keep it at
        /// or above recordsCount.
        /// </summary>
        private int capacity;

        private int recordsCount;

        private int fieldsCount;

        /// <summary>
        /// GetValueId reads this array only for fields with NeedHolder set; for other fields the
        /// slot is never given a holder.
        /// </summary>
        private ValueIdHolder[] valueIds;

        #region Arrays Management
        private void Grow()
        {
            // Growth steps: a capacity of 0 becomes 4, 8 becomes 12, 12 becomes 28 and 64 becomes
            // 80; above 64 a quarter is added, so 80 becomes 100.
            int growInc = 4;

            if (capacity > 64)
                growInc = capacity >> 2;
            else
                if (capacity > 8)
                growInc = 16;

            Capacity += growInc;
        }

        public int Capacity
        {
            get 
            {
                return capacity; 
            }
            private set 
            {
                // Only holders of NeedHolder fields are resized, and all to the same size, so each
                // of them can take an id for any record index below capacity.
                for (int i = 0; i < fieldsCount; i++)
                    if (cube.CubeFields.GetFieldByIndex(i).NeedHolder)
                        valueIds[i].Capacity = value;
                
                capacity = value;
               
            }
        }

        /// <summary>
        /// Allocates memory equal to the Length of the array
        /// </summary>
        public void Recapacity()
        {
            // This only ever shrinks: spare room is cut down to the record count, so 100 slots
            // holding 83 records become 83.
            if (capacity > recordsCount)
                Capacity = recordsCount;
        }

        public int Count
        {
            get { return recordsCount; }
        }


        /// <summary>
        /// FieldsCount Read-Only
        /// </summary>
        public int FieldsCount
        {
            get { return fieldsCount; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor of array and support data
        /// </summary>
        public SourceHolder(Cube cube)
        {
            this.cube = cube;
            // The field count is taken from the cube at this moment; later changes must go through
            // AddField and DeleteField to keep the slots in line with CubeFields.
            fieldsCount = cube.CubeFields.Count;
            recordsCount = 0;
            capacity = 0;

            valueIds = new ValueIdHolder[fieldsCount];

            // Every holder starts as the byte-wide type and is widened on demand by SetValueId.
            for (int i = 0; i < fieldsCount; i++)
                if (this.cube.CubeFields.GetFieldByIndex(i).NeedHolder)

                    valueIds[i] = new ByteValueIdHolder();
        }
        #endregion

        internal void AddField()
        {
            fieldsCount++;

            // The new field must already be last in cube.CubeFields, because its NeedHolder flag
            // is read at index fieldsCount - 1.
            Array.Resize(ref valueIds, fieldsCount);

            if (cube.CubeFields.GetFieldByIndex(fieldsCount - 1).NeedHolder)
                valueIds[fieldsCount - 1] = new ByteValueIdHolder();

        }

        internal void DeleteField(int fieldIndex)
        {
            this.fieldsCount--;

            // The slots after fieldIndex move down by one. Example: with 5 fields, deleting index
            // 2 gives fieldsCount 4 and copies slots 3 and 4 into 2 and 3. Deleting the last field
            // needs no copy.
            if (fieldsCount != fieldIndex)
                Array.Copy(valueIds, fieldIndex + 1, valueIds, fieldIndex, fieldsCount - fieldIndex);


            Array.Resize(ref valueIds, fieldsCount);
        }
        #region Working with arrays and records
        public int AddRecord()
        {
            // All holders are grown before the new record is counted; the return value is the new
            // record's index.
            if (recordsCount == capacity)
                Grow();
            recordsCount++;
            return recordsCount - 1;
        }

        public void AddRecords(int count)
        {
            // Reserves exactly the room needed in one step rather than using the stepped Grow.
            if (recordsCount + count > capacity)
                Capacity = recordsCount + count;

            recordsCount += count;
        }

        public int GetValueId(int recordIndex, int fieldIndex)
        {
            CubeField field = cube.CubeFields.GetFieldByIndex(fieldIndex);

            // A field without its own holder is derived from its parent: the parent's value id,
            // resolved up the chain to a field that has a holder, is mapped to this field's id
            // through childValueIdsAtParentValueIds.
            if (field.NeedHolder)
                return valueIds[fieldIndex].GetValueId(recordIndex);

            return field.Values.GetValueIdAtParentValueId(GetValueId(recordIndex, field.Parent.index));
        }

        /// <summary>
        /// Uses the same parent resolution as GetValueId, but returns the value's position in the
        /// field's sort order instead of its raw id.
        /// </summary>
        internal int GetOrderOfValueId(int recordIndex, int fieldIndex)
        {
            CubeField field = cube.CubeFields.GetFieldByIndex(fieldIndex);

            if (field.NeedHolder)
                return field.Values.GetOrderFromValueId(valueIds[fieldIndex].GetValueId(recordIndex));

            return field.Values.GetOrderFromValueId(field.Values.GetValueIdAtParentValueId(GetValueId(recordIndex, field.Parent.index)));
        }

        public int GetValueId(int recordIndex, CubeField field)
        {
          // Resolves the id the same way as the overload that takes an index, but follows
          // CubeField references directly instead of looking each field up by index.
          if (field.NeedHolder)
            return valueIds[field.index].GetValueId(recordIndex);

          return field.Values.GetValueIdAtParentValueId(GetValueId(recordIndex, field.Parent));

        }


        public void SetValueId(int recordIndex, int fieldIndex, int valueId)
        {
            if (cube.CubeFields.GetFieldByIndex(fieldIndex).NeedHolder)
            {
                // The holder is widened until its MaxSize covers valueId: 255 stays in a byte
                // holder, 256 moves to ushort and 70000 moves on to int. The int holder returns
                // itself and its MaxSize is Int32.MaxValue, so the loop always ends. Each
                // replacement copies the ids already stored.
                while (valueId > valueIds[fieldIndex].MaxSize)
                    valueIds[fieldIndex] = valueIds[fieldIndex].CreateNextValueIdHolder();
            }

            // The holder raises its own Count when recordIndex lies past it.
            valueIds[fieldIndex].SetValueId(recordIndex, valueId);
        }
        #endregion
        #region Loading and Saving Source to Cube Stream File
        internal void Load(CubeReader reader)
        {
            int rCount = reader.ReadInt32();

            // A negative count is rejected before any room is reserved.
            if (rCount < 0)
                throw new InvalidDataException("Invalid record count in cube stream.");

            int notDependentCount = 0;

            AddRecords(rCount);

            // Only fields with no parent are stored in the stream; dependent fields are derived
            // from their parent when read.
            for (int i = 0; i < fieldsCount; i++)
                if (cube.CubeFields.GetFieldByIndex(i).Parent == null)
                    notDependentCount++;

            int[] vIds;
            for (int i = 0; i < rCount; i++)
            {
                // Each record is one block of ids, one for each field without a parent, in field
                // index order; the values are written to records 0 to rCount - 1.
                vIds = reader.ReadInts(notDependentCount);

                // num walks through the block in step with the fields that have no parent, so its
                // order must match the order Save used.
                int num = -1;

                for (int j = 0; j < fieldsCount; j++)
                    if (cube.CubeFields.GetFieldByIndex(j).Parent == null)
                    {
                        num++;
                        // A negative id cannot index any value list and is rejected.
                        if (vIds[num] < 0)
                            throw new InvalidDataException("Invalid value id in cube stream.");
                        SetValueId(i, j, vIds[num]);
                    }
            }
        }

        internal void Append(CubeReader reader)
        {
            int rCount = reader.ReadInt32();

            if (rCount < 0)
                throw new InvalidDataException("Invalid record count in cube stream.");

            int notDependentCount = 0;

            // Appended records go after the existing ones, so record indexes start at oldCount.
            int oldCount = recordsCount;

            AddRecords(rCount);

            for (int i = 0; i < fieldsCount; i++)
                if (cube.CubeFields.GetFieldByIndex(i).Parent == null)
                    notDependentCount++;

            int[] vIds;
            for (int i = oldCount; i < oldCount + rCount; i++)
            {
                vIds = reader.ReadInts(notDependentCount);

                int num = -1;

                for (int j = 0; j < fieldsCount; j++)
                    if (cube.CubeFields.GetFieldByIndex(j).Parent == null)
                    {
                        num++;
                        // tempIndex maps an id as written in the appended stream to the id of the
                        // same value in this field, and ids outside its range are rejected.
                        // Example: with tempIndex {2,0,1}, a stored 0 becomes 2.
                        int[] tempIndex = cube.CubeFields.GetFieldByIndex(j).Values.tempIndex;
                        if (vIds[num] < 0 || vIds[num] >= tempIndex.Length)
                            throw new InvalidDataException("Invalid value id in cube stream.");
                        SetValueId(i, j, tempIndex[vIds[num]]);
                    }
            }
        }

        internal void Save(CubeWriter writer)
        {
            int notDependentCount = 0;

            for (int i = 0; i < fieldsCount; i++)
                if (cube.CubeFields.GetFieldByIndex(i).Parent == null)
                    notDependentCount++;

            int[] vIds = new int[notDependentCount];

            // With a save filter, only the records it allows are written, in the filter's order,
            // and the count written first is the allowed count.
            if (cube.saveFilter != null)
            {
                FastReport.Olap.Slice.FilterManager saveFilter = cube.saveFilter as FastReport.Olap.Slice.FilterManager;
                writer.Write(saveFilter.AllowedRecordsCount);
                for (int i = 0, cnt = saveFilter.AllowedRecordsCount; i < cnt; i++)
                {

                    // Maps the i-th allowed record to its index among the source records.
                    int rr = saveFilter.GetSourceRecordIndex(i);
                    int num = -1;

                    for (int j = 0; j < fieldsCount; j++)
                        if (cube.CubeFields.GetFieldByIndex(j).Parent == null)
                        {
                            num++;
                            // The numbers written are positions in each field's sort order, not
                            // raw value ids.
                            vIds[num] = this.GetOrderOfValueId(rr, j);
                        }

                    writer.WriteInts(vIds);
                }

                return;
            }

            // Without a filter, every record is written in record order, each as one block like
            // the filtered branch.
            writer.Write(recordsCount);
            for (int i = 0; i < recordsCount; i++)
            {
                int num = -1;
                for (int j = 0; j < fieldsCount; j++)
                    if (cube.CubeFields.GetFieldByIndex(j).Parent == null)
                    {
                        num++;
                        vIds[num] = this.GetOrderOfValueId(i, j);
                    }

                writer.WriteInts(vIds);
            }
            
        }
        #endregion
    }


    /// <summary>
    /// This class serves as keeping array of IDs with the record index and is the base class for classes that support different sizes of data types
    /// </summary>
    internal abstract class ValueIdHolder
    {
        /// <summary>
        /// Reallocates the typed array; the Capacity setter stores the value after this call
        /// returns.
        /// </summary>
        protected abstract void SetCapacity(ref int value);

        internal abstract int GetValueId(int recordIndex);

        internal abstract void SetValueId(int recordIndex, int valueId);

        internal abstract ValueIdHolder CreateNextValueIdHolder();

        protected int capacity;

        /// <summary>
        /// One past the highest record index written so far; SetValueId raises it.
        /// </summary>
        protected int count;

        /// <summary>
        /// The largest id the typed array can hold; SourceHolder compares incoming ids against it.
        /// </summary>
        protected int maxSize;


        #region Working with arrays and records
        internal int Add(int valueId)
        {
            if (count == capacity)
                Grow();

            // Writing at index count raises count by one, so the value returned is the index just
            // written.
            SetValueId(count, valueId);
            return count - 1;
        }

        #endregion
        #region Memory manageament

        private void Grow()
        {
            int growInc = 4;

            if (capacity > 64)
                growInc = capacity >> 2;
            else
                if (capacity > 8)
                growInc = 16;

            // Uses the same growth steps as SourceHolder.Grow: 4, then 16, then a quarter of the
            // capacity once it passes 64.
            Capacity += growInc;
        }

        internal int Capacity
        {
            get
            {
                return capacity;
            }
            set
            {
                SetCapacity(ref value);

                capacity = value;
            }
        }

        /// <summary>
        /// Length of array
        /// </summary>
        internal int Count
        {
            get { return count; }
            set
            {
                // A Count beyond capacity grows the array to exactly that size; a smaller Count
                // leaves the array as it is.
                if (value > capacity)
                    Capacity = value;

                count = value;
            }
        }

        /// <summary>
        /// Aligns array and allocated memory
        /// </summary>
        internal void Recapacity() 
        {
            // Sets the array length to count; when count is 0 the array is replaced by an empty
            // one.
            Capacity = count;
        }

        /// <summary>
        /// Returns max allowed value in array
        /// </summary>
        internal int MaxSize
        {
            get
            {
                return maxSize;
            }
        }
        #endregion

    }

    /// <summary>
    /// Working with arrays for 4-byte IDs
    /// </summary>
    internal class IntValueIdHolder : ValueIdHolder
    {
        internal int[] valueIds;

        public IntValueIdHolder()
            : base()
        {
            valueIds = new int[0];
            // Int32.MaxValue makes this the widest holder, so SourceHolder.SetValueId never needs
            // to go past it.
            maxSize = Int32.MaxValue;
        }

        protected override void SetCapacity(ref int value)
        {

            // When the old or the new capacity is zero there is nothing to keep, so a fresh array
            // is made; otherwise Array.Resize keeps the current ids.
            if (capacity == 0 || value == 0)
                valueIds = new int[value];
            else
                Array.Resize(ref valueIds, value);
        }

        internal override int GetValueId(int recordIndex)
        {
            return this.valueIds[recordIndex];
        }

        internal override void SetValueId(int recordIndex, int valueId)
        {
            // Writing past count extends count to recordIndex + 1, and capacity with it when
            // needed.
            if (recordIndex >= this.count)
                this.Count = recordIndex + 1;

            valueIds[recordIndex] = valueId;
        }

        internal override ValueIdHolder CreateNextValueIdHolder()
        {
            // Returns itself, because no wider holder exists.
            return this;
        }
    }

    /// <summary>
    /// Working with arrays for 2-byte IDs
    /// </summary>
    internal class UShortValueIdHolder : ValueIdHolder
    {
        internal ushort[] valueIds;

        public UShortValueIdHolder()
            : base()
        {
            valueIds = new UInt16[0];
            maxSize = UInt16.MaxValue;
        }

        protected override void SetCapacity(ref int value)
        {
            if (capacity == 0 || value == 0)
                valueIds = new ushort[value];
            else
                Array.Resize(ref valueIds, value);
        }

        internal override int GetValueId(int recordIndex)
        {
            return this.valueIds[recordIndex];
        }

        internal override void SetValueId(int recordIndex, int valueId)
        {
            if (recordIndex >= this.count)
                this.Count = recordIndex + 1;
            // The cast keeps only the low 16 bits; SourceHolder.SetValueId widens the holder
            // first, so the id passed in fits.
            valueIds[recordIndex] = (ushort)valueId;
        }

        internal override ValueIdHolder CreateNextValueIdHolder()
        {
            // Copies capacity, count and the first count ids into a new int holder; the caller
            // replaces its reference with the result.
            IntValueIdHolder result = new IntValueIdHolder();

            result.Capacity = this.capacity;

            result.Count = this.count;

            Array.Copy(valueIds, result.valueIds, this.count);

            return result;
        }
    }

    /// <summary>
    /// Working with arrays for 1-byte IDs
    /// </summary>
    internal class ByteValueIdHolder : ValueIdHolder
    {
        internal byte[] valueIds;

        public ByteValueIdHolder()
            : base()
        {
            valueIds = new byte[0];
            maxSize = Byte.MaxValue;

        }

        protected override void SetCapacity(ref int value)
        {
            if (capacity == 0 || value == 0)
                valueIds = new byte[value];
            else
                Array.Resize(ref valueIds, value);
        }

        internal override int GetValueId(int recordIndex)
        {
            return this.valueIds[recordIndex];
        }

        internal override void SetValueId(int recordIndex, int valueId)
        {
            if (recordIndex >= this.count)
                this.Count = recordIndex + 1;

            // The cast keeps only the low 8 bits; larger ids reach this point only after
            // SourceHolder has already swapped in a wider holder.
            valueIds[recordIndex] = (byte)valueId;
        }

        internal override ValueIdHolder CreateNextValueIdHolder()
        {
            // The next width up is ushort, filled with the same capacity, count and ids.
            UShortValueIdHolder result = new UShortValueIdHolder();

            result.Capacity = this.capacity;

            result.Count = this.count;

            Array.Copy(valueIds, result.valueIds, this.count);

            return result;
        }
    }

    #region UniqueValues
    /// <summary>
    /// Base for the distinct values of one cube field. Value ids index the stored values.
    /// orderIndexes maps a value id to its sort position, and keyIndexes, or nativeIndexes while
    /// keyIndexes is null, maps a sort position back to a value id.
    /// </summary>
    public abstract class CommonUniqueValues
    {
        /// <summary>
        /// This delegate for sorting UniqueValues
        /// </summary>
        protected delegate string GetStringValue(int valueId);
        /// <summary>
        /// Set by OrderSourceAttribute, either to compare this field's own values or to compare
        /// through an attribute field's values.
        /// </summary>
        internal IComparer<int> valuesComparer;

        internal CubeField cubeField;

        private FastReport.Olap.Format.FormatBase displayFormat;

        protected string nullCaption;

        internal bool hasNull;

        protected int nullValueId;

        internal int[] nativeIndexes;

        internal int[] keyIndexes;

        internal int[] orderIndexes;

        /// <summary>
        /// Indexed by the parent field's value id; each slot holds this field's value id, or -1
        /// where none was set.
        /// </summary>
        internal int[] childValueIdsAtParentValueIds;

        /// <summary>
        /// SourceHolder.Append reads this to turn ids from an appended stream into ids in this
        /// list.
        /// </summary>
        internal int[] tempIndex;

        internal int tempCount;

        /// <summary>
        /// Attribute which gives info about this field
        /// </summary>
        internal string captionSourceAttribute;
        internal string orderSourceAttribute;

        /// <summary>
        /// Chosen by CaptionSourceAttribute; GetStringByValueId calls it for every caption.
        /// </summary>
        protected GetStringValue getStringValue;

        internal class CompareByValue : IComparer<int>
        {
            private CommonUniqueValues uniqueValues;

            public CompareByValue(CommonUniqueValues uniqueValues)
            {
                this.uniqueValues = uniqueValues;
            }

            public int Compare(int x, int y)
            {
                return uniqueValues.Compare(x, y);
            }
        }

        internal class CompareByAttributeValue : IComparer<int>
        {
            private CommonUniqueValues attributeUniqueValues;

            public CompareByAttributeValue(CommonUniqueValues attributeUniqueValues)
            {
                this.attributeUniqueValues = attributeUniqueValues;
            }

            public int Compare(int x, int y)
            {
                // x and y are used as parent value ids in the attribute field's map, replaced by
                // the attribute's value ids, and compared by the attribute's own Compare.
                return attributeUniqueValues.Compare(attributeUniqueValues.childValueIdsAtParentValueIds[x], attributeUniqueValues.childValueIdsAtParentValueIds[y]);
            }
        }



        #region Methods
        public abstract int Compare(int x, int y);

        public abstract int Count();

        public abstract int AddNewVariantValue(Utils.Variant value);

        public abstract int AddNullValue();

        public abstract int AddNullValueByAppend();

        public abstract int AddNewVariantValueFromParentValue(Utils.Variant value);

        public abstract int AddNewVariantValueFromParentValueByAppend(Utils.Variant value);

        public abstract int AddNewValueFromDataSet(IBaseDataSet dataSet, int fieldIndex);

        public abstract int AddNewValueFromDataSetByAppend(IBaseDataSet dataSet, int fieldIndex);

        public abstract void StopLoading(bool firstStep = true);

        internal int GetKeyIndex(int index)
        {
            // keyIndexes takes priority whenever it exists.
            if (keyIndexes != null)
                return keyIndexes[index];
            else
                return this.nativeIndexes[index];
        }

        public virtual string GetStringByOrder(int index)
        {
            // The sort position is turned into a value id before the caption is built.
            return GetStringByValueId(GetKeyIndex(index));
        }

        public string GetStringByValueId(int valueId)
        {
            return getStringValue(valueId);
        }

        public abstract string GetStringByValueIdSimple(int valueId);

        public abstract string GetStringByValueIdFromAttribute(int valueId);


        public abstract Utils.Variant GetVariantByOrder(int index);

        public abstract Utils.Variant GetVariantByValueId(int valueId);

        internal void CreateChildValueIdsAtParentValueIds(int count)
        {
            // Every slot starts at -1, meaning no child value yet.
            childValueIdsAtParentValueIds = new int[count];
            for (int i = 0; i < count; i++)
                childValueIdsAtParentValueIds[i] = -1;
        }

        internal void SetChildValueIdForParentValueId(int childValueId, int parentValueId)
        {
            // Grows the map to fit parentValueId. Example: with length 3 and parentValueId 5 the
            // map is resized to 6, slots 3 and 4 are set to -1, and then slot 5 gets childValueId.
            if (childValueIdsAtParentValueIds.Length <= parentValueId)
            {
                int oldLength = childValueIdsAtParentValueIds.Length;

                Array.Resize(ref childValueIdsAtParentValueIds, parentValueId + 1);
                
                for (int i = oldLength; i < parentValueId; i++)
                    childValueIdsAtParentValueIds[i] = -1;
            }

            childValueIdsAtParentValueIds[parentValueId] = childValueId;
        }

        public int GetValueIdAtParentValueId(int parentValueId)
        {
            // There is no growth here, so parentValueId must be below the length of the map.
            return childValueIdsAtParentValueIds[parentValueId];
        }

        public abstract int GetValueIdAtValue(Utils.Variant value);



        /// <summary>
        /// Returns the key in the position of sorted
        /// </summary>
        /// <param name="index">order position</param>
        /// <returns>index in values</returns>
        public int GetValueIdFromOrder(int index)
        {
            return GetKeyIndex(index);
        }

        /// <summary>
        /// Reads from Cube File the content of values.
        /// </summary>
        /// <param name="reader">Pointer to stream file.</param>
        internal abstract void LoadUVsFormStream(CubeReader reader);

        internal abstract void AppendUVsFormStream(CubeReader reader);

        /// <summary>
        /// Writes in Cube File the content of values.
        /// </summary>
        /// <param name="writer">Pointer to stream file.</param>
        internal abstract void SaveUVsToStream(CubeWriter writer);

        public static DataType DataTypeOfDateTimePart(DateTimePart dateTimePart)
        {
            // Date and Time stay DateTime, each other listed part gets the type given here, and
            // unlisted parts fall back to Byte.
            switch (dateTimePart)
            {
                case DateTimePart.Date: return DataType.DateTime;

                case DateTimePart.Time: return DataType.DateTime;

                case DateTimePart.Year: return DataType.Short;

                case DateTimePart.YearMonth: return DataType.Int;

                case DateTimePart.Quarter: return DataType.Byte;

                case DateTimePart.Month: return DataType.Byte;

                case DateTimePart.WeekNumber: return DataType.Byte;

                case DateTimePart.DayOfWeek: return DataType.Byte;

                case DateTimePart.Day: return DataType.Byte;

                case DateTimePart.DayOfYear: return DataType.Short;

                case DateTimePart.Hour: return DataType.Byte;

                case DateTimePart.Minute: return DataType.Byte;

                case DateTimePart.Second: return DataType.Byte;

                case DateTimePart.Millisecond: return DataType.Short;

                case DateTimePart.HalfYear: return DataType.Byte;

                default: return DataType.Byte;
            }
        }

        public static CommonUniqueValues CreateUniqueValues(DataType cubeFieldDataType, string xmlDataType, CubeField cubeField)
        {
            switch (cubeFieldDataType)
            {
                case DataType.Byte: return new UniqueValues<ByteValue, System.Byte>(new ByteDTP(), cubeField);

                case DataType.SByte: return new UniqueValues<SByteValue, System.SByte>(new SByteDTP(), cubeField);

                case DataType.Short: return new UniqueValues<ShortValue, System.Int16>(new ShortDTP(), cubeField);

                case DataType.UShort: return new UniqueValues<UShortValue, System.UInt16>(new UShortDTP(), cubeField);

                case DataType.Int: return new UniqueValues<IntValue, System.Int32>(new IntDTP(), cubeField);

                case DataType.UInt: return new UniqueValues<UIntValue, System.UInt32>(new UIntDTP(), cubeField);

                case DataType.Long: return new UniqueValues<LongValue, System.Int64>(new LongDTP(), cubeField);

                case DataType.ULong: return new UniqueValues<ULongValue, System.UInt64>(new ULongDTP(), cubeField);

                case DataType.Float: return new UniqueValues<FloatValue, System.Single>(new FloatDTP(), cubeField);

                case DataType.Double: return new UniqueValues<DoubleValue, System.Double>(new DoubleDTP(), cubeField);

                case DataType.Decimal: return new UniqueValues<DecimalValue, System.Decimal>(new DecimalDTP(), cubeField);

                case DataType.BCD: return new UniqueValues<DecimalValue, System.Decimal>(new BCDDTP(), cubeField);

                case DataType.Boolean: return new UniqueValues<BoolValue, System.Boolean>(new BoolDTP(), cubeField);

                case DataType.String:
                    // The wide-string handler is used only for that XML type name; any other
                    // string field uses the encoding from the cube settings.
                    if (xmlDataType == "fcdt_WideString")
                        return new UniqueValues<StringValue, System.String>(new WideStringDTP(), cubeField);
                    else
                        return new UniqueValues<StringValue, System.String>(new StringDTP(FastReport.Olap.Utils.Config.CubeSettings.StringEncoding), cubeField);

                case DataType.Date: return new UniqueValues<DateTimeValue, System.DateTime>(new DateDTP(), cubeField);

                case DataType.Time: return new UniqueValues<DateTimeValue, System.DateTime>(new TimeDTP(), cubeField);

                case DataType.DateTime: return new UniqueValues<DateTimeValue, System.DateTime>(new DateTimeDTP(), cubeField);

                case DataType.TimeSpan: return new UniqueValues<TimeSpanValue, System.TimeSpan>(new TimeSpanDTP(), cubeField);

                // Data types not listed throw NotImplementedException.
                default: throw new NotImplementedException("Type " + cubeFieldDataType.ToString() + " is not implemented");
            }
        }

        public static CommonUniqueValues CreateUniqueValues(DateTimePart dateTimePart, CubeField cubeField)
        {

            switch (dateTimePart)
            {
                case DateTimePart.Date: return new DatePartUniqueValues(cubeField);

                case DateTimePart.Time: return new TimePartUniqueValues(cubeField);

                case DateTimePart.Year: return new YearPartUniqueValues(cubeField);

                case DateTimePart.HalfYear: return new HalfYearPartUniqueValues(cubeField);

                case DateTimePart.Quarter: return new QuarterPartUniqueValues(cubeField);

                case DateTimePart.YearMonth: return new YearMonthPartUniqueValues(cubeField);

                case DateTimePart.Month: return new MonthPartUniqueValues(cubeField);

                case DateTimePart.WeekNumber: return new WeekNumberPartUniqueValues(cubeField);

                case DateTimePart.DayOfWeek: return new DayOfWeekPartUniqueValues(cubeField);

                case DateTimePart.Day: return new DayPartUniqueValues(cubeField);

                case DateTimePart.DayOfYear: return new DayOfYearPartUniqueValues(cubeField);

                case DateTimePart.Hour: return new HourPartUniqueValues(cubeField);

                case DateTimePart.Minute: return new MinutePartUniqueValues(cubeField);

                case DateTimePart.Second: return new SecondPartUniqueValues(cubeField);

                case DateTimePart.Millisecond: return new MillisecondPartUniqueValues(cubeField);

                // Unlisted parts return null, so the caller gets no values object.
                default: return null;
            }
        }

        public int CompareIdValues(int index1, int index2)
        {
            //-1 less
            // 1 bigger
            // 0 equal

            int o1 = this.orderIndexes[index1];
            // Compares by sort position: with orderIndexes {2,0,1}, id 0 ranks after id 1 because
            // 2 > 0, and 1 is returned.
            int o2 = this.orderIndexes[index2];

            if (o1 > o2)
                return 1;

            if (o1 < o2)
                return -1;

            return 0;
        }

        public int GetOrderFromValueId(int valueId)
        {
            // Used by SourceHolder when saving and reading orders, and by the record comparer in
            // CubeOrderedRecordSet.
            return orderIndexes[valueId];
        }

        /// <summary>
        /// Read-Only Object, which is associated with values
        /// </summary>
        public virtual FastReport.Olap.Format.FormatBase DefaultDisplayFormat
        {
            get { return FastReport.Olap.Utils.Config.DefaultFormat.GetDefaultFormatByType(this.cubeField.DataType); }
        }

        /// <summary>
        /// Read-Write Object, which is associated with values
        /// </summary>
        public FastReport.Olap.Format.FormatBase DisplayFormat
        {
            // While no format is assigned, the default is looked up on each read from the field's
            // data type.
            get { return displayFormat != null ? displayFormat : this.DefaultDisplayFormat; }
            set
            {
                displayFormat = value;
            }
        }

        public abstract bool IgnoreCase { get; set; }

        /// <summary>
        /// Allows you to set the name to tell
        /// the stub NULL-values in the pivot table
        /// </summary>
        public string NullCaption
        {
            get { return nullCaption; }
            set { nullCaption = value; }
        }

        /// <summary>
        /// Read-Only
        /// </summary>
        public int NullValueId
        {
            get { return nullValueId; }
        }

        public string CaptionSourceAttribute
        {
            get { return captionSourceAttribute; }
            set
            {
                if (captionSourceAttribute != value)
                {
                    // A non-empty name that matches no related field is ignored without notice,
                    // and the old attribute and delegate stay in place.
                    if (value != null && value != "" && this.cubeField.GetFieldByName(value) == null)
                        return;

                    captionSourceAttribute = value;

                    // A null or empty name switches captions back to the plain text of each value.
                    if (captionSourceAttribute != null && captionSourceAttribute != "")
                    {
                        getStringValue = GetStringByValueIdFromAttribute;
                    }
                    else
                    {
                        getStringValue = GetStringByValueIdSimple;
                    }
                }
            }
        }

        public string OrderSourceAttribute
        {
            get { return orderSourceAttribute; }
            set
            {
                if (orderSourceAttribute != value)
                {
                    if (value != null && value != "" && this.cubeField.GetFieldByName(value) == null)
                        return;

                    orderSourceAttribute = value;

                    // A null or empty name compares this field's own values; otherwise the named
                    // attribute field's values decide the order.
                    if (orderSourceAttribute == null || orderSourceAttribute == "")
                    {
                        valuesComparer = new CompareByValue(this);
                    }
                    else
                    {
                        valuesComparer = new CompareByAttributeValue(cubeField.GetFieldByName(value).Values);
                    }
                }
            }
        }

        internal void LoadGroups(XmlItem gItem)
        {
            // When the first child is not groups, the fields named under the attribute and date or
            // time path elements load their groups recursively; names that match no field are
            // skipped.
            if (gItem.Items[0].Name != "groups")
                for (int i = 0; i < gItem.Count; i++)
                    if (gItem.Items[i].Name == "Attributes" || gItem.Items[i].Name == "DatePaths" ||
                        gItem.Items[i].Name == "TimePaths" || gItem.Items[i].Name == "DateTimePaths")
                    {
                        for (int j = 0; j < gItem.Items[i].Count; j++)
                        {
                            CubeField field = cubeField.GetFieldByName(gItem.Items[i].Items[j].GetProp("name"));
                            if (field != null)
                                field.Values.LoadGroups(gItem.Items[i].Items[j]);
                        }
                    }

            // Groups for this field itself come from a trailing groups element, and the whole item
            // is handed to the groups manager.
            if (gItem.Items[gItem.Count - 1].Name == "groups")
            {
                this.cubeField.GroupsManager.LoadGroups(gItem);
            }
        }

        internal virtual bool GetIsWideString()
        {
            // The base answer is false.
            return false;
        }
        #endregion
    }
    #endregion
}
