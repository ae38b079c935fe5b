namespace FastReport.Olap.Chart
{
  /// <summary>
  /// Represents the chart series type.
  /// </summary>
  public enum SeriesType
  {
#pragma warning disable 1591
    /// <summary>
    /// Implicit values run from 0 to 5 in declaration order, so inserting a member shifts all later
    /// ones.
    /// </summary>
    Bar,
    Line,
    Point,
    Area,
    Pie,
    HorizBar
#pragma warning restore 1591
  }

  /// <summary>
  /// Represents the show styles of the axis labels.
  /// </summary>
  public enum MarksShowStyle
  {
    /// <summary>
    /// Labels are not shown.
    /// </summary>
    None,
    /// <summary>
    /// Labels are always shown.
    /// </summary>
    Always
  }

  /// <summary>
  /// Represents special axes data types.
  /// </summary>
  public enum AxisDataType
  {
#pragma warning disable 1591
    /// <summary>
    /// String is 0, the value of an unset AxisDataType.
    /// </summary>
    String,
    Numeric,
    DateTime
#pragma warning restore 1591
  }
}
