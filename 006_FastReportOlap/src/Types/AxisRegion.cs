namespace FastReport.Olap.Types
{

  /// <summary>
  /// Defines the cube axis locating on the report.
  /// </summary>
  public enum AxisRegion
  {
    /// <summary>
    /// The horizontal axis.
    /// </summary>
    Columns,
    /// <summary>
    /// The vertical axis.
    /// </summary>
    Rows
  }
}
