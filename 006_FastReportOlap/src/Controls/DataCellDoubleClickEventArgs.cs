/*
 * Event data for a double-clicked data cell, holding its X and Y axis indices. Both are fixed by
 * the constructor and exposed read-only, so handlers can read the position but not change it.
 */
using System;
using FastReport.Olap.Slice;

namespace FastReport.Olap.Controls
{
    public class DataCellDoubleClickEventArgs : EventArgs
    {

        private int xAxisIndex;
        private int yAxisIndex;

        public int XAxisIndex
        {
            get
            {
                return xAxisIndex;
            }
        }

        public int YAxisIndex
        {
            get
            {
                return yAxisIndex;
            }
        }

        public DataCellDoubleClickEventArgs(int xAxisIndex, int yAxisIndex)
        {
            this.xAxisIndex = xAxisIndex;
            this.yAxisIndex = yAxisIndex;
        }


    }
}
