namespace FastReport.Olap.Highlight
{
  /// <summary>
  /// Defines the axis position of data bars.
  /// </summary>
  public enum ContinuousHighlightBarAxisPosition
  {
    /// <summary>
    /// Axis position is defined according to the values, if the range contains
    /// positive and negative values, then the position will be in the middle of the cell.
    /// </summary>
    Auto,
    /// <summary>
    /// Axis position in the middle of a cell.
    /// </summary>
    Middle,
    /// <summary>
    /// Bars are drawn from the left end of the cell.
    /// </summary>
    None
  }
}
