namespace FastReport.Olap.Cube
{
  /// <summary>
  /// Handles when the SlicesManager component needs <see cref="P:FastReport.Olap.QuickSlice.Slices"/>.
  /// </summary>
  /// <param name="sender">The event source.</param>
  /// <param name="e"><see cref="FastReport.Olap.Cube.SlicesManagerNeedSliceEventArgs"/></param>
  public delegate void SlicesManagerNeedSliceEventHandler(object sender, SlicesManagerNeedSliceEventArgs e);
}
