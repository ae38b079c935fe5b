namespace FastReport.Olap.Slice
{
  /// <summary>
  /// Handles the event that occurs when a field container is about to change.
  /// </summary>
  /// <param name="sender">The event source.</param>
  /// <param name="e"><see cref="SliceFieldContainerChangeEventArgs"/></param>
  public delegate void SliceFieldContainerChangeEventHandler(object sender, SliceFieldContainerChangeEventArgs e);

  /// <summary>
  /// Handles the event that occurs when a field container has changed.
  /// </summary>
  /// <param name="sender">The event source.</param>
  /// <param name="e"><see cref="SliceFieldContainerChangedEventArgs"/></param>
  public delegate void SliceFieldContainerChangedEventHandler(object sender, SliceFieldContainerChangedEventArgs e);
}
