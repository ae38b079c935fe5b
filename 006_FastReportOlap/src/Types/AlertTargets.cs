namespace FastReport.Olap.Types
{

  /// <summary>
  /// Specifies the alert component to be notified.
  /// </summary>
  [System.Flags]
  public enum AlertTargets
  {
#pragma warning disable 1591
    /// <summary>
    /// All is 0 and not a bit, so HasFlag(All) is always true. For example, Cube | Grid = 9.
    /// </summary>
    All = 0,
    Cube = 1,
    Filters = 2,
    Slice = 4,
    Grid = 8
#pragma warning restore 1591
  }
}
