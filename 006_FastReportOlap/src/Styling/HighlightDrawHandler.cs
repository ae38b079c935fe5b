using System.Drawing;

namespace FastReport.Olap.Styling
{
  /// <summary>
  /// Draws the highlighting of a cell.
  /// </summary>
  /// <param name="g">The graphics to draw on.</param>
  /// <param name="r">The cell bounds.</param>
  /// <param name="canDrawImage">Whether the image may be drawn.</param>
  /// <param name="canDrawText">Whether the text may be drawn.</param>
  /// <param name="data">Additional data.</param>
  public delegate void HighlightDrawHandler(Graphics g, Rectangle r, ref bool canDrawImage, ref bool canDrawText, object data);
}
