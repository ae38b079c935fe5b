namespace FastReport.Olap.Slice
{
  /// <summary>
  /// Handles when the ChartsManager component needs charts.
  /// </summary>
  /// <param name="sender">The event source.</param>
  /// <param name="e">The <see cref="ChartsManagerNeedChartEventArgs"/> instance containing the event data.</param>
  public delegate void ChartsManagerNeedChartEventHandler(object sender,
    ChartsManagerNeedChartEventArgs e);
}
