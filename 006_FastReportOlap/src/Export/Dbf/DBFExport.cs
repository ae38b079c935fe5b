/*
 * Writes the visible columns and rows of the cube's source data to the export stream as a dBase
 * table. Finish calls Write, which builds the whole header in the shared header list before
 * writing anything. That header is a 32-byte file header from PrepareFileHeader, then one 32-byte
 * descriptor per visible column and a terminator byte from PrepareFieldHeaders; the records follow
 * it. The header and WriteValue take each column's width, type code and decimals from the same
 * DataType lookups, so the fixed-width records line up with their descriptors. The dialog methods
 * map the Encoding property to and from a two-item codepage choice.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using FastReport.Olap.Utils;
using FastReport.Olap.Cube;
using FastReport.Olap.Types;
using FastReport.Olap.Forms;

namespace FastReport.Olap.Export.Dbf
{
  /// <summary>
  /// The export filter to Dbase format.
  /// </summary>
  public class DBFExport : ExportBase
  {
    #region Constants

    private const byte Ox00 = 0x00;
    private const byte SIMPLE_TABLE = 0x03;
    private const byte FILE_HEADER_END = 0x0D;
    private const byte RECORD_NOT_REMOVED = 0x20;
    private const byte RECORD_REMOVED = 0x2A;
    private const byte DBF_FILE_END = 0x1A;

    private const int RECORDS_COUNT_LENGTH = 4;
    private const int HEADER_NULL_FILL = 20;
    private const int FIELD_NULL_FILL = 8;
    private const int FILE_HEADER_SIZE = 32;
    private const int FIELD_HEADER_SIZE = 32;
    private const int MAX_RECORD_CHARS = 4000;
    private const int MAX_RECORD_FIELDS = 255;

    /// <summary>
    /// Width given to every data type that has no size of its own in GetDataTypeSize.
    /// </summary>
    internal const int MAX_FIELD_CHARS = 254;
    internal const int MAX_FIELD_NAME_CHARS = 10;

    private const char SPACE = ' ';
    #endregion

    #region private fields

    /// <summary>
    /// Used for both field names and values. It is read only when Write runs, so a change through
    /// the property or ApplyDialog takes effect at the next export.
    /// </summary>
    private Encoding encoding;
    /// <summary>
    /// Holds the file header and all field descriptors before any byte is written.
    /// PrepareFileHeader clears it, so PrepareFieldHeaders must run after it to append to the same
    /// list.
    /// </summary>
    private List<byte> header;

    #endregion private fields

    #region public properties

    /// <summary>
    /// Specifies the export output unicode encoding.
    /// </summary>
    public Encoding Encoding
    {
      get => encoding;
      set => encoding = value;
    }

    #endregion public properties

    public DBFExport()
    {
      // Encoding.Default is the value CreateDialog shows as codepage choice 0.
      encoding = Encoding.Default;
      header = new List<byte>();
    }

    #region private functions

    /// <summary>
    /// Returns the fixed byte width of a column. The record size, the descriptor's length byte and
    /// each written value all use it, so the three agree. Types not listed, such as strings, get
    /// MAX_FIELD_CHARS (254) bytes.
    /// </summary>
    private byte GetDataTypeSize(DataType dt)
    {
      switch (dt)
      {
        case DataType.Int: return 11;
        case DataType.Byte: return 3;
        case DataType.Short: return 6;
        case DataType.UShort: return 5;
        case DataType.Long: return 20;
        case DataType.Date: return 8;
        case DataType.Double: return 18;
        case DataType.Boolean: return 1;
        default: return MAX_FIELD_CHARS;
      }
    }

    /// <summary>
    /// Only Double columns carry decimals. Its 8 digits are also used as the F8 format in
    /// WriteValue, so an 18-wide Double field leaves 9 characters, sign included, before the point.
    /// </summary>
    private byte GetDataTypeDigits(DataType dt)
    {
      if (dt == DataType.Double) return 8; else return 00;
    }

    /// <summary>
    /// Date, the integer kinds together with Double, and Boolean each get their own type code.
    /// Every other type, strings included, falls through to 0x43, which pairs with the 254-byte
    /// default width.
    /// </summary>
    private byte GetFieldType(DataType dt)
    {
      switch (dt)
      {
        case DataType.Date: return 0x44;
        
        case DataType.Byte:
        case DataType.Short:
        case DataType.UShort:
        case DataType.Int:
        case DataType.Long:
        case DataType.Double: return 0x4E;
        
        case DataType.Boolean: return 0x4C;
      }

      return 0x43;
    }

    /// <summary>
    /// Example: visible Int, Double and Boolean columns give 1 + 11 + 18 + 1 = 31 bytes per record.
    /// </summary>
    private int GetRecordSize(CubeDataColumns columns)
    {
      int result = 1;  // size of deletion flag (first record field)
      for (int i = 0; i < columns.VisibleCount; i++)
        result += GetDataTypeSize(columns.GetVisibleCubeDataColumnAtIndex(i).Field.DataType);
      return result;
    }

    /// <summary>
    /// Example: three visible columns give 32 + 3 × 32 + 1 = 129 bytes, the offset where the first
    /// record starts.
    /// </summary>
    private int GetHeaderSize(CubeDataColumns columns)
    {
      return FILE_HEADER_SIZE + FIELD_HEADER_SIZE * columns.VisibleCount + 1; // 1 - value of FILE_HEADER_END
    }

    private void CompleteByteListNulls(List<byte> list, int n)
    {
      for (int i = 0; i < n; i++)
        list.Add(Ox00);
    }

    /// <summary>
    /// Lays out the 32-byte file header: the table-type byte, then the date as year modulo 100,
    /// month and day, then a 4-byte record count, 2-byte header size and 2-byte record size. The
    /// numbers are little-endian, with bytes reversed on big-endian machines, and 20 zero bytes
    /// follow: 1 + 3 + 4 + 2 + 2 + 20 = 32.
    /// </summary>
    private void PrepareFileHeader(int recordCount, CubeDataColumns columns)
    {
      header.Clear();

      header.Add(SIMPLE_TABLE);

      DateTime k = DateTime.Now;
      int year = k.Year % 100;
      header.Add((byte)year);
      header.Add((byte)k.Month);
      header.Add((byte)k.Day);
      byte[] bytes = BitConverter.GetBytes(recordCount);
      if (!BitConverter.IsLittleEndian)
        Array.Reverse(bytes);
      header.AddRange(bytes);
      bytes = BitConverter.GetBytes((short)GetHeaderSize(columns));
      if (!BitConverter.IsLittleEndian)
        Array.Reverse(bytes);
      header.AddRange(bytes);
      bytes = BitConverter.GetBytes((short)GetRecordSize(columns));
      if (!BitConverter.IsLittleEndian)
        Array.Reverse(bytes);
      header.AddRange(bytes);
      CompleteByteListNulls(header, HEADER_NULL_FILL);
    }

    /// <summary>
    /// Appends one descriptor per visible column, in the order WriteValue writes the values, then
    /// the terminator. Each descriptor is the name zero-padded to 11, type code, 4-byte field
    /// offset, width, decimals, 5 zeros, a byte 1 and 8 zeros: 11 + 1 + 4 + 1 + 1 + 5 + 1 + 8 = 32
    /// bytes.
    /// </summary>
    private void PrepareFieldHeaders(CubeDataColumns columns)
    {
      // Offset of the field within a record. It starts at 1 because byte 0 is the deletion flag
      // and grows by each width, so an Int followed by a Double gets offsets 1 and 12.
      int fieldIndex = 1; // preceding deletion flag field;
      for (int i = 0; i < columns.VisibleCount; i++)
      {
        CubeDataColumn fieldHeader = columns.GetVisibleCubeDataColumnAtIndex(i);
        // Names are upper-cased and cut to 10 characters, so two columns sharing their first 10
        // characters get the same name.
        string fieldName = fieldHeader.Field.Name.ToUpper();
        if (fieldName.Length > MAX_FIELD_NAME_CHARS)
          fieldName = fieldName.Substring(0, MAX_FIELD_NAME_CHARS);
        byte[] bytes = encoding.GetBytes(fieldName);
        header.AddRange(bytes);

  
        // Pads by character count to 11 positions: a 4-character name gets 7 zero bytes.
        CompleteByteListNulls(header, MAX_FIELD_NAME_CHARS - fieldName.Length + 1);
        header.Add(GetFieldType(fieldHeader.Field.DataType));
        bytes = BitConverter.GetBytes(fieldIndex);
        if (!BitConverter.IsLittleEndian)
          Array.Reverse(bytes);
        header.AddRange(bytes);
        byte s = GetDataTypeSize(fieldHeader.Field.DataType);
        header.Add(s);
        header.Add(GetDataTypeDigits(fieldHeader.Field.DataType));
        CompleteByteListNulls(header, 5); // FIELD_HEADER_SIZE - (10 + 1 + 4 + 1 + 1 + 1 + 8)
        header.Add(1);
        CompleteByteListNulls(header, FIELD_NULL_FILL);
        fieldIndex += s;
      }
      
      header.Add(FILE_HEADER_END);
    }

    /// <summary>
    /// Must follow PrepareFieldHeaders so that the terminator byte is part of what is written.
    /// </summary>
    private void WriteHeader(Stream stream)
    {
      byte[] bytes = header.ToArray();
      stream.Write(bytes, 0, header.Count);
    }

    /// <summary>
    /// Writes one value in exactly the column's width, counted in characters: shorter text is
    /// padded right with spaces and longer text is cut. An empty source value leaves str empty, so
    /// the field becomes all spaces.
    /// </summary>
    private void WriteValue(Stream stream, int recordIndex, CubeDataColumn column)
    {
      byte size = GetDataTypeSize(column.Field.DataType);
      string str = String.Empty;
      switch (column.Field.DataType)
      {
        case DataType.Byte:
        case DataType.Short:
        case DataType.UShort:
        case DataType.Int:
        case DataType.Long:
          FastReport.Olap.Utils.Variant value = Cube.GetSourceValue(recordIndex, column.Field.Index);
          if (!UnAssigned.IsEmpty(value)) 
            str = value.ToString(); 
          break;
        case DataType.Date:
          value = Cube.GetSourceValue(recordIndex, column.Field.Index);
          if (!UnAssigned.IsEmpty(value))
            str = ((DateTime)value).ToString("yyyyMMdd");
          break;
        case DataType.Double:
          value = Cube.GetSourceValue(recordIndex, column.Field.Index);
          if (!UnAssigned.IsEmpty(value))
          {
            double d = (double)value;
            // Example: 3.5 becomes "3.50000000" (10 characters) and is padded left with 8 spaces
            // to 18, so doubles are right-aligned. Integer types get no left padding and end up
            // left-aligned by the right padding below.
            str = d.ToString("F" + GetDataTypeDigits(column.Field.DataType).ToString(), Config.EngCultureInfo);
            if (str.Length < size)
              str = str.PadLeft(size, SPACE);
          }
          break;
        case DataType.Boolean:
          value = Cube.GetSourceValue(recordIndex, column.Field.Index);
          if (!UnAssigned.IsEmpty(value))
            str = (bool)value ? "T" : "F";
          break;
        default:
          str = Cube.GetSourceValueAsString(recordIndex, column.Field.Index);
          break;
      }

      // Cutting and padding work on characters before encoding.
      byte[] bytes = encoding.GetBytes(str.Length < size ? str.PadRight(size, SPACE) : str.Substring(0, Math.Min(str.Length, size)));
      stream.Write(bytes, 0, bytes.Length);
    }

    /// <summary>
    /// Writes records in the order given by DoGetCubeRowAtIndex. Each record is the not-removed
    /// flag followed by every visible column's value, and progress is reported after each one.
    /// </summary>
    private void WriteRecords(Stream stream, int recordCount, CubeDataColumns columns)
    {
      for (int i = 0; i < recordCount; i++)
      {
        int recordIndex = DoGetCubeRowAtIndex(i);
        Stream.WriteByte(RECORD_NOT_REMOVED);  // RECORD_NOT_REMOVED
        for (int j = 0; j < columns.VisibleCount; j++)
          WriteValue(stream, recordIndex, columns.GetVisibleCubeDataColumnAtIndex(j));
        DoProgress(String.Empty, i, recordCount);
      }
    }

    /// <summary>
    /// Both header parts are built from the same column set and record count before anything is
    /// written. Then come the records and finally the end-of-file byte.
    /// </summary>
    private void Write(System.IO.Stream stream)
    {
      CubeDataColumns columns = DoGetCubeCols();
      int recordCount = DoGetCubeRowCount();
      PrepareFileHeader(recordCount, columns);
      PrepareFieldHeaders(columns);
      WriteHeader(Stream);
      WriteRecords(Stream, recordCount, columns);
      Stream.WriteByte(DBF_FILE_END);
    }
    #endregion private functions

    protected override void Finish()
    {
      Write(Stream);
    }
    
    protected override string GetFileFilter()
    {
      return new MyRes("FileFilters").Get("DbfFile");
    }

    /// <summary>
    /// Selects codepage 0 for Encoding.Default and 1 for the current culture's OEM code page. Any
    /// other encoding leaves the combobox selection as created.
    /// </summary>
    protected override BaseExportForm CreateDialog()
    {
      DbfExportDialog dialog = new DbfExportDialog();
      if (encoding == Encoding.Default) dialog.cbCodepage.SelectedIndex = 0;
      else if (encoding == Encoding.GetEncoding(System.Globalization.CultureInfo.CurrentCulture.TextInfo.OEMCodePage)) dialog.cbCodepage.SelectedIndex = 1;

      // Checked only when opening afterwards is both allowed and requested.
      dialog.cbOpen.Checked = AllowOpenAfter & OpenAfterExport;
      dialog.cbOpen.Enabled = AllowOpenAfter;
      return dialog;
    }
    
    /// <summary>
    /// Reverses CreateDialog's mapping. A selection other than 0 or 1 leaves Encoding unchanged.
    /// </summary>
    protected override void ApplyDialog(BaseExportForm dialog)
    {
      DbfExportDialog frm = dialog as DbfExportDialog;
      if (frm.cbCodepage.SelectedIndex == 0) Encoding = Encoding.Default;
      else if (frm.cbCodepage.SelectedIndex == 1) Encoding = Encoding.GetEncoding(System.Globalization.CultureInfo.CurrentCulture.TextInfo.OEMCodePage);

      OpenAfterExport = frm.cbOpen.Checked;
    }
  }
}
