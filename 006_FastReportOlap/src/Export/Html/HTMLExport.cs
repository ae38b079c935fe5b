/*
 * Writes the current slice as a pivot table, or otherwise the cube's visible source columns and
 * rows, as one UTF-8 HTML table on the export stream. Run writes the head, with one CSS class per
 * style index, then the body rows, then the closing tags, all through WriteLn. For a slice, row
 * strings are collected in the shared tempArray, which the traversal callbacks XAxisDrawProc and
 * YAxisDrawProc fill with header cells before the rows are written. ExportFormat adds Excel markup
 * and raw numeric values, and RepeatValues replaces spanned axis cells with repeated unspanned
 * copies.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.Security;
using System.Net;
using FastReport.Olap.Utils;
using FastReport.Olap.Cube;
using FastReport.Olap.Slice;
using FastReport.Olap.Types;
using FastReport.Olap.Forms;

namespace FastReport.Olap.Export.Html
{
  /// <summary>
  /// The export filter to HTML format.
  /// </summary>
  public class HTMLExport : ExportBase
  {
    /// <summary>
    /// Indexed by the integer value of an Alignment, so its order must match that enum's values.
    /// </summary>
    private static string[] alignStr = new string[] { "left", "right", "center" };

    private HTMLFormat exportFormat;
    private bool repeatValues;
    /// <summary>
    /// Row strings under construction for the slice export, reallocated in PerformExportSlice
    /// before each axis traversal. Entries start null, and += on null yields just the appended
    /// text.
    /// </summary>
    private string[] tempArray;

    /// <summary>
    /// Specifies the export format.
    /// </summary>
    public HTMLFormat ExportFormat
    {
      get => exportFormat;
      set => exportFormat = value;
    }

    /// <summary>
    /// Specifies the export "repeat yAxis values" flag 
    /// </summary>
    public bool RepeatValues
    {
      get => repeatValues;
      set => repeatValues = value;
    }

    /// <summary>
    /// Example: rowSpan 2, colSpan 1, style 2 and no wrap give &lt;TD ROWSPAN=2 class="gs2"
    /// align=…&gt;text&lt;/TD&gt;. The class is added only when 2 is at least Styles.FirstIndex.
    /// </summary>
    private string GetTDStr(int rowSpan, int colSpan, string value, Alignment align, int styleId, bool noWrap)
    {
      string spans = "";
      if (rowSpan > 1)
        spans += " ROWSPAN=" + rowSpan;
      if (colSpan > 1)
        spans += " COLSPAN=" + colSpan;

      if (styleId >= Styles.FirstIndex)
        spans += " class=\"gs" + styleId + "\"";

      if (noWrap)
        spans += " NOWRAP";

      return String.Format("<TD{0} align={1}>{2}</TD>", spans, alignStr[Convert.ToInt32(align)], value);
    }

    /// <summary>
    /// Whitespace-only text becomes a non-breaking space so the cell is not empty. All other text
    /// is HTML-encoded here, so callers pass raw values.
    /// </summary>
    private string GetHTMLCell(int rowSpan, int colSpan, string value, Alignment align, int styleId, bool noWrap = false)
    {
      return GetTDStr(rowSpan, colSpan, value.Trim() == "" ? "&nbsp;" : WebUtility.HtmlEncode(value), align, styleId, noWrap);
    }

    private string GetHTMLDataCell(string value, Alignment align, int styleId)
    {
      return GetHTMLCell(1, 1, value, align, styleId, true);
    }

    /// <summary>
    /// A row with no cell text gets one placeholder cell.
    /// </summary>
    private string GetTR(string value)
    {
      string s = "<TR>\r\n";
      if (value.Trim() != "")
        s += value + "\r\n";
      else
        s += "<TD>&nbsp;</TD>\r\n";

      return s + "</TR>\r\n";
    }
    
    /// <summary>
    /// Each line is UTF-8 encoded, matching the charset declared in the META tag, and ends with CR
    /// LF. Encoding.GetBytes adds no byte order mark.
    /// </summary>
    private void WriteLn(string value)
    {
      byte[] s = System.Text.Encoding.UTF8.GetBytes(value);
      Stream.Write(s, 0, s.Length);
      Stream.WriteByte(13);
      Stream.WriteByte(10);
    }

    /// <summary>
    /// Alpha is dropped: R 255, G 128, B 0 gives #FF8000.
    /// </summary>
    private static string HTMLColor(System.Drawing.Color color)
    {
      return string.Join(string.Empty, "#", 
        color.R.ToString("X2"), 
        color.G.ToString("X2"), 
        color.B.ToString("X2"));
    }

    /// <summary>
    /// Converts points to pixels at 96/72, so 10 pt gives 13.33, rounded to 13px. Underline and
    /// strikeout share one property, e.g. " text-decoration: underline line-through;".
    /// </summary>
    private void WriteFont(System.Drawing.Font font)
    {
      string b = (font.Style & FontStyle.Bold) != 0 ? " font-weight: bold;" : string.Empty;
      string i = (font.Style & FontStyle.Italic) != 0 ? "  font-style: italic;" : " font-style: normal;";
      string u = (font.Style & FontStyle.Underline) != 0 ? " text-decoration: underline" : string.Empty;
      if ((font.Style & FontStyle.Strikeout) != 0)
        u = u == string.Empty ? " text-decoration: line-through" : u + " line-through";
      if (u != string.Empty)
        u = u + ";";

      this.WriteLn(string.Format(" font-family: {0};" + "\r\n" + " font-size: {1}px;" + "\r\n" + "{2}{3}{4}",
        font.Name,
        (int)Math.Round(font.Size * 96.0f / 72.0f),
        b,
        i,
        u));
    }

    /// <summary>
    /// Defines the gs&lt;styleId&gt; class used by GetTDStr. Empty colors and a missing font are
    /// skipped.
    /// </summary>
    private void WriteStyle(int styleId)
    {
      WriteLn(".gs" + styleId + " {");
      if (Styles[styleId].FillColor != Color.Empty)
        WriteLn("  background: " + HTMLColor(Styles[styleId].FillColor) + ";");
      if (Styles[styleId].TextColor != Color.Empty)
        WriteLn("  color: " + HTMLColor(Styles[styleId].TextColor) + ";");
      WriteLn("  vertical-align: top;");
      if (Styles[styleId].Font != null)
        WriteFont(Styles[styleId].Font);
      if (ExportFormat == HTMLFormat.Excel)
      {
          // In Excel format every style outside 3 to 6 gets the text number format. Styles 3 to 6,
          // which include data (4) and total (5) cells, are left to Excel's number handling.
          if (styleId < 3 || styleId > 6)
              WriteLn("  mso-number-format:\"\\@\";");
      }
      WriteLn("}");
    }

    private void WriteHeader()
    {
      // Excel format adds Office namespaces and, below, an XML block naming the worksheet after
      // the encoded worksheet title.
      if (exportFormat == HTMLFormat.Excel)
        WriteLn("<HTML xmlns:o=\"urn:schemas-microsoft-com:office:office\" xmlns:x=\"urn:schemas-microsoft-com:office:excel\" xmlns=\"http://www.w3.org/TR/REC-html40\">");
      else
        WriteLn("<HTML>");

      WriteLn("<HEAD>");
      WriteLn("<TITLE>" + WebUtility.HtmlEncode(GetTitle(ExportTitle.ReportHeader)) + "</TITLE>");
      WriteLn("<META content=\"text/html; charset=utf-8\" http-equiv=Content-Type>");
      if (exportFormat == HTMLFormat.Excel)
      {
        WriteLn(@"<!--[if gte mso 9]>
     <xml>
       <x:ExcelWorkbook>
       <x:ExcelWorksheets>
       <x:ExcelWorksheet>
       <x:Name>" + WebUtility.HtmlEncode(GetTitle(ExportTitle.Worksheet)) + @"</x:Name>
       <x:WorksheetOptions>
       <x:Selected/>
       </x:WorksheetOptions>
       </x:ExcelWorksheet>
       </x:ExcelWorksheets>
       </x:ExcelWorkbook>
     </xml>
<![endif]-->
      ");
      }
      WriteLn("<STYLE type=\"text/css\">");

      for (int i = Styles.FirstIndex; i <= Styles.LastIndex; i++)
        WriteStyle(i);

      WriteLn("</STYLE>");

      WriteLn("</HEAD>");
      WriteLn("<BODY class=\"olap0\">");
      // The table stays open here; WriteFooter closes it after the rows.
      WriteLn("<TABLE BORDER=1 CELLPADDING=2 CELLSPACING=0><CAPTION>" + WebUtility.HtmlEncode(GetTitle(ExportTitle.DataHeader)) + "</CAPTION>");
    }

    private void WriteFooter()
    {
      WriteLn("</TABLE>");
      WriteLn("</BODY>");
      WriteLn("</HTML>");
    }

    /// <summary>
    /// Only strings are left-aligned; every other type is right-aligned.
    /// </summary>
    private Alignment DataTypeToAlignment(DataType dataType)
    {
      if (dataType == DataType.String)
        return Alignment.Left;

      return Alignment.Right;
    }

    /// <summary>
    /// Writes a header row of visible column captions in style 2, centered. Then it writes one row
    /// per cube row, in DoGetCubeRowAtIndex order, with one non-wrapping style 4 cell per visible
    /// column.
    /// </summary>
    private void PerformExportCube()
    {
      CubeDataColumns columns = DoGetCubeCols();
      StringBuilder s = new StringBuilder();

      for (int i = 0; i < columns.VisibleCount; i++)
      {
        s.Append("\r\n");
         s.Append(GetHTMLCell(1, 1, columns.GetVisibleCubeDataColumnAtIndex(i).Field.Caption, Alignment.Center, 2));
      }

      WriteLn(GetTR(s.ToString()));
      int cnt = DoGetCubeRowCount();
      int titeIndex;
      Variant aVal;
      string sVal;
      for (int j = 0; j < cnt; j++)
      {
        s.Clear();
        for (int k = 0; k < columns.VisibleCount; k++)
        {
          titeIndex = DoGetCubeRowAtIndex(j);
          aVal = Cube.GetSourceValue(titeIndex, columns.GetVisibleCubeDataColumnAtIndex(k).Field.Index);
          // In Excel format numeric values are written unformatted so the sheet receives numbers;
          // otherwise the cube's formatted string is used.
          if ((exportFormat == HTMLFormat.Excel) && (aVal.IsNumeric))
              sVal = aVal.ToString();
          else
              sVal = Cube.GetSourceValueAsString(titeIndex, columns.GetVisibleCubeDataColumnAtIndex(k).Field.Index);
          s.Append("\r\n");
          s.Append(GetHTMLDataCell(sVal, DataTypeToAlignment(columns.GetVisibleCubeDataColumnAtIndex(k).Field.DataType), 4));
        }
        WriteLn(GetTR(s.ToString()));
        DoProgress(String.Empty, j, cnt);
      }
    }

    /// <summary>
    /// Row 0 is kept for the corner and level captions, so a node at Level goes to row Level + 1.
    /// Without RepeatValues one cell spans SizeLevel rows and SizeCell columns. With it, copies are
    /// added per covered level and column; Level 0, SizeLevel 1, SizeCell 3 adds three copies to
    /// row 1.
    /// </summary>
    private bool XAxisDrawProc(AxisContainer sender, SliceDrawHeader rec)
    {
      if (RepeatValues)
      {
        string s = GetHTMLCell(1, 1, rec.Text, rec.Alignment, 2);
        for (int i = 1; i <= rec.TreeRect.SizeLevel; i++)
        {
          for (int j = rec.TreeRect.Cell; j < rec.TreeRect.Cell + rec.TreeRect.SizeCell; j++)
            tempArray[rec.TreeRect.Level + i] += "\r\n" + s;
        }
      }
      else
      {
        string s = GetHTMLCell(rec.TreeRect.SizeLevel, rec.TreeRect.SizeCell, rec.Text, rec.Alignment, 2);
        tempArray[rec.TreeRect.Level + 1] += "\r\n" + s;
      }

      return false;
    }

    /// <summary>
    /// Fills the body row at index Cell. Cells are prepended, so one added later in the traversal
    /// lands left of earlier ones. Spans are swapped against the X axis: SizeCell rows by SizeLevel
    /// columns. With RepeatValues each covered row instead gets SizeLevel unspanned copies.
    /// </summary>
    private bool YAxisDrawProc(AxisContainer sender, SliceDrawHeader rec)
    {
      if (RepeatValues)
      {
        string s = GetHTMLCell(1, 1, rec.Text, rec.Alignment, 2);
        for (int i = rec.TreeRect.Cell; i < rec.TreeRect.Cell + rec.TreeRect.SizeCell; i++)
        {
          for (int j = 1; j <= rec.TreeRect.SizeLevel; j++)
            tempArray[i] = s + "\r\n" + tempArray[i];
        }
      }
      else
      {
        string s = GetHTMLCell(rec.TreeRect.SizeCell, rec.TreeRect.SizeLevel, rec.Text, rec.Alignment, 2);
        tempArray[rec.TreeRect.Cell] = s + "\r\n" + tempArray[rec.TreeRect.Cell];
      }

      return false;
    }

    /// <summary>
    /// Example: two visible X levels and one visible Y level give tCount 3. Row 0 holds a corner
    /// cell spanning 2 rows and 1 column plus the X level captions, row 1 the outer X members, and
    /// row 2 the Y level caption followed by the inner X members.
    /// </summary>
    private void PerformExportSlice()
    {
      // With no visible level on either axis, nothing is written between the document head and
      // footer.
      if ((Slice.XAxisContainer.VisibleLevelsCount == 0) && (Slice.YAxisContainer.VisibleLevelsCount == 0))
      {
        return;
      }

      int tCount = Slice.XAxisContainer.VisibleLevelsCount + 1;
      tempArray = new string[tCount];

      if (Slice.YAxisContainer.LevelsCount > 0)
      {
        if (tCount > 1)
          tempArray[0] = GetHTMLCell(tCount - 1, Slice.YAxisContainer.VisibleLevelsCount, "", Alignment.Center, 1);

        for (int i = 0; i < Slice.YAxisContainer.LevelsCount; i++)
        {
          AxisLevelInfo info = Slice.YAxisContainer.GetLevelInfo(i);
          if (info.IsVisible)
          {
            // Level captions use style 9 for measure levels and 7 otherwise; hidden levels are
            // skipped.
            tempArray[tCount - 1] += "\r\n" + GetHTMLCell(1, 1, info.RegionField.Caption, Alignment.Center, info.IsMeasure ? 9 : 7);
          }
        }
      }

      for (int i = 0; i < Slice.XAxisContainer.LevelsCount; i++)
      {
        AxisLevelInfo info = Slice.XAxisContainer.GetLevelInfo(i);
        if (info.IsVisible)
        {
          tempArray[0] += "\r\n" + GetHTMLCell(1, 1, info.RegionField.Caption, Alignment.Center, info.IsMeasure ? 9 : 7);
        }
      }

      Slice.XAxisContainer.TraverseAxis(0, Slice.XAxisContainer.VisibleLevelsCount - 1, 0, XAxisDrawProc);

      for (int i = 0; i < tCount; i++)
        WriteLn(GetTR(tempArray[i]));

      // One entry per body row, sized to cover both the Y-axis nodes and the slice rows.
      tempArray = new string[Math.Max(Slice.YAxisContainer.VisibleNodeCount, Slice.RowCount)];
      StringBuilder sb = new StringBuilder();
      if (Slice.YAxisContainer.VisibleLevelsCount > 0)
        Slice.YAxisContainer.TraverseAxis(0, Slice.YAxisContainer.VisibleLevelsCount - 1, 0, YAxisDrawProc);

      for (int j = 0; j < Slice.RowCount; j++)
      {
        sb.Append(tempArray[j]);
        if (Slice.XAxisContainer.VisibleLevelsCount > 0)
        {
          for (int i = 0; i < Slice.ColCount; i++)
          {
            MeasureCell mc = Slice.GetMeasureCell(i, j);
            string s;
            // Measures displayed as something other than their plain value keep their displayed
            // text even in Excel format. Other numeric values are written raw in Excel format.
            if ((mc.MeasureIndex >= 0) && (Slice.MeasuresContainer.GetMeasureField(mc.MeasureIndex).DisplayValueAs > DisplayValueAs.Default))
              s = mc.Text;
            else if ((ExportFormat == HTMLFormat.Excel) && (mc.Value.IsNumeric))
              s = mc.Value.ToString();
            else
              s = mc.Text;

            sb.Append("\r\n");
            // Totals and grand totals use style 5, other cells style 4.
            if ((mc.IsTotal) || (mc.IsGrandTotal))
              sb.Append(GetHTMLDataCell(s, mc.Alignment, 5));
            else
              sb.Append(GetHTMLDataCell(s, mc.Alignment, 4));
          }
        }
        WriteLn(GetTR(sb.ToString()));
        sb.Clear();
        DoProgress(String.Empty, j, Slice.RowCount);
      }
    }


    /// <summary>
    /// A slice takes precedence over the cube. With neither, only the empty table frame is written.
    /// </summary>
    protected override void Run()
    {
      WriteHeader();
      if (Slice != null)
        PerformExportSlice();
      else if (Cube != null)
        PerformExportCube();
      WriteFooter();
    }

    protected override string GetFileFilter()
    {
      return Res.Get("FileFilters,HtmlFile");
    }

    /// <summary>
    /// The combobox index is the HTMLFormat value cast to int, so the item order must match the
    /// enum. The open checkbox is checked only when opening is both allowed and requested.
    /// </summary>
    protected override BaseExportForm CreateDialog()
    {
      HTMLExportDialog dialog = new HTMLExportDialog();
      dialog.cbHTMLFormat.SelectedIndex = Convert.ToInt32(ExportFormat);
      dialog.cbOpen.Checked = AllowOpenAfter & OpenAfterExport;
      dialog.cbOpen.Enabled = AllowOpenAfter;
      dialog.cbRepeatValues.Checked = RepeatValues;
      return dialog;
    }

    /// <summary>
    /// Casts the selected index back to HTMLFormat, reversing CreateDialog.
    /// </summary>
    protected override void ApplyDialog(BaseExportForm dialog)
    {
      HTMLExportDialog frm = dialog as HTMLExportDialog;
      ExportFormat = (HTMLFormat)frm.cbHTMLFormat.SelectedIndex;
      OpenAfterExport = frm.cbOpen.Checked;
      RepeatValues = frm.cbRepeatValues.Checked;
    }
  }
}
