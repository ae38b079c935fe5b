namespace FastReport.Olap.Slice
{
  /// <summary>
  /// Defines a position in the additional index array for totals.
  /// </summary>
  public struct CellDetailInfoPosition
  {
    /// <summary>
    /// Number of items.
    /// </summary>
    public int Count;
    /// <summary>
    /// Start index in the additional index array for totals.
    /// </summary>
    public int Start;
  }
}
