namespace FastReport.Olap.Export
{
  /// <summary>
  /// Occurs once during export to determine how many columns should be in the cube.
  /// </summary>
  /// <param name="sender">The event source.</param>
  /// <param name="e"><see cref="ExportGetCubeColumnsEventArgs"/></param>
  public delegate void ExportGetCubeColumnsEventHandler(object sender, ExportGetCubeColumnsEventArgs e);

  /// <summary>
  /// Occurs once during export to determine how many rows should be in the cube.
  /// </summary>
  /// <param name="sender">The event source.</param>
  /// <param name="e"><see cref="ExportGetCubeRowCountEventArgs"/></param>
  public delegate void ExportGetCubeRowCountEventHandler(object sender, ExportGetCubeRowCountEventArgs e);

  /// <summary>
  /// Occurs when a data cube row index is requested.
  /// </summary>
  /// <param name="sender">The event source.</param>
  /// <param name="e"><see cref="ExportGetCubeRowIndexEventArgs"/></param>
  public delegate void ExportGetCubeRowIndexEventHandler(object sender, ExportGetCubeRowIndexEventArgs e);

  /// <summary>
  /// Occurs when the title is requested during export.
  /// </summary>
  /// <param name="sender">The event source.</param>
  /// <param name="e"><see cref="ExportGetTitleEventArgs"/></param>
  public delegate void ExportGetTitleEventHandler(object sender, ExportGetTitleEventArgs e);
}
