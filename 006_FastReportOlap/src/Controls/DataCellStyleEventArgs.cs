/*
 * Event data for styling one data cell: the measure cell, its CellState and a Style object. All
 * three are fixed by the constructor and exposed read-only. Handlers cannot replace the Style
 * reference; they can only act on the object they were handed.
 */
using System;
using FastReport.Olap.Slice;
using FastReport.Olap.Styling;

namespace FastReport.Olap.Controls
{
    public class DataCellStyleEventArgs : EventArgs
    {

        private MeasureCell cell;

        private CellState cellState;

        private Style style;

        public MeasureCell Cell
        {
            get
            {
                return cell;
            }
        }

        public CellState CellState
        {
            get
            {
                return cellState;
            }
        }

        public Style Style
        {
            get
            {
                return style;
            }
        }


        public DataCellStyleEventArgs(MeasureCell cell, CellState cs, Style style)
        {
            this.cell = cell;
            this.cellState = cs;
            this.style = style;
        }


    }
}
