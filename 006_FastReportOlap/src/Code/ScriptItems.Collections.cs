/*
 * Each calculated-cell call gets its context from a ScriptItems collection: Init copies one level
 * intersection of a DataMatrix into shared fields, and the Measures and Dimensions subclasses read
 * those fields. The subclasses create Measure and Dimension wrappers only when a lookup by name
 * first finds the field in the slice, then cache them in the collection list so later lookups
 * return the same instance. Their positional indexers and Count work on the slice's containers
 * rather than on the cached list. Init has to run before the level, total and record properties
 * describe a cell.
 */
using System;
using System.Collections;
using FastReport.Olap.Settings;
using FastReport.Olap.Slice;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Code
{
  public class ScriptItems : CollectionBase
  {
    internal Slice.Slice slice;
    internal bool totalOnX;
    internal bool totalOnY;
    internal int baseLevel;
    internal int secondLevel;
    internal int xLevel;
    internal int yLevel;
    internal int indexInBaseLevel;
    internal int indexInSecondLevel;
    internal int indexInXLevel;
    internal int indexInYLevel;
    internal int baseAdditionalTotalIndex;
    internal int secondAdditionalTotalIndex;
    internal bool additionalTotalOnX;
    internal bool additionalTotalOnY;
    internal int row;
    internal int col;

    internal int currentMeasureIndex;

    internal Variant detailValue;

    /// <summary>
    /// Copies the intersection into base/second fields, then maps them onto X/Y according to
    /// dm.baseAxisIsX. Only one side gets the AdditionalTotalIndex; the other is set to -1, which
    /// the additionalTotalOn flags treat as "none". Row and col are reset to 0 in both branches.
    /// </summary>
    internal virtual void Init(DataMatrix dm, MeasurePropertiesInLevelsIntersection intersection, int indexInBaseLevel, int indexInSecondLevel)
    {
      baseLevel = intersection.BaseLevelIndex;
      secondLevel = intersection.SecondLevelIndex;
      this.indexInBaseLevel = indexInBaseLevel;
      this.indexInSecondLevel = indexInSecondLevel;
      currentMeasureIndex = intersection.MeasureField.Index;
      if (intersection.BaseContainerOfAdditionalTotal)
      {
        baseAdditionalTotalIndex = intersection.AdditionalTotalIndex;
        secondAdditionalTotalIndex = -1;
      }
      else
      {
        baseAdditionalTotalIndex = -1;
        secondAdditionalTotalIndex = intersection.AdditionalTotalIndex;
      }
      if (dm.baseAxisIsX)
      {
            xLevel = intersection.BaseLevelIndex;
            yLevel = intersection.SecondLevelIndex;
            indexInXLevel = indexInBaseLevel;
            indexInYLevel = indexInSecondLevel;
            // A level index below the container's LevelsCount counts as a total, e.g. with 3 base
            // levels, BaseLevelIndex 1 gives true and 3 gives false.
            totalOnX = (intersection.BaseLevelIndex < dm.baseContainer.LevelsCount);
            totalOnY = (intersection.SecondLevelIndex < dm.secondContainer.LevelsCount);
            col = 0;
            row = 0;
            additionalTotalOnX = baseAdditionalTotalIndex > -1;
            additionalTotalOnY = secondAdditionalTotalIndex > -1;
      }
      else
      {
        yLevel = intersection.BaseLevelIndex;
        xLevel = intersection.SecondLevelIndex;
        indexInYLevel = indexInBaseLevel;
        indexInXLevel = indexInSecondLevel;
        totalOnY = (intersection.BaseLevelIndex < dm.baseContainer.LevelsCount);
        totalOnX = (intersection.SecondLevelIndex < dm.secondContainer.LevelsCount);
        row = 0;
        col = 0;
        additionalTotalOnY = baseAdditionalTotalIndex > -1;
        additionalTotalOnX = secondAdditionalTotalIndex > -1;
      }
    }

    public ScriptItems(Slice.Slice slice)
    {
      this.slice = slice;
    }

    public ScriptItem this[int index]
    {
      get { return (ScriptItem)List[index]; }
    }

    /// <summary>
    /// Linear scan returning the first cached item with that name, or -1. Count and this[] here
    /// bind to CollectionBase.Count and ScriptItems' own indexer, so it searches only items already
    /// created, even in Dimensions, whose Count is hidden.
    /// </summary>
    public int IndexOf(string name)
    {
      for (int i = 0; i < Count; i++)
      {
        if (this[i].Name == name)
          return i;
      }
      return -1;
    }

    public int Col { get { return col; } }
    public int Row { get { return row; } }
  }

  public class Measures : ScriptItems
  {
    public Measures(Slice.Slice slice)
      : base(slice)
    {
    }

    /// <summary>
    /// Checks the cache first; on a miss it searches the measures container, wraps the first field
    /// with a matching name, and appends it. Returns null if no measure has that name.
    /// </summary>
    public Measure GetItemByName(string name)
    {
      int result = IndexOf(name);
      if (result == -1)
      {
        for (int i = 0; i < slice.MeasuresContainer.MeasuresCount; i++)
        {
          MeasureField mf = slice.MeasuresContainer.GetMeasureField(i);
          if (mf.Name == name)
          {
            Measure measure = new Measure(this, mf);
            List.Add(measure);
            return measure;
          }
        }
        return null;
      }
      return (Measure)base[result];
    }

    /// <summary>
    /// Takes the first measure whose caption matches and resolves it through GetItemByName, so
    /// caption and name lookups share one cached instance.
    /// </summary>
    public Measure GetItemByCaption(string caption)
    {
      for (int i = 0; i < slice.MeasuresContainer.MeasuresCount; i++)
      {
        MeasureField mf = slice.MeasuresContainer.GetMeasureField(i);
        if (mf.Caption == caption)
        {
          return this.GetItemByName(mf.Name);
        }
      }
      return null;
    }

    /// <summary>
    /// Index is a position in MeasuresContainer, not in the cached list; out-of-range values give
    /// null instead of an exception.
    /// </summary>
    public new Measure this[int index]
    {
      get 
      {
        if (index >= 0 && index < slice.MeasuresContainer.MeasuresCount)
        {
            return GetItemByName(slice.MeasuresContainer.GetMeasureField(index).Name);
        }
        return null;
      }
    }

    public int RecordCount
    {
      get
      {
        // Uses the base/second coordinates from the last Init call.
        return slice.MeasuresContainer.DataMatrix.GetDetailRecordsCount(baseLevel, secondLevel, indexInBaseLevel, indexInSecondLevel);
      }
    }

    /// <summary>
    /// Returns a Variant holding a null string when the index is outside 0 to RecordCount-1 or the
    /// field name is unknown; otherwise it turns the detail record number into that field's unique
    /// value id.
    /// </summary>
    public Variant GetDetailValue(int detailRecordIndex, string fieldName)
    {
      Variant result = (string)null;
      if (detailRecordIndex >= 0 && detailRecordIndex < RecordCount)
      {
        SliceField sliceField = slice.SliceFields.GetFieldByName(fieldName);
        if (sliceField != null)
        {
          int record = slice.MeasuresContainer.DataMatrix.GetDetailRecords(baseLevel, secondLevel, indexInBaseLevel, indexInSecondLevel, detailRecordIndex);
          result = sliceField.GetUniqueValueIdFromRecord(record);
        }
      }
      return result;
    }

    public int CurrentMeasureIndex
    {
      get
      {
        return currentMeasureIndex;
      }
    }

    public string CurrentMeasureName
    {
      get
      {
        return slice.MeasuresContainer.GetMeasureField(currentMeasureIndex).Name;
      }
    }

    public int XLevel
    {
      get
      {
        return xLevel;
      }
    }

    public int YLevel
    {
      get
      {
        return yLevel;
      }
    }
  }

  public class Dimensions : ScriptItems
  {
    public Dimensions(Slice.Slice slice)
      : base(slice)
    {
    }

    /// <summary>
    /// Searches filters, then Y axis, then X axis, and the first match wins. A filter field has no
    /// level info of its own, so one is built: not a measure, not visible, Simple type.
    /// </summary>
    public Dimension GetItemByName(string name)
    {
      int result = IndexOf(name);
      if (result == -1)
      {
        //find in FilterFields
        for (int i = 0; i < slice.FiltersContainer.AxisFields.Count; i++)
        {
          AxisField af = slice.FiltersContainer.AxisFields.GetAxisFieldByIndex(i);

          if (af.Name == name)
          {
            AxisLevelInfo levelInfo = new AxisLevelInfo();
            levelInfo.IsMeasure = false;
            levelInfo.IsVisible = false;
            levelInfo.LevelType = AxisLevelType.Simple;
            levelInfo.RegionField = af;

            Dimension dimension = new Dimension(this, levelInfo);
            List.Add(dimension);
            return dimension;
          }
        }

        // find in YAxisFields
        for (int i = 0; i < slice.YAxisContainer.LevelsCount; i++)
        {
          AxisLevelInfo levelInfo = slice.YAxisContainer.GetLevelInfo(i);

          if (levelInfo.RegionField.Name == name)
          {
            Dimension dimension = new Dimension(this, levelInfo);
            List.Add(dimension);
            return dimension;
          }
        }

        // find in XAxisFields
        for (int i = 0; i < slice.XAxisContainer.LevelsCount; i++)
        {
          AxisLevelInfo levelInfo = slice.XAxisContainer.GetLevelInfo(i);

          if (levelInfo.RegionField.Name == name)
          {
            Dimension dimension = new Dimension(this, levelInfo);
            List.Add(dimension);
            return dimension;
          }
        }
        return null;
      }
      return (Dimension)base[result];
    }

    /// <summary>
    /// Uses the same container order as GetItemByName and returns the first caption match.
    /// </summary>
    public Dimension GetItemByCaption(string caption)
    {
      //find in FilterFields
      for (int i = 0; i < slice.FiltersContainer.AxisFields.Count; i++)
      {
        AxisField af = slice.FiltersContainer.AxisFields.GetAxisFieldByIndex(i);
        if (af.Caption == caption)
        {
          return this.GetItemByName(af.Name);
        }
      }

      // find in YAxisFields
      for (int i = 0; i < slice.YAxisContainer.LevelsCount; i++)
      {
        AxisLevelInfo levelInfo = slice.YAxisContainer.GetLevelInfo(i);

        if (levelInfo.RegionField.Caption == caption)
        {
          return this.GetItemByName(levelInfo.RegionField.Name);
        }
      }

      // find in XAxisFields
      for (int i = 0; i < slice.XAxisContainer.LevelsCount; i++)
      {
        AxisLevelInfo levelInfo = slice.XAxisContainer.GetLevelInfo(i);

        if (levelInfo.RegionField.Caption == caption)
        {
          return this.GetItemByName(levelInfo.RegionField.Name);
        }
      }
      return null;
    }

    /// <summary>
    /// The cache is keyed by field name, so a field that spans several X levels maps to one
    /// Dimension. When its level differs from index, one SubGroup step is taken, e.g. an item at
    /// level 0 requested with index 1 returns its SubGroup.
    /// </summary>
    public Dimension GetXAxisItem(int index)
    {
      Dimension result = GetItemByName(slice.XAxisContainer.GetLevelInfo(index).RegionField.Name);
      if (result != null && result.levelInfo.Level != index)
      {
        result = result.SubGroup;
      }
      return result;
    }

    public Dimension GetYAxisItem(int index)
    {
      Dimension result = GetItemByName(slice.YAxisContainer.GetLevelInfo(index).RegionField.Name);
      if (result != null && result.levelInfo.Level != index)
      {
        result = result.SubGroup;
      }
      return result;
    }

    /// <summary>
    /// The sum of filter, Y and X level counts, independent of how many Dimensions are cached.
    /// </summary>
    public new int Count
    {
      get
      {
        return slice.FiltersContainer.LevelsCount + slice.YAxisContainer.LevelsCount + slice.XAxisContainer.LevelsCount;
      }
    }

    /// <summary>
    /// Walks filters, then Y, then X by subtracting each count. Example: with 2 filter levels and 3
    /// Y levels, index 3 gives o = 1, then 1 - 3 = -2, so Y level 1 is returned. An index at or
    /// past Count returns null.
    /// </summary>
    public new Dimension this[int index]
    {
      get
      {
        if (index < Count)
        {
          int o = index - slice.FiltersContainer.LevelsCount;
          if (o < 0)
            return GetItemByName(slice.FiltersContainer.AxisFields.GetAxisFieldByIndex(index).Name);
          index = o;
          o = index - slice.YAxisContainer.LevelsCount;
          if (o < 0)
            return GetItemByName(slice.YAxisContainer.GetLevelInfo(index).RegionField.Name);
          index = o;
          o = index - slice.XAxisContainer.LevelsCount;
          if (o < 0)
            return GetItemByName(slice.XAxisContainer.GetLevelInfo(index).RegionField.Name);
        }
        return null;
      }
    }

    /// <summary>
    /// X-side total flag after the base/second to X/Y mapping in Init.
    /// </summary>
    public bool IsTotalByCol
    {
      get
      {
        return totalOnX;
      }
    }

    public bool IsTotalByRow
    {
      get
      {
        return totalOnY;
      }
    }

    public bool IsAdditionalTotalByCol
    {
      get
      {
        return additionalTotalOnX;
      }
    }

    public bool IsAdditionalTotalByRow
    {
      get
      {
        return additionalTotalOnY;
      }
    }

    public int XLevel
    {
      get
      {
        return xLevel;
      }
    }

    public int YLevel
    {
      get
      {
        return yLevel;
      }
    }

    public int XAxisLevelsCount
    {
      get
      {
        return slice.XAxisContainer.LevelsCount;
      }
    }

    public int YAxisLevelsCount
    {
      get
      {
        return slice.YAxisContainer.LevelsCount;
      }
    }

    /// <summary>
    /// Init does not set this field; the getter returns whatever value detailValue currently holds.
    /// </summary>
    public Variant DetailValue
    {
      get
      {
        return detailValue;
      }
    }
  }
}
