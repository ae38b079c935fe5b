using System.ComponentModel;
using FastReport.Olap.Cube;

namespace FastReport.Olap.Types
{
  /// <summary>
  /// Occurs when a <see cref="T:Olap.Types.CubeAlert"/> object throws the alert.
  /// </summary>
  /// <param name="sender">The source of the event.</param>
  /// <param name="e">The <see cref="FastReport.Olap.Types.CubeAlertEventArgs"/>
  /// instance containing the event data.</param>
  public delegate void CubeAlertEventHandler(Component sender, CubeAlertEventArgs e);
}
