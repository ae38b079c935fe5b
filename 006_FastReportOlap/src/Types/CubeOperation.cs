namespace FastReport.Olap.Types
{

  /// <summary>
  /// Specifies operations of the cube being in progress.
  /// </summary>
  public enum CubeOperation
  {
    /// <summary>
    /// No operations.
    /// </summary>
    None,
    /// <summary>
    /// Data fetching is in progress.
    /// </summary>
    FetchingData,
    /// <summary>
    /// Cube is being exported.
    /// </summary>
    Exporting
  }
}
