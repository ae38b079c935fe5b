/*
 * Exports either a cube's source rows or a slice's pivot layout as an Excel 97-2003 compound
 * document. Start creates one CompoundDocumentHeader that the Workbook and both OLE property
 * streams write through. Run seeds default colors, formats and fonts, fills one sheet from the
 * slice (preferred) or the cube, then writes the workbook, the property streams, the directory and
 * the header. Finish copies the result into Stream and disposes the parts. During slice export the
 * axis traversal calls XAxisDrawProc and YAxisDrawProc, which read the startCol, startRow and
 * currentSheet fields set just before each traversal.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using FastReport.Olap.Utils;
using FastReport.Olap.Types;
using FastReport.Olap.Format;
using FastReport.Olap.Slice;
using FastReport.Olap.Cube;
using FastReport.Olap.Forms;

namespace FastReport.Olap.Export.BIFF8
{
    /// <summary>
    /// Represents Cube or Slice data exporter to Microsoft Excel 97-2003 format
    /// </summary>
    public class Biff8Export : ExportBase
    {
        /// <summary>
        /// Shared by the workbook, both OLE streams and the directory; all of them are created from
        /// it in Start.
        /// </summary>
        private CompoundDocumentHeader hdr;
        private DirectoryStream root_dir;
        private Workbook workbook;
        private OLE_Stream summary_info;
        private OLE_Stream doc_summary_info;
        private StyleCache styleCache;
        /// <summary>
        /// Sheet offsets added by the axis draw callbacks to each header's tree position;
        /// PerformExportSlice sets them before every TraverseAxis call.
        /// </summary>
        private int startCol;
        private int startRow;
        /// <summary>
        /// Sheet the draw callbacks and CreateCellRange add cells to; only valid during
        /// PerformExportSlice.
        /// </summary>
        private BIFF8_Sheet currentSheet;
        // properties
        private string author;
        private string comment;
        private string keywords;
        private string revision;
        private string appName;
        private string subject;
        private string category;
        private string company;
        private string title;
        private string manager;
        /// <summary>
        /// When true, CreateCellRange merges multi-cell header ranges and the slice's top-left
        /// corner is merged.
        /// </summary>
        private bool mergeCells = true;
        /// <summary>
        /// When true, the axis callbacks write a header's text into every cell it spans instead of
        /// one merged range.
        /// </summary>
        private bool repeatValues;
        private bool useDefPalette;

        #region Private Methods

        /// <summary>
        /// Runs in Run before any GetStyleId call, so these colors, formats, the style and the
        /// fonts are in the workbook lists ahead of anything the export adds.
        /// </summary>
        private void AddDefaults()
        {
            // add default colors: black, white, red, green, blue, yellow, magenta, cyan
            workbook.AddColor(0x000000, false);
            // The eight colors are added once with false and once with true passed to AddColor.
            workbook.AddColor(0xFFFFFF, false);
            workbook.AddColor(0x0000FF, false);
            workbook.AddColor(0x00FF00, false);
            workbook.AddColor(0xFF0000, false);
            workbook.AddColor(0x00FFFF, false);
            workbook.AddColor(0xFF00FF, false);
            workbook.AddColor(0xFFFF00, false);

            // add same colors, but custom
            workbook.AddColor(0x000000, true);
            workbook.AddColor(0xFFFFFF, true);
            workbook.AddColor(0x0000FF, true);
            workbook.AddColor(0x00FF00, true);
            workbook.AddColor(0xFF0000, true);
            workbook.AddColor(0x00FFFF, true);
            workbook.AddColor(0xFF00FF, true);
            workbook.AddColor(0xFFFF00, true);

            // add default formats
            BIFF8_ExtenedFormat xf;
            // Fifteen formats with style protection and the font flag fill indexes 0 to 14; the
            // format added after the loop lands at index 15.
            for (int i = 0; i < 15; i++)
            {
                xf = new BIFF8_ExtenedFormat();
                xf.data.prot |= BIFF8_ExtenedFormatData.Protection.Style;
                xf.data.usedAttrs |= BIFF8_ExtenedFormatData.UsedFlags.Font;
                workbook.xf_list.Add(xf);
            }
            (workbook.xf_list[0] as BIFF8_ExtenedFormat).data.usedAttrs =
                BIFF8_ExtenedFormatData.UsedFlags.FF;

            // Cell-locked format with parent 0 and no used attributes, placed at index 15.
            xf = new BIFF8_ExtenedFormat();
            xf.data.prot = BIFF8_ExtenedFormatData.Protection.CellLocked;
            xf.data.parent = 0;
            xf.data.usedAttrs = BIFF8_ExtenedFormatData.UsedFlags.None;
            workbook.xf_list.Add(xf);

            // add default style
            BIFF8_Style style = new BIFF8_Style((ushort)workbook.styles.Count);
            workbook.styles.Add(style);

            // add default fonts
            workbook.font_list.Add(new BIFF8_Font("Arial", 240, 400));
            workbook.font_list.Add(new BIFF8_Font("Arial", 240, 400));
            workbook.font_list.Add(new BIFF8_Font("Arial", 240, 400));
            workbook.font_list.Add(new BIFF8_Font("Arial", 240, 400));
        }

        /// <summary>
        /// Writes a flat table: row 0 holds the visible field captions, and each cube row returned
        /// by DoGetCubeRowAtIndex becomes sheet row index + 1, with one column per visible field.
        /// </summary>
        private void PerformExportCube()
        {
            BIFF8_Sheet sheet = new BIFF8_Sheet(GetTitle(ExportTitle.Worksheet));
            workbook.sheet_list.Add(sheet);

            ushort style_id = styleCache.GetStyleId(CellStyles.Header, Alignment.Center, null);

            // write header
            CubeDataColumns cols = DoGetCubeCols();
            for (int i = 0; i < cols.VisibleCount; i++)
            {
                CubeDataColumn col = cols.GetVisibleCubeDataColumnAtIndex(i);

                // add column info
                sheet.colinfo_list.Add(new BIFF8_Colinfo((ushort)i, (ushort)((col.Width == 0 ? 80 : col.Width) * 30), 15));

                BIFF8_CellData cell = new BIFF8_LabelSST(0, (ushort)i, style_id, workbook.shared_strings.Add(col.Field.Caption));
                sheet.AddCell(cell);
            }

            // write data
            int count = DoGetCubeRowCount();
            for (int row = 0; row < count; row++)
            {
                // The visible row index is mapped to a source row, so the sheet follows the order
                // and filtering DoGetCubeRowAtIndex applies.
                int source_row = DoGetCubeRowAtIndex(row);

                for (int col = 0; col < cols.VisibleCount; col++)
                {
                    CubeDataColumn cube_col = cols.GetVisibleCubeDataColumnAtIndex(col);
                    Variant val = Cube.GetSourceValue(source_row, cube_col.Field.Index);

                    BIFF8_CellData cell;
                    // Dates are checked before IsNumeric and stored as numbers through ToDateTime,
                    // so they end up as numeric cells, not text.
                    if (val.Type == typeof(DateTime))
                    {
                        style_id = styleCache.GetStyleId(CellStyles.Number, Alignment.Right, null);
                        cell = new BIFF8_Number((ushort)(row + 1), (ushort)col, style_id, val.ToDateTime());
                    }
                    else if (val.IsNumeric)
                    {
                        style_id = styleCache.GetStyleId(CellStyles.Number, Alignment.Right, null);
                        cell = new BIFF8_Number((ushort)(row + 1), (ushort)col, style_id, val.ToDecimal());
                    }
                    else
                    {
                        // Non-numeric values become shared-string labels with a left-aligned
                        // Number style.
                        style_id = styleCache.GetStyleId(CellStyles.Number, Alignment.Left, null);
                        cell = new BIFF8_LabelSST((ushort)(row + 1), (ushort)col, style_id,
                        workbook.shared_strings.Add(val.ToString()));
                    }
                    sheet.AddCell(cell);
                }
                // Progress is reported once per data row, out of the total row count.
                DoProgress(String.Empty, row, count);
            }
        }

        /// <summary>
        /// Builds the pivot layout: a blank top-left corner, level captions, axis headers drawn
        /// through TraverseAxis callbacks, and a measure grid. For 2 visible X levels and 1 visible
        /// Y level, row 0 holds X captions from column 1, rows 1-2 the X headers, row 2 column 0
        /// the Y caption, and rows from 3 the Y headers and data.
        /// </summary>
        private void PerformExportSlice()
        {
            // create a sheet
            BIFF8_Sheet sheet = new BIFF8_Sheet(GetTitle(ExportTitle.Worksheet));
            workbook.sheet_list.Add(sheet);

            // With no visible level on either axis, the added sheet is left empty.
            if (Slice.XAxisContainer.VisibleLevelsCount == 0 && Slice.YAxisContainer.VisibleLevelsCount == 0)
                return;

            ushort style_id = styleCache.GetStyleId(CellStyles.Title, Alignment.Center, null);
            ushort leftMeasureStyle_id = styleCache.GetStyleId(CellStyles.LeftHeader, Alignment.Left, null);

            int col = 0;
            // The corner and left captions depend on the Y axis having any levels, counted with
            // LevelsCount (visible or not), while their sizes use the visible counts.
            if (Slice.YAxisContainer.LevelsCount != 0)
            {
                // top-left corner
                col = Slice.YAxisContainer.VisibleLevelsCount - 1;
                int row = Slice.XAxisContainer.VisibleLevelsCount - 1;
                for (int x = 0; x <= row; x++)
                {
                    for (int y = 0; y <= col; y++)
                    {
                        BIFF8_CellData cell;
                        // BIFF8_Blank takes row then column, so x walks rows 0..row and y columns
                        // 0..col; 2 visible X and 3 visible Y levels give 6 blanks.
                        cell = new BIFF8_Blank((ushort)x, (ushort)y, style_id);
                        sheet.AddCell(cell);
                    }
                }

                if (col >= 0 && row >= 0 && MergeCells)
                {
                    // As in CreateCellRange, the rectangle's width and height are last offsets
                    // (count minus one), not counts.
                    sheet.MergeCells(new Rectangle(0, 0, col, row));
                }

                // left headers
                col = 0;
                // Captions of visible Y levels go on the row just below the corner, one column
                // each; after the loop col equals the number of visible Y levels.
                for (int i = 0; i < Slice.YAxisContainer.LevelsCount; i++)
                {
                    AxisLevelInfo li = Slice.YAxisContainer.GetLevelInfo(i);
                    if (li.IsVisible)
                    {
                        BIFF8_CellData cell;

                        if (li.IsMeasure)
                        {
                            cell = new BIFF8_LabelSST((ushort)(row + 1), (ushort)col, styleCache.GetStyleId(CellStyles.LeftMeasure, Alignment.Left, null),
                                workbook.shared_strings.Add(li.RegionField.Caption));
                        }
                        else
                        {
                            // Non-measure captions use leftMeasureStyle_id, which was built from
                            // CellStyles.LeftHeader.
                            cell = new BIFF8_LabelSST((ushort)(row + 1), (ushort)col, leftMeasureStyle_id, 
                                workbook.shared_strings.Add(li.RegionField.Caption));
                        }

                        sheet.AddCell(cell);
                        col++;
                    }
                }
            }

            // top headers
            for (int i = 0; i < Slice.XAxisContainer.LevelsCount; i++)
            {
                AxisLevelInfo li = Slice.XAxisContainer.GetLevelInfo(i);
                if (li.IsVisible)
                {
                    BIFF8_CellData cell;

                    if (li.IsMeasure)
                    {
                        cell = new BIFF8_LabelSST(0, (ushort)col, styleCache.GetStyleId(CellStyles.LeftMeasure, Alignment.Left, null),
                            workbook.shared_strings.Add(li.RegionField.Caption));
                    }
                    else
                    {
                        cell = new BIFF8_LabelSST(0, (ushort)col, leftMeasureStyle_id, 
                            workbook.shared_strings.Add(li.RegionField.Caption));
                    }

                    sheet.AddCell(cell);
                    col++;
                }
            }

            // first, create header cells
            startCol = Slice.YAxisContainer.VisibleLevelsCount;
            // X headers start on row 1, below the captions, and to the right of the Y header
            // columns.
            startRow = 1;
            currentSheet = sheet;
            // XAxisDrawProc reads startCol, startRow and currentSheet, so these must be set before
            // this call.
            Slice.XAxisContainer.TraverseAxis(0, Slice.XAxisContainer.VisibleLevelsCount - 1, 0,
                new SliceAxisDrawCellHandler(XAxisDrawProc));

            if (Slice.YAxisContainer.VisibleLevelsCount != 0)
            {
                startCol = 0;
                // Y headers start one row below the X header band, after the caption row.
                startRow = Slice.XAxisContainer.VisibleLevelsCount + 1;
                Slice.YAxisContainer.TraverseAxis(0, Slice.YAxisContainer.VisibleLevelsCount - 1, 0,
                    new SliceAxisDrawCellHandler(YAxisDrawProc));

                // create data cells
                startCol = Slice.YAxisContainer.VisibleLevelsCount;

                // Data cells reuse startRow and put the grid to the right of the Y headers;
                // without visible X levels no data cells are written, but progress is still
                // reported for each row.
                for (int row = 0; row < Slice.RowCount; row++)
                {
                    if (Slice.XAxisContainer.VisibleLevelsCount != 0)
                    {
                        for (int col_ = 0; col_ < Slice.ColCount; col_++)
                        {
                            MeasureCell cell = Slice.GetMeasureCell(col_, row);
                            // Cells without a measure (MeasureIndex below 0) are treated as plain
                            // values with no format.
                            var displayValueAs = (cell.MeasureIndex >= 0) ? Slice.MeasuresContainer.GetMeasureField(cell.MeasureIndex).DisplayValueAs : DisplayValueAs.Value;
                            var usePercents = (displayValueAs & (DisplayValueAs.RowPercentTotal | DisplayValueAs.ColPercentTotal |
                                 DisplayValueAs.RowPercentLevel | DisplayValueAs.ColPercentLevel | DisplayValueAs.GrandTotalPercent)) != 0;
                            // A measure's display format is applied only for plain values; percent
                            // and rank modes pass null.
                            var format = (displayValueAs == DisplayValueAs.Value && cell.MeasureIndex >= 0) ? Slice.MeasuresContainer.GetMeasureField(cell.MeasureIndex).DisplayFormat : null;
                            style_id = styleCache.GetStyleId(cell.IsTotal || cell.IsGrandTotal ? CellStyles.Total : CellStyles.Number, cell.Alignment, format, usePercents);

                            BIFF8_CellData cell_;
                            // Numeric values are stored as floats only for plain or percent
                            // display, so a rank display falls through to the text parse below.
                            if (cell.Value.IsNumeric && (usePercents || displayValueAs == DisplayValueAs.Value))
                            {
                                // write numeric
                                cell_ = new BIFF8_FloatNumber((ushort)(row + startRow), (ushort)(col_ + startCol), style_id, cell.Value.ToDouble());
                            }
                            else if ((displayValueAs & (DisplayValueAs.RowRank | DisplayValueAs.ColRank)) != 0)
                            {
                                // Rank text that fails to parse as an integer is written as 0, so
                                // "3" gives 3 and an empty text gives 0.
                                if (!Int32.TryParse(cell.Text, out int numericRankValue))
                                {
                                    numericRankValue = 0;
                                }

                                cell_ = new BIFF8_Number((ushort)(row + startRow), (ushort)(col_ + startCol), style_id, (decimal)numericRankValue);
                            }
                            else
                            {
                                // write string
                                cell_ = new BIFF8_LabelSST((ushort)(row + startRow), (ushort)(col_ + startCol), style_id,
                                    workbook.shared_strings.Add(cell.Text));
                            }
                            sheet.AddCell(cell_);
                        }
                    }
                    DoProgress(string.Empty, row, Slice.RowCount);
                }
            }
        }

        /// <summary>
        /// Writes the label at (col, row) and, for spans larger than one cell, fills the rest of
        /// the colCount by rowCount block with blanks of the same format. A 3 by 2 span at (4, 1)
        /// gives one label, five blanks and, when mergeCells is set, a merge of Rectangle(4, 1, 2,
        /// 1). A 1 by 1 span writes only the label.
        /// </summary>
        private void CreateCellRange(int col, int row, int colCount, int rowCount, uint sst, ushort xf)
        {
            BIFF8_CellData cell = new BIFF8_LabelSST((ushort)row, (ushort)col, xf, sst);
            currentSheet.AddCell(cell);

            if (colCount > 1 || rowCount > 1)
            {
                // add empty cells
                for (int r = 0; r < rowCount; r++)
                {
                    for (int c = 0; c < colCount; c++)
                    {
                        if (r == 0 && c == 0)
                            continue;

                        cell = new BIFF8_Blank((ushort)(row + r), (ushort)(col + c), xf);
                        currentSheet.AddCell(cell);
                    }
                }

                // do merge
                if (mergeCells)
                {
                    currentSheet.MergeCells(new Rectangle(col, row, colCount - 1, rowCount - 1));
                }
            }
        }

        /// <summary>
        /// For the X axis a header's tree Cell and SizeCell map to columns and its Level and
        /// SizeLevel to rows, offset by startCol and startRow.
        /// </summary>
        private bool XAxisDrawProc(AxisContainer sender, SliceDrawHeader rec)
        {
            uint sst;
            ushort xf;

            // Text is added to the shared string table once per header even when repeated into
            // several cells.
            sst = workbook.shared_strings.Add(rec.Text);
            xf = styleCache.GetStyleId(CellStyles.Header, rec.Alignment, null);

            if (repeatValues)
            {
                // Repeat mode writes the same text into every covered cell as separate 1 by 1
                // ranges, so no merge is produced.
                for (int i = 0; i < rec.TreeRect.SizeLevel; i++)
                {
                    for (int j = 0; j < rec.TreeRect.SizeCell; j++)
                    {
                        CreateCellRange(startCol + rec.TreeRect.Cell + j,
                        startRow + rec.TreeRect.Level + i,
                        1, 1, // cell sizes
                        sst, xf);
                    }
                }
            }
            else
            {
                CreateCellRange(startCol + rec.TreeRect.Cell,
                startRow + rec.TreeRect.Level,
                rec.TreeRect.SizeCell, rec.TreeRect.SizeLevel, // cell sizes
                sst, xf);
            }

            // Both draw handlers return false to TraverseAxis for every header.
            return false;
        }

        /// <summary>
        /// Mirrors XAxisDrawProc with axes swapped: tree Cell and SizeCell map to rows, Level and
        /// SizeLevel to columns.
        /// </summary>
        private bool YAxisDrawProc(AxisContainer sender, SliceDrawHeader rec)
        {
            uint sst;
            ushort xf;

            sst = workbook.shared_strings.Add(rec.Text);
            xf = styleCache.GetStyleId(CellStyles.Header, rec.Alignment, null);

            // A tree-type axis puts every header in column 0, otherwise the column is the level
            // offset by startCol, which is 0 during this traversal.
            int tx = sender.AxisType == AxisType.Tree ? 0 : startCol + rec.TreeRect.Level;
            
            if (repeatValues)
            {
                for (int i = 0; i < rec.TreeRect.SizeCell; i++)
                {
                    for (int j = 0; j < rec.TreeRect.SizeLevel; j++)
                    {
                        CreateCellRange(tx + j, startRow + rec.TreeRect.Cell + i,
                        1, 1, // cell sizes
                        sst, xf);
                    }
                }
            }
            else
            {
                CreateCellRange(tx, startRow + rec.TreeRect.Cell,
                rec.TreeRect.SizeLevel, rec.TreeRect.SizeCell, // cell sizes
                sst, xf);
            }

            return false;
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Gets a <see cref="String"/> object containing the file filter of this exporting object.
        /// </summary>
        /// <returns>String representing the file filter.</returns>
        protected override string GetFileFilter()
        {
            return new Utils.MyRes("FileFilters").Get("XlsFile");
        }

        /// <summary>
        /// Called before starting of the exporting process.
        /// </summary>
        protected override void Start()
        {
            // initialize document hierarchy
            hdr = new CompoundDocumentHeader();
            // The workbook, both OLE streams and the directory are all built on hdr, so they must
            // be created after it.
            root_dir = new DirectoryStream(hdr);
            DirectoryEntry save_to = new DirectoryEntry("Workbook", DirectoryEntry.DirEntryType.UseStream);
            workbook = new Workbook(hdr, save_to);

            // initialize summary info
            DirectoryEntry dir1 = new DirectoryEntry("\x0005SummaryInformation", DirectoryEntry.DirEntryType.UseStream);
            summary_info = new OLE_Stream(hdr, dir1);

            // initialize doc-summary info
            DirectoryEntry dir2 = new DirectoryEntry("\x0005DocumentSummaryInformation", DirectoryEntry.DirEntryType.UseStream);
            doc_summary_info = new OLE_Stream(hdr, dir2);
        }

        /// <summary>
        /// Must run after workbook.Write and before the OLE streams are written, because Prepare
        /// serializes the property sets added here into each stream.
        /// </summary>
        private void PrepareInfo()
        {
            OLE_PropertySet set = summary_info.Add(OLE_Stream.Id_si);
            // AddAnsi skips null or empty strings, so unset properties are left out of the set.
            set.AddAnsi(OLE_Property.SiTitle, title);
            set.AddAnsi(OLE_Property.SiSubject, subject);
            set.AddAnsi(OLE_Property.SiAuthor, author);
            set.AddAnsi(OLE_Property.SiKeywords, keywords);
            // The same author value fills both the author and last-author properties.
            set.AddAnsi(OLE_Property.SiLastAuthor, author);
            set.AddAnsi(OLE_Property.SiRevision, revision);
            set.AddAnsi(OLE_Property.SiAppName, appName);
            set.AddAnsi(OLE_Property.SiComment, comment);
            set.AddDateTime(OLE_Property.SiCreation, DateTime.Now);
            set.AddDateTime(OLE_Property.SiLastSave, DateTime.Now);
            set.AddInt(OLE_Property.SiAccess, OLE_Property.AfAll);

            OLE_PropertySet set1 = doc_summary_info.Add(OLE_Stream.Id_dsi);
            set1.AddAnsi(OLE_Property.DsiCategory, category);
            set1.AddAnsi(OLE_Property.DsiCompany, company);
            set1.AddAnsi(OLE_Property.DsiManager, manager);

            // prepare
            summary_info.Prepare();
            doc_summary_info.Prepare();
        }

        /// <summary>
        /// Called when saving a export file.
        /// </summary>
        protected override void Run()
        {
            // Resets the shared header and directory before anything is added to them.
            hdr.Reset();
            root_dir.Reset();

            // initialize
            styleCache = new StyleCache();
            styleCache.Workbook = workbook;
            styleCache.GridStyles = Styles;
            AddDefaults();
            // The default palette is added with true before the export when UseDefPalette is set,
            // otherwise with false after the export's styles and colors are in place.
            if (UseDefPalette)
                workbook.AddDefPalette(true);

            // A slice takes precedence over a cube; with neither, the workbook is still written
            // with no sheets.
            if (Slice != null)
                PerformExportSlice();
            else if (Cube != null)
                PerformExportCube();

            if (!UseDefPalette)
                workbook.AddDefPalette(false);

            // prepare streams
            workbook.Prepare();
            // write streams
            workbook.Write();

            // prepare miscellaneous info
            PrepareInfo();

            // write streams
            summary_info.Write();
            doc_summary_info.Write();

            // prepare directory
            root_dir.Add("Root Entry");
            root_dir.Add("Workbook", workbook, -1, -1);
            root_dir.Add("\x0005SummaryInformation", summary_info, 1, -1);
            root_dir.Add("\x0005DocumentSummaryInformation", doc_summary_info, 2, -1);
            // The directory is written into hdr.dir, and the header is written last.
            root_dir.Write(hdr.dir, hdr);

            // header
            hdr.Write();
        }

        /// <summary>
        /// Called after the exporting process was finished.
        /// </summary>
        protected override void Finish()
        {
            // finalize
            hdr.FinalWriteToStream(Stream);

            // cleanup
            workbook.Dispose();
            // The parts are disposed only after FinalWriteToStream has copied the document into
            // Stream.
            summary_info.Dispose();
            doc_summary_info.Dispose();
            hdr.Dispose();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the exported file author.
        /// </summary>
        public string Author { get => author; set => author = value; }
        /// <summary>
        /// Gets or sets the exported file comment.
        /// </summary>
        public string Comment { get => comment; set => comment = value; }
        /// <summary>
        /// Gets or sets the exported file keywords.
        /// </summary>
        public string Keywords { get => keywords; set => keywords = value; }
        /// <summary>
        /// Gets or sets the exported file revision.
        /// </summary>
        public string Revision { get => revision; set => revision = value; }
        /// <summary>
        /// Gets or sets the exported file application name.
        /// </summary>
        public string AppName { get => appName; set => appName = value; }
        /// <summary>
        /// Gets or sets the exported file subject.
        /// </summary>
        public string Subject { get => subject; set => subject = value; }
        /// <summary>
        /// Gets or sets the exported file category.
        /// </summary>
        public string Category { get => category; set => category = value; }
        /// <summary>
        /// Gets or sets the exported file company.
        /// </summary>
        public string Company { get => company; set => company = value; }
        /// <summary>
        /// Gets or sets the exported file title.
        /// </summary>
        public string Title { get => title; set => title = value; }
        /// <summary>
        /// Gets or sets the exported file manager.
        /// </summary>
        public string Manager { get => manager; set => manager = value; }
        /// <summary>
        /// Gets or sets the exported file state of usage default colors palette.
        /// </summary>
        public bool UseDefPalette { get => useDefPalette; set => useDefPalette = value; }
        /// <summary>
        /// Gets or sets value indicating that cells may be merged.
        /// </summary>
        public bool MergeCells { get => mergeCells; set => mergeCells = value; }
        /// <summary>
        /// Gets or sets value indicating that header values are repeated in each cell instead of being merged.
        /// </summary>
        public bool RepeatValues { get => repeatValues; set => repeatValues = value; }
        #endregion

        #region Dialog-related methods
        /// <summary>
        /// Creates the export dialog and fills it with the current settings.
        /// </summary>
        /// <returns>An instance of the <see cref="BaseExportForm"/> class.</returns>
        protected override BaseExportForm CreateDialog()
        {
            Biff8ExportDialog dialog = new Biff8ExportDialog();
            // The open-after box is ticked only when opening is both allowed and requested, and
            // disabled when not allowed.
            dialog.cbOpen.Checked = AllowOpenAfter & OpenAfterExport;
            dialog.cbOpen.Enabled = AllowOpenAfter;

            dialog.cbMergeCells.Checked = MergeCells;
            dialog.cbRepeatValues.Checked = RepeatValues;
            dialog.cbUseDefaultPalette.Checked = UseDefPalette;

            dialog.edTitle.Text = Title;
            dialog.edAuthor.Text = Author;
            dialog.edKeywords.Text = Keywords;
            dialog.edRevision.Text = Revision;
            dialog.edAppName.Text = AppName;
            dialog.edSubject.Text = Subject;
            dialog.edCategory.Text = Category;
            dialog.edCompany.Text = Company;
            dialog.edManager.Text = Manager;
            dialog.edComment.Text = Comment;

            return dialog;
        }

        /// <summary>
        /// Performs the need actions after the user has set up a dialog and pressed OK button.
        /// </summary>
        /// <param name="dialog">An instance of the <see cref="BaseExportForm"/> class which contains user settings.</param>
        protected override void ApplyDialog(BaseExportForm dialog)
        {
            // Expects the Biff8ExportDialog made by CreateDialog; every setting is copied back
            // from its controls.
            Biff8ExportDialog excel_dialog = dialog as Biff8ExportDialog;

            OpenAfterExport = excel_dialog.cbOpen.Checked;

            // These settings are read by the next Run through the mergeCells, repeatValues and
            // useDefPalette fields.
            MergeCells = excel_dialog.cbMergeCells.Checked;
            RepeatValues = excel_dialog.cbRepeatValues.Checked;
            UseDefPalette = excel_dialog.cbUseDefaultPalette.Checked;

            Title = excel_dialog.edTitle.Text;
            Author = excel_dialog.edAuthor.Text;
            Keywords = excel_dialog.edKeywords.Text;
            Revision = excel_dialog.edRevision.Text;
            AppName = excel_dialog.edAppName.Text;
            Subject = excel_dialog.edSubject.Text;
            Category = excel_dialog.edCategory.Text;
            Company = excel_dialog.edCompany.Text;
            Manager = excel_dialog.edManager.Text;
            Comment = excel_dialog.edComment.Text;
        }
        #endregion
    }
}
