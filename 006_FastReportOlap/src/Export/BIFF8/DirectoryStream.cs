using System.Collections;

namespace FastReport.Olap.Export.BIFF8
{
  /// <summary>
  /// Custom class which extends ArrayList. Responsible for holding all directory entries.
  /// </summary>
  internal class DirectoryStream : ArrayList
  {
    /// <summary>
    /// Set once by the constructor; sector positioning and the short-stream container both come
    /// from this header.
    /// </summary>
    private CompoundDocumentHeader documentHeader;

    // Overload the default index retrieved with a cast
    internal new DirectoryEntry this[int index]
    {
      get { return base[index] as DirectoryEntry; }
    }


    /// <summary>
    /// Resets (set's everything to null class instance) the DirectoryStream
    /// </summary>
    internal void Reset()
    {
      for (int i = 0; i < this.Count; i++)
      {
        base[i] = null;
      }

      this.Clear();
    }

    /// <summary>
    /// Reads the contents of a DIRECTORYSTREAM.
    /// </summary>
    /// <param name="Dir">Sector ID for the Root Directory.</param>
    /// <param name="file">Stream to read the directory entries from.</param>
    internal void Read(int Dir, StreamHelper file)
    {
      do
      {
        documentHeader.SetCurentSector(Dir);

        // Each directory entry is 128 bytes, so one sector holds SectorSize / 128 entries; for
        // example, 512-byte sectors hold 4.
        for (int i = 0; i < (documentHeader.SectorSize / 128); i++)
        {
          DirectoryEntry entry = new DirectoryEntry();
          entry.Read(file);
          this.Add(entry);
        }

        Dir = documentHeader.NextSector(Dir);

      } while (Dir != -2);
    }

    internal void Write(int Dir, StreamHelper file)
    {
      int j = 0;
      this.documentHeader.SetCurentSector(Dir);

      // Writes exactly one sector's worth of entries, padding slots past Count with empty entries
      // so the sector is filled.
      for (int i = 0; i < (this.documentHeader.SectorSize / 128); i++)
      {
        DirectoryEntry de;
        if (j < Count)
          de = this[j];
        else
          de = new DirectoryEntry();
        de.Write(file);
        j++;
      }
    }

    /// <summary>
    /// Class constructor.
    /// </summary>
    public DirectoryStream(CompoundDocumentHeader header)
      : base()
    {
      this.documentHeader = header;
    }

    /// <summary>
    /// Creates and adds a new Stream object Directory Entry
    /// </summary>
    /// <param name="FileName">Name of the Directory Entry</param>
    /// <param name="stream">Stream to put in the directory entry</param>
    /// <param name="left">Left child directory ID</param>
    /// <param name="right">Right child directory ID</param>
    internal DirectoryEntry Add(string FileName, BIFF8_Stream stream, int left, int right)
    {
      // Reuses the stream's own entry object, so the start sector BIFF8_Stream.Write later sets in
      // bOF lands in this same entry.
      DirectoryEntry tmp_entry = stream.streamDirEntry;

      tmp_entry.entry_name = FileName;
      tmp_entry.type = DirectoryEntry.DirEntryType.UseStream;
      tmp_entry.size = (uint)stream.Length;
      tmp_entry.leftChildDirID = left;
      tmp_entry.rightChildDirID = right;
      // Colour 1 marks the node black in the directory's red-black tree.
      tmp_entry.colour = 0x0001;
      stream.Position = 0;
      stream.streamDirEntry = tmp_entry;
      this.Add(tmp_entry);

      return tmp_entry;
    }

    /// <summary>
    /// Adds a self-referring entry to the directory stream.
    /// </summary>
    internal DirectoryEntry Add(string FileName)
    {
      BIFF8_Container container = this.documentHeader.shortStreamContainer;

      DirectoryEntry tmp_entry = new DirectoryEntry();
      tmp_entry.entry_name = FileName;
      tmp_entry.type = DirectoryEntry.DirEntryType.RootStorage;
      tmp_entry.size = (uint)container.Length;
      // The short-stream container is written here, so every short stream must already be in it
      // before the root entry is added.
      tmp_entry.bOF = (uint)this.documentHeader.WriteShortStreamContainer();
      tmp_entry.rootDirID = 3;
      tmp_entry.colour = 0x0001;

      this.Add(tmp_entry);

      return tmp_entry;
    }
  }
}
