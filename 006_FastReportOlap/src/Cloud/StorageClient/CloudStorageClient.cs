using System.Collections.Generic;
using System.IO;
using FastReport.Olap.Cube;
using FastReport.Olap.Export;
using FastReport.Olap.Slice;
using FastReport.Olap.Types;

namespace FastReport.Olap.Cloud.StorageClient
{
  /// <summary>
  /// Abstract class with common methods for useful remote file content access.
  /// </summary>
  public abstract class CloudStorageClient
  {
    /// <summary>
    /// Base name for the saved file; PrepareToSave appends the extension.
    /// </summary>
    private string filename;
    private bool isUserAuthorized;
    private CloudProxySettings proxySettings;

    #region Protected Properties

    protected string Filename
    {
      get{ return filename; } 
      set{ filename = value; }
    }

    public bool IsUserAuthorized
    {
      get { return isUserAuthorized; }
      set { isUserAuthorized = value; }
    }

    /// <summary>
    /// The Proxy Settings to be used in web Requests
    /// </summary>
    public CloudProxySettings ProxySettings
    {
      get { return proxySettings; }
      set { proxySettings = value; }
    }

    #endregion

    #region Constructors

    /// <summary>
    /// Instantiates default values
    /// </summary>
    public CloudStorageClient()
    {
      this.filename = "";
      this.isUserAuthorized = false;
      this.proxySettings = null;
    }

    #endregion

    #region Protected Methods

    /// <summary>
    /// With an export, the export writes the data and supplies the extension. Without one, a cube
    /// takes precedence over a slice. If all are null, the stream stays empty.
    /// </summary>
    protected MemoryStream PrepareToSave(Cube.Cube cube, Slice.Slice slice, ExportBase export)
    {
      MemoryStream ms = new MemoryStream();

      string ext = "";
      if (export != null)
      {
        filename = cube != null ? "Cube" : "Slice";
        export.Cube = cube;
        export.Slice = slice;
        // Forced off because the result goes to remote storage, not to a local file.
        export.OpenAfterExport = false;
        // Multiple-file exports write nothing here, so the stream stays empty, yet the extension
        // is still appended.
        if (!export.HasMultipleFiles)
        {
          export.Export(ms);
        }
        // The extension is the text from the last '.' of FileFilter, so "*.xls" gives ".xls". A
        // filter without '.' makes Substring throw.
        ext = export.FileFilter.Substring(export.FileFilter.LastIndexOf('.'));
      }
      else
      {
        if (cube != null)
        {
          filename = "Cube";
          if (export == null)
          {
            ext = ".mdc";
          }
          cube.Save(ms, true, null);
        }
        else if (slice != null)
        {
          filename = "Slice";
          if (export == null)
          {
            ext = ".mds";
          }
          slice.Save(ms, SliceSaveExtras.None);
        }
      }
      this.filename += ext;
      // Rewound so SaveMemoryStream reads from the start.
      ms.Position = 0;
      return ms;
    }

    /// <summary>
    /// Copies the whole content of a stream into a new memory stream.
    /// </summary>
    /// <param name="stream">Stream to copy.</param>
    protected MemoryStream CreateMemoryStream(Stream stream)
    {
      // Save stream position
      long pos = stream.Position;
      // Rewind document
      stream.Position = 0;
      
      // write file to memory
      byte[] data = new byte[1];
      List<byte> bytes = new List<byte>();

      int len = 0;
      // Copies from offset 0 whatever the caller's position was; the stream must be seekable.
      // Reading stops when Read returns 0.
      do
      {
        len = stream.Read(data, 0, 1);
        if (len != 0)
          bytes.Add(data[0]);

      } while (len != 0);

      // Restore pos
      stream.Position = pos;

      return new MemoryStream(bytes.ToArray()){ Position = 0 };
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// The stream is disposed once SaveMemoryStream returns, so implementations must not keep it.
    /// </summary>
    public void SaveCube(Cube.Cube cube, ExportBase export)
    {
      using (MemoryStream ms = PrepareToSave(cube, null, export))
      {
        SaveMemoryStream(ms);
      }
    }

    public void SaveSlice(Slice.Slice slice, ExportBase export)
    {
      using (MemoryStream ms = PrepareToSave(null, slice, export))
      {
        SaveMemoryStream(ms);
      }
    }

    /// <summary>
    /// SaveStream
    /// </summary>
    /// <param name="stream"></param>
    public void SaveStream(Stream stream, string filename)
    {
      // Used exactly as given; no extension is appended on this path.
      Filename = filename;
      using (MemoryStream ms = CreateMemoryStream(stream))
      {
        SaveMemoryStream(ms);
      }
    }

    #endregion

    #region For Implementation

    /// <summary>
    /// Saves the prepared memory stream to the storage.
    /// </summary>
    protected abstract void SaveMemoryStream(MemoryStream ms);

    #endregion
  }
}
