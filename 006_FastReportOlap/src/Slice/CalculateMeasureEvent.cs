using FastReport.Olap.Cube;

namespace FastReport.Olap.Slice
{
  /// <summary>
  /// Handles the calculation measure event.
  /// </summary>
  /// <param name="sender">The event source.</param>
  /// <param name="e"><see cref="CalculateMeasureEventArgs"/></param>
  public delegate void CalculateMeasureEventHandler(object sender, CalculateMeasureEventArgs e);
}
