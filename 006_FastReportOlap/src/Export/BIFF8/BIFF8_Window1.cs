/*
 * Models the BIFF8 WINDOW1 record of an Excel workbook stream: nine 16-bit fields that Write emits
 * after the record ID and an 18-byte size, and that Read fills back in the same order. The field
 * defaults give a workbook that has never been read a window size, flags, one selected sheet and a
 * tab width.
 */
using System;

namespace FastReport.Olap.Export.BIFF8
{
    internal class BIFF8_Window1
    {
        private ushort HPos; // horizontal position
        private ushort VPos; // vertical position
        /// <summary>
        /// Defaults used when Read is never called; Write emits them unchanged.
        /// </summary>
        private ushort Width = 15600;
        private ushort Height = 8190;
        private ushort Flags = 0x38;
        private ushort active_worksheet; // index of Sheet in use
        private ushort first_visible_tab; // index of first visible tab
        private ushort selected_sheet_count = 1;
        private ushort worksheet_tab_width = 400;

        /// <summary>
        /// Reads only the nine body fields, not the ID and size words that Write emits, so the
        /// stream must already sit past the record header, and the field order must stay identical
        /// to Write.
        /// </summary>
        internal void Read(StreamHelper stream)
        {
            HPos = stream.ReadUshort();
            VPos = stream.ReadUshort();
            Width = stream.ReadUshort();
            Height = stream.ReadUshort();
            Flags = stream.ReadUshort();
            active_worksheet = stream.ReadUshort();
            first_visible_tab = stream.ReadUshort();
            selected_sheet_count = stream.ReadUshort();
            worksheet_tab_width = stream.ReadUshort();
        }

        internal void Write(StreamHelper stream)
        {
            stream.WriteUshort((ushort)BIFF8_Record_ID.WINDOW1);
            // 0x12 is 18 bytes, exactly the nine ushort fields written below; adding or removing a
            // field means changing this size.
            stream.WriteUshort(0x12); // recordsize
            stream.WriteUshort(HPos);
            stream.WriteUshort(VPos);
            stream.WriteUshort(Width);
            stream.WriteUshort(Height);
            stream.WriteUshort(Flags);
            stream.WriteUshort(active_worksheet);
            stream.WriteUshort(first_visible_tab);
            stream.WriteUshort(selected_sheet_count);
            stream.WriteUshort(worksheet_tab_width);
        }
    }
}
