using System;

namespace FastReport.Olap.Export
{
  /// <summary>
  /// Represents the method that will handle the <see cref="FastReport.Olap.Export.ExportBase.OnGetTitle"/> event.
  /// </summary>
  /// <param name="sender">A reference to the event sender.</param>
  /// <param name="args">An instance of the <see cref="FastReport.Olap.Export.ExportGetTitleEventArgs"/> passed by the event sender.</param>
  public delegate void ExportGetTitleEventHandler(object sender, ExportGetTitleEventArgs args);

  /// <summary>
  /// Contains arguments of the <see cref="FastReport.Olap.Export.ExportBase.OnGetTitle"/> event.
  /// </summary>
  public class ExportGetTitleEventArgs : EventArgs
  {
    private ExportTitle exportTitle;
    private string title;

    #region Public Properties
    /// <summary>
    /// Gets the export title type.
    /// </summary>
    public ExportTitle ExportTitle
    {
      // Read-only, so the handler knows which title is being asked for.
      get { return exportTitle; }
    }

    /// <summary>
    /// Gets or sets the title name.
    /// </summary>
    public string Title
    {
      get { return title; }
      // Starts as the default text. The value left here, even null or empty, becomes the title.
      set { title = value; }
    }
    #endregion

    #region Constructors
    /// <summary>
    /// Creates a new instance of the ExportGetTitleEventArgs class.
    /// </summary>
    /// <param name="exportTitle">The export title type.</param>
    /// <param name="title">Defines the title text.</param>
    public ExportGetTitleEventArgs(ExportTitle exportTitle, string title)
    {
      this.exportTitle = exportTitle;
      this.title = title;
    }
    #endregion
  }
}
