namespace FastReport.Olap.Types
{
  /// <summary>
  /// Specifies the source of an alert.
  /// </summary>
  public enum AlertType
  {
#pragma warning disable 1591
    /// <summary>
    /// Cube is 0 and so the value of an unset AlertType.
    /// </summary>
    Cube,
    Filters,
    Slice
#pragma warning restore 1591
  }
}
