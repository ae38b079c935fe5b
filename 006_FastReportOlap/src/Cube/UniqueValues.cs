using System;
using System.Collections.Generic;
using FastReport.Olap.Utils;
using FastReport.Olap.Types;
using FastReport.Olap.Helpers;
using FastReport.Olap.DataProvider;
using System.Data;
using System.Globalization;
using FastReport.Olap.Format;
using FastReport.Olap.SRC;
using FastReport.Olap.DataProvider.Internal;

namespace FastReport.Olap.Cube
{
  /// <summary>
  /// Holds the distinct values of one cube field in the order they were first added; a value's
  /// position in the values array is its valueId. nativeIndexes lists valueIds in value order,
  /// orderIndexes maps a valueId to its display position, and keyIndexes holds the order produced
  /// by a custom comparer.
  /// </summary>
  public class UniqueValues<T, T2> : CommonUniqueValues where T : struct, IComparable<T>, IVariantable
  {
    private CommonDataTypeProcessor<T, T2> dataTypeProcessor;

    public UniqueValues(CommonDataTypeProcessor<T, T2> dataTypeProcessor, CubeField cubeField)
    {
      this.cubeField = cubeField;
      hasNull = false;
      nullValueId = -1;
      valuesComparer = new CompareByValue(this);
      this.dataTypeProcessor = dataTypeProcessor;
      this.dataTypeProcessor.CreateHashTable(this);
      values = new ValueArray<T>();
      nullCaption = "Null";
      captionSourceAttribute = "";
      orderSourceAttribute = "";
      getStringValue = GetStringByValueIdSimple;
    }

    internal ValueArray<T> values = new ValueArray<T>();

    /// <inheritdoc/>
    public override int Compare(int x, int y)
    {
      return dataTypeProcessor.Compare(values[x], values[y]);
    }

    /// <inheritdoc/>
    public override int Count()
    {
      return values.Count;
    }
    
    /// <summary>
    /// Gets data type processor object that handing with the unique values current type.
    /// </summary>
    public CommonDataTypeProcessor<T, T2> DataTypeProcessor
    {
      get { return dataTypeProcessor; }
    }
    
    /// <inheritdoc/>
    public override bool IgnoreCase
    {
      set { dataTypeProcessor.IgnoreCase = value; }
      get { return dataTypeProcessor.IgnoreCase; }
    }
    
    /// <summary>
    /// Gets the unique value of specified value index.
    /// </summary>
    /// <param name="index">A value index.</param>
    internal T this[int index]
    {
      get { return values[index]; }
    }

    /// <summary>
    /// Returns a unique value from the value array ordered of the key array by the specified order index.
    /// </summary>
    internal T GetValueByOrder(int index)
    {
      return values[GetKeyIndex(index)];
    }

    /// <inheritdoc/>
    public override int GetValueIdAtValue(Variant value)
    {
      return GetValueIdAtValue(dataTypeProcessor.VariantToValue(value));
    }

    /// <summary>
    /// Searches the valueId index of the specified unique value.
    /// </summary>
    /// <returns>If the specified unique value was found, returns his valueId index, otherwise ~valueId (in negative form).</returns>
    internal int GetValueIdAtValue(T uniqueValue)
    {
      int minIndex = 0;
      int maxIndex = values.Count - 1;
      // Binary search over nativeIndexes, so it is only correct after nativeIndexes has been
      // sorted by value, which StopLoading does.
      while (minIndex <= maxIndex)
      {
        // Taking half the distance from minIndex avoids the overflow that (minIndex + maxIndex) /
        // 2 could produce on very large counts.
        int curIndex = minIndex + ((maxIndex - minIndex) >> 1);
        int compRes = dataTypeProcessor.Compare(values[nativeIndexes[curIndex]], uniqueValue);
        if (compRes == 0)
          return nativeIndexes[curIndex];
        if (compRes < 0)
          minIndex = curIndex + 1;
        else
          maxIndex = curIndex - 1;
      }
      // unique value was not found
      return ~minIndex; // complement (valueId where we can insert new value)
    }

    /// <summary>
    /// Returns a child value of parent attribute.
    /// </summary>
    /// <param name="value">An unique parent's value as variant.</param>
    public virtual T2 GetChildValueFromParentValue(Variant value)
    {
      return default(T2);
    }

    /// <inheritdoc/>
    public override string GetStringByValueIdSimple(int valueId)
    {
      if (valueId == nullValueId)
        return nullCaption;
      return DisplayFormat.FormatValue((object)values[valueId].Variant);
    }

    /// <inheritdoc/>
    public override string GetStringByValueIdFromAttribute(int valueId)
    {
      CubeField captionAttributeField = cubeField.GetFieldByName(captionSourceAttribute);
      return captionAttributeField.Values.GetStringByValueId(captionAttributeField.Values.childValueIdsAtParentValueIds[valueId]);
    }

    /// <inheritdoc/>
    public override Variant GetVariantByOrder(int index)
    {
      return GetVariantByValueId(GetKeyIndex(index));
    }

    /// <inheritdoc/>
    public override Variant GetVariantByValueId(int valueId)
    {
      if (valueId == nullValueId)
        return (string)null;
      return values[valueId].Variant;
    }

    /// <summary>
    /// Reads the layout that SaveUVsToStream writes: the count, then either the null data, the
    /// values, the parent links and an ignored caption list, or, for DateTime fields, the values
    /// followed by one child value per parent value. The parent field must already be loaded,
    /// because its Count sizes the parent-to-child map.
    /// </summary>
    internal override void LoadUVsFormStream(CubeReader reader)
    {
      int prevParentValueCount = -1;
      if (cubeField.Parent != null)
      {
        prevParentValueCount = cubeField.Parent.Values.Count();
        CreateChildValueIdsAtParentValueIds(prevParentValueCount);
      }

      int count = reader.ReadInt32();
      values.Count = count;
      if (cubeField.AttributeType != AttributeType.DateTime)
      {
        hasNull = reader.ReadBoolean();
        // Files older than version 2.1.3 store no null position; in those files the null value, if
        // present, is always at index 0.
        if (cubeField.CubeFields.Cube.loadingVersion.HasVersion(2, 1, 3))
          nullValueId = reader.ReadInt32();
        else
        {
          if (hasNull)
            nullValueId = 0;
        }
        for (int i = 0; i < count; i++)
        {
          T value = dataTypeProcessor.LoadValue(reader);
          values[i] = value;
        }
        StopLoading(true);
        if (cubeField.Parent != null)
        {
          int[] childValueIdsAtParentValueIds = reader.ReadInts(prevParentValueCount);
          Buffer.BlockCopy(childValueIdsAtParentValueIds, 0, this.childValueIdsAtParentValueIds, 0, childValueIdsAtParentValueIds.Length * 4);
        }
        // Skips a list of id and string pairs that is written but not used here; the bytes must
        // still be consumed to keep the stream aligned.
        if (reader.ReadBoolean())
        {
          count = reader.ReadInt32();
          for (int j = 0; j < count; j++)
          {
            reader.ReadInt32();
            reader.ReadUTF8String();
          }
        }
      }
      else
      {
        for (int i = 0; i < count; i++)
        {
          T value = dataTypeProcessor.LoadValue(reader);
          values[i] = value;
        }
        StopLoading(true);
        // DateTime children store each parent's child value itself, not its index, and resolve it
        // with a lookup after sorting.
        for (int i = 0; i < prevParentValueCount; i++)
        {
          T value = dataTypeProcessor.LoadValue(reader);
          childValueIdsAtParentValueIds[i] = GetValueIdAtValue(value);
        }
      }
      if (reader.ReadBoolean())
        cubeField.GroupsManager.Load(reader);
    }

    /// <summary>
    /// Merges a saved block into values that are already loaded. tempIndex maps each index in the
    /// file to the local valueId, and child fields use the parent's tempIndex to place their links.
    /// Because of this, the parent must be appended before its children.
    /// </summary>
    internal override void AppendUVsFormStream(CubeReader reader)
    {
      tempCount = reader.ReadInt32();
      int prevParentValueCount = -1;
      if (cubeField.Parent != null)
      {
        prevParentValueCount = cubeField.Parent.Values.Count();
        int prevLength = childValueIdsAtParentValueIds.Length;
        Array.Resize<int>(ref childValueIdsAtParentValueIds, prevParentValueCount);
        // Parent values added by this append have no child yet, so they are marked -1 until the
        // file data fills them.
        for (int i = prevLength; i < prevParentValueCount; i++)
          childValueIdsAtParentValueIds[i] = -1;
      }

      values.Capacity += tempCount;
      tempIndex = new int[tempCount];
      if (cubeField.AttributeType != AttributeType.DateTime)
      {
        bool hasNullRd = reader.ReadBoolean();
        int nullIndex = -1;
        if (cubeField.CubeFields.Cube.loadingVersion.HasVersion(2, 1, 3))
          nullIndex = reader.ReadInt32();
        else 
        {
          if (hasNullRd)
            nullIndex = 0;
        }
        for (int i = 0; i < tempCount; i++)
        {
          T value = dataTypeProcessor.LoadValue(reader);
          int valueId;
          // The null value is matched by its position in the file, not by comparison. It reuses
          // the existing null valueId, or, if there is none, gets one at the end of the array.
          // That id is complemented so the branch below appends it.
          if (hasNullRd && nullIndex == i)
          {
            valueId = nullValueId;
            if (valueId < 0)
            {
              hasNull = true;
              nullValueId = values.Count;
              valueId = ~nullValueId;
            }
          }
          else
          {
            valueId = GetValueIdAtValue(value);
          }
          if (valueId < 0)
          {
            values.Count++;
            values[values.Count - 1] = value;
            tempIndex[i] = values.Count - 1;
            insertNewValueIndex(tempIndex[i], ~valueId);
          }
          else
          {
            tempIndex[i] = valueId;
          }
        }
        StopLoading(true);
        if (cubeField.Parent != null)
        {
          int[] childValueIdsAtParentValueIds = reader.ReadInts(cubeField.Parent.Values.tempCount);
          for (int i = 0; i < cubeField.Parent.Values.tempCount; i++)
            this.childValueIdsAtParentValueIds[cubeField.Parent.Values.tempIndex[i]] = tempIndex[childValueIdsAtParentValueIds[i]];
        }
        if (reader.ReadBoolean())
        {
          tempCount = reader.ReadInt32();
          for (int i = 0; i < tempCount; i++)
          {
            reader.ReadInt32();
            reader.ReadUTF8String();
          }
        }
      }
      else
      {
        for (int i = 0; i < tempCount; i++)
        {
          T value = dataTypeProcessor.LoadValue(reader);
          int valueId = GetValueIdAtValue(value);
          if (valueId < 0)
          {
            values.Count++;
            values[values.Count - 1] = value;
            tempIndex[i] = values.Count - 1;
            insertNewValueIndex(tempIndex[i], ~valueId);
          }
          else
          {
            tempIndex[i] = valueId;
          }
        }
        StopLoading(true);
        // This path uses cubeField.Parent without a null check, so DateTime-typed attributes are
        // assumed always to have a parent.
        for (int i = 0; i < cubeField.Parent.Values.tempCount; i++)
        {
          T value = dataTypeProcessor.LoadValue(reader);
          this.childValueIdsAtParentValueIds[cubeField.Parent.Values.tempIndex[i]] = GetValueIdAtValue(value);
        }
      }
      if (reader.ReadBoolean())
        cubeField.GroupsManager.Append(reader);
    }

    /// <summary>
    /// Writes values in sorted order, so indexes in the file are order positions, not valueIds. The
    /// null position and the child links are therefore translated through orderIndexes, and both
    /// sides are written in the parent's order.
    /// </summary>
    internal override void SaveUVsToStream(CubeWriter writer)
    {
      int count = Count();
      writer.Write(count);
      if (cubeField.AttributeType != AttributeType.DateTime)
      {
        writer.Write(hasNull);
        if (NullValueId == -1)
          writer.Write(NullValueId);
        else
          writer.Write(orderIndexes[NullValueId]);
        for (int i = 0; i < count; i++)
          dataTypeProcessor.SaveValue(values[GetKeyIndex(i)], writer);
        if (cubeField.Parent != null)
        {
          int[] childIndexes = new int[childValueIdsAtParentValueIds.Length];
          for (int i = 0; i < childValueIdsAtParentValueIds.Length; i++)
            childIndexes[i] = orderIndexes[childValueIdsAtParentValueIds[cubeField.Parent.Values.GetValueIdFromOrder(i)]];
          writer.WriteInts(childIndexes);
        }
        // Writes an empty caption list to match the flag that the load code reads and skips.
        writer.Write(false);
      }
      else
      {
        for (int i = 0; i < count; i++)
          dataTypeProcessor.SaveValue(values[GetKeyIndex(i)], writer);
        int parentCount = cubeField.Parent.Values.Count();
        for (int i = 0; i < parentCount; i++)
        {
          int valueId = childValueIdsAtParentValueIds[cubeField.Parent.Values.GetValueIdFromOrder(i)];
          dataTypeProcessor.SaveValue(values[valueId], writer);
        }
      }
      if (cubeField.GroupsManager.GroupsCount > 0)
      {
        writer.Write(true);
        cubeField.GroupsManager.Save(writer);
      }
      else
        writer.Write(false);
    }

    /// <inheritdoc/>
    public override int AddNullValue()
    {
      if (!hasNull)
        return AddNewVariantValue((string)null);
      return nullValueId;
    }
    
    /// <inheritdoc/>
    public override int AddNullValueByAppend()
    {
      // Appends null at the end of values and inserts it at the front of nativeIndexes, which
      // keeps null first in value order. The value is stored before insertNewValueIndex because
      // that method sizes its arrays from values.Count.
      if (!hasNull)
      {
        hasNull = true;
        nullValueId = values.Count;
        values.Count++;
        values[nullValueId] = dataTypeProcessor.VariantToValue((string)null);
        insertNewValueIndex(values.Count - 1, 0);
      }
      return nullValueId;
    }

    /// <inheritdoc/>
    public override int AddNewVariantValue(Variant value)
    {
      T uniqueValue = dataTypeProcessor.VariantToValue(value);
      int valueId;
      if (value == (string)null)
      {
        if (hasNull)
          valueId = nullValueId;
        else
        {
          valueId = dataTypeProcessor.AddNewNullUniqueValue();
          nullValueId = valueId;
          hasNull = true;
        }
      }
      else
        valueId = dataTypeProcessor.AddNewUniqueValue(uniqueValue);
      // The processor returns the next free id for a new value and an existing id for a duplicate,
      // so values only grows on a new value.
      if (valueId == values.Count)
        values.Add(uniqueValue);
      return valueId;
    }

    /// <inheritdoc/>
    public override int AddNewValueFromDataSet(IBaseDataSet dataSet, int fieldIndex)
    {
      if (dataSet.IsDBNull(fieldIndex))
        return AddNullValue();
      T uniqueValue = dataTypeProcessor.LoadValueFromDataSet(dataSet, fieldIndex);
      int valueId = dataTypeProcessor.AddNewUniqueValue(uniqueValue);
      if (valueId == values.Count)
        values.Add(uniqueValue);
      return valueId;
    }
    
    /// <inheritdoc/>
    public override int AddNewValueFromDataSetByAppend(IBaseDataSet dataSet, int fieldIndex)
    {
      if (dataSet.IsDBNull(fieldIndex))
        return AddNullValueByAppend();
      T uniqueValue = dataTypeProcessor.LoadValueFromDataSet(dataSet, fieldIndex);
      int valueId = GetValueIdAtValue(uniqueValue);
      if (valueId < 0)
      {
        values.Count++;
        values[values.Count - 1] = uniqueValue;
        insertNewValueIndex(values.Count - 1, ~valueId);
        valueId = values.Count - 1;
      }
      return valueId;
    }
    
    /// <summary>
    /// Adds a new unique value in native format, throws an exception if the specified value has already been added.
    /// </summary>
    /// <returns>Returns a valueId index of the added value.</returns>
    public int AddNewNativeValue(T2 value)
    {
      if (value == null)
        return AddNullValue();
      T uniqueValue = dataTypeProcessor.NativeToValue(value);
      int valueId = dataTypeProcessor.AddNewUniqueValue(uniqueValue);
      if (valueId == values.Count)
        values.Add(uniqueValue);
      return valueId;
    }
    
    /// <summary>
    /// Adds a new unique value in native format by append, throws an exception if the specified value has already been added.
    /// </summary>
    /// <returns>Returns a valueId index of the added value.</returns>
    public int AddNewNativeValueByAppend(T2 value)
    {
      if (value == null)
        return AddNullValueByAppend();
      T uniqueValue = dataTypeProcessor.NativeToValue(value);
      int valueId = GetValueIdAtValue(uniqueValue);
      if (valueId < 0)
      {
        values.Count++;
        values[values.Count - 1] = uniqueValue;
        insertNewValueIndex(values.Count - 1, ~valueId);
        valueId = values.Count - 1;
      }
      return valueId;
    }
    
    /// <inheritdoc/>
    public override int AddNewVariantValueFromParentValue(Variant value)
    {
      return AddNewNativeValue(GetChildValueFromParentValue(value));
    }

    /// <inheritdoc/>
    public override int AddNewVariantValueFromParentValueByAppend(Variant value)
    {
      return AddNewNativeValueByAppend(GetChildValueFromParentValue(value));
    }

    /// <summary>
    /// Places an appended valueId into nativeIndexes at the sorted position indexOfValue, shifting
    /// the later entries right by one. The caller must increase values.Count first, because both
    /// arrays are resized to that count. orderIndexes is only resized here; its contents become
    /// correct again after the next StopLoading.
    /// </summary>
    internal void insertNewValueIndex(int valueId, int indexOfValue)
    {
      Array.Resize<int>(ref nativeIndexes, values.Count);
      Array.Resize<int>(ref orderIndexes, values.Count);
      // The length values.Count - indexOfValue - 1 moves every entry from indexOfValue onward. For
      // example, with a new count of 5 and indexOfValue 2, the entries at 2 and 3 move to 3 and 4.
      Array.Copy(nativeIndexes, indexOfValue, nativeIndexes, indexOfValue + 1, values.Count - indexOfValue - 1);
      nativeIndexes[indexOfValue] = valueId;
    }

    internal void startStat(string metric)
    {
      if (cubeField != null)
        cubeField.CubeFields.Cube.TimeStats.Start(metric);
    }
    
    internal void stopStat(string metric)
    {
      if (cubeField != null)
        cubeField.CubeFields.Cube.TimeStats.Stop(metric);
    }

    /// <summary>
    /// Rebuilds the order after loading. A CompareByValue comparer sorts nativeIndexes for lookup;
    /// any other comparer sorts keyIndexes for display. In both cases the null value is pinned to
    /// the first position and excluded from the sort.
    /// </summary>
    internal void sort(IComparer<int> comparer)
    {
      if (comparer is UniqueValues<T, T2>.CompareByValue)
      {
        for (int i = 0; i < values.Count; i++)
          nativeIndexes[i] = i;
        if (hasNull)
        {
          // With the null value plus at least one other value, null must still be moved to the
          // first position before sorting the rest.
          if (values.Count > 1)
          {
            // Swaps the null value's valueId into slot 0 so that sorting can start at index 1 and
            // leave null first.
            nativeIndexes[nullValueId] = 0;
            nativeIndexes[0] = nullValueId;
            startStat("sort");
            Array.Sort(nativeIndexes, 1, values.Count - 1, comparer);
            stopStat("sort");
          }
        }
        else
        {
          if (values.Count > 1)
          {
            startStat("sort");
            Array.Sort(nativeIndexes, comparer);
            stopStat("sort");
          }
        }
        // Inverts the permutation. If nativeIndexes is [2,0,1], valueId 2 gets order 0, valueId 0
        // gets order 1, and valueId 1 gets order 2.
        for (int i = 0; i < values.Count; i++)
          orderIndexes[nativeIndexes[i]] = i;
        return;
      }
      for (int i = 0; i < values.Count; i++)
      {
        keyIndexes[i] = i;
      }
      if (hasNull)
      {
        if (values.Count > 1)
        {
          keyIndexes[nullValueId] = 0;
          keyIndexes[0] = nullValueId;
          startStat("sort");
          Array.Sort(keyIndexes, 1, values.Count - 1, comparer);
          stopStat("sort");
        }
      }
      else
      {
        if (values.Count > 1)
        {
          startStat("sort");
          Array.Sort(keyIndexes, comparer);
          stopStat("sort");
        }
      }
      for (int i = 0; i < values.Count; i++)
        orderIndexes[keyIndexes[i]] = i;
    }
    
    /// <summary>
    /// Shrinks internal structures, performs sorting (in the first call with firstStep argument set to true),
    /// shrinks internal structures and performs required sorting (in the second call with firstStep argument set to false).
    /// </summary>
    /// <param name="firstStep">If set to true, the method frees all underlying hash-table and performs sorting of unique values; otherwise, the method performs resorting only if necessary.</param>
    public override void StopLoading(bool firstStep = true)
    {
      if (firstStep)
      {
        DataTypeProcessor.FreeHashTable();
        values.Recapacity();
        nativeIndexes = new int[values.Count];
        // Clearing keyIndexes makes the key order fall back to value order until a second step
        // with orderSourceAttribute set rebuilds it.
        keyIndexes = null;
        orderIndexes = new int[values.Count];
        sort(new CompareByValue(this));
      }
      else
      {
        if (orderSourceAttribute != null && orderSourceAttribute != "")
        {
          keyIndexes = new int[values.Count];
          sort(valuesComparer);
        }
      }
    }

    internal override bool GetIsWideString()
    {
      return DataTypeProcessor is WideStringDTP;
    }
  }

  /// <summary>
  /// Unique values of date-time part attribute.
  /// </summary>
  public class DateTimePartUniqueValues : UniqueValues<DateTimeValue, DateTime>
  {
    /// <summary>
    /// Constructs new instance of this class.
    /// </summary>
    public DateTimePartUniqueValues(CubeField cubeField) : base(new DateTimeDTP(), cubeField) { }
  }

  /// <summary>
  /// Unique values of time-span part attribute.
  /// </summary>
  public class TimeSpanPartUniqueValues : UniqueValues<TimeSpanValue, TimeSpan>
  {
    /// <summary>
    /// Constructs new instance of this class.
    /// </summary>
    public TimeSpanPartUniqueValues(CubeField cubeField) : base(new TimeSpanDTP(), cubeField) { }
  }

  /// <summary>
  /// Unique values of short-integer part attribute.
  /// </summary>
  public class ShortPartUniqueValues : UniqueValues<ShortValue, short>
  {
    /// <summary>
    /// Constructs new instance of this class.
    /// </summary>
    public ShortPartUniqueValues(CubeField cubeField) : base(new ShortDTP(), cubeField) { }
  }

  /// <summary>
  /// Unique values of byte part attribute.
  /// </summary>
  public class BytePartUniqueValues : UniqueValues<ByteValue, byte>
  {
    /// <summary>
    /// Constructs new instance of this class.
    /// </summary>
    public BytePartUniqueValues(CubeField cubeField) : base(new ByteDTP(), cubeField) { }
  }

  /// <summary>
  /// Unique values of integer part attribute.
  /// </summary>
  public class IntPartUniqueValues : UniqueValues<IntValue, int>
  {
    /// <summary>
    /// Constructs new instance of this class.
    /// </summary>
    public IntPartUniqueValues(CubeField cubeField) : base(new IntDTP(), cubeField) { }
  }

  /// <summary>
  /// Unique values of date-time (Date) part attribute.
  /// </summary>
  public class DatePartUniqueValues : DateTimePartUniqueValues
  {
    /// <summary>
    /// Constructs new instance of this class.
    /// </summary>
    public DatePartUniqueValues(CubeField cubeField) : base(cubeField) { }

    /// <inheritdoc/>
    public override string GetStringByValueIdSimple(int valueId)
    {
      if (valueId == nullValueId)
        return nullCaption;
      DateTimeValue dt = values[valueId];
      return dt.Value.ToShortDateString();
    }

    /// <inheritdoc/>
    public override DateTime GetChildValueFromParentValue(Variant value)
    {
      return value.ToDateTime().Date;
    }
  }

  /// <summary>
  /// Unique values of time-span (Time) part attribute.
  /// </summary>
  public class TimePartUniqueValues : TimeSpanPartUniqueValues
  {
    /// <summary>
    /// Constructs new instance of this class.
    /// </summary>
    public TimePartUniqueValues(CubeField cubeField) : base(cubeField) { }

    /// <inheritdoc/>
    public override FormatBase DefaultDisplayFormat
    {
      get { return Config.DefaultFormat.GetDefaultFormatByType(DataType.TimeSpan); }
    }

    /// <inheritdoc/>
    public override TimeSpan GetChildValueFromParentValue(Variant value)
    {
      return value.ToDateTime().TimeOfDay;
    }
  }

  /// <summary>
  /// Unique values of short-integer (Year) part attribute.
  /// </summary>
  public class YearPartUniqueValues : ShortPartUniqueValues
  {
    /// <summary>
    /// Constructs new instance of this class.
    /// </summary>
    public YearPartUniqueValues(CubeField cubeField) : base(cubeField) { }

    /// <inheritdoc/>
    public override short GetChildValueFromParentValue(Variant value)
    {
      return (short)value.ToDateTime().Year;
    }
    
    /// <inheritdoc/>
    public override string GetStringByValueIdSimple(int valueId)
    {
      if (valueId == nullValueId)
        return nullCaption;
      return values[valueId].Variant.ToString();
    }
  }
  
  /// <summary>
  /// Unique values of half-year (Vintage) part attribute.
  /// </summary>
  public class HalfYearPartUniqueValues : BytePartUniqueValues
  {
    /// <summary>
    /// Constructs new instance of this class.
    /// </summary>
    public HalfYearPartUniqueValues(CubeField cubeField) : base(cubeField) { }

    /// <inheritdoc/>
    public override string GetStringByValueIdSimple(int valueId)
    {
      if (valueId == nullValueId)
        return nullCaption;
      return values[valueId].Variant.ToString();
    }

    /// <inheritdoc/>
    public override byte GetChildValueFromParentValue(Variant value)
    {
      // Maps months 1-6 to 1 and months 7-12 to 2. For example, (7+5)/6 = 2.
      return (byte)((value.ToDateTime().Month + 5) / 6);
    }
  }

  /// <summary>
  /// Unique values of quarter part (Quarter) attribute.
  /// </summary>
  public class QuarterPartUniqueValues : BytePartUniqueValues
  {
    /// <summary>
    /// Constructs new instance of this class.
    /// </summary>
    public QuarterPartUniqueValues(CubeField cubeField) : base(cubeField) { }

    /// <inheritdoc/>
    public override string GetStringByValueIdSimple(int valueId)
    {
      if (valueId == nullValueId)
        return nullCaption;
      return Res.Get("Strings,sQuarter_" + values[valueId].ToString());
    }

    /// <inheritdoc/>
    public override byte GetChildValueFromParentValue(Variant value)
    {
      // For example, month 5 gives (5+2)/3 = 2.
      return (byte)((value.ToDateTime().Month + 2) / 3);
    }
  }
  
  /// <summary>
  /// Unique values of year-month part (YearMonth) attribute.
  /// </summary>
  public class YearMonthPartUniqueValues : IntPartUniqueValues
  {
    /// <summary>
    /// Constructs new instance of this class.
    /// </summary>
    public YearMonthPartUniqueValues(CubeField cubeField) : base(cubeField) { }

    /// <inheritdoc/>
    public override string GetStringByValueIdSimple(int valueId)
    {
      if (valueId == nullValueId)
        return nullCaption;
      return DateTimeFormatInfo.CurrentInfo.GetMonthName(values[valueId].Value % 100) + " " + (values[valueId].Value / 100).ToString();
    }

    /// <inheritdoc/>
    public override int GetChildValueFromParentValue(Variant value)
    {
      // Encodes the year and month as one sortable int. For example, March 2024 becomes 202403,
      // and display splits it back with % 100 and / 100.
      return value.ToDateTime().Year * 100 + value.ToDateTime().Month;
    }
  }
  
  /// <summary>
  /// Unique values of month part (Month) attribute.
  /// </summary>
  public class MonthPartUniqueValues : BytePartUniqueValues
  {
    /// <summary>
    /// Constructs new instance of this class.
    /// </summary>
    public MonthPartUniqueValues(CubeField cubeField) : base(cubeField) { }

    /// <inheritdoc/>
    public override string GetStringByValueIdSimple(int valueId)
    {
      if (valueId == nullValueId)
        return nullCaption;
      return DateTimeFormatInfo.CurrentInfo.GetMonthName(values[valueId].Value);
    }

    /// <inheritdoc/>
    public override byte GetChildValueFromParentValue(Variant value)
    {
      return (byte)value.ToDateTime().Month;
    }
  }
  
  /// <summary>
  /// Unique values of week number part (WeekNumber) attribute.
  /// </summary>
  public class WeekNumberPartUniqueValues : BytePartUniqueValues
  {
    /// <summary>
    /// Constructs new instance of this class.
    /// </summary>
    public WeekNumberPartUniqueValues(CubeField cubeField) : base(cubeField) { }

    /// <summary>
    /// In ISO mode, the result is offset so that it sorts across year boundaries and shows which
    /// year the week belongs to: 1-53 means a week counted in the previous year, 101-152 and up is
    /// the current year, and 201 is week 1 of the next year. These bands are decoded by
    /// GetStringByValueIdSimple.
    /// </summary>
    private byte GetWeekNumber(DateTime dateTime)
    {
      DateTimeFormatInfo dateInfo = DateTimeFormatInfo.CurrentInfo;
      if (cubeField.CubeFields.Cube.WeekNumberISO8601)
      {
        Calendar cal = dateInfo.Calendar;
        DayOfWeek wDay = cal.GetDayOfWeek(dateTime);
        int month = dateTime.Month;
        if ((wDay >= DayOfWeek.Monday) && (wDay <= DayOfWeek.Wednesday))
          dateTime = dateTime.AddDays(3);
        int wk = cal.GetWeekOfYear(dateTime, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
        // Week 1 falling in December belongs to the next year.
        if ((wk == 1) && (month == 12))
          wk += 200;
        else if ((wk < 52) || (month == 12))
          wk += 100;
        return (byte)wk;
      }
      else
        return (byte)dateInfo.Calendar.GetWeekOfYear(dateTime, dateInfo.CalendarWeekRule, dateInfo.FirstDayOfWeek);
    }
    
    /// <inheritdoc/>
    public override byte GetChildValueFromParentValue(Variant value)
    {
      return GetWeekNumber(value.ToDateTime());
    }
    
    /// <inheritdoc/>
    public override string GetStringByValueIdSimple(int valueId)
    {
      if (valueId == nullValueId)
        return nullCaption;
      if (values[valueId].Variant > 53)
      {
        if (values[valueId].Variant > 199)
          return "1 " + Res.Get("Strings,sNextYear");
        return (values[valueId].Variant - 100).ToString();
      }
      return values[valueId].Variant.ToString() + " " + Res.Get("Strings,sPrevYear");
    }
  }
  
  /// <summary>
  /// Unique values of day of week part (DayOfWeek) attribute.
  /// </summary>
  public class DayOfWeekPartUniqueValues : BytePartUniqueValues
  {
    /// <summary>
    /// Constructs new instance of this class.
    /// </summary>
    public DayOfWeekPartUniqueValues(CubeField cubeField) : base(cubeField) { }

    /// <inheritdoc/>
    public override string GetStringByValueIdSimple(int valueId)
    {
      if (valueId == nullValueId)
        return nullCaption;
      // Values are stored with Monday as 1. When the culture starts the week on Sunday, and ISO
      // mode is off, they are shifted by one, so value - 1 indexes DayNames, where Sunday is 0.
      if (!cubeField.CubeFields.Cube.WeekNumberISO8601 && (int)DateTimeFormatInfo.CurrentInfo.FirstDayOfWeek == 0)
        return DateTimeFormatInfo.CurrentInfo.DayNames[values[valueId].Value - 1];
      else
        return DateTimeFormatInfo.CurrentInfo.DayNames[values[valueId].Value % 7];
    }

    /// <inheritdoc/>
    public override byte GetChildValueFromParentValue(Variant value)
    {
      byte day = 1;
      switch (value.ToDateTime().DayOfWeek)
      {
        case DayOfWeek.Sunday:
          day = 7;
          break;
        case DayOfWeek.Monday:
          day = 1;
          break;
        case DayOfWeek.Tuesday:
          day = 2;
          break;
        case DayOfWeek.Wednesday:
          day = 3;
          break;
        case DayOfWeek.Thursday:
          day = 4;
          break;
        case DayOfWeek.Friday:
          day = 5;
          break;
        case DayOfWeek.Saturday:
          day = 6;
          break;
      }
      // Shifts the value so that Sunday sorts first. For example, Sunday goes from 7 to 8 and
      // wraps to 1, and Monday becomes 2.
      if (!cubeField.CubeFields.Cube.WeekNumberISO8601 && (int)DateTimeFormatInfo.CurrentInfo.FirstDayOfWeek == 0)
      {
        day++;
        if (day == 8)
          day = 1;
      }
      return day;
    }
  }
  
  /// <summary>
  /// Unique values of day part (Day) attribute.
  /// </summary>
  public class DayPartUniqueValues : BytePartUniqueValues
  {
    /// <summary>
    /// Constructs new instance of this class.
    /// </summary>
    public DayPartUniqueValues(CubeField cubeField) : base(cubeField) { }

    /// <inheritdoc/>
    public override byte GetChildValueFromParentValue(Variant value)
    {
      return (byte)value.ToDateTime().Day;
    }

    /// <inheritdoc/>
    public override string GetStringByValueIdSimple(int valueId)
    {
      if (valueId == nullValueId)
        return nullCaption;
      return values[valueId].Variant.ToString();
    }
  }
  
  /// <summary>
  /// Unique values of day of year part (DayOfYear) attribute.
  /// </summary>
  public class DayOfYearPartUniqueValues : ShortPartUniqueValues
  {
    /// <summary>
    /// Constructs new instance of this class.
    /// </summary>
    public DayOfYearPartUniqueValues(CubeField cubeField) : base(cubeField) { }

    /// <inheritdoc/>
    public override short GetChildValueFromParentValue(Variant value)
    {
      return (short)value.ToDateTime().DayOfYear;
    }

    /// <inheritdoc/>
    public override string GetStringByValueIdSimple(int valueId)
    {
      if (valueId == nullValueId)
        return nullCaption;
      return values[valueId].Variant.ToString();
    }
  }
  
  /// <summary>
  /// Unique values of hour part (Hour) attribute.
  /// </summary>
  public class HourPartUniqueValues : BytePartUniqueValues
  {
    /// <summary>
    /// Constructs new instance of this class.
    /// </summary>
    public HourPartUniqueValues(CubeField cubeField) : base(cubeField) { }

    /// <inheritdoc/>
    public override byte GetChildValueFromParentValue(Variant value)
    {
      return (byte)value.ToDateTime().Hour;
    }

    /// <inheritdoc/>
    public override string GetStringByValueIdSimple(int valueId)
    {
      if (valueId == nullValueId)
        return nullCaption;
      return values[valueId].Variant.ToString();
    }
  }
  
  /// <summary>
  /// Unique values of minute part (Minute) attribute.
  /// </summary>
  public class MinutePartUniqueValues : BytePartUniqueValues
  {
    /// <summary>
    /// Constructs new instance of this class.
    /// </summary>
    public MinutePartUniqueValues(CubeField cubeField) : base(cubeField) { }

    /// <inheritdoc/>
    public override byte GetChildValueFromParentValue(Variant value)
    {
      return (byte)value.ToDateTime().Minute;
    }

    /// <inheritdoc/>
    public override string GetStringByValueIdSimple(int valueId)
    {
      if (valueId == nullValueId)
        return nullCaption;
      return values[valueId].Variant.ToString();
    }
  }
  
  /// <summary>
  /// Unique values of second part (Second) attribute.
  /// </summary>
  public class SecondPartUniqueValues : BytePartUniqueValues
  {
    /// <summary>
    /// Constructs new instance of this class.
    /// </summary>
    public SecondPartUniqueValues(CubeField cubeField) : base(cubeField) { }

    /// <inheritdoc/>
    public override byte GetChildValueFromParentValue(Variant value)
    {
      return (byte)value.ToDateTime().Second;
    }

    /// <inheritdoc/>
    public override string GetStringByValueIdSimple(int valueId)
    {
      if (valueId == nullValueId)
        return nullCaption;
      return values[valueId].Variant.ToString();
    }
  }

  /// <summary>
  /// Unique values of millisecond part (Millisecond) attribute.
  /// </summary>
  public class MillisecondPartUniqueValues : ShortPartUniqueValues
  {
    /// <summary>
    /// Constructs new instance of this class.
    /// </summary>
    public MillisecondPartUniqueValues(CubeField cubeField) : base(cubeField) { }

    /// <inheritdoc/>
    public override short GetChildValueFromParentValue(Variant value)
    {
      return (short)value.ToDateTime().Millisecond;
    }

    /// <inheritdoc/>
    public override string GetStringByValueIdSimple(int valueId)
    {
      if (valueId == nullValueId)
        return nullCaption;
      return values[valueId].Variant.ToString();
    }
  }
}
