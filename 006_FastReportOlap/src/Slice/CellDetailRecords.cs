namespace FastReport.Olap.Slice
{

  /// <summary>
  /// Describes the indexes array of the cube holder that contains values for the total.
  /// </summary>
  public struct CellDetailRecords
  {
    /// <summary>
    /// Number of items in the Records array.
    /// </summary>
    public int Count;			
    /// <summary>
    /// The indexes array of the cube holder containing values for the cell.
    /// </summary>
    public int[] Records;		
  }
}
