using FastReport.Olap.Utils;

namespace FastReport.Olap.Slice
{
  /// <summary>
  /// Passes control to drawing object axis. Returns <b>True</b> if the graphical output<br/>
  /// should be prohibited and handled yourself.
  /// </summary>
  /// <param name="Sender">Slice, which raised the event.</param>
  /// <param name="ARec">Drawing object axis.</param>
  /// <returns><b>True</b> if the output of the frame that contains the graphical<br/>
  /// image is forbidden, and by some other means output is expected.</returns>
  public delegate bool SliceAxisDrawCellHandler(AxisContainer Sender, SliceDrawHeader ARec);
}
