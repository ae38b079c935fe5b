namespace FastReport.Olap.Slice
{
  /// <summary>
  /// Describes a location and size of a node in the axis tree in cells.
  /// </summary>
  public struct CellRect
  {
    /// <summary>
    /// The level of the node location in the tree.
    /// </summary>
    public int Level;
    /// <summary>
    /// The node size in the tree levels.
    /// </summary>
    public int SizeLevel;
    /// <summary>
    /// The node location by the coordinates of the axis levels.
    /// </summary>
    public int Cell;
    /// <summary>
    /// The node size in cells.
    /// </summary>
    public int SizeCell;
  }
}
