namespace FastReport.Olap.Styling
{
  /// <summary>
  /// Specifies the state of a cell.
  /// </summary>
  [System.Flags]
  public enum CellState
  {
#pragma warning disable 1591
    /// <summary>
    /// Bits combine, for example Focused | Total = 5. HasFlag(None) is always true.
    /// </summary>
    None = 0,
    Normal = None,
    Focused = 1,
    Selected = 2,
    Total = 4
#pragma warning restore 1591
  }
}
