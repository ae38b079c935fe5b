/*
 * Builds an .xlsx workbook as a zip of XML parts. Start creates the zip, the shared string table
 * and the hyperlink table, which stays empty. Finish creates the style collection and has a single
 * OoXMLSheet export itself with this exporter and those styles. It then writes the styles and
 * shared strings, the workbook with its relationships, the package relationships and the content
 * types, saves the zip to Stream and clears it. The styles and strings are exported only after the
 * sheet, so anything the sheet adds to them is written too.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Text;
using FastReport.Olap.Forms;
using FastReport.Olap.Format;
using FastReport.Olap.Types;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Export.OoXML
{
  /// <summary>
  /// A part of the Office Open XML package, with its file name, content type and relationship type.
  /// </summary>
  internal abstract class OoXMLBase
  {
    /// <summary>
    /// Ends with CRLF and is put in front of every XML part this file builds, either through a
    /// StringBuilder or by string concatenation.
    /// </summary>
    internal const string xml_header = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\r\n";

    public abstract string RelationType { get; }

    public abstract string ContentType { get; }

    public abstract string FileName { get; }

    protected Stream GetTempStream()
    {
      return new MemoryStream();
    }
  }

  /// <summary>The shared strings of the workbook: each distinct text once, referred to by index.</summary>
  internal class OoXMLSharedStringTable
  {
    private readonly List<string> strings = new List<string>();
    /// <summary>
    /// Maps each text to the index of its latest entry; when a unique add repeats a text, the map
    /// moves to the newer index.
    /// </summary>
    private readonly Dictionary<string, int> index = new Dictionary<string, int>();

    public int Count { get { return strings.Count; } }

    /// <summary>The index of the text, added when new (or always, with <paramref name="unique"/>).</summary>
    public int Add(string value, bool unique)
    {
      // A null value is stored as an empty string, so null and "" share one entry.
      value = value ?? string.Empty;
      int i;
      // Example: Add("a", false) gives 0, Add("b", false) gives 1, Add("a", false) gives 0 again,
      // Add("a", true) appends and gives 2, and from then on non-unique adds of "a" give 2.
      if (!unique && index.TryGetValue(value, out i))
        return i;
      strings.Add(value);
      index[value] = strings.Count - 1;
      return strings.Count - 1;
    }

    internal void Export(ZipArchive zip)
    {
      MemoryStream s = new MemoryStream();
      StringBuilder sb = new StringBuilder(OoXMLBase.xml_header);
      // Both count and uniqueCount are the number of entries, including duplicates added with
      // unique.
      sb.Append("<sst xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" count=\"").Append(strings.Count)
        .Append("\" uniqueCount=\"").Append(strings.Count).Append("\">");
      foreach (string str in strings)
        sb.Append("<si><t xml:space=\"preserve\">").Append(SecurityElement.Escape(ExportUtils.PrepareString(str, false, false))).Append("</t></si>");
      sb.Append("</sst>");
      ExportUtils.Write(s, sb.ToString());
      zip.AddStream("xl/sharedStrings.xml", s);
    }
  }

  /// <summary>The hyperlinks of a sheet; the slice export writes none.</summary>
  internal class OoXMLURLTable
  {
    /// <summary>
    /// With a count of zero and an empty body and relationship list, a sheet asking for hyperlinks
    /// gets nothing to write.
    /// </summary>
    public int Count { get { return 0; } }

    public string ExportBody(Excel2007Export export) { return string.Empty; }

    public StringBuilder ExportRelationship() { return new StringBuilder(); }
  }

  /// <summary>
  /// The cell formats of the workbook (xl/styles.xml): one per category, alignment and number format asked for.
  /// Headers are bold on a grey fill, totals bold, all with thin borders.
  /// </summary>
  internal class OoXMLDocumentStyles
  {
    internal enum StyleCategory { Normal, Header, SliceHeader, SliceMeasureHeader, SliceTotal, SliceMeasureTotal }

    /// <summary>
    /// The position of an entry in this list is the style id that cells refer to, so entries are
    /// only appended; index 0 is the default format.
    /// </summary>
    private readonly List<string> xfs = new List<string>();
    /// <summary>
    /// Caches the key built from category, alignment and decimal digits, so equal requests return
    /// the same style id.
    /// </summary>
    private readonly Dictionary<string, int> ids = new Dictionary<string, int>();
    private readonly List<string> numFmts = new List<string>();

    public OoXMLDocumentStyles()
    {
      // The default cell format must come first.
      xfs.Add("<xf numFmtId=\"0\" fontId=\"0\" fillId=\"0\" borderId=\"0\" xfId=\"0\"/>");
    }

    public int GetStyleId(StyleCategory category, Alignment alignment, FormatBase format)
    {
      // Any format other than NumberFormat gets -1, which keeps numFmtId 0, the general format.
      int digits = format is NumberFormat ? ((NumberFormat)format).DecimalDigits : -1;
      // Example: a right-aligned Header with two decimal digits gets the key "Header|Right|2".
      string key = category + "|" + alignment + "|" + digits;
      int id;
      if (ids.TryGetValue(key, out id))
        return id;
      int numFmtId = 0;
      if (digits >= 0)
      {
        // Custom format ids start at 164 and count up with each new style key, even when the same
        // digit count was already used by another key. Example: the first key with 2 digits gets
        // id 164 and code "#,##0.00"; 0 digits gives "#,##0".
        numFmtId = 164 + numFmts.Count;
        numFmts.Add("<numFmt numFmtId=\"" + numFmtId + "\" formatCode=\"#,##0" + (digits > 0 ? "." + new string('0', digits) : "") + "\"/>");
      }
      // Header, SliceHeader and SliceMeasureHeader get the grey fill (fill 2); the two total
      // categories are bold without fill; Normal is neither bold nor filled.
      bool header = category != StyleCategory.Normal && category != StyleCategory.SliceMeasureTotal && category != StyleCategory.SliceTotal;
      bool bold = category != StyleCategory.Normal;
      // Any alignment other than Center or Right falls back to left.
      string horizontal = alignment == Alignment.Center ? "center" : alignment == Alignment.Right ? "right" : "left";
      xfs.Add("<xf numFmtId=\"" + numFmtId + "\" fontId=\"" + (bold ? 1 : 0) + "\" fillId=\"" + (header ? 2 : 0) +
        "\" borderId=\"1\" xfId=\"0\" applyNumberFormat=\"1\" applyFont=\"1\" applyFill=\"1\" applyBorder=\"1\" applyAlignment=\"1\"><alignment horizontal=\"" +
        horizontal + "\" vertical=\"top\"/></xf>");
      id = xfs.Count - 1;
      ids.Add(key, id);
      return id;
    }

    internal void Export(ZipArchive zip)
    {
      StringBuilder sb = new StringBuilder(OoXMLBase.xml_header);
      sb.Append("<styleSheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\">");
      if (numFmts.Count > 0)
        sb.Append("<numFmts count=\"").Append(numFmts.Count).Append("\">").Append(string.Concat(numFmts.ToArray())).Append("</numFmts>");
      // Font 0 is regular Arial 10 and font 1 is its bold version; the fontId written by
      // GetStyleId picks between them.
      sb.Append("<fonts count=\"2\"><font><sz val=\"10\"/><name val=\"Arial\"/></font><font><b/><sz val=\"10\"/><name val=\"Arial\"/></font></fonts>");
      // Fill indexes follow their order here: 0 none, 1 gray125, 2 the light grey solid fill used
      // by the headers.
      sb.Append("<fills count=\"3\"><fill><patternFill patternType=\"none\"/></fill><fill><patternFill patternType=\"gray125\"/></fill>");
      sb.Append("<fill><patternFill patternType=\"solid\"><fgColor rgb=\"FFD3D3D3\"/><bgColor indexed=\"64\"/></patternFill></fill></fills>");
      sb.Append("<borders count=\"2\"><border><left/><right/><top/><bottom/><diagonal/></border>");
      // Border 1 draws thin lines on all four sides; every style from GetStyleId uses it, and the
      // default format uses border 0.
      sb.Append("<border><left style=\"thin\"/><right style=\"thin\"/><top style=\"thin\"/><bottom style=\"thin\"/><diagonal/></border></borders>");
      sb.Append("<cellStyleXfs count=\"1\"><xf numFmtId=\"0\" fontId=\"0\" fillId=\"0\" borderId=\"0\"/></cellStyleXfs>");
      // The count includes the default format at index 0.
      sb.Append("<cellXfs count=\"").Append(xfs.Count).Append("\">").Append(string.Concat(xfs.ToArray())).Append("</cellXfs>");
      sb.Append("<cellStyles count=\"1\"><cellStyle name=\"Normal\" xfId=\"0\" builtinId=\"0\"/></cellStyles>");
      sb.Append("</styleSheet>");
      MemoryStream s = new MemoryStream();
      ExportUtils.Write(s, sb.ToString());
      zip.AddStream("xl/styles.xml", s);
    }
  }

  /// <summary>
  /// Exports the slice (or the cube's rows) to an Excel 2007 workbook (.xlsx): one worksheet, shared strings, styles.
  /// </summary>
  public class Excel2007Export : ExportBase
  {
    private ZipArchive zip;
    private OoXMLSharedStringTable stringTable;
    private OoXMLURLTable urlTable;

    /// <summary>Repeats the axis captions in every cell they span.</summary>
    public bool RepeatValues { get; set; }

    /// <summary>Merges the cells an axis caption spans.</summary>
    public bool MergeCells { get; set; } = true;

    /// <summary>Pixels per character of the column widths.</summary>
    internal float XDivider { get { return 7f; } }

    internal ZipArchive Zip { get { return zip; } }

    internal OoXMLSharedStringTable StringTable { get { return stringTable; } }

    internal OoXMLURLTable URLTable { get { return urlTable; } }

    protected override string GetFileFilter()
    {
      return new MyRes("FileFilters").Get("XlsxFile");
    }

    protected override BaseExportForm CreateDialog()
    {
      Excel2007ExportDialog dialog = new Excel2007ExportDialog();
      dialog.cbRepeatValues.Checked = RepeatValues;
      dialog.cbMergeCells.Checked = MergeCells;
      // The box can be checked only when opening after export is allowed at all, and it is
      // disabled otherwise.
      dialog.cbOpen.Checked = AllowOpenAfter && OpenAfterExport;
      dialog.cbOpen.Enabled = AllowOpenAfter;
      return dialog;
    }

    protected override void ApplyDialog(BaseExportForm dialog)
    {
      Excel2007ExportDialog d = dialog as Excel2007ExportDialog;
      RepeatValues = d.cbRepeatValues.Checked;
      MergeCells = d.cbMergeCells.Checked;
      OpenAfterExport = d.cbOpen.Checked;
    }

    protected override void Start()
    {
      zip = new ZipArchive();
      stringTable = new OoXMLSharedStringTable();
      urlTable = new OoXMLURLTable();
    }

    protected override void Finish()
    {
      OoXMLDocumentStyles styles = new OoXMLDocumentStyles();
      // Builds the sheet name: spaces become underscores, control characters are dropped, and [ ]
      // : * ? / \ become underscores. The name is cut to 31 characters and falls back to "Sheet1"
      // when empty. Example: "Sales: Q1 / EU" becomes "Sales__Q1___EU".
      string title = GetTitle(ExportTitle.Worksheet).Replace(" ", "_");
      title = ExportUtils.PrepareString(title, false, false);
      foreach (char c in "[]:*?/\\")
        title = title.Replace(c, '_');
      if (title.Length > 31)
        title = title.Substring(0, 31);
      if (title.Length == 0)
        title = "Sheet1";
      // Sheet id 1 is paired with relationship rId1 in the workbook and its relationships.
      OoXMLSheet sheet = new OoXMLSheet(title, 1);
      sheet.Export(this, styles);
      styles.Export(zip);
      stringTable.Export(zip);

      // The sheet name is escaped because it can still contain characters such as & or <.
      AddPart("xl/workbook.xml", OoXMLBase.xml_header +
        "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\">" +
        "<sheets><sheet name=\"" + SecurityElement.Escape(sheet.Name) + "\" sheetId=\"" + sheet.SheetID + "\" r:id=\"rId1\"/></sheets></workbook>");
      // rId1 points to the sheet, rId2 to the styles and rId3 to the shared strings. The targets
      // are relative to the xl folder, which is why the content types add "/xl/" in front of
      // sheet.FileName.
      AddPart("xl/_rels/workbook.xml.rels", OoXMLBase.xml_header +
        "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
        "<Relationship Id=\"rId1\" Type=\"" + sheet.RelationType + "\" Target=\"" + sheet.FileName + "\"/>" +
        "<Relationship Id=\"rId2\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/styles\" Target=\"styles.xml\"/>" +
        "<Relationship Id=\"rId3\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/sharedStrings\" Target=\"sharedStrings.xml\"/>" +
        "</Relationships>");
      AddPart("_rels/.rels", OoXMLBase.xml_header +
        "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
        "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/>" +
        "</Relationships>");
      // Every XML part that has no override here would be typed as plain application/xml, so each
      // workbook part gets its own content type.
      AddPart("[Content_Types].xml", OoXMLBase.xml_header +
        "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">" +
        "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>" +
        "<Default Extension=\"xml\" ContentType=\"application/xml\"/>" +
        "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>" +
        "<Override PartName=\"/xl/" + sheet.FileName + "\" ContentType=\"" + sheet.ContentType + "\"/>" +
        "<Override PartName=\"/xl/styles.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.styles+xml\"/>" +
        "<Override PartName=\"/xl/sharedStrings.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sharedStrings+xml\"/>" +
        "</Types>");
      // The whole package is written to the export stream at once, then cleared so its parts are
      // not kept.
      zip.SaveToStream(Stream);
      zip.Clear();
    }

    /// <summary>
    /// Encodes the text as UTF-8 into a new memory stream and stores it in the zip under the given
    /// part name.
    /// </summary>
    private void AddPart(string name, string content)
    {
      MemoryStream s = new MemoryStream();
      ExportUtils.Write(s, content);
      zip.AddStream(name, s);
    }
  }
}
