using FastReport.Olap.Controls;
using FastReport.Olap.Slice;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Types
{
  /// <summary>
  /// Occurs after a drop down item is closed and the item shows the last value.
  /// </summary>
  /// <param name="sender">The event source.</param>
  /// <param name="e"><see cref="AfterCloseUpEventArgs"/></param>
  public delegate void AfterCloseUpEventHandler(object sender, AfterCloseUpEventArgs e);
}
