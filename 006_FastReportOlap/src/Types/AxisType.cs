namespace FastReport.Olap.Types
{

  /// <summary>
  /// Defines types of a slice axis.
  /// </summary>
  /// <remarks>
  /// Defines types of a slice axis (<see cref="P:Olap.Core.PivotSlice.Axis.AxisType"/>).
  /// </remarks>
  public enum AxisType
  {
    /// <summary>
    /// Axis data are displayed in a text table.
    /// </summary>
    Standard,
    /// <summary>
    /// Axis data are displayed in an interactive tree. 
    /// </summary>
    Tree
  }
}
