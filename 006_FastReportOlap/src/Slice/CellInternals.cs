using System;
using FastReport.Olap.Cube;
using FastReport.Olap.Export;
using FastReport.Olap.Types;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Slice
{
  /// <summary>
  /// Describes variant of coordinates of a measure value.
  /// </summary>
  public struct MeasureCellBSPosition
  {
    /// <summary>
    /// Full index of a value.
    /// </summary>
    public int FullBaseIndex; // Get full BaseIndex without total index
    /// <summary>
    /// Second full value.
    /// </summary>
    public int FullSecondIndex; // Get full SecondIndex without total index
    /// <summary>
    /// The level in a tree of the base axis field.
    /// </summary>
    public int BaseLevelIndex;
    /// <summary>
    /// The level in a tree of the second axis field.
    /// </summary>
    public int SecondLevelIndex;
    /// <summary>
    /// The number of a value in a level.
    /// </summary>
    public int IndexInBaseLevel;
    /// <summary>
    /// The number of a second value in the level.
    /// </summary>
    public int IndexInSecondLevel;
    /// <summary>
    /// Index of a measure.
    /// </summary>
    public int MeasureIndex;
    /// <summary>
    /// Additional index of the total axis value.
    /// </summary>
    public int BaseAdditionalTotalIndex;
    /// <summary>
    /// Additional index of a second axis value.
    /// </summary>
    public int SecondAdditionalTotalIndex;
  }

  /// <summary>
  /// Contains values of a measure cell with formatted values.
  /// </summary>
  public struct MeasureCell
  {
    /// <summary>
    /// Cell value.
    /// </summary>
    public Variant Value;
    /// <summary>
    /// Formatted cell value.
    /// </summary>
    public string Text;
    /// <summary>
    /// Index of a baseline value.
    /// </summary>
    public int BaseIndex;
    /// <summary>
    /// Index of a second value.
    /// </summary>
    public int SecondIndex;
    /// <summary>
    /// Index of a measure.
    /// </summary>
    public int MeasureIndex;
    /// <summary>
    /// Alignment of values.
    /// </summary>
    public Alignment Alignment;
    /// <summary>
    /// A total.
    /// </summary>
    public bool IsTotal;
    /// <summary>
    /// A grand total.
    /// </summary>
    public bool IsGrandTotal;
    /// <summary>
    /// Cell column.
    /// </summary>
    public int Col;
    /// <summary>
    /// Cell row.
    /// </summary>
    public int Row;
  }

  /// <summary>
  /// Each statistic is kept as a Base and Second pair, one per axis direction.
  /// </summary>
  internal struct MeasureCellAggregates
  {
    public int CountBase;
    public int CountSecond;
    public int UniCountBase;
    public int UniCountSecond;
    /// <summary>
    /// In a default instance Min and Max are 0, so they hold no real extreme until assigned.
    /// </summary>
    public double MinBase;
    public double MinSecond;
    public double MaxBase;
    public double MaxSecond;
    public double SumBase;
    public double SumSecond;
    public double StdDevBase;
    public double StdDevSecond;
    /// <summary>
    /// Null in a default instance. Copying the struct copies the reference, so both copies share
    /// one array.
    /// </summary>
    public double[] PercentilesBase;
    public double[] PercentilesSecond;
  }
}
