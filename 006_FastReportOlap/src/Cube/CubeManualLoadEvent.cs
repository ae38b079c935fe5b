namespace FastReport.Olap.Cube
{
  /// <summary>
  /// Handles the manual loading of the cube.
  /// </summary>
  /// <param name="sender">The event source.</param>
  /// <param name="e"><see cref="CubeManualLoadEventArgs"/></param>
  public delegate void CubeManualLoadEventHandler(object sender, CubeManualLoadEventArgs e);
}
