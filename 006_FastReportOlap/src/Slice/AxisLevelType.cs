namespace FastReport.Olap.Slice
{

  /// <summary>
  /// Defines the level type in the axis tree
  /// </summary>
  public enum AxisLevelType
  {
    /// <summary>
    /// An axis field without grouping.
    /// </summary>
    Simple,
    /// <summary>
    /// An axis field has grouping.
    /// </summary>
    HasGroup,
    /// <summary>
    /// Here the nesting well be or it is another interval in the group.
    /// </summary>
    SubGroup,
    /// <summary>
    /// Here will be measures after axis tree fields.
    /// </summary>
    Measures
  }
}
