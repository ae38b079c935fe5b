using System;
using System.Drawing;
using FastReport.Olap.Styling;

namespace FastReport.Olap.Controls
{
    /// <summary>
    /// The text of an axis cell, which the handler may change.
    /// </summary>
    public class AxisCellTextEventArgs : EventArgs
    {
        private readonly CellInfo cell;
        public string Text;

        public AxisCellTextEventArgs(CellInfo cell, string text)
        {
            this.cell = cell;
            Text = text;
        }

        public CellInfo Cell { get { return cell; } }
    }

    /// <summary>
    /// The image of an axis cell (-1 none), which the handler sets.
    /// </summary>
    public class AxisCellImageIndexEventArgs : EventArgs
    {
        private readonly CellInfo cell;
        public int ImageIndex = -1;

        public AxisCellImageIndexEventArgs(CellInfo cell)
        {
            this.cell = cell;
        }

        public CellInfo Cell { get { return cell; } }
    }

    /// <summary>
    /// The style an axis cell is drawn with, which the handler fills.
    /// </summary>
    public class AxisCellStyleEventArgs : EventArgs
    {
        private readonly CellInfo cell;
        private readonly DrawerState state;
        private readonly Style style;

        public AxisCellStyleEventArgs(CellInfo cell, DrawerState state, Style style)
        {
            this.cell = cell;
            this.state = state;
            this.style = style;
        }

        public CellInfo Cell { get { return cell; } }
        public DrawerState State { get { return state; } }
        public Style Style { get { return style; } }
    }

    /// <summary>
    /// The size of an axis cell, which the handler may change.
    /// </summary>
    public class AxisCellSizeEventArgs : EventArgs
    {
        private readonly CellInfo cell;
        private readonly DrawerState state;
        private readonly bool growInHeight;
        public Size Size;

        public AxisCellSizeEventArgs(CellInfo cell, DrawerState state, bool growInHeight, Size size)
        {
            this.cell = cell;
            this.state = state;
            this.growInHeight = growInHeight;
            Size = size;
        }

        public CellInfo Cell { get { return cell; } }
        public DrawerState State { get { return state; } }
        public bool GrowInHeight { get { return growInHeight; } }
    }
}
