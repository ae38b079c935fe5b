using FastReport.Olap.Types;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Slice
{
  /// <summary>
  /// Describes the axis item.
  /// </summary>
  public struct SliceDrawHeader
  {
    /// <summary>
    /// Cell properties, see <see cref="PropertyOfCellAxis"/>.
    /// </summary>
    public PropertyOfCellAxis CellProperties;
    /// <summary>
    /// The position of the beginning of the column.
    /// </summary>
    public int Cell;
    /// <summary>
    /// Axis level.
    /// </summary>
    public int Level;
    /// <summary>
    /// Measure index.
    /// </summary>
    public int MeasureIndex;
    /// <summary>
    /// Index of a level total.
    /// </summary>
    public int TotalIndex;
    /// <summary>
    /// The depth of nesting tree node.
    /// </summary>
    public int NodeLevel;
    /// <summary>
    /// The node index.
    /// </summary>
    public int NodeIndex;
    /// <summary>
    /// Positioning item.
    /// </summary>
    public CellRect TreeRect;
    /// <summary>
    /// Item text.
    /// </summary>
    public string Text;
    /// <summary>
    /// Text alignment.
    /// </summary>
    public Alignment Alignment;
    /// <summary>
    /// Value index.
    /// </summary>
    public int ValueIndex;
  }
}
