namespace FastReport.Olap.Slice
{
  /// <summary>
  /// Describes a level of an axis field in the axis tree.
  /// </summary>
  public struct AxisLevelInfo
  {
    /// <summary>
    /// A level is displayed.
    /// </summary>
    public bool IsVisible;
    /// <summary>
    /// A level is a measure.
    /// </summary>
    public bool IsMeasure;
    /// <summary>
    /// An axis tree field.
    /// </summary>
    public AxisField RegionField;
    /// <summary>
    /// Level type.
    /// </summary>
    public AxisLevelType LevelType;
    /// <summary>
    /// A nesting level of a field.
    /// </summary>
    public int Level; // field nesting
    /// <summary>
    /// A value in the group.
    /// </summary>
    public int SubLevel; // value in group
  }
}
