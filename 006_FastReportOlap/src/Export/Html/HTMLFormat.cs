namespace FastReport.Olap.Export.Html
{

  /// <summary>
  /// Defines possible formats of data for export in HTML.
  /// </summary>
  public enum HTMLFormat
  {
    /// <summary>
    /// The data includes HTML tables.
    /// </summary>
    HTML, 
    /// <summary>
    /// Each data value is placed in the separate cell of a table. 
    /// </summary>
    Excel
  }
}
