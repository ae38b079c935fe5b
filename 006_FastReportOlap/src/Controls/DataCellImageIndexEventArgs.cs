/*
 * Event data pairing a measure cell with an image index that handlers may set. ImageIndex starts
 * at -1 and keeps that value unless a handler assigns one. The cell itself is read-only.
 */
using System;
using FastReport.Olap.Slice;

namespace FastReport.Olap.Controls
{
    public class DataCellImageIndexEventArgs : EventArgs
    {
        private MeasureCell cell;

        private int imageIndex = -1;

        public MeasureCell Cell
        {
            get
            {
                return cell;
            }
        }

        public int ImageIndex
        {
            get
            {
                return imageIndex;
            }
            set
            {
                imageIndex = value;
            }
        }

        public DataCellImageIndexEventArgs (MeasureCell cell)
        {
            this.cell = cell;
        }


    }
}
