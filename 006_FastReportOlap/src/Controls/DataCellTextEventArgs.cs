/*
 * Event data carrying a measure cell and its display text. The text starts as the value given to
 * the constructor, and handlers may overwrite it through the Text setter. The cell stays
 * read-only.
 */
using System;
using FastReport.Olap.Slice;

namespace FastReport.Olap.Controls
{
    public class DataCellTextEventArgs : EventArgs
    {
        private MeasureCell cell;
        private string text;

        public MeasureCell Cell
        {
            get
            {
                return cell;
            }
        }

        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
            }
        }

        public DataCellTextEventArgs (MeasureCell cell, string text)
        {
            this.cell = cell;
            this.text = text;
        }
    }
}
