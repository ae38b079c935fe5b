namespace FastReport.Olap.Export
{
  /// <summary>
  /// Enumerates data cube markings.
  /// </summary>
  public enum ExportTitle
  {
    /// <summary>
    /// The first (report) header.
    /// </summary>
    ReportHeader,
    /// <summary>
    /// Worksheet title.
    /// </summary>
    Worksheet,
    /// <summary>
    /// Data cube headers.
    /// </summary>
    DataHeader
  }
}
