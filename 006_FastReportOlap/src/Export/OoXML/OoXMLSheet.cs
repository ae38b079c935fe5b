/*
 * Builds one SpreadsheetML worksheet part for the Excel 2007 export, either as a flat table of
 * cube rows or as a slice's pivot layout. ExportCubeRows and ExportSliceRows return only the
 * <cols> markup. As they run, they place each cell's XML into rowList through AddCell and each
 * merged range into mergeList. Export writes the worksheet head, that <cols> string, the rows in
 * row order, the merge list and any hyperlink body, then adds the sheet and an optional
 * relationships part to the package zip. Both lists are emptied at the end of Export.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace FastReport.Olap.Export.OoXML
{
    internal class OoXMLSheet : OoXMLBase
    {
        /// <summary>
        /// Mm -> Inches
        /// </summary>
        private const float MargDiv = 25.4F;

        /// <summary>
        /// Collects the serialized &lt;c&gt; elements of one sheet row; rowIndex is zero-based and
        /// is written as rowIndex + 1 in the row's r attribute.
        /// </summary>
        class xmlRow
        {
            public int rowIndex;
            public int firstCol;
            public int lastCol;
            public string data;

            public xmlRow(int rowIndex)
            {
                this.rowIndex = rowIndex;
                this.data = "";
                // firstCol starts above any real column and lastCol at 0, so the first AddCell
                // sets firstCol and places its cell at the start of the empty data.
                this.firstCol = 65535;
                this.lastCol = 0;
            }
        }

        /// <summary>
        /// Fixed format for FloatToString: '.' as decimal separator and no group separator,
        /// whatever the thread culture is.
        /// </summary>
        private System.Globalization.NumberFormatInfo formatInfo;

        private string FName;

        private int internal_index;

        private StringBuilder mergeBuilder = new StringBuilder(50);

        private List<xmlRow> rowList;

        private List<string> mergeList;

        /// <summary>
        /// Rounds to two decimals before formatting, e.g. 12.3456 becomes "12.35".
        /// </summary>
        private string FloatToString(double value)
        {
            return Convert.ToString(Math.Round(value, 2), formatInfo);
        }

        #region Public Properties

        internal string Name
        {
            get { return FName; }
        }

        /// <summary>
        /// Same number that FileName and the zip entry names in Export are built from.
        /// </summary>
        internal string SheetID
        {
            get { return internal_index.ToString(); }
        }

        internal int ID
        {
            set { internal_index = value; }
        }

        #endregion //Public Properties


        #region Public Methods

        public OoXMLSheet(string Name, int Index)
        {
            this.formatInfo = new System.Globalization.NumberFormatInfo();
            this.formatInfo.NumberGroupSeparator = string.Empty;
            this.formatInfo.NumberDecimalSeparator = ".";
            this.FName = Name;
            internal_index = Index;
            rowList = new List<xmlRow>();
            mergeList = new List<string>();
        }

        // if rowIndex exists - returns it if not - creates a new one
        private xmlRow GetRow(int rowIndex)
        {
            // rowList stays sorted by rowIndex. The fast path holds when rows 0..rowIndex all
            // exist, since position then equals row number. Otherwise the scan walks back from the
            // end past larger indices: with rows 0, 1, 3 and a request for 2, n stops at position
            // 1 and the new row is inserted at position 2, before row 3.
            int n = rowList.Count - 1;
            //fast path.
            if ((rowIndex <= n) && (rowList[rowIndex].rowIndex == rowIndex))
                return rowList[rowIndex];
            //slow path.
            while ((n >= 0) && (rowList[n].rowIndex > rowIndex))
                n--;
            if ((n >= 0) && (rowList[n].rowIndex == rowIndex))
                return rowList[n];
            xmlRow row = new xmlRow(rowIndex);
            rowList.Insert(n + 1, row);
            return row;
        }

        private void AddCell(int col, int row, string cellBody)
        {
            // A column left of every cell already in the row is prepended, any other is appended,
            // so the row's cells stay in column order only if callers add them left to right or
            // further left than all existing ones.
            xmlRow r = GetRow(row);
            if (col < r.firstCol)
            {
                r.firstCol = col;
                r.data = cellBody + r.data;
            }
            else r.data += cellBody;
            if (col > r.lastCol)
                r.lastCol = col;
        }

        private void AddEmptyCell(int col, int row, int styleIndex)
        {
            // Rows are zero-based here but references one-based, hence row + 1; the empty element
            // carries only the style index.
            AddCell(col, row, string.Format("<c r=\"{0}\" s=\"{1}\"></c>",
                GetCellReference(col, (row + 1)), styleIndex));
        }

        private void AddStringCell(Excel2007Export OoXML, int col, int row, string value, int styleIndex)
        {
            // The text goes into the workbook's shared string table and the cell stores the
            // returned index with t="s" instead of the text.
            int index = OoXML.StringTable.Add(value, false);
            AddCell(col, row, string.Format("<c r=\"{0}\" s=\"{1}\" t=\"s\"><v>{2}</v></c>",
                GetCellReference(col, (row + 1)), styleIndex, index));
        }

        private void AddNumberCell(int col, int row, FastReport.Olap.Utils.Variant value, int styleIndex)
        {
            // Invariant culture keeps '.' as the decimal separator in the <v> element regardless
            // of the current culture.
            string s = Convert.ToString(value.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
            AddCell(col, row, string.Format("<c r=\"{0}\" s=\"{1}\"><v>{2}</v></c>",
                GetCellReference(col, (row + 1)), styleIndex, s));
        }

        private void AddDateCell(int col, int row, FastReport.Olap.Utils.Variant value, int styleIndex)
        {
            // Dates are stored as their OLE Automation serial number, whole days with the time of
            // day as a fraction.
            string s = Convert.ToString(Convert.ToDateTime(value.Value).ToOADate(), System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
            AddCell(col, row, string.Format("<c r=\"{0}\" s=\"{1}\"><v>{2}</v></c>",
                GetCellReference(col, (row + 1)), styleIndex, s));
        }

        private void MergeCells(int startCol, int startRow, int colCount, int rowCount)
        {
            // colCount and rowCount are offsets to the last cell, not counts; callers pass count -
            // 1. E.g. CreateCellRange with col 2, row 1, 3 columns and 2 rows calls this with (2,
            // 1, 2, 1), giving "C2:E3".
            mergeBuilder.Append("<mergeCell ref=\"").Append(GetCellReference(startCol, (startRow + 1))).Append(":").Append(GetCellReference((startCol + colCount), (startRow + rowCount + 1))).Append("\"/>");
            mergeList.Add(mergeBuilder.ToString());
            // mergeBuilder is reused across calls, so it is emptied after each range is copied
            // into mergeList.
            mergeBuilder.Length = 0;
        }

        /// <summary>
        /// x is a zero-based column and y is appended unchanged, so callers pass a one-based row.
        /// Columns 0-25 give one letter; from 26 the offset x - 26 splits into two base-26 digits,
        /// e.g. x = 27 gives offset 1, then "A" and "B", so "AB1" for y = 1. At most two letters
        /// are produced.
        /// </summary>
        internal string GetCellReference(int x, int y)
        {
            string Result;
            if (x < 26)
            {
                char c = 'A';
                c = (char)(c + (ushort)x);
                Result = c.ToString();
            }
            else
            {
                x -= 26;
                char c = (char)('A' + (ushort)(x / 26));
                char c1 = (char)('A' + (ushort)(x % 26));
                Result = c.ToString() + c1.ToString();
            }
            return Result + y.ToString();
        }

        public override string RelationType
        {
            get { return "http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet"; }
        }

        public override string ContentType
        {
            get { return "application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml"; }
        }

        public override string FileName
        {
            // Relative to the xl folder; Export adds the part as "xl/worksheets/sheet" + SheetID,
            // which yields the same name.
            get { return "worksheets/sheet" + internal_index.ToString() + ".xml"; }
        }

        /// <summary>
        /// Writes captions in sheet row 0 and the j-th exported cube row in sheet row j + 1. Only
        /// the &lt;cols&gt; markup is returned; the cells go to rowList.
        /// </summary>
        internal string ExportCubeRows(Excel2007Export OoXML, OoXMLDocumentStyles styles, int colCount, int rowCount)
        {
            StringBuilder sb = new StringBuilder();
            FastReport.Olap.Cube.CubeDataColumns cols = OoXML.DoGetCubeCols();
            sb.Append("<cols>");
            for (int i = 0; i < colCount; i++)
            {
                FastReport.Olap.Cube.CubeDataColumn col = cols.GetCubeDataColumnAtIndex(i);
                // A stored width of 0 falls back to 80 before dividing by XDivider.
                sb.Append("<col min=\"").Append(i + 1).Append("\" max=\"").Append(i + 1).Append("\" width=\"").Append(ExportUtils.FloatToString((float)(col.Width == 0 ? 80 : col.Width) / OoXML.XDivider)).Append("\" customWidth=\"1\" />");
            }
            sb.AppendLine("</cols>");
            int StyleIndex = styles.GetStyleId(OoXMLDocumentStyles.StyleCategory.Header,
                                               Olap.Types.Alignment.Center, null);
            for (int i = 0; i < colCount; i++)
            {
                AddStringCell(OoXML, i, 0, cols.GetCubeDataColumnAtIndex(i).Field.Caption, StyleIndex);
            }
            for (int j = 0; j < rowCount; j++)
            {
                // Stopping on abort keeps the rows already added; the final progress call after
                // the loop still runs.
                if (OoXML.Cube.Aborted)
                    break;
                // j is the position in export order; DoGetCubeRowAtIndex turns it into the row
                // index that GetSourceValue expects.
                int rowIndex = OoXML.DoGetCubeRowAtIndex(j);
                for (int i = 0; i < colCount; i++)
                {
                    FastReport.Olap.Cube.CubeDataColumn col = cols.GetCubeDataColumnAtIndex(i);
                    FastReport.Olap.Utils.Variant source = OoXML.Cube.GetSourceValue(rowIndex, col.Field);
                    // String fields are left-aligned and all other data types right-aligned, both
                    // in the Normal style category.
                    StyleIndex = styles.GetStyleId(OoXMLDocumentStyles.StyleCategory.Normal,
                                                   col.Field.DataType == FastReport.Olap.Types.DataType.String ? FastReport.Olap.Types.Alignment.Left : FastReport.Olap.Types.Alignment.Right, null);
                    // Numbers are checked before dates; a null source value or any other kind
                    // falls through to the cube's string form of the value.
                    if ((source != null) && source.IsNumeric)
                        AddNumberCell(i, j + 1, source, StyleIndex);
                    else if ((source != null) && source.IsDateWOParsing)
                        AddDateCell(i, j + 1, source, StyleIndex);
                    else
                        AddStringCell(OoXML, i, j + 1, OoXML.Cube.GetSourceValueAsString(rowIndex, col.Field), StyleIndex);
                }
                // Progress is reported at j = 0, 100, 200 and so on, then once more at rowCount
                // after the loop.
                if (j % 100 == 0)
                    OoXML.DoProgress(String.Format(FastReport.Olap.Utils.Res.Get("Messages,ExportingRow"), j.ToString(), rowCount.ToString()), j, rowCount);
            }
            OoXML.DoProgress(String.Format(FastReport.Olap.Utils.Res.Get("Messages,ExportingRow"), rowCount.ToString(), rowCount.ToString()), rowCount, rowCount);
            return sb.ToString();
        }

        private void CreateCellRange(Excel2007Export OoXML, int col, int row, int colCount,
            int rowCount, string value, int styleIndex)
        {
            // The value sits only in the top-left cell; the rest of the span gets empty cells with
            // the same style, added even when MergeCells is off, in which case only the merge
            // entry is skipped.
            AddStringCell(OoXML, col, row, value, styleIndex); //place value to first cell
            if ((colCount > 1) || (rowCount > 1))            //create merged range
            {
                for (int j = 0; j < rowCount; j++)
                    for (int i = 0; i < colCount; i++)
                        if ((i != 0) || (j != 0))
                            AddEmptyCell(col + i, row + j, styleIndex);

                if (OoXML.MergeCells)
                {
                    // Offsets rather than counts, as MergeCells expects.
                    MergeCells(col, row, (colCount - 1), (rowCount - 1));
                }
            }
        }

        /// <summary>
        /// Y axis headers fill the left columns, X axis headers the top rows, and measure values
        /// start at column YVisible, row XVisible + 1 (zero-based). With 2 visible Y levels and 3
        /// visible X levels: corner block A1:B3, Y captions in row 4 columns A-B, X captions in row
        /// 1 from column C, X headers in rows 2-4 from C, values from C5.
        /// </summary>
        internal string ExportSliceRows(Excel2007Export OoXML, OoXMLDocumentStyles styles, int colCount, int rowCount)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<cols>");
            for (int i = 0; i < colCount; i++)
            {
                // Every column gets the same width, 100 divided by XDivider.
                sb.Append("<col min=\"").Append(i + 1).Append("\" max=\"").Append(i + 1).Append("\" bestFit=\"1").Append("\" width=\"").Append(ExportUtils.FloatToString(100 / OoXML.XDivider)).Append("\" customWidth=\"1\" />");
            }
            sb.AppendLine("</cols>");
            int StyleIndex = styles.GetStyleId(OoXMLDocumentStyles.StyleCategory.SliceTotal,
                                               Olap.Types.Alignment.Center, null);
            int HeaderStyleIndex = styles.GetStyleId(OoXMLDocumentStyles.StyleCategory.SliceHeader,
                                               Olap.Types.Alignment.Left, null);
            int HeaderMeasureStyleIndex = styles.GetStyleId(OoXMLDocumentStyles.StyleCategory.SliceMeasureHeader,
                                               Olap.Types.Alignment.Left, null);

            // clear beginning
            int startAxisX = 0;

            // startAxisX and lastAxisY are the last column and row of the corner block; a count of
            // 0 visible levels makes them -1, so the fill loops do nothing and the merge is
            // skipped.
            if (OoXML.Slice.YAxisContainer.LevelsCount > 0)
            {
                startAxisX = OoXML.Slice.YAxisContainer.VisibleLevelsCount - 1;
                int lastAxisY = OoXML.Slice.XAxisContainer.VisibleLevelsCount - 1;

                for (int y = 0; y <= lastAxisY; y++)
                {
                    for (int x = 0; x <= startAxisX; x++)
                    {
                        AddEmptyCell(x, y, StyleIndex);
                    }
                }
                // A merge is only added when the block spans more than one cell; e.g. startAxisX 1
                // and lastAxisY 2 merge A1:B3.
                if ((startAxisX >= 0) && (lastAxisY >= 0) && ((startAxisX > 0) || (lastAxisY > 0)) && OoXML.MergeCells)
                {
                    MergeCells(0, 0, startAxisX, lastAxisY);
                }

                // startAxisX is now reused as the next caption column; after the loop it equals
                // the number of visible Y levels, so the X captions start right of them.
                startAxisX = 0;

                for (int i = 0; i < OoXML.Slice.YAxisContainer.LevelsCount; i++)
                {
                    FastReport.Olap.Slice.AxisLevelInfo info = OoXML.Slice.YAxisContainer.GetLevelInfo(i);
                    if (info.IsVisible)
                    {
                        if (info.IsMeasure)
                            AddStringCell(OoXML, startAxisX, lastAxisY + 1, info.RegionField.Caption, HeaderMeasureStyleIndex);
                        else
                            AddStringCell(OoXML, startAxisX, lastAxisY + 1, info.RegionField.Caption, HeaderStyleIndex);
                        startAxisX++;
                    }
                }

            }

            // Without Y axis levels startAxisX is still 0, so the X captions start in column A of
            // row 0.
            for (int i = 0; i < OoXML.Slice.XAxisContainer.LevelsCount; i++)
            {
                FastReport.Olap.Slice.AxisLevelInfo info = OoXML.Slice.XAxisContainer.GetLevelInfo(i);
                if (info.IsVisible)
                {
                    if (info.IsMeasure)
                        AddStringCell(OoXML, startAxisX, 0, info.RegionField.Caption, HeaderMeasureStyleIndex);
                    else
                        AddStringCell(OoXML, startAxisX, 0, info.RegionField.Caption, HeaderStyleIndex);
                    startAxisX++;
                }
            }

            // The handlers below read StartCol and StartRow when they run, not when they are
            // created, so the values set just before each TraverseAxis call decide where headers
            // land.
            int StartCol = OoXML.Slice.YAxisContainer.VisibleLevelsCount;
            int StartRow = 1;

            FastReport.Olap.Slice.SliceAxisDrawCellHandler AxisCol = delegate (FastReport.Olap.Slice.AxisContainer sender, FastReport.Olap.Slice.SliceDrawHeader rec)
            {
                int sindex = styles.GetStyleId(OoXMLDocumentStyles.StyleCategory.Header, rec.Alignment, null);
                // RepeatValues writes the caption into every cell of the span as single cells;
                // otherwise one range of SizeCell columns by SizeLevel rows is created and
                // possibly merged.
                if (OoXML.RepeatValues)
                {
                    for (int j = 0; j < rec.TreeRect.SizeLevel; j++)
                        for (int i = 0; i < rec.TreeRect.SizeCell; i++)
                            CreateCellRange(OoXML, StartCol + rec.TreeRect.Cell + i, StartRow + rec.TreeRect.Level + j, 1, 1, rec.Text, sindex);
                }
                else
                {
                    CreateCellRange(OoXML, StartCol + rec.TreeRect.Cell, StartRow + rec.TreeRect.Level, rec.TreeRect.SizeCell, rec.TreeRect.SizeLevel, rec.Text, sindex);
                }

                // The abort flag is handed back to TraverseAxis as the handler's result.
                return OoXML.Cube.Aborted;
            };

            OoXML.Slice.XAxisContainer.TraverseAxis(0, OoXML.Slice.XAxisContainer.VisibleLevelsCount - 1, 0, AxisCol);
            System.GC.Collect();

            FastReport.Olap.Slice.SliceAxisDrawCellHandler AxisRow = delegate (FastReport.Olap.Slice.AxisContainer sender, FastReport.Olap.Slice.SliceDrawHeader rec)
            {
                 int sindex = styles.GetStyleId(OoXMLDocumentStyles.StyleCategory.Header, rec.Alignment, null);
                 // Row headers are transposed against column headers: Level selects the column and
                 // Cell the row, and for a Tree axis all levels share column 0.
                 int startColumn = sender.AxisType == Olap.Types.AxisType.Tree ? 0 : StartCol + rec.TreeRect.Level;
                 if (OoXML.RepeatValues)
                 {
                     for (int j = 0; j < rec.TreeRect.SizeCell; j++)
                         for (int i = 0; i < rec.TreeRect.SizeLevel; i++)
                             CreateCellRange(OoXML, startColumn + i, StartRow + rec.TreeRect.Cell + j, 1, 1, rec.Text, sindex);
                 }
                 else
                 {
                     CreateCellRange(OoXML, startColumn, StartRow + rec.TreeRect.Cell, rec.TreeRect.SizeLevel, rec.TreeRect.SizeCell, rec.Text, sindex);
                 }
                 return OoXML.Cube.Aborted;
             };

            // Row headers and all measure values are written only when the Y axis has visible
            // levels.
            if (OoXML.Slice.YAxisContainer.VisibleLevelsCount > 0)
            {
                StartCol = 0;
                StartRow = OoXML.Slice.XAxisContainer.VisibleLevelsCount + 1;
                OoXML.Slice.YAxisContainer.TraverseAxis(0, OoXML.Slice.YAxisContainer.VisibleLevelsCount - 1, 0, AxisRow);


                StartCol = OoXML.Slice.YAxisContainer.VisibleLevelsCount;
                // The rowCount argument, which includes header rows, is replaced by the slice's
                // data row count for the loop and progress messages.
                rowCount = OoXML.Slice.RowCount;

                for (int j = 0; j < rowCount; j++)
                {
                    if (OoXML.Cube.Aborted)
                        break;
                    if (OoXML.Slice.XAxisContainer.VisibleLevelsCount > 0)
                        for (int i = 0; i < OoXML.Slice.ColCount; i++)
                        {
                            FastReport.Olap.Slice.MeasureCell mc = OoXML.Slice.GetMeasureCell(i, j);
                            // A cell without a measure (negative MeasureIndex) is treated as a
                            // plain value.
                            Olap.Types.DisplayValueAs displayvalueAs = mc.MeasureIndex >= 0 ? OoXML.Slice.MeasuresContainer.GetMeasureField(mc.MeasureIndex).DisplayValueAs :
                                Olap.Types.DisplayValueAs.Value;
                            // Any percent display mode lets a numeric value be written as a
                            // number.
                            bool allowConvertToNumeric = ((displayvalueAs & (FastReport.Olap.Types.DisplayValueAs.RowPercentTotal |
                                FastReport.Olap.Types.DisplayValueAs.ColPercentTotal | FastReport.Olap.Types.DisplayValueAs.RowPercentLevel | FastReport.Olap.Types.DisplayValueAs.ColPercentLevel
                                | FastReport.Olap.Types.DisplayValueAs.GrandTotalPercent)) != 0);

                            // The measure's display format reaches the style only for plain
                            // values; other modes get none.
                            FastReport.Olap.Format.FormatBase df = (displayvalueAs == Olap.Types.DisplayValueAs.Value) && (mc.MeasureIndex >= 0) ?
                                OoXML.Slice.MeasuresContainer.GetMeasureField(mc.MeasureIndex).DisplayFormat : null;
                            int index = styles.GetStyleId(mc.IsTotal || mc.IsGrandTotal ? OoXMLDocumentStyles.StyleCategory.SliceMeasureTotal : OoXMLDocumentStyles.StyleCategory.Normal, mc.Alignment, df);
                            // Numeric values are written as numbers only for plain values and
                            // percent modes; other modes go to the rank or text branch even when
                            // numeric.
                            if (mc.Value.IsNumeric && (allowConvertToNumeric || (displayvalueAs == Olap.Types.DisplayValueAs.Value)))
                                AddNumberCell(i + StartCol, j + StartRow, mc.Value, index);
                            else
                            {
                                if ((displayvalueAs & (FastReport.Olap.Types.DisplayValueAs.RowRank | FastReport.Olap.Types.DisplayValueAs.ColRank)) != 0)
                                {
                                    int rank;
                                    // Rank modes write the displayed text as an integer, and text
                                    // that does not parse becomes 0.
                                    if (!Int32.TryParse(mc.Text, out rank))
                                        rank = 0;
                                    AddNumberCell(i + StartCol, j + StartRow, rank, index);
                                }
                                else
                                    AddStringCell(OoXML, i + StartCol, j + StartRow, mc.Text, index);
                            }
                        }
                    if (j % 100 == 0)
                        OoXML.DoProgress(String.Format(FastReport.Olap.Utils.Res.Get("Messages,ExportingRow"), j.ToString(), rowCount.ToString()), j, rowCount);
                }
                OoXML.DoProgress(String.Format(FastReport.Olap.Utils.Res.Get("Messages,ExportingRow"), rowCount.ToString(), rowCount.ToString()), rowCount, rowCount);
                System.GC.Collect();
            }

            return sb.ToString();
        }

        /// <summary>
        /// Elements are written in the sequence SpreadsheetML requires: dimension, sheetViews,
        /// sheetFormatPr, cols, sheetData, mergeCells, then the hyperlink body. The row builder
        /// must run before sheetData is written, because only it fills rowList.
        /// </summary>
        internal void Export(Excel2007Export OoXML, OoXMLDocumentStyles styles)
        {
            System.IO.Stream str = GetTempStream();
            StringBuilder sb = new StringBuilder(8192);

            sb.Append(xml_header);
            sb.AppendLine("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\">");


            int columnCount, rowCount;

            // Slice sheets count header levels plus data cells; cube sheets use the visible column
            // count and the data row count, without the caption row.
            if (OoXML.Slice != null)
            {
                columnCount = OoXML.Slice.YAxisContainer.VisibleLevelsCount + OoXML.Slice.ColCount;
                rowCount = OoXML.Slice.XAxisContainer.VisibleLevelsCount + OoXML.Slice.RowCount;
            }
            else
            {
                columnCount = OoXML.DoGetCubeCols().VisibleCount;
                rowCount = OoXML.DoGetCubeRowCount();
            }

            // The declared range runs from A1 to the last written column and row rowCount+1, so it
            // takes in the header row.
            sb.Append("<dimension ref=\"").Append(GetCellReference(0, 1)).Append(':').Append(GetCellReference(Math.Max(columnCount - 1, 0), rowCount + 1)).AppendLine("\"/>");
            sb.Append("<sheetViews>");
            sb.Append("<sheetView tabSelected=\"1\" workbookViewId=\"0\" />");
            sb.AppendLine("</sheetViews>");

            sb.AppendLine("<sheetFormatPr defaultRowHeight=\"15\" />");

            // The head is flushed to the temp stream before the rows are built.
            ExportUtils.Write(str, sb.ToString());
            sb.Length = 0;

            if (OoXML.Slice != null)
            {
                ExportUtils.Write(str, ExportSliceRows(OoXML, styles, columnCount, rowCount));
            }
            else
            {
                ExportUtils.Write(str, ExportCubeRows(OoXML, styles, columnCount, rowCount));
            }

            if (rowList.Count > 0)
            {
                ExportUtils.WriteLn(str, "<sheetData>");
                foreach (xmlRow row in rowList)
                {
                    // Rows come out in rowList order, which GetRow keeps ascending, with one-based
                    // r values.
                    sb.Append("<row r=\"").Append((row.rowIndex + 1)).Append("\">").Append(row.data).AppendLine("</row>");
                    ExportUtils.Write(str, sb.ToString());
                    sb.Length = 0;
                }
                ExportUtils.WriteLn(str, "</sheetData>");
            }
            // Emptying the lists here means a later Export call on this sheet starts with no rows
            // or merges.
            rowList.Clear();

            if (mergeList.Count > 0)
            {
                ExportUtils.WriteLn(str, "<mergeCells count=\"" + mergeList.Count.ToString() + "\">");
                foreach (string s in mergeList)
                    ExportUtils.Write(str, s);
                ExportUtils.WriteLn(str, "</mergeCells>");
            }
            mergeList.Clear();

            // The hyperlink body is buffered in sb and written together with the closing tag,
            // after mergeCells.
            if (OoXML.URLTable.Count > 0)
                sb.Append(OoXML.URLTable.ExportBody(OoXML));


            // The sheet's relationships part is only created when there are URLs; its name uses
            // the same SheetID as the sheet part.
            if (OoXML.URLTable.Count > 0)
            {
                System.IO.MemoryStream rstr = new System.IO.MemoryStream();
                ExportUtils.WriteLn(rstr, "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">");
                if (OoXML.URLTable.Count > 0)
                    ExportUtils.WriteLn(rstr, OoXML.URLTable.ExportRelationship().ToString());
                ExportUtils.WriteLn(rstr, "</Relationships>");
                // Streams are rewound so the zip reads them from the start; the sheet stream is
                // rewound the same way below.
                rstr.Position = 0;
                OoXML.Zip.AddStream("xl/worksheets/_rels/sheet" + SheetID + ".xml.rels", rstr);
            }

            sb.Append("</worksheet>");
            ExportUtils.Write(str, sb.ToString());
            sb.Length = 0;

            str.Position = 0;
            OoXML.Zip.AddStream("xl/worksheets/sheet" + SheetID + ".xml", str);
            System.GC.Collect();
        }

        #endregion //Public Methods
    }
}
