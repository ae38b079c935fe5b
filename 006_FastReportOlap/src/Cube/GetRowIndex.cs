namespace FastReport.Olap.Cube
{
  /// <summary>
  /// Returns the index of a row.
  /// </summary>
  /// <param name="row">The row number.</param>
  /// <returns>The row index.</returns>
  public delegate int GetRowIndex(int row);
}
