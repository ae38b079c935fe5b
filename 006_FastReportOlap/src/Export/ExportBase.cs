using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using System.ComponentModel;
using FastReport.Olap.Utils;
using FastReport.Olap.Types;
using FastReport.Olap.Cube;
using FastReport.Olap.Slice;
using FastReport.Olap.Styling;
using FastReport.Olap.Forms;

namespace FastReport.Olap.Export
{
  /// <summary>
  /// Serves as a base for creating the cube export component.
  /// </summary>
  [ToolboxItem(false)]
  public class ExportBase : Component
  {
    #region Private Fields
    private string fileName = "";
    private System.IO.Stream stream;
    private bool openAfter;
    private bool allowOpenAfter = true;
    private bool allowSaveSettings;
    private bool showProgress;
    private int exportTickCount;
    private bool hasMultipleFiles;
    /// <summary>
    /// Nothing here clears this list, so repeated exports keep appending names.
    /// </summary>
    private List<string> generatedFiles = new List<string>();
    private CubeDataColumns cubeDataColumns = new CubeDataColumns();
    private FastReport.Olap.Cube.Cube cube;
    private FastReport.Olap.Slice.Slice slice;
    private GridStyles styles = new GridStyles();
    #endregion // Private Fields

    #region Public Properties
    /// <summary>
    /// Gets the export file filter.
    /// </summary>
    public string FileFilter
    {
      get { return GetFileFilter(); }
    }

    /// <summary>
    /// Gets or sets a value indicating whether to open the exported file with associated program.
    /// </summary>
    public bool OpenAfterExport
    {
      get { return openAfter; }
      set { openAfter = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether to allow open the exported file by Open After checkbox in export dialog.
    /// </summary>
    public bool AllowOpenAfter
    {
      get { return allowOpenAfter; }
      set { allowOpenAfter = value; } 
    }

    /// <summary>
    /// Gets or sets a value indicating whether to show the progress window while exporting.
    /// </summary>
    public bool ShowProgress
    {
      get { return showProgress; }
      set { showProgress = value; }
    }

    /// <summary>
    /// Gets the list of generated files.
    /// </summary>
    public List<String> GeneratedFiles
    {
      get { return generatedFiles; }
    }

    /// <summary>
    /// Gets or sets a value indicating that the exporting algorithm will generate multiple
    /// files.
    /// </summary>
    public bool HasMultipleFiles
    {
      get { return hasMultipleFiles; }
      set { hasMultipleFiles = value; }
    }

    /// <summary>
    /// Gets exporting stream.
    /// </summary>
    protected Stream Stream
    {
      get { return stream; }
    }

    /// <summary>
    /// Gets the file name being exported.
    /// </summary>
    protected string FileName
    {
      get { return fileName; }
    }

    internal bool AllowSaveSettings
    {
      get { return allowSaveSettings; }
      set { allowSaveSettings = value; }
    }

    /// <summary>
    /// Gets or sets the cube to export.
    /// </summary>
    [Browsable(false)]
    public FastReport.Olap.Cube.Cube Cube
    {
      get { return cube; }
      set 
      { 
        cube = value;
        // Drops the cached columns so the next DoGetCubeCols rebuilds them for the new cube.
        cubeDataColumns.Clear();
      }
    }

     /// <summary>
    /// Gets or sets the cube slice to export. Use this property when need to export the selected slice.
    /// </summary>
    [Browsable(false)]
    public FastReport.Olap.Slice.Slice Slice
    {
      get { return slice; }
      set 
      { 
        slice = value;
        // Setting a slice also sets the cube from it, and a null slice clears the cube. Setting
        // Cube afterwards does not change the slice.
        this.Cube = (this.slice != null) ? this.Slice.Cube : null;
      }
    }


    /// <summary>
    /// Gets or sets the styles to use when export. 
    /// </summary>
    public GridStyles Styles
    {
      get { return styles; }
      // Values are copied into the existing instance. The reference returned by the getter never
      // changes.
      set { styles.Assign(value); }
    }
    #endregion // Public Properties

    #region Private Methods
    private void OpenFile()
    {
      try
      {
        Process run = new Process();
        run.EnableRaisingEvents = false;
        run.StartInfo.FileName = fileName;
        // In .NET 6 this defaults to false. It is needed so a document opens with its associated
        // program.
        run.StartInfo.UseShellExecute = true;
        // Any failure to open the file is ignored, so the export still counts as done.
        run.Start();
      }
      catch
      {
      }
    }
    #endregion // Private Methods

    #region Protected Methods
    /// <summary>
    /// When implemented in a derived class, gets the file filter that will be used for the Save File dialog
    /// in the <see cref="ExportBase.Export"/> methods.
    /// </summary>
    /// <returns>The file filter string.</returns>
    protected virtual string GetFileFilter()
    {
      // Derived exports must return a "description|*.ext" filter. Export() and GetFileExtension
      // depend on that form.
      return "";
    }

    /// <summary>
    /// Returns caption of the worksheet.
    /// </summary>
    /// <returns>The worksheet caption.</returns>
    protected string GetTitle(ExportTitle title)
    {
      // The worksheet and data header titles read cube.Caption, so a cube must be set. An empty
      // caption falls back to fixed text.
      string s = "";
      switch (title)
      {
        case ExportTitle.ReportHeader:
          s = "FastCube Export";
          break;
        case ExportTitle.Worksheet:
          s = cube.Caption;
          if (s == "")
            s = "Cube data";
          break;
        case ExportTitle.DataHeader:
          s = cube.Caption;
          if (s == "")
            s = "Report Data";
          break;
      }

      if (OnGetTitle != null)
      {
        ExportGetTitleEventArgs e = new ExportGetTitleEventArgs(title, s);
        OnGetTitle(this, e);
        // The handler's text always replaces the default.
        s = e.Title;
      }
      return s;
    }

    internal CubeDataColumns DoGetCubeCols()
    {
      // With a handler attached, Update is never called, so the handler must fill the columns
      // itself.
      if (OnGetCubeColumns != null)
      {
        ExportGetCubeColumnsEventArgs e = new ExportGetCubeColumnsEventArgs(cubeDataColumns);
        OnGetCubeColumns(this, e);
      }
      else
      {
        if (cube != null)
          cubeDataColumns.Update(cube);
      }
      return cubeDataColumns;
    }

    internal int DoGetCubeRowCount()
    {
      // Needs a cube. The source count is computed even when a handler replaces it.
      int rowCount = cube.GetSourceRecordsCount();
      if (OnGetCubeRowCount != null)
      {
        ExportGetCubeRowCountEventArgs e = new ExportGetCubeRowCountEventArgs(rowCount);
        OnGetCubeRowCount(this, e);
        rowCount = e.RowCount;
      }
      return rowCount;
    }

    internal int DoGetCubeRowAtIndex(int row)
    {
      int rowIndex = row;
      if (OnGetCubeRowIndex != null)
      {
        ExportGetCubeRowIndexEventArgs e = new ExportGetCubeRowIndexEventArgs(rowIndex);
        OnGetCubeRowIndex(this, e);
        rowIndex = e.RowIndex;
      }
      return rowIndex;
    }

    internal void DoProgress(string message, int progress, int total)
    {
      if (ShowProgress)
      {
        Config.CubeSettings.OnProgress(cube, message, progress, total);
      }
    }

    /// <summary>
    /// Called before exporting.
    /// </summary>
    protected virtual void Start()
    {
    }

    /// <summary>
    /// Called when do export. Override this method to make your export.
    /// </summary>
    protected virtual void Run()
    {
    }

    /// <summary>
    /// Called when export is finished.
    /// </summary>
    protected virtual void Finish()
    {
    }
    #endregion // Protected Methods

    #region Public Methods
    /// <summary>
    /// Exports to the specified file.
    /// </summary>
    /// <param name="fileName">The file name.</param>
    public void Export(string fileName)
    {
      // Stored before the stream opens so that Export(Stream) records it in GeneratedFiles and
      // OpenFile knows what to open.
      this.fileName = fileName;
      // FileMode.Create truncates an existing file. The using block closes the file once the
      // export returns or throws.
      try
      {
        using (FileStream file = new FileStream(fileName, FileMode.Create))
          Export(file);
      }
      finally
      {
        this.fileName = "";
      }
    }

    /// <summary>
    /// Exports to the specified stream.
    /// </summary>
    /// <param name="stream">The stream to write the exported data in.</param>
    public void Export(Stream stream)
    {
      this.stream = stream;
      exportTickCount = Environment.TickCount;
      if (!string.IsNullOrEmpty(fileName))
        GeneratedFiles.Add(fileName);
      // Start runs before the cube is marked as exporting and outside the try, so Finish does not
      // run if Start throws.
      Start();
      cube.SetOperation(CubeOperation.Exporting);
      if (ShowProgress)
      {
        Config.CubeSettings.OnStartProgress(cube);
      }
      try
      {
        Run();
      }
      finally
      {
        // Finish runs even when Run throws. The exception still reaches the caller after this
        // block.
        Finish();
        if (ShowProgress)
        {
          Config.CubeSettings.OnProgress(cube, string.Empty);
        }
        if (ShowProgress)
        {
          Config.CubeSettings.OnFinishProgress(cube);
        }
        // Resets the cube's operation state set before Run, whether or not the export succeeded.
        cube.SetOperation(CubeOperation.None);
        // Elapsed milliseconds. Unchecked int subtraction stays correct across one TickCount wrap.
        exportTickCount = Environment.TickCount - exportTickCount;
        if (openAfter && AllowOpenAfter && stream != null && !string.IsNullOrEmpty(fileName))
        {
          // Closed before opening so the associated program sees the fully written file. The outer
          // using disposing it again has no further effect.
          stream.Close();
          OpenFile();
        }
      }
    }
    
    internal string GetFileExtension()
    {
      string filter = FileFilter;
      // Takes everything from the last dot, so "Text files|*.txt" gives ".txt". A filter without a
      // dot throws.
      return filter.Substring(filter.LastIndexOf('.'));
    }
    #endregion // Public Methods

    #region Public Events
    /// <summary>
    /// Occurs when applying the extended settings such as source columns.
    /// </summary>
    public event ExportGetCubeColumnsEventHandler OnGetCubeColumns;

    /// <summary>
    /// Occurs when retrieving the row count.
    /// </summary>
    public event ExportGetCubeRowCountEventHandler OnGetCubeRowCount;

    /// <summary>
    /// Occurs when applying the row index for not evaluated row index.
    /// </summary>
    public event ExportGetCubeRowIndexEventHandler OnGetCubeRowIndex;

    /// <summary>
    /// Occurs when retrieving the title text.
    /// </summary>
    public event ExportGetTitleEventHandler OnGetTitle;    
    #endregion    
    
    #region Public Methods
    /// <summary>
    /// Override this method to create a dialog (form) that will be shown when calling the
    /// <see cref="ExportBase.ShowDialog"/> method. The Ok button in dialog should has the
    /// "DialogResult = DialogResult.OK" statement.
    /// </summary>
    /// <returns>Instance of the export dialog, i.e. inherited from the <b>BaseExportForm</b>
    /// class.</returns>
    protected virtual BaseExportForm CreateDialog()
    {
      return new BaseExportForm();
    }

    /// <summary>
    /// Override this method to apply changes made in export dialog.
    /// </summary>
    /// <param name="dialog">Export dialog.</param>
    protected virtual void ApplyDialog(BaseExportForm dialog)
    {
    }

    /// <summary>
    /// Shows the export dialog.
    /// </summary>
    /// <returns>Returns true if Ok button was pressed, otherwise false.</returns>
    public virtual bool ShowDialog()
    {
      using (BaseExportForm dialog = CreateDialog())
      {
        dialog.AdjustHeight();
        // ApplyDialog runs only when the dialog returns OK.
        bool result = dialog.ShowDialog() == DialogResult.OK;
        if (result)
          ApplyDialog(dialog);
        return result;
      }
    }

    /// <summary>
    /// Exports cube. Shows export dialog that allows to choose the output file name
    /// and export filter.
    /// </summary>
    /// <returns>Returns true if the file was exported successfully.</returns>
    public bool Export()
    {
      if (ShowDialog())
      {
        // Repeats the save dialog each time the user chooses to save to another file after an I/O
        // error.
        while (true)
        {
          string filter;
          using (SaveFileDialog saveDialog = new SaveFileDialog())
          {
            saveDialog.Filter = FileFilter;
            // The second filter segment is the file pattern, so "Text files|*.txt" gives "*.txt".
            // A filter without '|' throws here.
            filter = saveDialog.Filter.Split('|')[1];
            saveDialog.DefaultExt = Path.GetExtension(filter);
            // DefaultExt drops its leading dot, so this gives "cube.txt".
            saveDialog.FileName = "cube." + saveDialog.DefaultExt;

            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
              // Lets the closed save dialog repaint away before a possibly long export.
              Application.DoEvents();

              // Only I/O errors are offered a retry. Other exceptions reach the caller.
              try
              {
                Export(saveDialog.FileName);
                return true;
              }
              catch (IOException e)
              {
                if (MessageBox.Show(e.Message + "\r\n\r\n" + Res.Get("Messages,SaveToAnotherFile"),
                  Res.Get("Messages,Error"), MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                  return false;
              }
            }
            else
              return false;
          }
        }
      }
      return false;
    }
    #endregion // Public Methods
  }
}
