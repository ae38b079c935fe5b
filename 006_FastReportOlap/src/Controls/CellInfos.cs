using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using FastReport.Olap.Slice;
using FastReport.Olap.Types;

namespace FastReport.Olap.Controls
{
    /// <summary>
    /// One header cell of an axis zone: what the slice gave for it and where it is drawn.
    /// </summary>
    public class CellInfo
    {
        private readonly CellInfos owner;
        /// <summary>What the slice gave for the cell.</summary>
        public SliceDrawHeader Data;
        internal Rectangle bounds;
        internal bool isSelected;
        /// <summary>Where the drawer put the expand button (empty when none).</summary>
        public Point TreeButtonLocation;
        /// <summary>Where the drawer put the group button (empty when none).</summary>
        public Point HierButtonLocation;

        public CellInfo(CellInfos owner)
        {
            this.owner = owner;
        }

        public void Assign(CellInfo source)
        {
            Data = source.Data;
            bounds = source.bounds;
            isSelected = source.isSelected;
            TreeButtonLocation = source.TreeButtonLocation;
            HierButtonLocation = source.HierButtonLocation;
        }

        public Rectangle Bounds
        {
            get { return bounds; }
            set { bounds = value; }
        }

        public bool IsSelected
        {
            get { return isSelected; }
        }

        /// <summary>
        /// The size the layout gives the cell: the sizes of the items it spans along the axis,
        /// and of the levels it spans across it.
        /// </summary>
        public Size GraphicSize
        {
            get { return owner != null ? owner.GetGraphicSize(this) : bounds.Size; }
        }
    }

    /// <summary>
    /// The header cells an axis zone lays out, from FirstCell (an item along the axis) and FirstLevel.
    /// </summary>
    public class CellInfos : IEnumerable<CellInfo>
    {
        private readonly AxisZone zone;
        private readonly List<CellInfo> items = new List<CellInfo>();
        // The deepest cell of each item along the axis, by the item's index less FirstCell.
        private readonly List<CellInfo> lastCells = new List<CellInfo>();

        public bool Valid;
        public int FirstLevel;
        public int LastLevel;
        public int FirstCell;
        public int LastCell;
        public int TreeLevelSize;
        public int TreeLevelSpacing;
        public int TreeMeasureSize;

        public CellInfos(AxisZone zone)
        {
            this.zone = zone;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public CellInfo this[int index]
        {
            get { return items[index]; }
        }

        public void Clear()
        {
            items.Clear();
            lastCells.Clear();
            Valid = false;
        }

        public IEnumerator<CellInfo> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }

        private bool IsX
        {
            get { return zone.AxisContainer != null && zone.AxisContainer.SliceContainerType == SliceContainerType.XAxis; }
        }

        private bool IsTree
        {
            get { return zone.AxisContainer != null && zone.AxisContainer.AxisType == AxisType.Tree; }
        }

        /// <summary>
        /// Adds the cell the slice hands over while the axis is traversed.
        /// </summary>
        public CellInfo AddCell(SliceDrawHeader rec)
        {
            CellInfo info = new CellInfo(this);
            info.Data = rec;
            items.Add(info);
            if (rec.TreeRect.SizeCell <= 1)
            {
                int i = rec.TreeRect.Cell - FirstCell;
                if (i >= 0)
                {
                    while (lastCells.Count <= i)
                        lastCells.Add(null);
                    CellInfo old = lastCells[i];
                    if (old == null || old.Data.TreeRect.Level + old.Data.TreeRect.SizeLevel <=
                        rec.TreeRect.Level + rec.TreeRect.SizeLevel)
                        lastCells[i] = info;
                }
            }
            return info;
        }

        /// <summary>
        /// The number of items along the axis laid out from FirstCell on.
        /// </summary>
        public int LastIndicesCount
        {
            get
            {
                int n = 0;
                while (n < lastCells.Count && lastCells[n] != null)
                    n++;
                return n;
            }
        }

        public CellInfo GetItemByLastIndex(int index)
        {
            return lastCells[index];
        }

        public CellInfo FindByLocation(Point pt)
        {
            for (int i = items.Count - 1; i >= 0; i--)
                if (items[i].bounds.Contains(pt))
                    return items[i];
            return null;
        }

        /// <summary>
        /// The size of an item along the axis: as laid out when it is, else as the slice keeps it.
        /// </summary>
        private int ItemSize(int cell)
        {
            int i = cell - FirstCell;
            if (i >= 0 && i < lastCells.Count && lastCells[i] != null && !lastCells[i].bounds.IsEmpty)
                return IsX ? lastCells[i].bounds.Width : lastCells[i].bounds.Height;
            return zone.AxisContainer.GetCellSize(cell);
        }

        private int ItemPosition(int cell)
        {
            int pos = 0;
            for (int c = FirstCell; c < cell; c++)
                pos += ItemSize(c);
            for (int c = cell; c < FirstCell; c++)
                pos -= zone.AxisContainer.GetCellSize(c);
            return pos;
        }

        private int LevelPosition(int level)
        {
            int pos = 0;
            for (int l = FirstLevel; l < level; l++)
                pos += zone.AxisContainer.GetVisibleLevelSize(l);
            return pos;
        }

        private int TreeAcross(CellInfo info, out int size)
        {
            if ((info.Data.CellProperties & PropertyOfCellAxis.TreeMeasureCell) != 0)
            {
                size = TreeMeasureSize;
                return TreeLevelSize + Math.Max(zone.AxisContainer.LevelsCount - 1, 0) * TreeLevelSpacing;
            }
            int indent = Math.Max(info.Data.TreeRect.Level, 0) * TreeLevelSpacing;
            size = TreeLevelSize + Math.Max(zone.AxisContainer.LevelsCount - 1, 0) * TreeLevelSpacing - indent;
            return indent;
        }

        internal Size GetGraphicSize(CellInfo info)
        {
            if (zone.AxisContainer == null)
                return Size.Empty;
            CellRect r = info.Data.TreeRect;
            int along = 0;
            for (int c = r.Cell; c < r.Cell + Math.Max(r.SizeCell, 1); c++)
                along += zone.AxisContainer.GetCellSize(c);
            int across = 0;
            if (IsTree)
                TreeAcross(info, out across);
            else
                for (int l = r.Level; l < r.Level + Math.Max(r.SizeLevel, 1); l++)
                    across += zone.AxisContainer.GetVisibleLevelSize(l);
            return IsX ? new Size(along, across) : new Size(across, along);
        }

        /// <summary>
        /// Where the cell starts: after the items before it along the axis, and after the levels
        /// above it across.
        /// </summary>
        public Point GetStartLocationFor(CellInfo info)
        {
            if (zone.AxisContainer == null)
                return Point.Empty;
            int along = ItemPosition(info.Data.TreeRect.Cell);
            int size;
            int across = IsTree ? TreeAcross(info, out size) : LevelPosition(info.Data.TreeRect.Level);
            return IsX ? new Point(along, across) : new Point(across, along);
        }
    }
}
