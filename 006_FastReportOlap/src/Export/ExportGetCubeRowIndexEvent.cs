using System;

namespace FastReport.Olap.Export
{
  /// <summary>
  /// Represents the method that will handle the <see cref="FastReport.Olap.Export.ExportBase.OnGetCubeRowIndex"/> event.
  /// </summary>
  /// <param name="sender">A reference to the event sender.</param>
  /// <param name="args">An instance of the <see cref="FastReport.Olap.Export.ExportGetCubeRowIndexEventArgs"/> passed by the event sender.</param>
  public delegate void ExportGetCubeRowIndexEventHandler(object sender, ExportGetCubeRowIndexEventArgs args);

  /// <summary>
  /// Contains arguments of the <see cref="FastReport.Olap.Export.ExportBase.OnGetCubeRowIndex"/> event.
  /// </summary>
  public class ExportGetCubeRowIndexEventArgs : EventArgs
  {
    private int rowIndex;

    #region Public Properties
    /// <summary>
    /// Gets or sets the row index returned from the event handler.
    /// </summary>
    public int RowIndex
    {
      // Starts as the requested row. The handler can replace it with another index, which the
      // export then reads.
      get { return rowIndex; }
      set { rowIndex = value; }
    }
    #endregion

    #region Constructors
    /// <summary>
    /// Creates a new instance of the ExportGetCubeRowIndexEventArgs class.
    /// </summary>
    /// <param name="rowIndex">Row index retrieved from the cube.</param>
    public ExportGetCubeRowIndexEventArgs(int rowIndex)
    {
      // The requested index is passed in so that an unhandled event leaves it unchanged.
      this.rowIndex = rowIndex;
    }
    #endregion
  }
}
