namespace FastReport.Olap.Slice
{
  /// <summary>
  /// Handles the calculation filter event.
  /// </summary>
  /// <param name="sender">The event source.</param>
  /// <param name="e"><see cref="CalculateFilterEventArgs"/></param>
  public delegate void CalculateFilterEventHandler(object sender, CalculateFilterEventArgs e);
}
