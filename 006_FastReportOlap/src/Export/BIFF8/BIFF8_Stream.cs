/*
 * Moves one stream's bytes between a compound document and a standalone StreamHelper buffer. The
 * constructor copies the bytes named by a DirectoryEntry out of the document into the buffer.
 * Write does the reverse: it allocates a new sector chain and stores the chain's first sector in
 * the entry's bOF. Both choose the storage by size: streams under minStreamSize live in short
 * sectors inside shortStreamContainer, and larger ones live in regular sectors reached through
 * SetCurentSector.
 */
using System.IO;

namespace FastReport.Olap.Export.BIFF8
{
  /// <summary>
  /// Class to manage a CompoundDocument stream outside of the XlsFile
  /// </summary>
  internal class BIFF8_Stream : StreamHelper
  {
    /// <summary>
    /// Entry that Write updates; its bOF is overwritten with the first sector allocated.
    /// </summary>
    internal DirectoryEntry streamDirEntry;
    internal CompoundDocumentHeader documentHeader;

    int ShortSectorSize { get { return documentHeader.ShortSectorSize; } }

    internal void Write()
    {
      this.Position = 0;
      int left = (int)Length;

      // Same threshold as the constructor, so the stream reads back from the same kind of sector
      // it was written to.
      if (left < this.documentHeader.minStreamSize)
      {
        this.streamDirEntry.bOF = (uint)this.documentHeader.AllocateShortSector();
        int sect = (int)this.streamDirEntry.bOF;
        while (left > 0)
        {
          // The last chunk may be partial: if ShortSectorSize were 64 and Length 150, the chunks
          // would be 64, 64 and 22, filling three short sectors.
          int ch = (left >= this.ShortSectorSize) ? this.ShortSectorSize : left;

          byte[] data = ReadBytes(this.documentHeader.ShortSectorSize);

          this.documentHeader.shortStreamContainer.Position = this.documentHeader.ShortSectorOffset(sect);
          this.documentHeader.shortStreamContainer.Write(data, 0, ch);

          left -= ch;
          // Stopping before allocating keeps the chain free of an unused trailing sector.
          if (left <= 0) break;

          // Passes the current sector so the new one is allocated after it.
          sect = this.documentHeader.AllocateShortSector(sect);
        }
      }
      else
      {
        this.streamDirEntry.bOF = (uint)this.documentHeader.AllocateSector();
        int sect = (int)this.streamDirEntry.bOF;
        while (left > 0)
        {
          this.documentHeader.SetCurentSector(sect);

          byte[] data = this.ReadBytes(this.documentHeader.SectorSize);

          this.documentHeader.Write(data, 0, this.documentHeader.SectorSize);

          left -= this.documentHeader.SectorSize;
          if (left <= 0) break;

          sect = this.documentHeader.AllocateSector(sect);
        }
      }
    }

    /// <summary>
    /// Reads the contents of the stream described by a directory entry.
    /// </summary>
    /// <param name="document_header">Compound document the stream belongs to.</param>
    /// <param name="entry">Directory entry of the stream.</param>
    /// <param name="useFile">Whether the stream data is held in a file.</param>
    public BIFF8_Stream(CompoundDocumentHeader document_header, DirectoryEntry entry, bool useFile = false)
      : base(useFile)
    {
      this.streamDirEntry = entry;
      this.documentHeader = document_header;

      int sect = (int)entry.bOF;
      int left = (int)entry.size;


      // The entry's size picks the sector kind, matching the choice Write makes.
      if (left < this.documentHeader.minStreamSize)
      {
        while (left > 0)
        {
          int ch = (left >= ShortSectorSize) ? ShortSectorSize : left;

          this.documentHeader.shortStreamContainer.Position = this.documentHeader.ShortSectorOffset(sect);
          byte[] data = this.documentHeader.shortStreamContainer.ReadBytes(ch);

          Write(data, 0, ch);

          sect = this.documentHeader.NextShortSector(sect);
          left -= ch;
        }
      }
      else
      {
        while (left > 0)
        {
          this.documentHeader.SetCurentSector(sect);

          if (left >= this.documentHeader.SectorSize)
          {
            byte[] data = this.documentHeader.ReadBytes(this.documentHeader.SectorSize);
            base.Write(data, 0, this.documentHeader.SectorSize);
            left -= this.documentHeader.SectorSize;
          }
          else
          {
            byte[] data = this.documentHeader.ReadBytes(left);
            base.Write(data, 0, left);
            
            // Subtracting a whole sector pushes left below zero, so the loop ends after this
            // partial last sector.
            left -= this.documentHeader.SectorSize;
          }

          sect = this.documentHeader.NextSector(sect);
        }
      }
      // Rewinds so callers read the copied data from its start.
      Position = 0;
    }
  }
}
