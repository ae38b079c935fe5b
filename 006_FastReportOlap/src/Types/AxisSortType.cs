namespace FastReport.Olap.Types
{

  /// <summary>
  /// Defines types of data sorting by axis <see cref="P:Olap.Core.PivotSlice.Axis.SortingType"/>.
  /// </summary>
  public enum AxisSortType
  {
    /// <summary>
    /// Sort by axis values.
    /// </summary>
    ByAxisValue,
    /// <summary>
    /// Sort by total values of an axis.
    /// </summary>
    ByTotalValue,
    /// <summary>
    /// Sort by selected axis.
    /// </summary>
    BySelected,
    /// <summary>
    /// Sort by a measure's values at the level's intersection (flag).
    /// </summary>
    ByMeasureLI = 0x4,
    /// <summary>
    /// Sort by a measure's values at the base level (flag).
    /// </summary>
    ByMeasureBS = 0x8
  }
}
