/*
 * Writes an OLAP slice or raw cube data as an OpenDocument spreadsheet packed into a zip archive.
 * Start builds the package entries in order: mimetype, styles.xml, then content.xml from an
 * in-memory XML tree, then the manifest and meta.xml. Finish writes the archive to the output
 * stream. Inside content.xml, ExportBody picks slice or cube output. For a slice, cells are placed
 * through GetRow and NewNodeAt, which share the rows list, so the axis traversal callbacks and the
 * data loop address the same table rows by index. styleCache and rowStyleNames collect automatic
 * styles as cells need them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using FastReport.Olap.Forms;
using FastReport.Olap.Cube;
using FastReport.Olap.Slice;
using FastReport.Olap.Format;
using FastReport.Olap.Utils;
using FastReport.Olap.Types;

namespace FastReport.Olap.Export.Odf
{
    public class ODFExport : ExportBase
    {
        /// <summary>
        /// When true, axis header captions are written into every cell their member covers, instead
        /// of one merged cell followed by covered placeholders.
        /// </summary>
        private bool repeatValues;
        /// <summary>
        /// Written, XML-escaped, as the initial creator in meta.xml.
        /// </summary>
        private string creator = "Tabulo";
        /// <summary>
        /// Package being built. It is created in Start and written and emptied in Finish, so Finish
        /// depends on Start having run first.
        /// </summary>
        private FastReport.Olap.Utils.ZipArchive zip;
        /// <summary>
        /// The content.xml tree exists only while Start runs and is disposed once it has been saved
        /// into the archive.
        /// </summary>
        private FastReport.Olap.Utils.XmlDocument xml;
        private StyleCache styleCache;
        /// <summary>
        /// Row style names already emitted, so each row style node is written only once per export.
        /// </summary>
        private List<string> rowStyleNames;
        /// <summary>
        /// The table:table element that receives the column, row and cell elements.
        /// </summary>
        private XmlItem pageItem;
        /// <summary>
        /// Slice table rows in sheet order, where index n is row n of the sheet; GetRow fills it
        /// lazily.
        /// </summary>
        private List<XmlItem> rows;

        public bool RepeatValues
        {
            get { return repeatValues; }
            set { repeatValues = value; }
        }

        public string Creator
        {
            get { return creator; }
            set { creator = value; }
        }

        public ODFExport()
            : base()
        {
        }

        protected override string GetFileFilter()
        {
            return new MyRes("FileFilters").Get("OdsFile");
        }

        protected override BaseExportForm CreateDialog()
        {
            // The open-after-export box starts checked only when opening is allowed and was
            // requested, and it is disabled when opening is not allowed.
            OdfExportDialog dialog = new OdfExportDialog() 
            {
                cbRepeatValues = { Checked = this.RepeatValues },
                cbOpen = { Checked = this.AllowOpenAfter && OpenAfterExport }
            };
            dialog.cbOpen.Enabled = this.AllowOpenAfter;
            return dialog;
        }

        protected override void ApplyDialog(BaseExportForm dialog)
        {
            // The form comes from CreateDialog, so it is read back as OdfExportDialog.
            OdfExportDialog d = dialog as OdfExportDialog;
            RepeatValues = d.cbRepeatValues.Checked;
            OpenAfterExport = d.cbOpen.Checked;
        }

        #region New Functions

        /// <summary>
        /// Appends the UTF-8 bytes of the text with no byte order mark, matching the encoding
        /// declared in each XML prolog.
        /// </summary>
        private void Write(Stream stream, string value)
        {
            byte[] b = Encoding.UTF8.GetBytes(value);
            stream.Write(b, 0, b.Length);
        }

        /// <summary>
        /// Same as Write, then a CR LF pair (bytes 13 and 10).
        /// </summary>
        private void WriteLine(Stream stream, string value)
        {
            byte[] b = Encoding.UTF8.GetBytes(value);
            stream.Write(b, 0, b.Length);
            stream.WriteByte(13);
            stream.WriteByte(10);
        }

        /// <summary>
        /// Stores the package media type, built from the given suffix, as a plain-text entry.
        /// </summary>
        private void OdfCreateMime(string FileName, string mValue)
        {
            MemoryStream tmpFile = new MemoryStream();
            Write(tmpFile, "application/vnd.oasis.opendocument." + mValue);
            zip.AddStream(FileName, tmpFile);
        }

        /// <summary>
        /// Namespace declarations shared by content.xml and styles.xml. They are returned as raw
        /// attribute text so they can be joined into a start tag or set as raw properties.
        /// </summary>
        private string[] OdfMakeXmlHeader()
        {
            return (new string[] {
            "xmlns:office=\"urn:oasis:names:tc:opendocument:xmlns:office:1.0\"", 
            "xmlns:style=\"urn:oasis:names:tc:opendocument:xmlns:style:1.0\"", 
            "xmlns:text=\"urn:oasis:names:tc:opendocument:xmlns:text:1.0\"", 
            "xmlns:table=\"urn:oasis:names:tc:opendocument:xmlns:table:1.0\"", 
            "xmlns:draw=\"urn:oasis:names:tc:opendocument:xmlns:drawing:1.0\"", 
            "xmlns:fo=\"urn:oasis:names:tc:opendocument:xmlns:xsl-fo-compatible:1.0\"", 
            "xmlns:xlink=\"http://www.w3.org/1999/xlink\"", 
            "xmlns:dc=\"http://purl.org/dc/elements/1.1/\"", 
            "xmlns:meta=\"urn:oasis:names:tc:opendocument:xmlns:meta:1.0\"", 
            "xmlns:number=\"urn:oasis:names:tc:opendocument:xmlns:datastyle:1.0\"", 
            "xmlns:svg=\"urn:oasis:names:tc:opendocument:xmlns:svg-compatible:1.0\"", 
            "xmlns:chart=\"urn:oasis:names:tc:opendocument:xmlns:chart:1.0\"", 
            "xmlns:dr3d=\"urn:oasis:names:tc:opendocument:xmlns:dr3d:1.0\"", 
            "xmlns:math=\"http://www.w3.org/1998/Math/MathML\"", 
            "xmlns:form=\"urn:oasis:names:tc:opendocument:xmlns:form:1.0\"", 
            "xmlns:script=\"urn:oasis:names:tc:opendocument:xmlns:script:1.0\"", 
            "xmlns:dom=\"http://www.w3.org/2001/xml-events\"", 
            "xmlns:xforms=\"http://www.w3.org/2002/xforms\"", 
            "xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"", 
            "xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"", 
            "xmlns:msoxl=\"http://schemas.microsoft.com/office/excel/formula\""});
        }

        /// <summary>
        /// Adds each declaration to the element unchanged, as raw attribute text.
        /// </summary>
        private void OdfMakeXmlHeader(XmlItem item)
        {
            foreach (string s in this.OdfMakeXmlHeader())
            {
                item.SetRawProp(s);
            }
        }

        /// <summary>
        /// styles.xml defines page layout pm1 with its margins and master page PageDef with header
        /// and footer hidden. Table style ta1 in content.xml refers to PageDef by name, so renaming
        /// one requires renaming the other.
        /// </summary>
        private void OdfMakeDocStyles(string FileName)
        {
            MemoryStream tmpFile = new MemoryStream();
            WriteLine(tmpFile, "<\x003Fxml version=\"1.0\" encoding=\"utf-8\"\x003F>");
            Write(tmpFile, "<office:document-styles ");
            Write(tmpFile, string.Join(" ", this.OdfMakeXmlHeader()));
            WriteLine(tmpFile, ">");
            WriteLine(tmpFile, "<office:automatic-styles>");
            WriteLine(tmpFile, "<style:page-layout style:name=\"pm1\">");
            WriteLine(tmpFile, "<style:page-layout-properties style:print=\"objects charts drawings\" style:table-centering=\"none\" fo:margin-top=\"0.3in\" fo:margin-bottom=\"0.3in\" fo:margin-left=\"0.7in\" fo:margin-right=\"0.7in\"/>");
            WriteLine(tmpFile, "</style:page-layout>");
            WriteLine(tmpFile, "</office:automatic-styles>");
            WriteLine(tmpFile, "<office:master-styles>");
            WriteLine(tmpFile, "<style:master-page style:name=\"PageDef\" style:page-layout-name=\"pm1\">");
            WriteLine(tmpFile, "<style:header style:display=\"false\"/>");
            WriteLine(tmpFile, "<style:footer style:display=\"false\"/>");
            WriteLine(tmpFile, "</style:master-page>");
            WriteLine(tmpFile, "</office:master-styles>");
            WriteLine(tmpFile, "</office:document-styles>");
            zip.AddStream(FileName, tmpFile);
        }

        /// <summary>
        /// The manifest lists every entry this exporter writes. Its root entry carries the same
        /// media type as the mimetype entry, so Start passes the same suffix to both calls.
        /// </summary>
        private void OdfCreateManifest(string FileName, string mValue)
        {
            MemoryStream tmpFile = new MemoryStream();
            WriteLine(tmpFile, "<\x003Fxml version=\"1.0\" encoding=\"utf-8\"\x003F>");
            WriteLine(tmpFile, "<manifest:manifest xmlns:manifest=\"urn:oasis:names:tc:opendocument:xmlns:manifest:1.0\">");
            WriteLine(tmpFile, "  <manifest:file-entry manifest:media-type=\"application/vnd.oasis.opendocument." + mValue + "\" manifest:full-path=\"/\"/>");
            WriteLine(tmpFile, "  <manifest:file-entry manifest:media-type=\"text/xml\" manifest:full-path=\"content.xml\"/>");
            WriteLine(tmpFile, "  <manifest:file-entry manifest:media-type=\"text/xml\" manifest:full-path=\"styles.xml\"/>");
            WriteLine(tmpFile, "  <manifest:file-entry manifest:media-type=\"text/xml\" manifest:full-path=\"meta.xml\"/>");
            WriteLine(tmpFile, "  <manifest:file-entry manifest:media-type=\"text/plain\" manifest:full-path=\"mimetype\"/>");
            WriteLine(tmpFile, "  <manifest:file-entry manifest:media-type=\"text/xml\" manifest:full-path=\"META-INF/manifest.xml\"/>");
            WriteLine(tmpFile, "</manifest:manifest>");
            zip.AddStream(FileName, tmpFile);
        }

        /// <summary>
        /// meta.xml records the generator with Config.Version, the escaped creator, and the
        /// creation time in local time, formatted with the invariant culture and no time zone.
        /// </summary>
        private void OdfCreateMeta(string FileName, string Creator)
        {
            StringBuilder str = new StringBuilder(570);
            str.AppendLine("<\x003Fxml version=\"1.0\" encoding=\"utf-8\"\x003F>");
            str.Append("<office:document-meta ").Append("xmlns:office=\"urn:oasis:names:tc:opendocument:xmlns:office:1.0\" ").Append("xmlns:xlink=\"http://www.w3.org/1999/xlink\" ").Append("xmlns:dc=\"http://purl.org/dc/elements/1.1/\" ").AppendLine("xmlns:meta=\"urn:oasis:names:tc:opendocument:xmlns:meta:1.0\">");
            str.AppendLine("  <office:meta>"); 
            str.Append("    <meta:generator>tabulo.example/Fast Cube.NET/build:").Append(Config.Version).AppendLine("</meta:generator>");
            // SecurityElement.Escape replaces XML special characters, so a creator containing < or
            // & does not break the markup.
            str.Append("    <meta:initial-creator>").Append(System.Security.SecurityElement.Escape(Creator)).AppendLine("</meta:initial-creator>");
            str.Append("    <meta:creation-date>").Append(DateTime.Now.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture)).AppendLine("</meta:creation-date>");
            str.AppendLine("  </office:meta>");
            str.AppendLine("</office:document-meta>");
            MemoryStream tmpFile = new MemoryStream();
            Write(tmpFile, str.ToString());
            zip.AddStream(FileName, tmpFile);
        }

        /// <summary>
        /// The mimetype entry is added before any other entry, as the ODF package format expects it
        /// first.
        /// </summary>
        protected override void Start()
        {
            zip = new FastReport.Olap.Utils.ZipArchive();

            OdfCreateMime("mimetype", "spreadsheet");
            OdfMakeDocStyles("styles.xml");

            xml = new XmlDocument();
            xml.Root.Name = "office:document-content";
            OdfMakeXmlHeader(xml.Root);
            XmlItem rootItem = xml.Root.Add();
            rootItem.Name = "office:scripts";

            List<string> fontNames = new List<string>();

            // Collects the distinct font names across the grid style range, LastIndex included.
            // Styles without a font are skipped.
            for (int i = this.Styles.FirstIndex; i <= this.Styles.LastIndex; i++)
			{
			    if (this.Styles[i].Font != null && fontNames.IndexOf(this.Styles[i].Font.Name) == -1)
                    fontNames.Add(this.Styles[i].Font.Name);
			}

            rootItem = xml.Root.Add();
            rootItem.Name = "office:font-face-decls";
            foreach (string name in fontNames)
	        {
                XmlItem item = rootItem.Add();
                item.Name = "style:font-face";
                item.SetProp("style:name", name);
                item.SetProp("svg:font-family", "&quot; " + name + " &quot;");
                item.SetProp("style:font-pitch", "variable");
	        }

            // styleCache gets the grid styles and the automatic-styles node before ExportBody
            // runs, because ExportBody asks it for a style id for every cell.
            styleCache = new StyleCache();
            styleCache.GridStyles = this.Styles;
            styleCache.StyleNode = xml.Root.Add();
            styleCache.StyleNode.Name = "office:automatic-styles";

            // create default column style
            rootItem = styleCache.StyleNode.Add();
            // Every column shares co1, because each export path writes a single table-column
            // element that repeats it across all columns.
            rootItem.Name = "style:style";
            rootItem.SetProp("style:name", "co1");
            rootItem.SetProp("style:family", "table-column");
            rootItem = rootItem.Add();
            rootItem.Name = "style:table-column-properties";
            rootItem.SetProp("fo:break-before", "auto");
            rootItem.SetProp("style:column-width", "2.6cm");

            // Reset on each export, so the row style node is written again into this content.xml.
            rowStyleNames = new List<string>();

            // ta1 ties the table to master page PageDef from styles.xml.
            rootItem = styleCache.StyleNode.Add();
            rootItem.Name = "style:style";
            rootItem.SetProp("style:name", "ta1");
            rootItem.SetProp("style:family", "table");
            rootItem.SetProp("style:master-page-name", "PageDef");
            rootItem = rootItem.Add();
            rootItem.Name = "style:table-properties";
            rootItem.SetProp("table:display", "true");
            rootItem.SetProp("style:writing-mode", "lr-tb");

            // The body is the last child of the document root. Row styles created during the body
            // export still go into the automatic-styles node made above.
            ExportBody(xml.Root.Add());

            MemoryStream tmpFile = new MemoryStream();
            xml.Save(tmpFile);
            zip.AddStream("content.xml", tmpFile);

            xml.Dispose();
            xml = null;

            OdfCreateManifest("META-INF/manifest.xml", "spreadsheet");
            OdfCreateMeta("meta.xml", this.Creator);
        }

        #endregion New Functions
        #region Cube

        /// <summary>
        /// Every row gets the single style ro1 with a fixed 15pt height. The node is created on the
        /// first call, and later calls return the cached name whatever row is passed.
        /// </summary>
        private string CreateRowStyle(int row)
        {
            string styleName = "ro1";
            if (rowStyleNames.IndexOf(styleName) >= 0)
                return styleName;

            rowStyleNames.Add(styleName);
            XmlItem item = styleCache.StyleNode.Add();
            item.Name = "style:style";
            item.SetProp("style:name", styleName);
            item.SetProp("style:family", "table-row");

            XmlItem stile = item.Add();
            stile.Name = "style:table-row-properties";
            stile.SetProp("fo:break-before", "auto");
            stile.SetProp("style:use-optimal-row-height", "false");
            stile.SetProp("style:row-height", "15pt");

            return styleName;
        }

        /// <summary>
        /// The display text always comes from value.ToString(). Only a NumberFormat makes the cell
        /// numeric, and then office:value is written with Config.EngCultureInfo, so the stored
        /// number does not depend on the current culture.
        /// </summary>
        private void CreateDataCell(XmlItem item, Variant value, int styleIndex, FormatBase format, int rowsSpanned, int colsSpanned)
        {
            string s = value.ToString();

            item.Name = "table:table-cell";
            // The style name is "ce" followed by the id from styleCache, so id 3 gives ce3.
            item.SetProp("table:style-name", "ce" + styleIndex.ToString());
            // Span attributes are written only for merged cells; a 1×1 cell gets none.
            if (rowsSpanned > 1 || colsSpanned > 1)
            {
                item.SetIntProp("table:number-columns-spanned", colsSpanned);
                item.SetIntProp("table:number-rows-spanned", rowsSpanned);
            }

            // A null or non-number format exports text, so cube data and slice cells shown as
            // display text always become strings.
            if (format == null || !(format is NumberFormat))
            {
                item.SetProp("office:value-type", "string");
            }
            else
            {
                string floatValue = value.ToString(Config.EngCultureInfo);
                item.SetProp("office:value-type", "float");
                item.SetProp("office:value", floatValue);
            }

            XmlItem str = item.Add();
            str.Name = "text:p";
            str.Value = s;
        }

        /// <summary>
        /// Cube export writes one header row of visible column captions, then one row per cube row,
        /// reading source values by field index.
        /// </summary>
        private void ExportCubeRows()
        {
            CubeDataColumns cubeCols = this.DoGetCubeCols();

            // create default cell and column settings
            XmlItem item = pageItem.Add();
            item.Name = "table:table-column";
            item.SetProp("table:style-name", "co1");
            // One column element is repeated for every visible column, all using co1.
            item.SetIntProp("table:number-columns-repeated", cubeCols.VisibleCount);

            // create header row
            item = pageItem.Add();
            item.Name = "table:table-row";
            item.SetProp("table:style-name", CreateRowStyle(0));

            // All header cells share one centered XHeader style id, fetched once.
            int cellStyle = styleCache.GetStyleId(StyleIndex.XHeader, Alignment.Center, null);
            int i;
            for (i = 0; i < cubeCols.VisibleCount; i++)
            {
                CreateDataCell(item.Add(), (Variant)cubeCols.GetCubeDataColumnAtIndex(i).Field.Caption, cellStyle, null, 1, 1);
            }

            int cubeRowCount = this.DoGetCubeRowCount();
            for (int row = 0; row < cubeRowCount; row++)
            {
                item = pageItem.Add();
                item.Name = "table:table-row";
                item.SetProp("table:style-name", CreateRowStyle(row + 1));

                // The display position is mapped to the cube row index used to read the source
                // values.
                int cubeRow = this.DoGetCubeRowAtIndex(row);
                for (int col = 0; col < cubeCols.VisibleCount; col++)
                {
                    CubeDataColumn columnInfo = cubeCols.GetCubeDataColumnAtIndex(col);
                    Variant value = Cube.GetSourceValue(cubeRow, columnInfo.Field.Index);

                    // String fields align left and all other data types align right. The format is
                    // null, so every value is exported as text.
                    cellStyle = styleCache.GetStyleId(StyleIndex.Cell, columnInfo.Field.DataType == DataType.String ? Alignment.Left : Alignment.Right, null);

                    CreateDataCell(item.Add(), value, cellStyle, null, 1, 1);
                }
                // Progress is reported after each row, with the zero-based row index.
                this.DoProgress(string.Empty, row, cubeRowCount);
            }
        }
        #endregion Cube
        #region Slice

        /// <summary>
        /// Rows are created on demand: every missing row up to rowIndex is appended, so rows stays
        /// indexed by sheet position. For example, with 2 rows, GetRow(4) adds rows 2, 3 and 4 and
        /// returns row 4. Rows are appended to pageItem after the column element, so list order
        /// matches document order.
        /// </summary>
        private XmlItem GetRow(int rowIndex)
        {
            int r = rows.Count - 1;
            if (r < rowIndex)
            {
                for (int i = r + 1; i <= rowIndex; i++)
                {
                    XmlItem item = pageItem.Add();
                    item.Name = "table:table-row";              
                    item.SetProp("table:style-name", CreateRowStyle(i));
                    rows.Add(item);
                }
            }
            return rows[rowIndex];
        }

        /// <summary>
        /// Covered cells stand for grid positions hidden by a spanned cell. Without them, later
        /// cells in the row would shift left.
        /// </summary>
        private void CreateAdjacentCell(XmlItem item, int columns)
        {
            item.Name = "table:covered-table-cell";
            if (columns > 1)
                item.SetIntProp("table:number-columns-repeated", columns);
        }

        /// <summary>
        /// Called for each X axis member during traversal. Its cell goes into the row one below the
        /// member's level, and the column comes from append order within that row. Non-repeat
        /// example with SizeLevel 2, SizeCell 3 and Level 0: row 1 gets the caption spanning 2 rows
        /// and 3 columns plus 2 covered columns, and row 2 gets 3 covered columns.
        /// </summary>
        bool XAxisDrawProc(AxisContainer sender, SliceDrawHeader rec)
        {
            int styleIndex = styleCache.GetStyleId(StyleIndex.XHeader, rec.Alignment, null);
            if (repeatValues)
            {
                // In repeat mode, each level row of the member gets its own copy of the caption,
                // spanning only the member's columns.
                for (int i = 1; i <= rec.TreeRect.SizeLevel; i++)
                {
                    XmlItem item = this.GetRow(rec.TreeRect.Level + i);
                    CreateDataCell(item.Add(), (Variant)rec.Text, styleIndex, null, 1, rec.TreeRect.SizeCell);
                    if (rec.TreeRect.SizeCell > 1)
                        CreateAdjacentCell(item.Add(), rec.TreeRect.SizeCell - 1);
                }
            }
            else
            {
                XmlItem item = this.GetRow(rec.TreeRect.Level + 1);
                CreateDataCell(item.Add(), (Variant)rec.Text, styleIndex, null, rec.TreeRect.SizeLevel, rec.TreeRect.SizeCell);
                if (rec.TreeRect.SizeCell > 1)
                    CreateAdjacentCell(item.Add(), rec.TreeRect.SizeCell - 1);
                
                for (int i = 2; i <= rec.TreeRect.SizeLevel; i++)
                {
                    CreateAdjacentCell(this.GetRow(rec.TreeRect.Level + i).Add(), rec.TreeRect.SizeCell);
                }
            }
            return false;
        }

        /// <summary>
        /// Adds a new cell to the row, then places it at child position colIndex through the
        /// parent's InsertItem. This lets Y headers sit ahead of cells already in the row.
        /// </summary>
        private XmlItem NewNodeAt(int rowIndex, int colIndex)
        {
            XmlItem item = this.GetRow(rowIndex).Add();
            item.Parent.InsertItem(colIndex, item);
            return item;
        }

        /// <summary>
        /// Y headers go in data rows, which start at baseRow (visible X levels + 1), the same
        /// offset the data loop uses. Example with Cell 0, SizeCell 2, SizeLevel 1 and 2 visible X
        /// levels: row 3 gets the caption spanning 2 rows, and row 4 gets one covered cell.
        /// </summary>
        bool YAxisDrawProc(AxisContainer sender, SliceDrawHeader rec)
        {
            int baseRow = Slice.XAxisContainer.VisibleLevelsCount + 1;
            int styleIndex = styleCache.GetStyleId(StyleIndex.YHeader, rec.Alignment, null);

            if (repeatValues)
            {
                for (int c = 0; c < rec.TreeRect.SizeCell; c++)
                {
                    // In repeat mode, every row of the member gets the caption spanning its level
                    // columns, followed by covered cells.
                    CreateDataCell(NewNodeAt(baseRow + rec.TreeRect.Cell + c, 0), (Variant)rec.Text, styleIndex, null, 1, rec.TreeRect.SizeLevel);
                    if (rec.TreeRect.SizeLevel > 1)
                        CreateAdjacentCell(NewNodeAt(baseRow + rec.TreeRect.Cell + c, 1), rec.TreeRect.SizeLevel - 1);
                }
            }
            else
            {
                CreateDataCell(NewNodeAt(baseRow + rec.TreeRect.Cell, 0), (Variant)rec.Text, styleIndex, null, rec.TreeRect.SizeCell, rec.TreeRect.SizeLevel);
                if (rec.TreeRect.SizeLevel > 1)
                    CreateAdjacentCell(NewNodeAt(baseRow + rec.TreeRect.Cell, 1), rec.TreeRect.SizeLevel - 1);

                for (int c = 1; c < rec.TreeRect.SizeCell; c++)
                {
                    CreateAdjacentCell(this.NewNodeAt(rec.TreeRect.Cell + c + baseRow, 0), rec.TreeRect.SizeLevel);
                }                
            }
            return false;
        }

        /// <summary>
        /// The slice layout has a corner cell at the top left, then the axis level captions, then
        /// the X axis headers below row 0. Y axis headers are inserted at the start of each data
        /// row, and measure cells follow them. Every row is reached through GetRow, so header rows
        /// and data rows line up.
        /// </summary>
        private void ExportSliceRows()
        {
            // create default cell and column settings
            XmlItem item = pageItem.Add();
            item.Name = "table:table-column";
            item.SetProp("table:style-name", "co1");
            // The column count is the visible Y levels plus the slice's data columns.
            item.SetIntProp("table:number-columns-repeated", Slice.YAxisContainer.VisibleLevelsCount + Slice.ColCount);

            int cellStyle = styleCache.GetStyleId(StyleIndex.Corner, Alignment.Center, null);
            int yHeaderStyle = styleCache.GetStyleId(StyleIndex.YHeader, Alignment.Left, null);
            // A fresh row list is made for each slice export, and GetRow(0) creates the first row.
            rows = new List<XmlItem>();
            item = this.GetRow(0);
            int x, y;
            Variant value;
            FormatBase formatInfo;

            // With no X levels, the corner spans the whole header area (visible X levels + 1 rows
            // by visible Y levels columns), and no row of Y level captions is written. Example
            // with 2 visible Y levels and 0 visible X levels: the corner spans 1 row and 2 columns
            // and is followed by one covered cell.
            if (Slice.XAxisContainer.LevelsCount == 0)
            {
                x = Slice.YAxisContainer.VisibleLevelsCount - 1;
                y = Slice.XAxisContainer.VisibleLevelsCount;
                CreateDataCell(item.Add(), (Variant)(string)null, cellStyle, null, y + 1, x + 1);
                if (x > 0)
                    CreateAdjacentCell(item.Add(), x);

                for (int i = 1; i <= y; i++)
                {
                    CreateAdjacentCell(this.GetRow(i).Add(), x + 1);
                }
            }
            else
            {
                // Otherwise the corner spans one row fewer, leaving the row whose index equals the
                // visible X level count for the Y level captions. Example with 2 visible X and 2
                // visible Y levels: the corner covers rows 0–1 and columns 0–1, row 1 starts with
                // a 2-column covered cell, and row 2 starts with the two Y captions.
                x = Slice.YAxisContainer.VisibleLevelsCount - 1;
                y = Slice.XAxisContainer.VisibleLevelsCount - 1;
                CreateDataCell(item.Add(), (Variant)(string)null, cellStyle, null, y + 1, x + 1);
                if (x > 0)
                    CreateAdjacentCell(item.Add(), x);

                for (int i = 1; i <= y; i++)
                {
                    CreateAdjacentCell(this.GetRow(i).Add(), x + 1);
                }
                
                for (int i = 0; i < Slice.YAxisContainer.LevelsCount; i++)
                {
                    AxisLevelInfo levelInfo = Slice.YAxisContainer.GetLevelInfo(i);
                    if (levelInfo.IsVisible)
                    {
                        item = this.GetRow(y + 1).Add();
                        // Measure levels use the XMeasure style; other levels use the left-aligned
                        // Y header style.
                        if (levelInfo.IsMeasure)
                            CreateDataCell(item, (Variant)levelInfo.RegionField.Caption, styleCache.GetStyleId(StyleIndex.XMeasure, Alignment.Left, null), null, 1, 1);
                        else
                            CreateDataCell(item, (Variant)levelInfo.RegionField.Caption, yHeaderStyle, null, 1, 1);
                    }
                }
            }

            // Row 0 receives the visible X level captions after the corner cells.
            item = this.GetRow(0);
            for (int i = 0; i < Slice.XAxisContainer.LevelsCount; i++)
            {
                AxisLevelInfo levelInfo = Slice.XAxisContainer.GetLevelInfo(i);
                if (levelInfo.IsVisible)
                {
                    if (levelInfo.IsMeasure)
                        CreateDataCell(item.Add(), (Variant)levelInfo.RegionField.Caption, styleCache.GetStyleId(StyleIndex.XMeasure, Alignment.Left, null), null, 1, 1);
                    else
                        CreateDataCell(item.Add(), (Variant)levelInfo.RegionField.Caption, yHeaderStyle, null, 1, 1);
                }
            }

            // X headers are appended to rows that already hold corner and caption cells. Y headers
            // are then inserted into data rows before any measure cell exists.
            Slice.XAxisContainer.TraverseAxis(0, Slice.XAxisContainer.VisibleLevelsCount - 1, 0, XAxisDrawProc);
            Slice.YAxisContainer.TraverseAxis(0, Slice.YAxisContainer.VisibleLevelsCount - 1, 0, YAxisDrawProc);

            // Data row r goes to sheet row r + visible X levels + 1, directly under the header
            // block and after its Y header cells.
            for (int row = 0; row < Slice.RowCount; row++)
            {
                item = this.GetRow(row + Slice.XAxisContainer.VisibleLevelsCount + 1);

                for (int col = 0; col < this.Slice.ColCount; col++)
                {
                    MeasureCell measureCell = Slice.GetMeasureCell(col, row);
                    // Measures shown as something other than plain values (DisplayValueAs above
                    // Value) export their display text with no format. Other measures export the
                    // raw value with the measure's display format, which becomes numeric only for
                    // a NumberFormat.
                    if (measureCell.MeasureIndex >= 0 &&
                        Slice.MeasuresContainer.GetMeasureField(measureCell.MeasureIndex).DisplayValueAs > DisplayValueAs.Value)
                    {
                        value = (Variant)measureCell.Text;
                        formatInfo = null;
                    }
                    else
                    {
                        value = measureCell.Value;
                        formatInfo = measureCell.MeasureIndex >= 0 ? Slice.MeasuresContainer.GetMeasureField(measureCell.MeasureIndex).DisplayFormat : null;
                    }
                    // Totals and grand totals use the alternate cell style.
                    cellStyle = styleCache.GetStyleId((measureCell.IsTotal || measureCell.IsGrandTotal) ? StyleIndex.CellAlt : StyleIndex.Cell, measureCell.Alignment, formatInfo);

                    CreateDataCell(item.Add(), value, cellStyle, formatInfo, 1, 1);
                }

                this.DoProgress(string.Empty, row, this.Slice.RowCount);
            }        
        }
        #endregion Slice

        private void ExportBody(XmlItem bodyItem)
        {
            bodyItem.Name = "office:body";
            XmlItem item = bodyItem.Add();
            item.Name = "office:spreadsheet";
            pageItem = item.Add();
            pageItem.Name = "table:table";
            // The sheet name is the worksheet title with spaces turned into underscores, passed
            // through PrepareString, then cut to 31 characters; a 40-character title keeps its
            // first 31.
            string value = ExportUtils.PrepareString(this.GetTitle(ExportTitle.Worksheet).Replace(" ", "_"), false, false);
            
            if (value.Length > 31)
                value = value.Substring(0, 31);
            
            pageItem.SetProp("table:name", value);
            pageItem.SetProp("table:style-name", "ta1");

            // Slice output wins when both Slice and Cube are set. With neither, the table holds
            // only its name and style.
            if (this.Slice != null)
            {
                ExportSliceRows();
            }
            else if (this.Cube != null)
            {
                ExportCubeRows();
            }
        }

        /// <summary>
        /// Writes the entries added in Start to the output stream, then empties the archive.
        /// </summary>
        protected override void Finish()
        {
            zip.SaveToStream(Stream);
            zip.Clear();
        }
    }
}
