using System;
using FastReport.Olap.Cube;

namespace FastReport.Olap.Export
{
  /// <summary>
  /// Represents the method that will handle the <see cref="FastReport.Olap.Export.ExportBase.OnGetCubeColumns"/> event.
  /// </summary>
  /// <param name="sender">A reference to the event sender.</param>
  /// <param name="args">An instance of the <see cref="FastReport.Olap.Export.ExportGetCubeColumnsEventArgs"/> passed by the event sender.</param>
  public delegate void ExportGetCubeColumnsEventHandler(object sender, ExportGetCubeColumnsEventArgs args);

  /// <summary>
  /// Contains arguments of the <see cref="FastReport.Olap.Export.ExportBase.OnGetCubeColumns"/> event.
  /// </summary>
  public class ExportGetCubeColumnsEventArgs : EventArgs
  {
    private CubeDataColumns cubeDataColumns;

    #region Public Properties
    /// <summary>
    /// Gets columns captions from the existing cube.
    /// </summary>
    public CubeDataColumns CubeDataColumns
    {
      // This is the exporter's own instance, not a copy. A handler must fill it, because the
      // exporter skips its own column update while a handler is attached.
      get { return cubeDataColumns; } 
    }
    #endregion

    #region Constructors
    /// <summary>
    /// Creates a new instance of the ExportGetCubeColumnsEventArgs class.
    /// </summary>
    /// <param name="cubeDataColumns">CubeDataColumns instance. Returns the columns captions from the existing cube.</param>
    public ExportGetCubeColumnsEventArgs(CubeDataColumns cubeDataColumns)
    {
      // The exporter passes its cached collection, so changes made by the handler persist across
      // calls.
      this.cubeDataColumns = cubeDataColumns;
    }
    #endregion
  }
}
