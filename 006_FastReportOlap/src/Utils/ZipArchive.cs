using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace FastReport.Olap.Utils
{
  /// <summary>
  /// A zip package built in memory for the ODF and OOXML exports: entries are kept in the order they were added and
  /// written to a stream at the end. The "mimetype" entry is stored uncompressed, as the OpenDocument packaging asks.
  /// </summary>
  public class ZipArchive
  {
    private readonly List<KeyValuePair<string, Stream>> entries = new List<KeyValuePair<string, Stream>>();

    /// <summary>Adds the content of the stream (from its start) as the entry name.</summary>
    public void AddStream(string name, Stream stream)
    {
      entries.Add(new KeyValuePair<string, Stream>(name, stream));
    }

    public void SaveToStream(Stream target)
    {
      using (System.IO.Compression.ZipArchive zip = new System.IO.Compression.ZipArchive(target, ZipArchiveMode.Create, true))
      {
        foreach (KeyValuePair<string, Stream> e in entries)
        {
          ZipArchiveEntry entry = zip.CreateEntry(e.Key, e.Key == "mimetype" ? CompressionLevel.NoCompression : CompressionLevel.Optimal);
          using (Stream s = entry.Open())
          {
            e.Value.Position = 0;
            e.Value.CopyTo(s);
          }
        }
      }
    }

    public void Clear()
    {
      foreach (KeyValuePair<string, Stream> e in entries)
        e.Value.Dispose();
      entries.Clear();
    }
  }
}
