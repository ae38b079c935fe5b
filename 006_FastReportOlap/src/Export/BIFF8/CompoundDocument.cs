using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace FastReport.Olap.Export.BIFF8
{
  /// <summary>
  /// A seekable little-endian stream (in memory, or in a temporary file when useFile is set)
  /// with the typed reads and writes the compound document and the BIFF8 records use.
  /// </summary>
  internal class StreamHelper : Stream
  {
    private Stream inner;

    public StreamHelper(bool useFile)
    {
      inner = useFile
        ? new FileStream(Path.GetTempFileName(), FileMode.Create, FileAccess.ReadWrite, FileShare.None, 4096, FileOptions.DeleteOnClose)
        : (Stream)new MemoryStream();
    }

    public override bool CanRead { get { return true; } }
    public override bool CanSeek { get { return true; } }
    public override bool CanWrite { get { return true; } }
    public override long Length { get { return inner.Length; } }
    public override long Position { get { return inner.Position; } set { inner.Position = value; } }
    public override void Flush() { inner.Flush(); }
    public override int Read(byte[] buffer, int offset, int count) { return inner.Read(buffer, offset, count); }
    public override long Seek(long offset, SeekOrigin origin) { return inner.Seek(offset, origin); }
    public override void SetLength(long value) { inner.SetLength(value); }
    public override void Write(byte[] buffer, int offset, int count) { inner.Write(buffer, offset, count); }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
        inner.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>Reads count bytes; past the end the rest of the array stays zero.</summary>
    internal byte[] ReadBytes(int count)
    {
      byte[] data = new byte[count];
      int done = 0, n;
      while (done < count && (n = inner.Read(data, done, count - done)) > 0)
        done += n;
      return data;
    }

    internal ushort ReadUshort() { return BitConverter.ToUInt16(ReadBytes(2), 0); }
    internal uint ReadUint() { return BitConverter.ToUInt32(ReadBytes(4), 0); }
    internal int ReadInt() { return BitConverter.ToInt32(ReadBytes(4), 0); }
    internal double ReadDouble() { return BitConverter.ToDouble(ReadBytes(8), 0); }
    internal void SkipBytes(int count) { inner.Position += count; }

    /// <summary>Reads a BIFF8 unicode string: its length (a byte when byteLength, else a word), flags, characters.</summary>
    internal string ReadUnicodeString(bool byteLength)
    {
      int len = byteLength ? ReadByte() : ReadUshort();
      int flags = ReadByte();
      return (flags & 1) != 0 ? Encoding.Unicode.GetString(ReadBytes(len * 2)) : Encoding.GetEncoding(1252).GetString(ReadBytes(len));
    }

    internal void WriteBytes(byte[] data) { inner.Write(data, 0, data.Length); }
    internal void WriteUshort(ushort value) { WriteBytes(BitConverter.GetBytes(value)); }
    internal void WriteUint(uint value) { WriteBytes(BitConverter.GetBytes(value)); }
    internal void WriteInt(int value) { WriteBytes(BitConverter.GetBytes(value)); }
    internal void WriteDouble(double value) { WriteBytes(BitConverter.GetBytes(value)); }

    internal void WriteUints(uint[] values)
    {
      foreach (uint v in values)
        WriteUint(v);
    }

    /// <summary>Writes the values from index start on.</summary>
    internal void WriteInts(int[] values, int start)
    {
      for (int i = start; i < values.Length; i++)
        WriteInt(values[i]);
    }

    /// <summary>Writes a BIFF8 unicode string (UTF-16): its length (a byte when byteLength, else a word), flags, characters.</summary>
    internal void WriteUnicodeString(string s, bool byteLength)
    {
      if (byteLength)
        WriteByte((byte)s.Length);
      else
        WriteUshort((ushort)s.Length);
      WriteByte(1);
      WriteBytes(Encoding.Unicode.GetBytes(s));
    }
  }

  /// <summary>
  /// The compound document (OLE2, version 3: 512-byte sectors, 64-byte short sectors) as a whole file:
  /// sector n lies at 512 * (n + 1), after the header. Streams take sectors from the allocation table (FAT),
  /// streams under minStreamSize take short sectors of the short-stream container (SSAT).
  /// </summary>
  internal class CompoundDocumentHeader : StreamHelper
  {
    private const int FreeSect = -1, EndOfChain = -2, FatSect = -3;
    private List<int> fat = new List<int>();
    private List<int> ssat = new List<int>();

    internal BIFF8_Container shortStreamContainer = new BIFF8_Container();
    internal int SectorSize = 512;
    internal int ShortSectorSize = 64;
    internal int minStreamSize = 4096;
    /// <summary>First sector of the directory.</summary>
    internal int dir;

    public CompoundDocumentHeader()
      : base(false)
    {
      Reset();
    }

    /// <summary>Empties the document and takes the directory's sector.</summary>
    internal void Reset()
    {
      fat.Clear();
      ssat.Clear();
      shortStreamContainer.SetLength(0);
      SetLength(0);
      dir = AllocateSector();
    }

    internal void SetCurentSector(int sector)
    {
      Position = SectorSize * (sector + 1);
    }

    internal int NextSector(int sector) { return fat[sector]; }
    internal int NextShortSector(int sector) { return ssat[sector]; }
    internal int ShortSectorOffset(int sector) { return sector * ShortSectorSize; }

    internal int AllocateSector()
    {
      fat.Add(EndOfChain);
      return fat.Count - 1;
    }

    /// <summary>Takes a sector and chains it after previous.</summary>
    internal int AllocateSector(int previous)
    {
      int sector = AllocateSector();
      fat[previous] = sector;
      return sector;
    }

    internal int AllocateShortSector()
    {
      ssat.Add(EndOfChain);
      return ssat.Count - 1;
    }

    internal int AllocateShortSector(int previous)
    {
      int sector = AllocateShortSector();
      ssat[previous] = sector;
      return sector;
    }

    /// <summary>Writes the data into a new chain of sectors; returns its first sector (end of chain when empty).</summary>
    private int WriteChain(Stream data)
    {
      if (data.Length == 0)
        return EndOfChain;
      data.Position = 0;
      int first = AllocateSector(), sector = first;
      byte[] buffer = new byte[SectorSize];
      while (true)
      {
        Array.Clear(buffer, 0, buffer.Length);
        data.Read(buffer, 0, SectorSize);
        SetCurentSector(sector);
        Write(buffer, 0, SectorSize);
        if (data.Position >= data.Length)
          return first;
        sector = AllocateSector(sector);
      }
    }

    /// <summary>Writes the short-stream container (the root entry's stream); returns its first sector.</summary>
    internal int WriteShortStreamContainer()
    {
      long len = shortStreamContainer.Length;
      if (len % ShortSectorSize != 0)
        shortStreamContainer.SetLength(len + ShortSectorSize - len % ShortSectorSize);
      return WriteChain(shortStreamContainer);
    }

    private static MemoryStream Table(List<int> table, int count)
    {
      MemoryStream ms = new MemoryStream();
      for (int i = 0; i < count; i++)
      {
        byte[] b = BitConverter.GetBytes(i < table.Count ? table[i] : FreeSect);
        ms.Write(b, 0, 4);
      }
      return ms;
    }

    /// <summary>Writes the short-sector table, the sector table and the header.</summary>
    internal void Write()
    {
      int perSector = SectorSize / 4;
      int ssatStart = EndOfChain, ssatSectors = 0;
      if (ssat.Count > 0)
      {
        ssatSectors = (ssat.Count + perSector - 1) / perSector;
        ssatStart = WriteChain(Table(ssat, ssatSectors * perSector));
      }

      // the table also lists its own sectors
      int fatSectors = 0;
      while (fat.Count + fatSectors > fatSectors * perSector)
        fatSectors++;
      if (fatSectors > 109)
        throw new NotSupportedException("The document needs more than 109 allocation-table sectors.");
      int[] fatList = new int[fatSectors];
      for (int i = 0; i < fatSectors; i++)
      {
        fatList[i] = AllocateSector();
        fat[fatList[i]] = FatSect;
      }
      MemoryStream table = Table(fat, fatSectors * perSector);
      table.Position = 0;
      foreach (int sector in fatList)
      {
        SetCurentSector(sector);
        Write(table.ToArray(), (int)table.Position, SectorSize);
        table.Position += SectorSize;
      }

      Position = 0;
      WriteBytes(new byte[] { 0xD0, 0xCF, 0x11, 0xE0, 0xA1, 0xB1, 0x1A, 0xE1 });
      WriteBytes(new byte[16]);                   // class id
      WriteUshort(0x003E);                        // minor version
      WriteUshort(0x0003);                        // major version
      WriteUshort(0xFFFE);                        // byte order
      WriteUshort(9);                             // sector size 2^9
      WriteUshort(6);                             // short sector size 2^6
      WriteBytes(new byte[10]);                   // reserved, directory sectors (0 in version 3)
      WriteInt(fatSectors);
      WriteInt(dir);
      WriteInt(0);                                // transaction
      WriteInt(minStreamSize);
      WriteInt(ssatStart);
      WriteInt(ssatSectors);
      WriteInt(EndOfChain);                       // no extra allocation-table list
      WriteInt(0);
      for (int i = 0; i < 109; i++)
        WriteInt(i < fatSectors ? fatList[i] : FreeSect);
    }

    /// <summary>Copies the whole document to the stream.</summary>
    internal void FinalWriteToStream(Stream stream)
    {
      Position = 0;
      CopyTo(stream);
    }
  }

  /// <summary>
  /// One 128-byte entry of the compound document's directory.
  /// </summary>
  internal class DirectoryEntry
  {
    internal enum DirEntryType : byte { Empty = 0, UserStorage = 1, UseStream = 2, LockBytes = 3, Property = 4, RootStorage = 5 }

    internal string entry_name = "";
    internal DirEntryType type = DirEntryType.Empty;
    internal byte colour;
    internal int leftChildDirID = -1;
    internal int rightChildDirID = -1;
    internal int rootDirID = -1;
    internal uint bOF;
    internal uint size;

    public DirectoryEntry()
    {
    }

    public DirectoryEntry(string name, DirEntryType type)
    {
      entry_name = name;
      this.type = type;
    }

    internal void Read(StreamHelper file)
    {
      byte[] name = file.ReadBytes(64);
      int nameLength = file.ReadUshort();
      entry_name = nameLength > 2 ? Encoding.Unicode.GetString(name, 0, nameLength - 2) : "";
      type = (DirEntryType)file.ReadByte();
      colour = (byte)file.ReadByte();
      leftChildDirID = file.ReadInt();
      rightChildDirID = file.ReadInt();
      rootDirID = file.ReadInt();
      file.SkipBytes(16 + 4 + 16);                // class id, state, times
      bOF = file.ReadUint();
      size = file.ReadUint();
      file.SkipBytes(4);
    }

    internal void Write(StreamHelper file)
    {
      byte[] name = new byte[64];
      int nameLength = 0;
      if (!string.IsNullOrEmpty(entry_name))
      {
        byte[] chars = Encoding.Unicode.GetBytes(entry_name);
        Array.Copy(chars, name, Math.Min(chars.Length, 62));
        nameLength = Math.Min(chars.Length, 62) + 2;
      }
      file.WriteBytes(name);
      file.WriteUshort((ushort)nameLength);
      file.WriteByte((byte)type);
      file.WriteByte(colour);
      file.WriteInt(leftChildDirID);
      file.WriteInt(rightChildDirID);
      file.WriteInt(rootDirID);
      file.WriteBytes(new byte[16 + 4 + 16]);     // class id, state, times
      file.WriteUint(type == DirEntryType.Empty ? 0 : bOF);
      file.WriteUint(size);
      file.WriteUint(0);
    }
  }
}
