namespace FastReport.Olap.Cube
{

  /// <summary>
  /// Specifies state of cube.
  /// </summary>
  public enum State
  {
    /// <summary>
    /// The cube is not active, it is not loaded.
    /// </summary>
    NotActive,
    /// <summary>
    /// The data is loaded.
    /// </summary>
    LoadingData,
    /// <summary>
    /// Data values are being added to a data cube. (The cube is active).
    /// </summary>
    AppendingData,
    /// <summary>
    /// The data is being added, the data cube is active.
    /// </summary>
    Active
  }
}
