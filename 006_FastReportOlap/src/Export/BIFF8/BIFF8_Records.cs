/*
 * Models the records of a BIFF8 workbook stream: fonts, number formats, XF cell formats, styles,
 * the shared string table, column and row info, cell values and worksheets. Each Read method
 * starts at a record body, without the id and length. Each Write method writes its own id and body
 * length and then the body. A BIFF8_Sheet groups its rows and cells into RowBlock objects of 32
 * rows each and keeps merged areas, column info and page settings, writing them in sheet order and
 * ending with EOF. Write_Globals must run before the sheet's Write so that Write can go back and
 * fill the BOUNDSHEET offset with the position where the sheet's BOF starts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using FastReport.Olap.Styling;

namespace FastReport.Olap.Export.BIFF8
{
  /// <summary>The grid style (index into <see cref="GridStyles"/>) each kind of exported cell takes.</summary>
  internal static class CellStyles
  {
    /// <summary>
    /// Each constant is an index into GridStyles; Header and LeftHeader map to the same one, so
    /// both kinds of header cell are styled alike.
    /// </summary>
    public const int Title = GridStyles.gsHeaderArea;
    public const int Header = GridStyles.gsHeaderCell;
    public const int LeftHeader = GridStyles.gsHeaderCell;
    public const int LeftMeasure = GridStyles.gsMeasure;
    public const int Number = GridStyles.gsDataCell;
    public const int Total = GridStyles.gsDataCellTotal;
  }

  /// <summary>Ids of the BIFF8 records written here.</summary>
  internal enum BIFF8_Record_ID : ushort
  {
    /// <summary>
    /// Each value is the two-byte id written at the start of a record, ahead of the two-byte body
    /// length.
    /// </summary>
    FONT = 0x0031, FORMAT = 0x041E, WINDOW1 = 0x003D, XF = 0x00E0, STYLE = 0x0293, BOUNDSHEET = 0x0085, SST = 0x00FC, CONTINUE = 0x003C,
    DIMENSIONS = 0x0200, ROW = 0x0208, COLINFO = 0x007D, LABELSST = 0x00FD, NUMBER = 0x0203, RK = 0x027E, BLANK = 0x0201,
    MULBLANK = 0x00BE, WINDOW2 = 0x023E, MERGEDCELLS = 0x00E5, PAGESETUP = 0x00A1, MSODRAWINGGROUP = 0x00EB, EOF = 0x000A
  }

  /// <summary>
  /// Holds one FONT record; the Font constructor converts a System.Drawing font, and Read and Write
  /// carry the fields in the record's field order.
  /// </summary>
  internal class BIFF8_Font
  {
    private string name;
    private ushort height;      // twips
    private ushort options;     // 2 italic, 8 struck out
    internal ushort ColourIdx = 0x7FFF;
    private ushort weight;
    private byte underline;

    public BIFF8_Font(string name, int height, int weight)
    {
      this.name = name;
      this.height = (ushort)height;
      this.weight = (ushort)weight;
    }

    /// <summary>
    /// Height becomes twips as points times 20, rounded, so a 10 pt font gives 200 and an 11.5 pt
    /// font gives 230. Bold maps to weight 700 and anything else to 400.
    /// </summary>
    public BIFF8_Font(Font font)
      : this(font.Name, (int)Math.Round(font.SizeInPoints * 20), font.Bold ? 700 : 400)
    {
      // Italic and strikeout are bits 2 and 8 of options, and any underline style sets underline
      // to 1.
      if (font.Italic) options |= 2;
      if (font.Strikeout) options |= 8;
      if (font.Underline) underline = 1;
    }

    /// <summary>
    /// Reads the body in the order Write puts it out; escapement, family, charset and the reserved
    /// byte are dropped, so a font that has been read writes them back as zero with charset 1.
    /// </summary>
    internal void Read(StreamHelper s)
    {
      height = s.ReadUshort();
      options = s.ReadUshort();
      ColourIdx = s.ReadUshort();
      weight = s.ReadUshort();
      s.ReadUshort();           // escapement
      underline = (byte)s.ReadByte();
      s.SkipBytes(3);           // family, charset, reserved
      name = s.ReadUnicodeString(true);
    }

    internal void Write(StreamHelper s)
    {
      s.WriteUshort((ushort)BIFF8_Record_ID.FONT);
      // The length assumes two bytes per character of the name on top of the 16 fixed bytes.
      s.WriteUshort((ushort)(16 + name.Length * 2));
      s.WriteUshort(height);
      s.WriteUshort(options);
      s.WriteUshort(ColourIdx);
      s.WriteUshort(weight);
      s.WriteUshort(0);
      s.WriteByte(underline);
      s.WriteByte(0);
      s.WriteByte(1);           // default charset
      s.WriteByte(0);
      s.WriteUnicodeString(name, true);
    }
  }

  /// <summary>
  /// One FORMAT record that binds a number-format string to the index that XF records refer to
  /// through formatIndex.
  /// </summary>
  internal class BIFF8_Format
  {
    internal ushort index;
    internal string format;

    public BIFF8_Format(ushort index, string format)
    {
      this.index = index;
      this.format = format;
    }

    internal void Write(StreamHelper s)
    {
      s.WriteUshort((ushort)BIFF8_Record_ID.FORMAT);
      // The length counts the index and string header as 5 bytes plus two bytes per character.
      s.WriteUshort((ushort)(5 + format.Length * 2));
      s.WriteUshort(index);
      s.WriteUnicodeString(format, false);
    }
  }

  /// <summary>The fields of an XF record.</summary>
  internal class BIFF8_ExtenedFormatData
  {
    [Flags] internal enum Protection : ushort { None = 0, CellLocked = 1, FormulaHidden = 2, Style = 4 }
    /// <summary>
    /// Bits for the attribute groups an XF sets itself; Write keeps only the low six bits, so FF
    /// ends up written the same as All.
    /// </summary>
    [Flags] internal enum UsedFlags : byte { None = 0, Format = 1, Font = 2, Align = 4, Border = 8, Pattern = 16, Protect = 32, All = 63, FF = 0xFF }
    internal enum HorizontalAlign : byte { General = 0, Left = 1, Centered = 2, Right = 3 }
    internal enum LineStyle : byte { None = 0, Thin = 1 }
    internal enum PatternStyle : byte { None = 0, Solid = 1 }

    /// <summary>
    /// One border edge: a line style and a colour index, of which Write keeps seven bits.
    /// </summary>
    internal struct Line
    {
      internal LineStyle style;
      internal ushort colour;

      public Line(LineStyle style, ushort colour)
      {
        this.style = style;
        this.colour = colour;
      }
    }

    internal ushort font;
    internal ushort formatIndex;
    internal Protection prot;
    internal ushort parent = 0xFFF;
    internal HorizontalAlign hAlign;
    internal byte vAlign = 2;   // bottom
    internal UsedFlags usedAttrs;
    internal Line left, right, top, bottom;
    internal PatternStyle pattern;
    internal ushort patternFgColor = 64;
    internal ushort patternBgColor = 65;
  }

  /// <summary>
  /// Wraps the XF data and packs it into, or unpacks it from, the 20-byte XF body.
  /// </summary>
  internal class BIFF8_ExtenedFormat
  {
    // built-in number formats
    internal const ushort fmtGeneral = 0;
    /// <summary>
    /// Built-in number-format indices usable as data.formatIndex.
    /// </summary>
    internal const ushort fmtInteger = 1;
    internal const ushort fmtThSep = 4;
    internal const ushort fmtPercentFixed = 10;
    internal const ushort fmtDate = 14;
    internal const ushort fmtCurrency = 7;

    internal BIFF8_ExtenedFormatData data = new BIFF8_ExtenedFormatData();

    /// <summary>
    /// Unpacks the bit fields that Write packs. For example, a protection word of 0xFFF1 gives prot
    /// CellLocked and parent 0xFFF, and an align byte of 0x21 gives hAlign Left and vAlign 2.
    /// </summary>
    internal void Read(StreamHelper s)
    {
      data.font = s.ReadUshort();
      data.formatIndex = s.ReadUshort();
      ushort prot = s.ReadUshort();
      data.prot = (BIFF8_ExtenedFormatData.Protection)(prot & 7);
      data.parent = (ushort)(prot >> 4);
      byte align = (byte)s.ReadByte();
      data.hAlign = (BIFF8_ExtenedFormatData.HorizontalAlign)(align & 7);
      data.vAlign = (byte)((align >> 4) & 7);
      // Rotation byte; Write writes it as 0 and it is not kept.
      s.ReadByte();
      // The used-attribute flags sit in the top six bits of this word.
      data.usedAttrs = (BIFF8_ExtenedFormatData.UsedFlags)(s.ReadUshort() >> 10);
      // The first word holds four 4-bit line styles (left, right, top, bottom) plus the left and
      // right colours at bits 16 and 23. The second word holds the top and bottom colours at bits
      // 0 and 7 and the pattern from bit 26. The last ushort holds the pattern foreground and
      // background colours, seven bits each.
      uint b1 = s.ReadUint();
      uint b2 = s.ReadUint();
      ushort p = s.ReadUshort();
      data.left = new BIFF8_ExtenedFormatData.Line((BIFF8_ExtenedFormatData.LineStyle)(b1 & 15), (ushort)((b1 >> 16) & 127));
      data.right = new BIFF8_ExtenedFormatData.Line((BIFF8_ExtenedFormatData.LineStyle)((b1 >> 4) & 15), (ushort)((b1 >> 23) & 127));
      data.top = new BIFF8_ExtenedFormatData.Line((BIFF8_ExtenedFormatData.LineStyle)((b1 >> 8) & 15), (ushort)(b2 & 127));
      data.bottom = new BIFF8_ExtenedFormatData.Line((BIFF8_ExtenedFormatData.LineStyle)((b1 >> 12) & 15), (ushort)((b2 >> 7) & 127));
      data.pattern = (BIFF8_ExtenedFormatData.PatternStyle)(b2 >> 26);
      data.patternFgColor = (ushort)(p & 127);
      data.patternBgColor = (ushort)((p >> 7) & 127);
    }

    internal void Write(StreamHelper s)
    {
      s.WriteUshort((ushort)BIFF8_Record_ID.XF);
      s.WriteUshort(20);
      s.WriteUshort(data.font);
      s.WriteUshort(data.formatIndex);
      // parent is shifted above the protection bits; the default 0xFFF fills the upper twelve
      // bits.
      s.WriteUshort((ushort)((ushort)data.prot | (data.parent << 4)));
      s.WriteByte((byte)((byte)data.hAlign | (data.vAlign << 4)));
      s.WriteByte(0);           // rotation
      // Only six flag bits exist, and they go to bits 10 to 15.
      s.WriteUshort((ushort)(((byte)data.usedAttrs & 63) << 10));
      s.WriteUint((uint)((uint)data.left.style | ((uint)data.right.style << 4) | ((uint)data.top.style << 8) | ((uint)data.bottom.style << 12)
        | ((uint)(data.left.colour & 127) << 16) | ((uint)(data.right.colour & 127) << 23)));
      // Each colour is masked to seven bits so a larger index cannot spill into the next field.
      s.WriteUint((uint)((data.top.colour & 127) | ((data.bottom.colour & 127) << 7) | ((uint)data.pattern << 26)));
      s.WriteUshort((ushort)((data.patternFgColor & 127) | ((data.patternBgColor & 127) << 7)));
    }
  }

  /// <summary>A STYLE record: the built-in "Normal" style of an XF.</summary>
  internal class BIFF8_Style
  {
    private ushort xf;
    private byte builtIn;
    private byte level = 0xFF;

    public BIFF8_Style()
    {
    }

    public BIFF8_Style(ushort xf)
    {
      this.xf = xf;
    }

    /// <summary>
    /// Read keeps the XF word as stored, top bit included, and Write ORs that bit in again, so a
    /// round trip leaves the word unchanged.
    /// </summary>
    internal void Read(StreamHelper s)
    {
      xf = s.ReadUshort();
      builtIn = (byte)s.ReadByte();
      level = (byte)s.ReadByte();
    }

    internal void Write(StreamHelper s)
    {
      s.WriteUshort((ushort)BIFF8_Record_ID.STYLE);
      s.WriteUshort(4);
      // The top bit marks the style as built-in, so the XF index itself has to stay below 0x8000.
      s.WriteUshort((ushort)(xf | 0x8000));
      s.WriteByte(builtIn);
      s.WriteByte(level);
    }
  }

  /// <summary>The shared string table: each distinct string once; cells hold its index.</summary>
  internal class BIFF8_SharedStringTable
  {
    /// <summary>
    /// List position is the string's index; the dictionary maps each string back to that position.
    /// </summary>
    private List<string> strings = new List<string>();
    private Dictionary<string, uint> index = new Dictionary<string, uint>();
    /// <summary>
    /// Counts every Add call, duplicates included, and is written first in the SST body.
    /// </summary>
    private uint total;
    /// <summary>
    /// Largest body, in bytes, that Write puts into one SST or CONTINUE record.
    /// </summary>
    private const int MaxRecord = 8224;

    /// <summary>
    /// Null is stored as the empty string. Every call adds to total, but a string already present
    /// returns its first index: adding "a", "b", "a" returns 0, 1, 0, leaves total at 3 and keeps
    /// two strings.
    /// </summary>
    internal uint Add(string s)
    {
      s = s ?? "";
      total++;
      uint i;
      if (!index.TryGetValue(s, out i))
      {
        i = (uint)strings.Count;
        strings.Add(s);
        index[s] = i;
      }
      return i;
    }

    /// <summary>Reads the strings of one SST record; returns the bytes read.</summary>
    internal int Read(StreamHelper s, int length)
    {
      // end marks the end of the record. The loop stops once fewer than 3 bytes remain, so no
      // entry is started without room for its header. Position is set to end afterwards, however
      // much was consumed.
      long end = s.Position + length;
      total = s.ReadUint();
      uint count = s.ReadUint();
      for (uint n = 0; n < count && s.Position + 3 <= end; n++)
      {
        int cch = s.ReadUshort();
        int flags = s.ReadByte();
        // Flag bit 8 announces a run count and bit 4 an extension size; that data, four bytes per
        // run plus ext bytes, follows the characters and is skipped.
        int runs = (flags & 8) != 0 ? s.ReadUshort() : 0;
        int ext = (flags & 4) != 0 ? s.ReadInt() : 0;
        // Flag bit 1 means two-byte characters; otherwise each character is one byte, decoded as
        // code page 1252.
        byte[] chars = s.ReadBytes((flags & 1) != 0 ? cch * 2 : cch);
        string str = (flags & 1) != 0 ? System.Text.Encoding.Unicode.GetString(chars) : System.Text.Encoding.GetEncoding(1252).GetString(chars);
        s.SkipBytes(runs * 4 + ext);
        // A string read twice maps to its later index in the dictionary, while both copies stay in
        // the list.
        index[str] = (uint)strings.Count;
        strings.Add(str);
      }
      s.Position = end;
      return length;
    }

    /// <summary>Writes SST with CONTINUE records where the strings pass a record's size.</summary>
    internal void Write(StreamHelper s)
    {
      // Each string is written as a two-byte character count, a flags byte of 1 and its UTF-16
      // bytes. When the next string would pass MaxRecord, the body so far is closed and that
      // string starts the next record, so no string is split between records.
      List<byte[]> records = new List<byte[]>();
      System.IO.MemoryStream rec = new System.IO.MemoryStream();
      // The body opens with total, which counts every Add call, and then the count of distinct
      // strings.
      rec.Write(BitConverter.GetBytes(total), 0, 4);
      rec.Write(BitConverter.GetBytes((uint)strings.Count), 0, 4);
      foreach (string str in strings)
      {
        // Strings longer than 8000 characters are cut to their first 8000.
        byte[] chars = System.Text.Encoding.Unicode.GetBytes(str.Length > 8000 ? str.Substring(0, 8000) : str);
        if (rec.Length + 3 + chars.Length > MaxRecord)
        {
          records.Add(rec.ToArray());
          rec = new System.IO.MemoryStream();
        }
        rec.Write(BitConverter.GetBytes((ushort)(chars.Length / 2)), 0, 2);
        rec.WriteByte(1);
        rec.Write(chars, 0, chars.Length);
      }
      records.Add(rec.ToArray());
      for (int i = 0; i < records.Count; i++)
      {
        // The first body goes out as SST and every later one as CONTINUE, each with its own
        // length.
        s.WriteUshort((ushort)(i == 0 ? BIFF8_Record_ID.SST : BIFF8_Record_ID.CONTINUE));
        s.WriteUshort((ushort)records[i].Length);
        s.WriteBytes(records[i]);
      }
    }
  }

  /// <summary>The drawing group of the workbook's pictures, kept as read.</summary>
  internal class BIFF8_MSODrawingGroup
  {
    /// <summary>
    /// Body bytes kept exactly as read and written back with their length under the MSODRAWINGGROUP
    /// id; Write relies on Read having filled them.
    /// </summary>
    private byte[] data;

    internal int Read(StreamHelper s, int length)
    {
      data = s.ReadBytes(length);
      return length;
    }

    internal void Write(StreamHelper s)
    {
      s.WriteUshort((ushort)BIFF8_Record_ID.MSODRAWINGGROUP);
      s.WriteUshort((ushort)data.Length);
      s.WriteBytes(data);
    }
  }

  /// <summary>A sheet's picture (MSODRAWING) and its object record, kept as read.</summary>
  internal class BIFF8_ExcelDrawing
  {
    /// <summary>
    /// The sheet's MSODRAWING body and the body of its object record, stored as raw bytes.
    /// </summary>
    private byte[] drawing;
    private byte[] graphicsObject;

    internal void Read(StreamHelper s, uint length) { drawing = s.ReadBytes((int)length); }
    internal void Read_GraphicsObject(StreamHelper s, uint length) { graphicsObject = s.ReadBytes((int)length); }
  }

  /// <summary>
  /// One COLINFO record for the columns first to last; the constructor that takes a column sets
  /// both ends to it.
  /// </summary>
  internal class BIFF8_Colinfo
  {
    private ushort first, last, width, xf, options;

    public BIFF8_Colinfo()
    {
    }

    /// <summary>Width in 1/256 of a character.</summary>
    public BIFF8_Colinfo(ushort col, ushort width, ushort xf)
    {
      first = last = col;
      this.width = width;
      this.xf = xf;
    }

    internal void Read(StreamHelper s)
    {
      first = s.ReadUshort();
      last = s.ReadUshort();
      width = s.ReadUshort();
      xf = s.ReadUshort();
      options = s.ReadUshort();
      // The trailing reserved ushort is read and dropped; Write puts 0 there.
      s.ReadUshort();
    }

    internal void Write(StreamHelper s)
    {
      s.WriteUshort((ushort)BIFF8_Record_ID.COLINFO);
      s.WriteUshort(12);
      s.WriteUshort(first);
      s.WriteUshort(last);
      s.WriteUshort(width);
      s.WriteUshort(xf);
      s.WriteUshort(options);
      s.WriteUshort(0);
    }
  }

  /// <summary>
  /// A ROW record: the row number, the column span of its cells and the row height.
  /// </summary>
  internal class BIFF8_Row
  {
    internal ushort row;
    internal ushort firstCol;
    internal ushort lastCol;    // last column + 1
    internal ushort height = 255;
    internal uint flags = 0x100;

    internal void Read(StreamHelper s)
    {
      row = s.ReadUshort();
      firstCol = s.ReadUshort();
      lastCol = s.ReadUshort();
      height = s.ReadUshort();
      // The four bytes between height and flags are dropped here and written as zero.
      s.ReadUint();
      flags = s.ReadUint();
    }

    internal void Write(StreamHelper s)
    {
      s.WriteUshort((ushort)BIFF8_Record_ID.ROW);
      s.WriteUshort(16);
      s.WriteUshort(row);
      s.WriteUshort(firstCol);
      s.WriteUshort(lastCol);
      s.WriteUshort(height);
      s.WriteUint(0);
      s.WriteUint(flags);
    }
  }

  /// <summary>A cell record: row, column, XF, then its value.</summary>
  internal abstract class BIFF8_CellData
  {
    /// <summary>
    /// Every cell record starts with these three ushorts; derived classes add the value after them.
    /// </summary>
    internal ushort row, col, xf;

    protected BIFF8_CellData()
    {
    }

    protected BIFF8_CellData(ushort row, ushort col, ushort xf)
    {
      this.row = row;
      this.col = col;
      this.xf = xf;
    }

    /// <summary>Last column the record covers.</summary>
    internal virtual ushort LastCol { get { return col; } }

    /// <summary>
    /// Fills the common head and then lets the derived class read its value; BIFF8_MulBlank
    /// overrides this because its head has no xf.
    /// </summary>
    internal virtual void Read(StreamHelper s)
    {
      row = s.ReadUshort();
      col = s.ReadUshort();
      xf = s.ReadUshort();
      ReadValue(s);
    }

    protected abstract void ReadValue(StreamHelper s);
    internal abstract void Write(StreamHelper s);

    /// <summary>
    /// valueSize is the byte count of the value alone. The body length adds the six bytes of row,
    /// column and xf, so a LABELSST body is 10 bytes and a NUMBER body is 14.
    /// </summary>
    protected void WriteHead(StreamHelper s, BIFF8_Record_ID id, int valueSize)
    {
      s.WriteUshort((ushort)id);
      s.WriteUshort((ushort)(6 + valueSize));
      s.WriteUshort(row);
      s.WriteUshort(col);
      s.WriteUshort(xf);
    }
  }

  /// <summary>
  /// A text cell whose sst is the index that BIFF8_SharedStringTable.Add returned for its string.
  /// </summary>
  internal class BIFF8_LabelSST : BIFF8_CellData
  {
    internal uint sst;

    public BIFF8_LabelSST() { }
    public BIFF8_LabelSST(ushort row, ushort col, ushort xf, uint sst) : base(row, col, xf) { this.sst = sst; }
    protected override void ReadValue(StreamHelper s) { sst = s.ReadUint(); }
    internal override void Write(StreamHelper s) { WriteHead(s, BIFF8_Record_ID.LABELSST, 4); s.WriteUint(sst); }
  }

  /// <summary>
  /// A number cell that is always written as an 8-byte NUMBER record.
  /// </summary>
  internal class BIFF8_FloatNumber : BIFF8_CellData
  {
    internal double value;

    public BIFF8_FloatNumber() { }
    public BIFF8_FloatNumber(ushort row, ushort col, ushort xf, double value) : base(row, col, xf) { this.value = value; }
    protected override void ReadValue(StreamHelper s) { value = s.ReadDouble(); }
    internal override void Write(StreamHelper s) { WriteHead(s, BIFF8_Record_ID.NUMBER, 8); s.WriteDouble(value); }
  }

  /// <summary>A number as an RK record where it fits one (an integer of 30 bits, or such an integer / 100), else as NUMBER.</summary>
  internal class BIFF8_Number : BIFF8_CellData
  {
    internal double value;

    public BIFF8_Number() { }
    public BIFF8_Number(ushort row, ushort col, ushort xf, decimal value) : base(row, col, xf) { this.value = (double)value; }
    /// <summary>
    /// A date becomes its OLE Automation day count, so the cell holds a plain number.
    /// </summary>
    public BIFF8_Number(ushort row, ushort col, ushort xf, DateTime value) : base(row, col, xf) { this.value = value.ToOADate(); }

    /// <summary>
    /// RK bit 2 marks a 30-bit signed integer in the upper bits, recovered by an arithmetic shift.
    /// Otherwise the upper 30 bits are the high bits of a double whose low 34 bits are zero. RK bit
    /// 1 means the value was stored times 100.
    /// </summary>
    protected override void ReadValue(StreamHelper s)
    {
      uint rk = s.ReadUint();
      double v = (rk & 2) != 0 ? (double)((int)rk >> 2) : BitConverter.Int64BitsToDouble((long)(rk & 0xFFFFFFFC) << 32);
      value = (rk & 1) != 0 ? v / 100 : v;
    }

    internal override void Write(StreamHelper s)
    {
      // limit is 2^29, so any value smaller than that in magnitude fits the 30 signed bits left
      // after the two flag bits.
      const double limit = 1 << 29;
      double v100 = Math.Round(value * 100);
      // Whole numbers are tried first: 5 is written as (5 << 2) | 2 = 22.
      if (value == Math.Floor(value) && Math.Abs(value) < limit)
      {
        WriteHead(s, BIFF8_Record_ID.RK, 4);
        s.WriteUint(((uint)(int)value << 2) | 2);
      }
      else if (Math.Abs(v100 - value * 100) < 1e-9 && Math.Abs(v100) < limit)
      {
        // A value with at most two decimals is stored times 100 with both flags set. For example,
        // 12.34 gives v100 = 1234 and writes (1234 << 2) | 3 = 4939, which reads back as 1234 /
        // 100.
        WriteHead(s, BIFF8_Record_ID.RK, 4);
        s.WriteUint(((uint)(int)v100 << 2) | 3);
      }
      else
      {
        // Anything else takes the full 8-byte NUMBER record: 0.001 is not a whole number of
        // hundredths, and 1e12 is past the limit.
        WriteHead(s, BIFF8_Record_ID.NUMBER, 8);
        s.WriteDouble(value);
      }
    }
  }

  /// <summary>
  /// A cell that carries only formatting; its body is the six-byte head.
  /// </summary>
  internal class BIFF8_Blank : BIFF8_CellData
  {
    public BIFF8_Blank() { }
    public BIFF8_Blank(ushort row, ushort col, ushort xf) : base(row, col, xf) { }
    protected override void ReadValue(StreamHelper s) { }
    internal override void Write(StreamHelper s) { WriteHead(s, BIFF8_Record_ID.BLANK, 0); }
  }

  /// <summary>Blank cells of one row in a run of columns, each with its XF.</summary>
  internal class BIFF8_MulBlank : BIFF8_CellData
  {
    /// <summary>
    /// One XF for each column of the run, from col to lastCol.
    /// </summary>
    private ushort[] xfs;
    private ushort lastCol;

    /// <summary>
    /// The body holds the row, the first column, the XFs and the last column, so the length minus
    /// 6, divided by 2, gives the XF count: a 12-byte body holds 3.
    /// </summary>
    public BIFF8_MulBlank(ushort recordLength)
    {
      xfs = new ushort[(recordLength - 6) / 2];
    }

    internal override ushort LastCol { get { return lastCol; } }

    /// <summary>
    /// Here the row and column are followed directly by the XF list, with no single xf between
    /// them.
    /// </summary>
    internal override void Read(StreamHelper s)
    {
      row = s.ReadUshort();
      col = s.ReadUshort();
      ReadValue(s);
    }

    protected override void ReadValue(StreamHelper s)
    {
      for (int i = 0; i < xfs.Length; i++)
        xfs[i] = s.ReadUshort();
      lastCol = s.ReadUshort();
      // xf is set to the XF of the first column; if the list is empty, xf stays unchanged.
      if (xfs.Length > 0) xf = xfs[0];
    }

    internal override void Write(StreamHelper s)
    {
      s.WriteUshort((ushort)BIFF8_Record_ID.MULBLANK);
      s.WriteUshort((ushort)(6 + xfs.Length * 2));
      s.WriteUshort(row);
      s.WriteUshort(col);
      foreach (ushort x in xfs)
        s.WriteUshort(x);
      s.WriteUshort(lastCol);
    }
  }

  /// <summary>A block of up to 32 rows: their ROW records and cells (a DBCELL record ends it in the file).</summary>
  internal class RowBlock
  {
    /// <summary>
    /// Rows are keyed by row number, so Write emits the ROW records in ascending order.
    /// </summary>
    internal SortedList<ushort, BIFF8_Row> rows = new SortedList<ushort, BIFF8_Row>();
    /// <summary>
    /// The block's cell records in the order they were added; AddCell keeps at most one per row and
    /// column.
    /// </summary>
    internal ArrayList cells = new ArrayList();

    /// <summary>Reads the DBCELL record that ends the block.</summary>
    internal void Read(StreamHelper s)
    {
      // A DBCELL holds a four-byte offset and then one two-byte offset per row of the block, so
      // this must run after the block's rows are filled.
      s.ReadUint();
      for (int i = 0; i < rows.Count; i++)
        s.ReadUshort();
    }

    internal void Write(StreamHelper s)
    {
      // All ROW records of the block come before its cells.
      foreach (BIFF8_Row row in rows.Values)
        row.Write(s);
      // The sort key packs the row into the upper 16 bits and the column into the lower 16, so row
      // 1 column 0 (65536) follows row 0 column 255 (255).
      List<BIFF8_CellData> sorted = new List<BIFF8_CellData>();
      foreach (BIFF8_CellData cell in cells)
        sorted.Add(cell);
      // stable: a later cell of the same place follows the earlier one
      sorted = new List<BIFF8_CellData>(System.Linq.Enumerable.OrderBy(sorted, c => ((int)c.row << 16) | c.col));
      foreach (BIFF8_CellData cell in sorted)
        cell.Write(s);
    }
  }

  /// <summary>A worksheet: its blocks of rows (32 rows each), columns, merged areas, and its place in the globals.</summary>
  internal class BIFF8_Sheet : ArrayList
  {
    private string name;
    private byte visibility;
    private byte sheetType;
    /// <summary>
    /// Stream position of the BOUNDSHEET offset field, set by Write_Globals; while it is -1, Write
    /// patches nothing.
    /// </summary>
    private long globalsOffsetPos = -1;
    private ushort window2Options = 0x06B6;
    private byte[] pageSetup;
    /// <summary>
    /// COLINFO records, written in list order ahead of DIMENSIONS.
    /// </summary>
    internal ArrayList colinfo_list = new ArrayList();
    internal ArrayList pictures_list = new ArrayList();
    /// <summary>
    /// X and Y are the first column and row, and Width and Height are the distance to the last.
    /// They are written as first row, last row, first column, last column.
    /// </summary>
    internal List<Rectangle> merged = new List<Rectangle>();
    internal ushort hcenter, vcenter;
    internal double lmargin = 0.75, rmargin = 0.75, umargin = 1, bmargin = 1;

    public BIFF8_Sheet()
    {
    }

    public BIFF8_Sheet(string name)
    {
      // A null or empty name becomes "Sheet1", and a name longer than 31 characters keeps its
      // first 31.
      this.name = string.IsNullOrEmpty(name) ? "Sheet1" : (name.Length > 31 ? name.Substring(0, 31) : name);
    }

    /// <summary>
    /// The sheet's items are RowBlock objects, one per 32 rows. Row 70 lies in block 70 / 32 = 2,
    /// so blocks 0 to 2 are created if any of them is missing.
    /// </summary>
    private RowBlock Block(int row)
    {
      while (Count <= row / 32)
        Add(new RowBlock());
      return (RowBlock)base[row / 32];
    }

    /// <summary>Adds the row to its block; returns the block.</summary>
    internal RowBlock AddRow(BIFF8_Row row)
    {
      RowBlock block = Block(row.row);
      // A ROW already stored at that number is replaced by this one.
      block.rows[row.row] = row;
      return block;
    }

    /// <summary>
    /// Creates the cell's ROW when it is missing and widens its column span. A first cell at column
    /// 3 gives firstCol 3 and lastCol 4, and a later MULBLANK reaching column 9 raises lastCol to
    /// 10.
    /// </summary>
    internal void AddCell(BIFF8_CellData cell)
    {
      RowBlock block = Block(cell.row);
      BIFF8_Row row;
      if (!block.rows.TryGetValue(cell.row, out row))
      {
        row = new BIFF8_Row();
        row.row = cell.row;
        row.firstCol = cell.col;
        block.rows[cell.row] = row;
      }
      row.firstCol = Math.Min(row.firstCol, cell.col);
      row.lastCol = (ushort)Math.Max(row.lastCol, cell.LastCol + 1);
      // a cell added again at the same place replaces the earlier one
      for (int i = block.cells.Count - 1; i >= 0; i--)
      {
        // Walking backwards keeps the indices of entries not yet visited valid while matches are
        // removed.
        BIFF8_CellData c = (BIFF8_CellData)block.cells[i];
        if (c.row == cell.row && c.col == cell.col)
          block.cells.RemoveAt(i);
      }
      block.cells.Add(cell);
    }

    /// <summary>Merges the area from (X, Y) to (X + Width, Y + Height).</summary>
    internal void MergeCells(Rectangle area)
    {
      merged.Add(area);
    }

    internal void Read_Globals(StreamHelper s)
    {
      // The stored stream offset is dropped, since Write_Globals writes a new one.
      s.ReadUint();
      visibility = (byte)s.ReadByte();
      sheetType = (byte)s.ReadByte();
      name = s.ReadUnicodeString(true);
    }

    internal void Write_Globals(StreamHelper s)
    {
      s.WriteUshort((ushort)BIFF8_Record_ID.BOUNDSHEET);
      s.WriteUshort((ushort)(8 + name.Length * 2));
      // Remembers where the offset field is, so Write can fill in the position of the sheet's BOF
      // later.
      globalsOffsetPos = s.Position;
      s.WriteUint(0);         // the sheet's BOF, set by Write
      s.WriteByte(visibility);
      s.WriteByte(sheetType);
      s.WriteUnicodeString(name, true);
    }

    /// <summary>Reads INDEX: the row range and one DBCELL offset for each block of 32 rows.</summary>
    internal void Read_Index(StreamHelper s)
    {
      s.ReadUint();
      uint first = s.ReadUint();
      uint last = s.ReadUint();
      s.ReadUint();
      // One offset per 32-row block, so first row 0 and last row 70 give three offsets.
      for (uint r = first; r < last; r += 32)
        s.ReadUint();
    }

    /// <summary>
    /// The 34-byte PAGESETUP body is kept raw and written back unchanged by Write.
    /// </summary>
    internal void Read_PageSetup(StreamHelper s) { pageSetup = s.ReadBytes(34); }

    /// <summary>
    /// The stored dimensions are dropped; Write works them out again from the rows.
    /// </summary>
    internal void Read_Dimension(StreamHelper s) { s.SkipBytes(14); }

    internal void Read_Window2(StreamHelper s)
    {
      // Only the option word is kept; Write writes the remaining 16 bytes as zero.
      window2Options = s.ReadUshort();
      s.SkipBytes(16);
    }

    /// <summary>
    /// Each range is stored as first row, last row, first column, last column and becomes a
    /// Rectangle whose size is the difference, so Write reproduces the same four numbers.
    /// </summary>
    internal void Read_Ranges(StreamHelper s)
    {
      int count = s.ReadUshort();
      for (int i = 0; i < count; i++)
      {
        int r1 = s.ReadUshort(), r2 = s.ReadUshort(), c1 = s.ReadUshort(), c2 = s.ReadUshort();
        merged.Add(new Rectangle(c1, r1, c2 - c1, r2 - r1));
      }
    }

    /// <summary>
    /// Writes the sheet substream in a fixed order: BOF, centring and margins, PAGESETUP, COLINFO,
    /// DIMENSIONS, the row blocks, WINDOW2, merged areas and EOF.
    /// </summary>
    internal void Write(Workbook wb)
    {
      long bof = wb.Position;
      // When Write_Globals has run first, this jumps back to its offset field, stores this BOF's
      // position there and returns.
      if (globalsOffsetPos >= 0)
      {
        wb.Position = globalsOffsetPos;
        wb.WriteUint((uint)bof);
        wb.Position = bof;
      }
      wb.Write_BOF(0x0010);
      wb.PrintUshortOption(0x0083, hcenter);
      wb.PrintUshortOption(0x0084, vcenter);
      wb.PrintDoubleOption(0x0026, lmargin);
      wb.PrintDoubleOption(0x0027, rmargin);
      wb.PrintDoubleOption(0x0028, umargin);
      wb.PrintDoubleOption(0x0029, bmargin);
      if (pageSetup != null)
      {
        wb.WriteUshort((ushort)BIFF8_Record_ID.PAGESETUP);
        wb.WriteUshort((ushort)pageSetup.Length);
        wb.WriteBytes(pageSetup);
      }
      foreach (BIFF8_Colinfo c in colinfo_list)
        c.Write(wb);

      // DIMENSIONS: first row, last row + 1, first column, last column + 1
      int r1 = int.MaxValue, r2 = 0, c1 = int.MaxValue, c2 = 0;
      // The bounds come from the ROW records. Rows 2 and 5 with column spans 1 to 4 and 0 to 3
      // give rows 2 to 6 and columns 0 to 4.
      foreach (RowBlock block in this)
        foreach (BIFF8_Row row in block.rows.Values)
        {
          r1 = Math.Min(r1, row.row);
          r2 = Math.Max(r2, row.row + 1);
          c1 = Math.Min(c1, row.firstCol);
          c2 = Math.Max(c2, row.lastCol);
        }
      // With no rows, r2 stays 0, and r1 and c1 are reset from int.MaxValue so an empty sheet
      // writes all zeros.
      if (r2 == 0) r1 = c1 = 0;
      wb.WriteUshort((ushort)BIFF8_Record_ID.DIMENSIONS);
      wb.WriteUshort(14);
      wb.WriteUint((uint)r1);
      wb.WriteUint((uint)r2);
      wb.WriteUshort((ushort)c1);
      wb.WriteUshort((ushort)c2);
      wb.WriteUshort(0);

      foreach (RowBlock block in this)
        block.Write(wb);

      wb.WriteUshort((ushort)BIFF8_Record_ID.WINDOW2);
      wb.WriteUshort(18);
      wb.WriteUshort(window2Options);
      wb.WriteBytes(new byte[16]);

      // A MERGEDCELLS record holds at most 1026 areas. For example, 1030 areas make one record of
      // 1026 and one of 4, each 2 + n * 8 bytes long.
      for (int i = 0; i < merged.Count; i += 1026)
      {
        int n = Math.Min(1026, merged.Count - i);
        wb.WriteUshort((ushort)BIFF8_Record_ID.MERGEDCELLS);
        wb.WriteUshort((ushort)(2 + n * 8));
        wb.WriteUshort((ushort)n);
        for (int j = i; j < i + n; j++)
        {
          Rectangle m = merged[j];
          wb.WriteUshort((ushort)m.Y);
          wb.WriteUshort((ushort)(m.Y + m.Height));
          wb.WriteUshort((ushort)m.X);
          wb.WriteUshort((ushort)(m.X + m.Width));
        }
      }
      wb.Write_EOF();
    }
  }
}
