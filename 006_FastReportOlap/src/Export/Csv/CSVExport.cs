/*
 * Writes either the raw rows of a cube or the visible grid of a slice as CSV text to the export
 * Stream. Run prefers the slice when both are present, and Start first emits the three-byte UTF-8
 * byte-order mark when UTF8 is selected. Every line goes through WriteLn and every value through
 * GetQuotedString, which honours NoQuotes. For a slice, the axis traversal callbacks accumulate
 * header lines and then row-header strings in tempArray before they are written. CreateDialog and
 * ApplyDialog copy the encoding, separator, quoting and open-after settings to and from
 * CsvExportDialog.
 */
using System;
using FastReport.Olap.Forms;
using System.Text;
using FastReport.Olap.Slice;
using System.IO;
using System.Globalization;

namespace FastReport.Olap.Export.Csv
{
    /// <summary>
    /// Represents a csv exporting filter.
    /// </summary>
    public class CSVExport : ExportBase
    {
        #region Fields

        private string separator;
        private Encoding encoding;
        private bool noQuotes;
        /// <summary>
        /// Per-line text buffer shared by PerformExportSlice and the two axis callbacks. It first
        /// holds one string per header line, then one per visible Y-axis node.
        /// </summary>
        private string[] tempArray;

        private byte[] U_HEADER = new byte[3]{239, 187, 191};

        #endregion // Fields

        #region Properties

        /// <summary>
        /// Gets or sets the encoding.
        /// </summary>
        public System.Text.Encoding Encoding
        {
            get { return encoding; }
            set { encoding = value; }
        }

        /// <summary>
        /// Gets or sets the separator string.
        /// </summary>
        public string Separator
        {
            get { return separator; }
            set { separator = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether quotes should be used.
        /// </summary>
        public bool NoQuotes
        {
            get { return noQuotes; }
            set { noQuotes = value; }
        }

        #endregion // Properties

        #region Private Methods

        private void WriteLn(string value)
        {
            // Each line is encoded with the selected encoding and terminated with CR LF.
            byte[] buffer = encoding.GetBytes(value);
            Stream.Write(buffer, 0, buffer.Length);
            Stream.WriteByte(13); // cr
            Stream.WriteByte(10);  // lf
        }

        /// <summary>
        /// Quotes are wrapped around the value and embedded quote characters are doubled, so
        /// a value containing a quote or the separator stays intact inside the quotes.
        /// </summary>
        private string GetQuotedString(string str)
        {
            // When quoting, a null value becomes an empty quoted field; for example, He said "hi"
            // becomes "He said ""hi""". With NoQuotes the value is returned unchanged, null
            // included.
            if (!noQuotes)
            {
                return "\"" + (str ?? string.Empty).Replace("\"", "\"\"") + "\"";
            }
            else
            {
                return str;
            }
        }

        /// <summary>
        /// Writes one header line of visible column captions, then one line per exported row.
        /// DoGetCubeRowAtIndex maps each export row position to the cube row to read, and progress
        /// is reported after each row.
        /// </summary>
        private void PerformExportCube()
        {
            int rowIndex;
            int rowCount;
            int cubeRowIndex;
            int i;

            StringBuilder sb = new StringBuilder();

            FastReport.Olap.Cube.CubeDataColumns cols = base.DoGetCubeCols();
            rowCount = base.DoGetCubeRowCount();

            for (i = 0; i != cols.VisibleCount; i++)
            {
                sb.Append(GetQuotedString(cols.GetVisibleCubeDataColumnAtIndex(i).Field.Caption));
                sb.Append(separator);
            }
            // Every field is followed by the separator, so the last one is cut off; with ";" the
            // line "A";"B"; becomes "A";"B". An empty separator makes this step remove nothing.
            if (sb.ToString().EndsWith(separator)) sb.Remove(sb.Length - separator.Length, separator.Length);
            WriteLn(sb.ToString());
            sb.Clear();
            for (rowIndex = 0; rowIndex != rowCount; rowIndex++)
            {
                cubeRowIndex = base.DoGetCubeRowAtIndex(rowIndex);

                for (i = 0; i != cols.VisibleCount; i++)
                {
                    int cColumnIndex = cols.GetVisibleCubeDataColumnAtIndex(i).Field.Index;
                    // Numeric values are written via Variant.ToString, and anything else as the
                    // source string.
                    Utils.Variant v = (Utils.Variant)base.Cube.GetSourceValueAsString(cubeRowIndex, cColumnIndex);
                    string str;
                    if (v.IsNumeric)
                    {
                        str = v.ToString();
                    }
                    else
                    {
                        str = base.Cube.GetSourceValueAsString(cubeRowIndex, cColumnIndex);
                    }
                    sb.Append(GetQuotedString(str)).Append(separator);
                }

                if (sb.ToString().EndsWith(separator)) sb.Remove(sb.Length - separator.Length, separator.Length);
                WriteLn(sb.ToString());
                sb.Clear();
                DoProgress(string.Empty, rowIndex, rowCount);
            }
        }

        private bool XAxisDrawProc(AxisContainer sender, SliceDrawHeader rec)
        {
            string text = GetQuotedString(rec.Text);
            for (int i = 1; i <= rec.TreeRect.SizeLevel; i++)
            {
                for (int idx = rec.TreeRect.Cell; idx < rec.TreeRect.Cell + rec.TreeRect.SizeCell; idx++)
                {
                    tempArray[rec.TreeRect.Level + i] += text + separator;
                }
            }
            return false;
        }

        /// <summary>
        /// Prefixes the record's text to the buffer of every row it spans, once per level it spans.
        /// Because each call prepends, a record visited later lands to the left of records visited
        /// earlier on the same row.
        /// </summary>
        private bool YAxisDrawProc(AxisContainer sender, SliceDrawHeader rec)
        {
            string text = GetQuotedString(rec.Text);
            for (int idx = rec.TreeRect.Cell; idx < rec.TreeRect.Cell + rec.TreeRect.SizeCell; idx++)
            {
                for (int i = 1; i <= rec.TreeRect.SizeLevel; i++)
                {
                    tempArray[idx] = text + separator + tempArray[idx];
                }
            }
            return false;
        }

        /// <summary>
        /// Writes the slice header lines, then one line per row made of the row headers from
        /// tempArray followed by the measure cells. Nothing is written when neither axis has
        /// visible levels.
        /// </summary>
        private void PerformExportSlice()
        {
            if (base.Slice.XAxisContainer.VisibleLevelsCount == 0 && base.Slice.YAxisContainer.VisibleLevelsCount == 0) return;
            int capt = base.Slice.XAxisContainer.VisibleLevelsCount + 1;
            tempArray = new string[capt];
            if (base.Slice.YAxisContainer.LevelsCount > 0)
            {
                // Every line except the last is padded with one empty field per visible Y level,
                // so the X headers sit above the data columns. The last line instead starts with
                // the Y level captions.
                if (capt > 1)
                {
                    for (int i = 0; i != capt - 1; i++)
                    {
                        for (int j = 0; j != base.Slice.YAxisContainer.VisibleLevelsCount; j++)
                        {
                            tempArray[i] += separator;
                        }
                    }
                }
                for (int i = 0; i != base.Slice.YAxisContainer.LevelsCount; i++)
                {
                    AxisLevelInfo inf = base.Slice.YAxisContainer.GetLevelInfo(i);
                    if (inf.IsVisible) tempArray[capt - 1] += GetQuotedString(inf.RegionField.Caption) + separator;
                }
            }
            for (int i = 0; i != base.Slice.XAxisContainer.LevelsCount; i++)
            {
                AxisLevelInfo inf = base.Slice.XAxisContainer.GetLevelInfo(i);
                if (inf.IsVisible) tempArray[0] += GetQuotedString(inf.RegionField.Caption) + separator;
            }

            base.Slice.XAxisContainer.TraverseAxis(0, base.Slice.XAxisContainer.VisibleLevelsCount - 1, 0, new SliceAxisDrawCellHandler(XAxisDrawProc));

            // Each header line ends with a separator, which is cut off before the line is written.
            for (int i = 0; i != capt; i++)
            {
                string str = tempArray[i];
                if (str.Length > 0 && str.Length >= separator.Length)
                {
                    WriteLn(str.Substring(0, str.Length - separator.Length));
                }
                else
                {
                    WriteLn(str);
                }
            }

            // The buffer is reused for row headers, one entry per visible Y node, and
            // YAxisDrawProc fills it.
            tempArray = new string[base.Slice.YAxisContainer.VisibleNodeCount];
            StringBuilder sb = new StringBuilder();

            if (base.Slice.YAxisContainer.VisibleLevelsCount > 0)
            {
                base.Slice.YAxisContainer.TraverseAxis(0, base.Slice.YAxisContainer.VisibleLevelsCount - 1, 0, new SliceAxisDrawCellHandler(YAxisDrawProc));

                for (int i = 0; i != base.Slice.RowCount; i++)
                {
                    sb.Append(tempArray[i]);

                    // Without visible X levels, only the row headers are written.
                    if (base.Slice.XAxisContainer.VisibleLevelsCount > 0)
                    {
                        for (int j = 0; j != base.Slice.ColCount; j++)
                        {
                            // Cells are addressed column first. Measures whose DisplayValueAs is
                            // above 1 keep their displayed text; otherwise numeric values are
                            // written raw via ToString and other values as their text.
                            MeasureCell mc = base.Slice.GetMeasureCell(j, i);
                            string str;
                            if (mc.MeasureIndex >= 0 && (int)base.Slice.MeasuresContainer.GetMeasureField(mc.MeasureIndex).DisplayValueAs > 1)
                            {
                                str = mc.Text;
                            }
                            else if (mc.Value.IsNumeric)
                            {
                                str = mc.Value.ToString();
                            }
                            else
                            {
                                str = mc.Text;
                            }
                            sb.Append(GetQuotedString(str)).Append(separator);

                        }
                    }

                    if (sb.ToString().EndsWith(separator)) sb.Remove(sb.Length - separator.Length, separator.Length);
                    WriteLn(sb.ToString());
                    sb.Clear();
                    DoProgress(string.Empty, i, base.Slice.RowCount);
                }
            }
        }

        #endregion // Private Methods

        #region Protected Methods

        /// <inheritdoc/>
        protected override void Start()
        {
            // add utf8 signature
            if (encoding == System.Text.Encoding.UTF8)
            {
                Stream.Write(U_HEADER, 0, 3);
            }
        }

        /// <inheritdoc/>
        protected override string GetFileFilter()
        {
            return new Utils.MyRes("FileFilters").Get("CsvFile");
        }

        /// <inheritdoc/>
        protected override void Run()
        {
            // A slice takes precedence over a cube; with neither, nothing beyond Start's output is
            // written.
            if (base.Slice != null)
            {
                PerformExportSlice();
            }
            else if (base.Cube != null)
            {
                PerformExportCube();
            }
        }

        #endregion // Protected Methods

        #region Public Methods

        /// <summary>
        /// Initializes a new instance of the <see cref="CSVExport"/> class.
        /// </summary>
        public CSVExport()
        {
            // Defaults are the current culture's list separator and Encoding.Default.
            separator = CultureInfo.CurrentCulture.TextInfo.ListSeparator;
            encoding = System.Text.Encoding.Default;
        }

        /// <inheritdoc/>
        protected override BaseExportForm CreateDialog()
        {
            CsvExportDialog dialog = new CsvExportDialog();

            // The combo index follows the order of the dialog items: 0 is default, 1 is UTF-8 and
            // 2 is the culture's OEM code page. Any other encoding leaves the selection unchanged.
            if (encoding == Encoding.Default) dialog.cbCodepage.SelectedIndex = 0;
            else if (encoding == Encoding.UTF8) dialog.cbCodepage.SelectedIndex = 1;
            else if (encoding == Encoding.GetEncoding(CultureInfo.CurrentCulture.TextInfo.OEMCodePage)) dialog.cbCodepage.SelectedIndex = 2;

            dialog.tbSeparator.Text = Separator;
            dialog.cbNoQoutes.Checked = NoQuotes;
            // The open-after box can be checked only when opening after export is allowed.
            dialog.cbOpen.Checked = AllowOpenAfter && OpenAfterExport;
            dialog.cbOpen.Enabled = AllowOpenAfter;
            return dialog;
        }

        /// <inheritdoc/>
        protected override void ApplyDialog(BaseExportForm dialog)
        {
            CsvExportDialog export = dialog as CsvExportDialog;

            // Reverses the mapping in CreateDialog; an index outside 0 to 2 keeps the current
            // encoding.
            if (export.cbCodepage.SelectedIndex == 0) Encoding = Encoding.Default;
            else if (export.cbCodepage.SelectedIndex == 1) Encoding = Encoding.UTF8;
            else if (export.cbCodepage.SelectedIndex == 2) Encoding = Encoding.GetEncoding(CultureInfo.CurrentCulture.TextInfo.OEMCodePage);

            Separator = export.tbSeparator.Text;
            NoQuotes = export.cbNoQoutes.Checked;
            OpenAfterExport = export.cbOpen.Checked;
        }

        #endregion // Public Methods
    }
}
