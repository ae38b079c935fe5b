using System;

namespace FastReport.Olap.Export
{
  /// <summary>
  /// Represents the method that will handle the <see cref="FastReport.Olap.Export.ExportBase.OnGetCubeRowCount"/> event.
  /// </summary>
  /// <param name="sender">A reference to the event sender.</param>
  /// <param name="args">An instance of the <see cref="FastReport.Olap.Export.ExportGetCubeRowCountEventArgs"/> passed by the event sender.</param>
  public delegate void ExportGetCubeRowCountEventHandler(object sender, ExportGetCubeRowCountEventArgs args);

  /// <summary>
  /// Contains arguments of the <see cref="FastReport.Olap.Export.ExportBase.OnGetCubeRowCount"/> event.
  /// </summary>
  public class ExportGetCubeRowCountEventArgs : EventArgs
  {
    private int rowCount;

    #region Public Properties
    /// <summary>
    /// Gets or sets the rows count returned from the event handler.
    /// </summary>
    public int RowCount
    {
      // Starts as the cube's source record count. The value left here by the handler is the count
      // the export uses.
      get { return rowCount; }
      set { rowCount = value; }
    }
    #endregion

    #region Constructors
    /// <summary>
    /// Creates a new instance of the ExportGetCubeRowCountEventArgs class.
    /// </summary>
    /// <param name="rowCount">Rows count retrieved from the cube.</param>
    public ExportGetCubeRowCountEventArgs(int rowCount)
    {
      // The cube's count is passed in so a handler can keep it or adjust it.
      this.rowCount = rowCount;
    }
    #endregion
  }
}
