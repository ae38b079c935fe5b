namespace FastReport.Olap.Cube
{

  /// <summary>
  /// Describes source types that can be used for cube data sources.
  /// </summary>
  public enum SourceType
  {
    /// <summary>
    /// No data sources.
    /// </summary>
    Empty,
    /// <summary>
    /// Data source as objects: DataSet, Table, DataView or DbCommand.
    /// </summary>
    DataSource,
    /// <summary>
    /// Data source is a file in .xml, .dta, or .cub format.
    /// </summary>
    File,
    /// <summary>
    /// Data source is a stream.
    /// </summary>
    Stream,
    /// <summary>
    /// Data source is defined manually.
    /// </summary>
    Manual,
    DTDataSet
  }
}
