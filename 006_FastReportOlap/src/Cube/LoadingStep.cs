namespace FastReport.Olap.Cube
{

  /// <summary>
  /// Represents steps of data cube loading.
  /// </summary>
  public enum LoadingStep
  {
    /// <summary>
    /// The cube is empty.
    /// </summary>
    Empty,
    None = Empty,
    /// <summary>
    /// Only the cube fields and their properties have been loaded.
    /// </summary>
    CreatingFields,
    /// <summary>
    /// The cube unique values have been loaded.
    /// </summary>
    CreatingUniqueValues,
    /// <summary>
    /// The cube holder has been loaded.
    /// </summary>
    CreatingHolder,
    /// <summary>
    /// The frequency array of the cube has been loaded.
    /// </summary>
    LoadingData,
    /// <summary>
    /// The cube is sorted.
    /// </summary>
    SortingValues,
    /// <summary>
    /// The cube has been completely loaded.
    /// </summary>
    Loaded
  }
}
