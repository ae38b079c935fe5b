using System.ComponentModel;

namespace FastReport.Olap.Types
{
  /// <summary>
  /// Occurs when a component throws the alert.
  /// </summary>
  /// <param name="sender">The source of the event.</param>
  /// <param name="e">The <see cref="AlertEventArgs"/> instance containing the event data.</param>
  public delegate void AlertEventHandler(Component sender, AlertEventArgs e);
}
