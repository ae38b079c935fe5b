namespace FastReport.Olap.Slice
{
  /// <summary>
  /// Defines the aggregate function to be used to determine if a group condition is fullfiled.
  /// </summary>
  public enum HighlightAggregate
  {
    /// <summary>
    /// Count of items in each cell of data area.
    /// </summary>
    Count,
    /// <summary>
    /// Count of the distinct values of the cell items.
    /// </summary>
    CountDistinct,
    /// <summary>
    /// Sum of all values for each cell of data area.
    /// </summary>
    Sum,
    /// <summary>
    /// The smallest value of each cell.
    /// </summary>
    Min,
    /// <summary>
    /// The largest value of each cell.
    /// </summary>
    Max,
    /// <summary>
    /// Arithmetic mean of each cell.
    /// </summary>
    Avg,
    /// <summary>
    /// Standard deviation of each cell.
    /// </summary>
    StdDev
  }
  
  /// <summary>
  /// Defines the where to apply formatting.
  /// </summary>
  public enum HighlightApply
  {
    /// <summary>
    /// Highlighting applied to the data.
    /// </summary>
    Cells = 1,
    /// <summary>
    /// Highlighting applied to the total data.
    /// </summary>
    Totals = 2,
    /// <summary>
    /// Highlighting applied to the grand total data.
    /// </summary>
    GrandTotal = 4
  }
  
  /// <summary>
  /// Defines the scan direction of data to be used in conjunction with <b>FilterByScanDirection</b> property.
  /// </summary>
  public enum HighlightScanDirection
  {
    /// <summary>
    /// Automatically define the scan rules depending on
    /// <b>FilterBySubTotals</b>, <b>FilterByGrandTotal</b> and <b>FilterByLeadTotal</b>.
    /// </summary>
    Auto,
    /// <summary>
    /// Grid is scanned using rows of cells.
    /// </summary>
    Rows,
    /// <summary>
    /// Grid is scanned using columns of cells.
    /// </summary>
    Columns
  }
}
