/*
 * Builds and parses the workbook globals stream of a BIFF8 file held in a compound document.
 * Prepare clears the stream and writes fixed globals records, then the collected fonts, formats,
 * XF records, styles, palette, sheet entries, drawing group and shared strings. It closes the
 * globals with EOF, appends each sheet's own substream and records the final length in the
 * directory entry. Read walks the stream record by record and fills the same lists. Worksheet BOF
 * records pick the current sheet, and ROW and DBCELL records pick the row block that later cell
 * records join. AddColor keeps a 64-slot palette and returns the indexes that formats refer to.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using FastReport.Utils;

namespace FastReport.Olap.Export.BIFF8
{
    internal class Workbook : BIFF8_Stream
    {
        /// <summary>
        /// Prepare writes these lists back in list order, so entries Read collects keep their file
        /// order.
        /// </summary>
        internal ArrayList font_list = new ArrayList();
        internal ArrayList format_list = new ArrayList();
        internal ArrayList xf_list = new ArrayList();
        internal ArrayList styles = new ArrayList();
        internal ArrayList sheet_list = new ArrayList();
        internal BIFF8_SharedStringTable shared_strings = new BIFF8_SharedStringTable();
        internal BIFF8_Window1 window1 = new BIFF8_Window1();
        /// <summary>
        /// Row block that receives cell records during Read. Each ROW record resets it through the
        /// sheet's AddRow, and each DBCELL record resets it to the sheet's last block.
        /// </summary>
        internal RowBlock row_block;
        private BIFF8_ExcelDrawing drawing;
        private BIFF8_MSODrawingGroup drawing_group;

        // Palette data
        private static uint paletteSize = 64;
        /// <summary>
        /// Palette slots in AddColor's byte layout. palUsed counts the filled slots, and AddColor
        /// stores the next new color at that index.
        /// </summary>
        private int[] palette = new int[paletteSize];
        private int palUsed = 0;

        /// <summary>
        /// Writes a BOF record: ID 0x0809, body length 16, version 0x0600, the substream type
        /// passed in, then fixed fields totalling 12 bytes. 2 + 2 + 4 + 4 plus the two leading
        /// words makes the 16.
        /// </summary>
        internal void Write_BOF(System.UInt16 type)
        {
            this.WriteUshort((System.UInt16)0x0809);
            this.WriteUshort((System.UInt16)16);
            this.WriteUshort(0x0600);
            this.WriteUshort(type);
            this.WriteUshort(0x2013);
            this.WriteUshort(0x07CD);
            this.WriteUint(0xC009);
            this.WriteUint(0x306);
        }

        /// <summary>
        /// Writes a record with only the ID and a zero length. The other Print*Option helpers add a
        /// 2-, 4- or 8-byte body and declare that size.
        /// </summary>
        public void PrintOption(ushort RecordID)
        {
            this.WriteUshort(RecordID);
            this.WriteUshort(0);
        }

        public void PrintUshortOption(ushort RecordID, ushort value)
        {
            this.WriteUshort(RecordID);
            this.WriteUshort(2);
            this.WriteUshort(value);
        }

        public void PrintUIntOption(ushort RecordID, uint value)
        {
            this.WriteUshort(RecordID);
            this.WriteUshort(4);
            this.WriteUint(value);
        }

        public void PrintDoubleOption(ushort RecordID, double value)
        {
            this.WriteUshort(RecordID);
            this.WriteUshort(8);
            this.WriteDouble(value);
        }

        private void Write_Interface()
        {
            // Code page 0x04B0 is 1200, which BIFF8 uses for UTF-16 text.
            this.PrintUshortOption(0x00E1, 0x04B0);
            this.PrintUshortOption(0x00C1, 0);
            this.PrintOption(0x00E2);
        }

        /// <summary>
        /// The body is 4 bytes of header words plus 108 bytes of 0x20 (i runs 4..111), matching the
        /// declared length of 112.
        /// </summary>
        private void Write_Access() //5C
        {
            this.WriteUshort(0x005C);
            this.WriteUshort(112);
            this.WriteUshort(0x2);
            this.WriteUshort(0);
            for (int i = 4; i < 112; i++)
                this.WriteByte(0x20);
        }

        private void Write_RRD()
        {
            int count = sheet_list.Count;
            // A body of count * 2 bytes must fit the BIFF8 record limit of 8224 bytes. 4112 sheets
            // give exactly 8224, so larger workbooks get no record at all.
            if (count > 16 + 4096)
                return;

            this.WriteUshort(0x013D);
            this.WriteUshort((System.UInt16)(count * 2));
            for (int i = 0; i < count; i++)
            {
                // Lists sheet IDs 1..count in sheet order.
                this.WriteUshort((System.UInt16)(i + 1));
            }
        }

        private void Write_Prot()
        {
            // All five protection records are written with value 0.
            this.PrintUshortOption(0x0019, 0);
            this.PrintUshortOption(0x0012, 0);//0x0012
            this.PrintUshortOption(0x0013, 0);
            this.PrintUshortOption(0x01AF, 0);
            this.PrintUshortOption(0x01BC, 0);
        }

        private void Write_Palette()
        {
            /* Write the palette */
            this.WriteUshort(0x0092);
            // Body size is 2 + 56 * 4 = 226: a color count word, then 56 four-byte colors.
            this.WriteUshort(2 + 56 * 4);
            this.WriteUshort(56);
            this.WriteInts(palette, 8);
        }


        internal void Write_EOF()
        {
            // EOF record
            this.PrintOption(0x000A);
        }

        public void Read(DirectoryEntry entry)
        {
            // Only a user stream entry can be parsed. Its size sets how many bytes the loop
            // consumes.
            if (entry.type != DirectoryEntry.DirEntryType.UseStream)
                throw new Exception("Entry is not User stream");
            int length = (int)(entry.size);
            int pos;
            int row_no = 0;
            int sheet_no = -1;
            BIFF8_Sheet sheet = null;

            // Each pass reads a 4-byte record header and dispatches on the ID. It then checks that
            // exactly RecordLength body bytes were consumed, or throws. The loop ends when the
            // remaining length reaches zero or below.
            do
            {
                UInt16 RecordType = this.ReadUshort();
                int RecordLength = this.ReadUshort();
                length -= 4;

                // Start of the body, used after the switch to measure how many bytes the case
                // consumed.
                pos = (int)Position;

                switch (RecordType)
                {
                    // BOF record; a worksheet substream moves on to the next sheet
                    case 0x0809:
                        this.ReadUshort();
                        UInt16 subRecordID = this.ReadUshort();
                        this.ReadUshort();
                        this.ReadUshort();
                        this.ReadUint();
                        this.ReadUint();
                        // Type 0x0010 marks a worksheet. sheet_no starts at -1, so the first
                        // worksheet BOF selects sheet_list[0]. Sheets are matched to the
                        // BOUNDSHEET entries read earlier purely by order.
                        if (subRecordID == 0x0010)
                        {
                            sheet_no++;
                            sheet = sheet_list[sheet_no] as BIFF8_Sheet;
                        }
                        break;

                    // Cases that only call ReadUshort consume a 2-byte body and discard it. If a
                    // file gives such a record a different length, the size check throws.
                    case 0x00E1:
                        this.ReadUshort();
                        break;
                    case 0x00C1:
                        this.ReadUshort();
                        break;
                    case 0x005C:
                        // SkipBytes cases ignore the whole body, whatever its length.
                        this.SkipBytes(RecordLength);
                        break;
                    case 0x0042:
                        this.ReadUshort();
                        break;
                    case 0x0161:
                        this.ReadUshort();
                        break;
                    case 0x01C0:
                        this.SkipBytes(RecordLength);
                        break;
                    case 0x013D:
                        this.SkipBytes(RecordLength);
                        break;
                    case 0x009C:
                        this.SkipBytes(RecordLength);
                        break;
                    case 0x0019:
                        this.ReadUshort();
                        break;
                    case 0x0012:
                        this.ReadUshort();
                        break;
                    case 0x0013:
                        this.ReadUshort();
                        break;
                    case 0x01AF:
                        this.ReadUshort();
                        break;
                    case 0x01BC:
                        this.ReadUshort();
                        break;
                    case 0x003D:
                        this.window1.Read(this);
                        break;
                    case 0x0040:
                        this.ReadUshort();
                        break;
                    case 0x008D:
                        this.ReadUshort();
                        break;
                    case 0x0022:
                        this.ReadUshort();
                        break;
                    case 0x000E:
                        this.ReadUshort();
                        break;
                    case 0x01B7:
                        this.ReadUshort();
                        break;
                    case 0x00DA:
                        this.ReadUshort();
                        break;

                    case 0x0031:
                        // FONT bodies go through BIFF8_Font.Read. The placeholder values given to
                        // the constructor are left to that read.
                        BIFF8_Font font = new BIFF8_Font("", 0, 0);
                        font.Read(this);
                        this.font_list.Add(font);
                        break;

                    case 0x041E:
                        // A FORMAT body is the 16-bit format index followed by its format string.
                        ushort format_index = this.ReadUshort();
                        string format_string = this.ReadUnicodeString(false);
                        BIFF8_Format format = new BIFF8_Format(format_index, format_string);
                        this.format_list.Add(format);
                        break;

                    case 0x00E0:
                        BIFF8_ExtenedFormat xf = new BIFF8_ExtenedFormat();
                        xf.Read(this);
                        this.xf_list.Add(xf);
                        break;

                    case 0x087C:
                    case 0x087D:
                        this.SkipBytes(RecordLength);
                        break;

                    case 0x0293:
                        BIFF8_Style style = new BIFF8_Style();
                        style.Read(this);
                        styles.Add(style);
                        break;

                    case 0x0892:
                        this.SkipBytes(RecordLength);
                        break;
                    case 0x088E:
                        this.SkipBytes(RecordLength);
                        break;
                    case 0x0160:
                        this.ReadUshort();
                        break;

                    case 0x0085:
                        // BOUNDSHEET adds a sheet holding only its globals data. Its cells,
                        // margins and pictures are filled once its worksheet BOF selects it.
                        BIFF8_Sheet label_sht = new BIFF8_Sheet();
                        label_sht.Read_Globals(this);
                        this.sheet_list.Add(label_sht);
                        break;

                    case 0x089A:
                    case 0x08A3:
                        this.SkipBytes(RecordLength);
                        break;

                    case 0x008C:
                        this.ReadUshort();
                        this.ReadUshort();
                        break;

                    case 0x01C1:
                        this.SkipBytes(RecordLength);
                        break;

                    case 0x00EB:
                        // check for duplicates?
                        drawing_group = new BIFF8_MSODrawingGroup();
                        // This reader returns the byte count the size check and the remaining
                        // length then use in place of the header's length. The same applies to the
                        // shared string table below.
                        RecordLength = drawing_group.Read(this, RecordLength);
                        break;

                    case 0x00FC:
                        RecordLength = shared_strings.Read(this, RecordLength);
                        break;

                    case 0x00FF:
                        this.ReadUshort();
                        int countdown;
                        // After a 2-byte word the body holds 8-byte entries. For example,
                        // RecordLength 18 gives countdown 16, then 8, then 0: two entries, 2 + 16
                        // = 18 bytes.
                        for (countdown = RecordLength - 2; countdown > 0; countdown -= 8)
                        {
                            this.ReadUint();
                            this.ReadUshort();
                            this.SkipBytes(2);
                        }
                        break;

                    case 0x0863:
                        this.SkipBytes(RecordLength);
                        break;

                    case 0x088C:
                    case 0x0896:
                    case 0x089B:
                        this.SkipBytes(RecordLength);
                        break;

                    case 0x020B:
                        sheet.Read_Index(this);
                        break;

                    case 0x000D:
                        this.ReadUshort();
                        break;
                    case 0x000C:
                        this.ReadUshort();
                        break;
                    case 0x000F:
                        this.ReadUshort();
                        break;
                    case 0x0011:
                        this.ReadUshort();
                        break;
                    case 0x0010:
                        this.SkipBytes(RecordLength);
                        break;
                    case 0x005F:
                        this.ReadUshort();
                        break;
                    case 0x002A:
                        this.ReadUshort();
                        break;
                    case 0x002B:
                        this.ReadUshort();
                        break;
                    case 0x0082:
                        this.ReadUshort();
                        break;
                    case 0x0080:
                        this.ReadUshort();
                        this.ReadUshort();
                        this.ReadUshort();
                        this.ReadUshort();
                        break;
                    case 0x0225:
                        this.ReadUshort();
                        this.ReadUshort();
                        break;
                    case 0x0081:
                        this.ReadUshort();
                        break;
                    case 0x001B:
                        // A 2-byte count, then 6 bytes per break. For example, 3 breaks consume 2
                        // + 18 = 20 bytes.
                        ushort break_count = this.ReadUshort();
                        for (int b = 0; b < break_count; b++)
                        {
                            this.ReadUshort();
                            this.ReadUshort();
                            this.ReadUshort();
                        }
                        break;

                    case 0x0014:
                        // An empty header or footer record has no string, so nothing is read.
                        if (RecordLength > 0)
                            this.ReadUnicodeString(false);
                        break;
                    case 0x0015:
                        if (RecordLength > 0)
                            this.ReadUnicodeString(false);
                        break;

                    case 0x0083:
                        // From here on, cases write into the sheet chosen by the last worksheet
                        // BOF.
                        sheet.hcenter = this.ReadUshort();
                        break;
                    case 0x0084:
                        sheet.vcenter = this.ReadUshort();
                        break;

                    case 0x0026:
                        sheet.lmargin = this.ReadDouble();
                        break;
                    case 0x0027:
                        sheet.rmargin = this.ReadDouble();
                        break;
                    case 0x0028:
                        sheet.umargin = this.ReadDouble();
                        break;
                    case 0x0029:
                        sheet.bmargin = this.ReadDouble();
                        break;

                    case 0x00A1:
                        sheet.Read_PageSetup(this);
                        break;
                    case 0x089C:
                        SkipBytes(RecordLength);
                        break;
                    case 0x004D:
                        SkipBytes(RecordLength);
                        break;
                    case 0x0055:
                        this.ReadUshort();
                        break;

                    case 0x007D:
                        BIFF8_Colinfo column = new BIFF8_Colinfo();
                        column.Read(this);
                        sheet.colinfo_list.Add(column);
                        break;

                    case 0x0200:
                        sheet.Read_Dimension(this);
                        // DIMENSIONS starts a new sheet's rows, so the row counter restarts.
                        row_no = 0;
                        break;
                    case 0x0208:
                        BIFF8_Row row = new BIFF8_Row();
                        row.Read(this);
                        // AddRow returns the block the row was placed in. Cell records until the
                        // next ROW or DBCELL go there.
                        this.row_block = sheet.AddRow(row);
                        row_no++;
                        break;

                    case 0x00FD:
                        BIFF8_LabelSST labelsst = new BIFF8_LabelSST();
                        // Cell records are appended to the current row block in file order.
                        labelsst.Read(this);
                        this.row_block.cells.Add(labelsst);
                        break;

                    case 0x0203:
                        BIFF8_FloatNumber float_number = new BIFF8_FloatNumber();
                        float_number.Read(this);
                        this.row_block.cells.Add(float_number);
                        break;

                    case 0x0201:
                        BIFF8_Blank blank = new BIFF8_Blank();
                        blank.Read(this);
                        this.row_block.cells.Add(blank);
                        break;

                    case 0x027E:
                        BIFF8_Number number = new BIFF8_Number();
                        number.Read(this);
                        this.row_block.cells.Add(number);
                        break;

                    case 0x00BE:
                        // The record length is passed in because this record's body grows with the
                        // number of cells it covers.
                        BIFF8_MulBlank mul_blank = new BIFF8_MulBlank((ushort)RecordLength);
                        mul_blank.Read(this);
                        this.row_block.cells.Add(mul_blank);
                        break;

                    case 0x00D7:
                        // DBCELL switches to the sheet's last row block, then reads its body into
                        // it.
                        this.row_block = sheet[sheet.Count - 1] as RowBlock;
                        this.row_block.Read(this);
                        break;

                    case 0x00EC:
                        // The new drawing is kept in a field so that a following 0x005D record can
                        // attach its object data to it.
                        drawing = new BIFF8_ExcelDrawing();
                        drawing.Read(this, (UInt32)RecordLength);
                        sheet.pictures_list.Add(drawing);
                        break;

                    case 0x005D:
                        this.drawing.Read_GraphicsObject(this, (UInt32)RecordLength);
                        break;

                    case 0x023E:
                        sheet.Read_Window2(this);
                        break;

                    case 0x001D:
                    case 0x088B:
                        this.SkipBytes(RecordLength);
                        break;
                    case 0x00E5:
                        sheet.Read_Ranges(this);
                        break;

                    case 0x0867:
                        this.SkipBytes(RecordLength);
                        break;
                    // EOF and 0x00E2 have empty bodies. The size check still confirms a zero
                    // length.
                    case 0x000A:
                        break;

                    case 0x00E2:
                        break;
                    default:
                        // Unknown records are reported on the console and skipped, so the parse
                        // continues past them.
                        Console.WriteLine(string.Format("Found unparsed BIFF record: {0:X04} {1} bytes", RecordType, RecordLength));
                        this.SkipBytes(RecordLength);
                        break;
                }
                // Bytes the case consumed. Any mismatch with the declared length stops the parse.
                pos = (int)Position - pos;
                if (pos != RecordLength)
                {
                    throw new Exception("Item size error");
                }
                length -= RecordLength;

            }
            while (length > 0);
        }

        private int ColorDiff(int color1, int color2)
        {
            // XOR the colors, then add up the four bytes of the result. For example, 0x000080
            // against 0x0000C0 gives XOR 0x40 and a distance of 64. Differing bits count, not the
            // gap between channel values.
            color1 ^= color2;
            int Result = 0;
            for (int i = 0; i < 4; i++)
            {
                Result = Result + (color1 & 255);
                color1 = color1 >> 8;
            }
            return Result;
        }

        /// <summary>
        /// Linear scan of slots firstIndex..palUsed-1 for the lowest ColorDiff. On ties the earlier
        /// slot wins.
        /// </summary>
        private int NearestColor(int[] colors, int firstIndex, int color)
        {
            int dist;
            int best = firstIndex;
            int bestDist = ColorDiff(colors[best], color);
            for (int i = firstIndex + 1; i < palUsed; i++)
            {
                dist = ColorDiff(colors[i], color);
                if (dist < bestDist)
                {
                    best = i;
                    bestDist = dist;
                }
            }
            return best;
        }
        public UInt16 AddColor(Color color, bool notFind = false)
        {
            // Packs red into the low byte, then green and blue. AddColor then masks off the alpha
            // byte.
            return AddColor(color.A << 24 | color.B << 16 | color.G << 8 | color.R, notFind);
        }
        public UInt16 AddColor(int color, bool notFind = false)
        {
            // Keeps only the low 24 bits, so colors that differ only in alpha map to the same
            // slot.
            color &= 16777215;

            int closest;
            // The first eight slots are always filled without searching. For example, eight calls
            // on an empty palette fill indexes 0..7 even with repeats.
            if (palUsed < 8) closest = -1;
            else
            {
                if (notFind)
                    closest = palUsed;      //Need unic
                else
                    closest = NearestColor(palette, 7, color);
            }


            if (notFind == false)
            {
                // Returns an exact match, or the nearest slot once all 64 are in use. Otherwise
                // the color is appended.
                if (closest >= 0 && palette[closest] == color) return (UInt16)closest;
                if (closest >= 0 && palUsed == paletteSize) return (UInt16)closest;
            }

            //  Add color in palette
            palette[palUsed] = color;		//Red green bloe
            // Returns the new slot's index, then advances the count.
            return (UInt16)palUsed++;
        }
        /// <summary>
        /// Add std pallete
        /// </summary>
        /// <param name="notFind">Add each color without looking for the closest one</param>
        public void AddDefPalette(bool notFind)
        {
            // Forty-eight calls in a fixed order. With notFind true each color takes its own slot,
            // so on an empty palette they fill slots 0..47. With notFind false, exact matches from
            // slot 7 on reuse their slot.
            AddColor(0x00000080, notFind);
            AddColor(0x00008000, notFind);
            AddColor(0x00800000, notFind);
            AddColor(0x00008080, notFind);
            AddColor(0x00800080, notFind);
            AddColor(0x00808000, notFind);
            AddColor(0x00C0C0C0, notFind);
            AddColor(0x00808080, notFind);
            AddColor(0x00FF9999, notFind);
            AddColor(0x00663399, notFind);
            AddColor(0x00CCFFFF, notFind);
            AddColor(0x00FFFFCC, notFind);
            AddColor(0x00660066, notFind);
            AddColor(0x008080FF, notFind);
            AddColor(0x00CC6600, notFind);
            AddColor(0x00FFCCCC, notFind);
            AddColor(0x00800000, notFind);
            AddColor(0x00FF00FF, notFind);
            AddColor(0x0000FFFF, notFind);
            AddColor(0x00FFFF00, notFind);
            AddColor(0x00800080, notFind);
            AddColor(0x00000080, notFind);
            AddColor(0x00808000, notFind);
            AddColor(0x00FF0000, notFind);
            AddColor(0x00FFCC00, notFind);
            AddColor(0x00FFFFCC, notFind);
            AddColor(0x00CCFFCC, notFind);
            AddColor(0x0099FFFF, notFind);
            AddColor(0x00FFCC99, notFind);
            AddColor(0x00CC99FF, notFind);
            AddColor(0x00FF99CC, notFind);
            AddColor(0x0099CCFF, notFind);
            AddColor(0x00FF6633, notFind);
            AddColor(0x00CCCC33, notFind);
            AddColor(0x0000CC99, notFind);
            AddColor(0x0000CCFF, notFind);
            AddColor(0x000099FF, notFind);
            AddColor(0x000066FF, notFind);
            AddColor(0x00996666, notFind);
            AddColor(0x00969696, notFind);
            AddColor(0x00003300, notFind);
            AddColor(0x00669933, notFind);
            AddColor(0x00003300, notFind);
            AddColor(0x00003333, notFind);
            AddColor(0x00003399, notFind);
            AddColor(0x00663399, notFind);
            AddColor(0x00993333, notFind);
            AddColor(0x00333333, notFind);
        }

        public void Prepare()
        {
            // Truncates the stream so each call rebuilds the whole output from the start.
            this.SetLength(0);
            // Write the various parts of the single-pass template */
            Write_BOF(0x0005);
            this.Write_Interface();
            this.Write_Access();
            this.PrintUshortOption(0x0042, 0x04B0);
            this.PrintUshortOption(0x0161, 0);
            this.Write_RRD();

            this.Write_Prot();
            this.window1.Write(this);

            this.PrintUshortOption(0x0040, 0);
            this.PrintUshortOption(0x008D, 0);
            this.PrintUshortOption(0x0022, 0);
            this.PrintUshortOption(0x000E, 1);
            this.PrintUshortOption(0x01B7, 0);
            this.PrintUshortOption(0x00DA, 0);

            /* Fonts, formats, styles, palette follow */
            foreach (BIFF8_Font f in this.font_list)
                f.Write(this);
            // Formats, XF records and styles follow the fonts in list order.
            foreach (BIFF8_Format f in this.format_list)
                f.Write(this);
            /* XF records */
            foreach (BIFF8_ExtenedFormat x in this.xf_list)
                x.Write(this);
            /* STYLE records follow */
            foreach (BIFF8_Style s in this.styles)
                s.Write(this);

            // Written after the styles, with the palette as it stands at this point.
            Write_Palette();

            //  Hard code
            this.PrintUshortOption(0x0160, 0);

            /* Write the worksheet lists */
            foreach (BIFF8_Sheet i in this.sheet_list)
                i.Write_Globals(this);

            // A record with a 4-byte body built from the constant 0x00070007.
            this.PrintUIntOption(0x008C, 0x00070007);

            //  Pictures records for all sheets on the book
            if (drawing_group != null)
                drawing_group.Write(this);

            /* Write the shared string table */
            this.shared_strings.Write(this);

            // Closes the globals substream. The sheet substreams follow it in the same stream.
            Write_EOF();

            // Each sheet appends its own substream in sheet_list order.
            foreach (BIFF8_Sheet sheet in sheet_list)
                sheet.Write(this);

            int newPos = -1;
            // -1 cast to uint stores 0xFFFFFFFF as the entry's start.
            streamDirEntry.bOF = (uint)newPos;
            // Records the final stream length in the directory entry and rewinds the stream for
            // the next reader.
            streamDirEntry.size = (uint)Length;
            Position = 0;
        }



        public Workbook(CompoundDocumentHeader document_header, DirectoryEntry dir) : base(document_header, dir, true)
        {
        }

        internal void Write(FileStream f)
        {
        }
    }
}
