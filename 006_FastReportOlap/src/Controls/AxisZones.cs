/*
 * Lays out, measures, resizes and highlights the column-header (X) and row-header (Y) zones of a
 * slice grid, as two mirrored subclasses of AxisZone. Each zone finds its Slice through the owning
 * SliceGrid and takes its axis container from it. The axis container calls DrawCell for each
 * header cell, which adds the cell to `cells` and positions it; DrawCellForScroll does the same
 * into `tempCells`, for measuring only. Item lookups and sizes then read the laid-out bounds of
 * the last-level cells, and fall back to the slice's column widths or row heights for items that
 * are not laid out. Resizing writes back to the slice, to the container's level sizes or to the
 * tree sizes, and selection maps header cells onto the data zone's selected columns or rows.
 */
using System;
using System.Drawing;
using FastReport.Olap.Slice;
using FastReport.Olap.Types;
using System.Drawing.Design;

namespace FastReport.Olap.Controls
{
    /// <summary>
    /// Represents a XAxis zone on the <see cref="CustomGrid"/>.
    /// </summary>
    public class XAxisZone : AxisZone
    {
        #region Inherited Methods

        /// <summary>
        /// Reads the slice from the owning grid, which must be a SliceGrid; AxisContainer,
        /// GetItemSize and the selection members all depend on it.
        /// </summary>
        private Slice.Slice GetSlice()
        {            
            return (this.ZoneOwner as SliceGrid).Slice;
        }

        /// <summary>
        /// Finds an item under zone by item coordinate.
        /// </summary>
        /// <param name="itemCoordinate">Position to measure</param>
        /// <returns>Index of item in zone</returns>
        protected override Int32 FindItemFromCoordinate(Int32 itemCoordinate)
        {
            // Walks the laid-out last-level cells from left to right and returns the first one
            // whose right edge reaches the coordinate. For example, with right edges 50, 120 and
            // 200, FirstVisibleItem 10 and coordinate 100, the loop stops at i = 1 and returns 11.
            for (Int32 i = 0; i < this.cells.LastIndicesCount; i++)
            {
                // The comparison is >=, so a coordinate that falls exactly on a boundary belongs
                // to the column on its left.
                if (this.cells.GetItemByLastIndex(i).Bounds.Right >= itemCoordinate)
                    return i + this.FirstVisibleItem;
            }
            // A coordinate past the right edge of the last laid-out cell, or an empty layout,
            // gives -1. Callers such as GetCellSize pass this value straight on to GetItemSize and
            // SetColWidth.
            return -1;
        }

        /// <summary>
        /// Gets a size of cell axis.
        /// </summary>
        /// <param name="itemIndex">Index of item in zone</param>
        /// <returns>Size of item</returns>
        public override Int32 GetItemSize(Int32 itemIndex)
        {
            // The measured width is used only when the layout is valid and the item is among those
            // drawn: FirstVisibleItem up to, but not including, FirstVisibleItem +
            // LastIndicesCount. The item index is shifted back by FirstVisibleItem to address the
            // laid-out cell.
            if (this.cells.Valid && itemIndex >= this.FirstVisibleItem
                 && itemIndex < this.FirstVisibleItem + this.cells.LastIndicesCount)
            {
                return this.cells.GetItemByLastIndex(itemIndex - this.FirstVisibleItem).Bounds.Width;
            }
            // Columns that are scrolled out or not laid out yet report the width stored in the
            // slice, so this can differ from what ends up on screen when AxisAutoSize measures
            // text.
            return this.GetSlice().GetColWidth(itemIndex);
        }

        /// <summary>
        /// Draws a cell axis and adds it to cell's list.
        /// </summary>
        /// <param name="sender">Axiscontainer where draws cell</param>
        /// <param name="rec">Cell data container to drawn</param>
        /// <returns>True if drawing should be canceled</returns>
        protected override Boolean DrawCell(AxisContainer sender, SliceDrawHeader rec)
        {
            // AddCell registers the header record and returns the CellInfo whose Bounds are set
            // below, so later lookups see this cell.
            CellInfo info = this.cells.AddCell(rec);
            Size cellSize;
            // With auto-size on, the size is measured from the content. With it off, the size
            // comes from the cell's GraphicSize alone.
            if (this.AxisAutoSize == true)
            {
                cellSize = this.CalcCellSize(sender, info);
            }
            else
            {
                cellSize = info.GraphicSize;
            }           

            // GetStartLocationFor places the cell relative to those already added, so the axis
            // container has to deliver the cells in drawing order.
            Rectangle cellRect = new Rectangle(this.cells.GetStartLocationFor(info), cellSize);
            info.Bounds = cellRect;

            Rectangle clientRect = this.ClientRectangle;
            // Last-level cells that end above the bottom of the zone are stretched to reach it.
            // The field `bounds` is changed after Bounds was assigned, so only the stored
            // rectangle grows, and cellRect keeps the measured height.
            if ((info.Data.CellProperties & PropertyOfCellAxis.LastLevel) == PropertyOfCellAxis.LastLevel
                && info.bounds.Bottom < clientRect.Bottom)
            {
                // For example, with Y = 40, height 20 and client bottom 90, the height becomes 50,
                // so the header fills the gap down to the data area.
                info.bounds.Height = clientRect.Bottom - info.bounds.Y;
            }

            // Returning true tells the container to stop once a cell reaches the right edge of the
            // zone. The +1 counts a cell that ends one pixel short as already filling the row.
            return (cellRect.Right + 1) >= clientRect.Right;
        }

        /// <summary>
        /// Calculate a default size of cell.
        /// </summary>
        /// <param name="sender">Axis container in which sell sizes are calculating.</param>
        /// <param name="info">Cell which should be calculated.</param>
        /// <returns>Default size of cell.</returns>
        protected override Size CalcCellSize(AxisContainer sender, CellInfo info)
        {
            // The false argument is the horizontal variant of MeasureCellSize; YAxisZone passes
            // true.
            Size cellSize = this.MeasureCellSize(info, false);
            // Each dimension is raised to at least the GraphicSize. A measured 60x18 against a
            // GraphicSize of 80x20 gives 80x20.
            cellSize.Width = Math.Max(cellSize.Width, info.GraphicSize.Width);
            cellSize.Height = Math.Max(cellSize.Height, info.GraphicSize.Height);
            return cellSize;
        }

        /// <summary>
        /// Draws a cell axis and adds it to cell's list only for calc width.
        /// </summary>
        /// <param name="sender">Axiscontainer where draws cell</param>
        /// <param name="rec">Cell data container to drawn</param>
        /// <returns>True if drawing should be canceled</returns>
        protected override Boolean DrawCellForScroll(AxisContainer sender, SliceDrawHeader rec)
        {
            // Uses tempCells, so measuring for scrolling leaves the drawn layout in `cells`
            // untouched.
            CellInfo info = this.tempCells.AddCell(rec);
            // Always measures from content here, whatever AxisAutoSize is set to.
            Size cellSize = this.CalcCellSize(sender, info);

            Rectangle cellRect = new Rectangle(this.tempCells.GetStartLocationFor(info), cellSize);
            info.Bounds = cellRect;

            // Never cancels, so the container walks every header it offers and all of them get
            // bounds for the width calculation.
            return false;
        }

        /// <summary>
        /// Gets a size of cell.
        /// </summary>
        /// <param name="info">Info of cell which size should be returned.</param>
        /// <param name="type">Horizontal or Vertical</param>
        /// <returns>Cell size by type.</returns>
        protected override Int32 GetCellSize(CellInfo info, SizingType type)
        {
            switch (type)
            {
                case SizingType.Horizontal:
                    // Horizontal size is the width of the column whose item contains the cell's
                    // right edge, which is the last column a spanning header covers.
                    return this.GetItemSize(this.FindItemFromCoordinate(info.Bounds.Right));
                case SizingType.Vertical:
                    // Without an axis container the vertical size is 0.
                    if (this.AxisContainer != null)
                    {
                        switch (this.AxisContainer.AxisType)
                        {
                            case AxisType.Standard:
                                // A Standard axis cell that spans several levels reports the size
                                // of the lowest level it covers. Level 1 with SizeLevel 3 reads
                                // level 3; with SizeLevel 1 the expression would also give the
                                // cell's own level.
                                if (info.Data.TreeRect.SizeLevel > 1)
                                    return this.AxisContainer.GetVisibleLevelSize(info.Data.TreeRect.Level + info.Data.TreeRect.SizeLevel - 1);
                                else
                                    return this.AxisContainer.GetVisibleLevelSize(info.Data.TreeRect.Level);

                            case AxisType.Tree:
                                // In Tree mode the height is one of two shared values in `cells`:
                                // one for measure cells and one for all the other levels.
                                if ((info.Data.CellProperties & PropertyOfCellAxis.TreeMeasureCell) == PropertyOfCellAxis.TreeMeasureCell)
                                    return this.cells.TreeMeasureSize;
                                else
                                    return this.cells.TreeLevelSize;
                        }
                    }
                    // Reached when AxisType is neither Standard nor Tree.
                    return 0;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Sets the specified size for the table cell.
        /// </summary>
        /// <param name="info">Info of cell.</param>
        /// <param name="type">Horizontal or Vertical</param>
        /// <param name="value">Size to set.</param>
        protected override void SetCellSize(CellInfo info, SizingType type, Int32 value)
        {
            // Without an axis container there is nothing to resize, so the call does nothing.
            if (this.AxisContainer == null) return;
            switch (type)
            {
                case SizingType.Horizontal:
                    if (info != null)
                    {
                        // Sets the width of the column under the cell's right edge, the same
                        // column GetCellSize reads, so a get followed by a set works on one
                        // column.
                        this.AxisContainer.slice.SetColWidth(this.FindItemFromCoordinate(info.Bounds.Right), value);
                    }
                    else
                    {
                        // A null info applies the width to every column of the slice.
                        for (Int32 j = 0; j < this.AxisContainer.slice.ColCount; j++)
                            this.AxisContainer.slice.SetColWidth(j, value);
                    }
                    break;
                case SizingType.Vertical:
                    switch (this.AxisContainer.AxisType)
                    {
                        case AxisType.Standard:
                            if (info != null)
                            {
                                if (info.Data.TreeRect.SizeLevel > 1)
                                    this.AxisContainer.SetVisibleLevelSize(info.Data.TreeRect.Level + info.Data.TreeRect.SizeLevel - 1, value);
                                else
                                    this.AxisContainer.SetVisibleLevelSize(info.Data.TreeRect.Level, value);
                            }
                            else
                            {
                                // A null info on a Standard axis sets every level to the same
                                // height.
                                for (Int32 j = 0; j < this.AxisContainer.LevelsCount; j++)
                                    this.AxisContainer.SetVisibleLevelSize(j, value);
                            }
                            break;
                        case AxisType.Tree:
                            // In Tree mode a null info changes nothing, because there is no cell
                            // to say which of the two shared sizes to set.
                            if (info != null)
                            {
                                if ((info.Data.CellProperties & PropertyOfCellAxis.TreeMeasureCell) == PropertyOfCellAxis.TreeMeasureCell)
                                {
                                    // A value of 0 resets the tree size to the grid's default row
                                    // height and does not store a zero height.
                                    if (value == 0)
                                    {
                                        this.cells.TreeMeasureSize = this.ZoneOwner.DefaultRowHeight;
                                    }
                                    else
                                    {
                                        this.cells.TreeMeasureSize = value;
                                    }
                                }
                                else
                                {
                                    if (value == 0)
                                    {
                                        this.cells.TreeLevelSize = this.ZoneOwner.DefaultRowHeight;
                                    }
                                    else
                                    {
                                        this.cells.TreeLevelSize = value;
                                    }
                                }
                                // The tree sizes live in `cells`, which the slice does not see, so
                                // the zone rebuilds its own layout to apply the new size.
                                this.UpdateLayout();
                            }
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Gets a side of rectangle.
        /// </summary>
        /// <param name="r">Rectangle to measure</param>
        /// <returns>Width of rectangle</returns>
        protected override Int32 GetSize(Rectangle r)
        {
            // Width is the dimension along this axis; YAxisZone returns the height.
            return r.Width;
        }

        /// <summary>
        /// Selects data columns.
        /// </summary>
        /// <param name="info">Cell horizontal info.</param>
        protected override void SelectData(CellInfo info)
        {
            // Converts the cell's span into data-zone columns. Cell 2 with SizeCell 3 and
            // FirstVisibleItem 10 selects columns 12 through 14. A null info selects nothing.
            if (info != null)
            {
                (this.ZoneOwner as SliceGrid)
                    .DataZone.SelectCols(this.FirstVisibleItem + info.Data.TreeRect.Cell,
                    this.FirstVisibleItem + info.Data.TreeRect.Cell + info.Data.TreeRect.SizeCell - 1);
            }
        }

        /// <summary>
        /// Determines if cell info is selected.
        /// </summary>
        /// <param name="info"><see cref="CellInfo"/></param>
        /// <returns>True if selected</returns>
        protected override Boolean IsSelected(CellInfo info)
        {
            Selection sel = (this.ZoneOwner as SliceGrid).DataZone.Selection;
            // A Left of -1 marks an empty selection, and in that case no header is highlighted.
            if (sel.Rect.Left == -1) return false;
            // Leaf headers are matched one to one against the nodes of the selected columns.
            // Higher headers are matched through their ancestor index at the header's level.
            if (info.Data.TreeRect.Level == this.LastVisibleLevel)
            {
                for (Int32 i = sel.Rect.Left; i <= sel.Rect.Right; i++)
                {
                    // Each selected column index addresses the visibleAxisNodes arrays directly.
                    // Both the node index and the additional-total index must match, so a total
                    // column is not mixed up with the plain column of the same node.
                    if (this.AxisContainer.visibleAxisNodes.indexes[i] == info.Data.Cell
                        && this.AxisContainer.visibleAxisNodes.additionalTotalsIndexes[i] == info.Data.TotalIndex)
                    {
                        // A non-negative MeasuresLevel also requires a matching measure index,
                        // because leaf columns of one node then differ only by measure.
                        if (this.AxisContainer.MeasuresLevel >= 0)
                        {
                            if (this.AxisContainer.visibleAxisNodes.measureIndexes[i] == info.Data.MeasureIndex)
                                return true;
                        }
                        else
                        {
                            return true;
                        }
                    }
                }
            }
            else
            {
                // Returns on the first selected column under this header, so a header counts as
                // selected when any column it spans is selected.
                for (Int32 i = sel.Rect.Left; i <= sel.Rect.Right; i++)
                {
                    // With a negative MeasuresLevel, GetIndexOfTotalInLevel maps the column's leaf
                    // node to its index at the header's level and compares that with the header's
                    // Cell.
                    if (this.AxisContainer.MeasuresLevel < 0)
                    {
                        if ((info.Data.CellProperties & (PropertyOfCellAxis.GrandTotal | PropertyOfCellAxis.StartTotal)) != 0)
                        {
                            // GrandTotal and StartTotal headers also require a matching total
                            // index, because total columns share their node index with ordinary
                            // columns.
                            if (this.AxisContainer.GetIndexOfTotalInLevel(
                                this.AxisContainer.visibleAxisNodes.indexes[i],
                                info.Data.TreeRect.Level) == info.Data.Cell
                                && this.AxisContainer.visibleAxisNodes.additionalTotalsIndexes[i] == info.Data.TotalIndex)
                                return true;
                        }
                        else
                        {
                            if (this.AxisContainer.GetIndexOfTotalInLevel(
                                this.AxisContainer.visibleAxisNodes.indexes[i],
                                info.Data.TreeRect.Level) == info.Data.Cell)
                                return true;
                        }
                    }
                    else
                    {
                        // Headers at or below the measures level look up their ancestor one level
                        // higher and must also match the measure index. For example, Level 3 with
                        // MeasuresLevel 2 looks up level 2.
                        if (info.Data.TreeRect.Level >= this.AxisContainer.MeasuresLevel)
                        {
                            if ((info.Data.CellProperties & (PropertyOfCellAxis.GrandTotal | PropertyOfCellAxis.StartTotal)) != 0)
                            {
                                // Total headers under the measures level must match the ancestor,
                                // the total index and the measure index together.
                                if (this.AxisContainer.GetIndexOfTotalInLevel(
                                    this.AxisContainer.visibleAxisNodes.indexes[i],
                                    info.Data.TreeRect.Level - 1) == info.Data.Cell
                                    && this.AxisContainer.visibleAxisNodes.additionalTotalsIndexes[i] == info.Data.TotalIndex
                                    && this.AxisContainer.visibleAxisNodes.measureIndexes[i] == info.Data.MeasureIndex)
                                    return true;
                            }
                            else
                            {
                                if (this.AxisContainer.GetIndexOfTotalInLevel(
                                    this.AxisContainer.visibleAxisNodes.indexes[i],
                                    info.Data.TreeRect.Level - 1) == info.Data.Cell
                                    && this.AxisContainer.visibleAxisNodes.measureIndexes[i] == info.Data.MeasureIndex)
                                    return true;
                            }
                        }
                        else
                        {
                            // Headers above the measures level use their own level. A MeasureIndex
                            // of -1 accepts a column of any measure, and any other value must
                            // match.
                            if ((info.Data.CellProperties & (PropertyOfCellAxis.GrandTotal | PropertyOfCellAxis.StartTotal)) != 0)
                            {
                                if (this.AxisContainer.GetIndexOfTotalInLevel(
                                    this.AxisContainer.visibleAxisNodes.indexes[i],
                                    info.Data.TreeRect.Level) == info.Data.Cell
                                    && this.AxisContainer.visibleAxisNodes.additionalTotalsIndexes[i] == info.Data.TotalIndex
                                    && (info.Data.MeasureIndex == -1 || this.AxisContainer.visibleAxisNodes.measureIndexes[i] == info.Data.MeasureIndex))
                                    return true;
                            }
                            else
                            {
                                if (this.AxisContainer.GetIndexOfTotalInLevel(
                                    this.AxisContainer.visibleAxisNodes.indexes[i],
                                    info.Data.TreeRect.Level) == info.Data.Cell)
                                    if (info.Data.MeasureIndex == -1 || this.AxisContainer.visibleAxisNodes.measureIndexes[i] == info.Data.MeasureIndex)
                                        return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        #endregion // Inherited Methods
        #region Properties

        /// <summary>
        /// Gets <see cref="AxisContainer"/> of x-zone.
        /// </summary>
        public override AxisContainer AxisContainer
        {
            // Returns null when the grid has no slice, which GetCellSize and SetCellSize check
            // for.
            get 
            {
                Slice.Slice slice = GetSlice();
                if (slice != null)
                    return slice.XAxisContainer;
                return null;
            }
        }

        /// <summary>
        /// Gets last visible item index of zone.
        /// </summary>
        public override Int32 LastVisibleItem
        {
            get
            {
                Int32 tmp;
                // With a valid layout the count of drawn last-level cells gives the offset.
                // Otherwise the zone estimates it from the client width and the default column
                // width; 500 pixels at 80 per column gives 6.
                if (this.cells.Valid)
                    tmp = this.cells.LastIndicesCount - 1;
                else
                    tmp = this.ClientRectangle.Width / this.ZoneOwner.DefaultColumnWidth;
                // Capped by the base value so the index never runs past the last item the base
                // class allows.
                return Math.Min(this.FirstVisibleItem + tmp, base.LastVisibleItem);
            }
        }

        /// <summary>
        /// Gets a required size of zone.
        /// </summary>
        public Size RequiredSize
        {
            get
            {
                if (this.Visible)
                {
                    // Only the height is asked for, taken from BaseRequiredSize. If that is 0, the
                    // default row height keeps at least one header row visible.
                    Size res = new Size(0, this.BaseRequiredSize);
                    if (res.Height == 0)
                        res.Height = this.ZoneOwner.DefaultRowHeight;
                    return res;
                }
                else
                    return new Size(0, 0);
            }
        }

        public override Int32 SelStart
        {
            get
            {
                Selection sel = (this.ZoneOwner as SliceGrid).Selection;
                // Reads the grid's selection, not the data zone's selection that IsSelected uses.
                return sel.Rect.Left;
            }
        }

        public override Int32 SelEnd
        {
            get
            {
                Selection sel = (this.ZoneOwner as SliceGrid).Selection;
                return sel.Rect.Right;
            }
        }

        #endregion // Properties

        /// <summary>
        /// Creates an instance of <see cref="XAxisZone"/>.
        /// </summary>
        public XAxisZone(CustomGrid Grid)
            : base(Grid)
        {
            // Both tree sizes start at the default row height, the same value SetCellSize falls
            // back to when given 0.
            cells.TreeLevelSize = Grid.DefaultRowHeight;
            cells.TreeMeasureSize = Grid.DefaultRowHeight;
        }
    }

    /// <summary>
    /// Represents a YAxis zone on the <see cref="CustomGrid"/>.
    /// </summary>
    public class YAxisZone : AxisZone
    {
        #region Inherited Methods

        /// <summary>
        /// Same lookup as in XAxisZone; the Y zone reads YAxisContainer from the slice.
        /// </summary>
        private Slice.Slice GetSlice()
        {
            return (this.ZoneOwner as SliceGrid).Slice;
        }

        /// <summary>
        /// Finds an item under zone by item coordinate.
        /// </summary>
        /// <param name="itemCoordinate">Position to measure</param>
        /// <returns>Index of item in zone</returns>
        protected override Int32 FindItemFromCoordinate(Int32 itemCoordinate)
        {            
            // Scans downwards and returns the first row whose bottom edge reaches the coordinate.
            // With bottoms 20, 40 and 60, FirstVisibleItem 0 and coordinate 41, it returns 2, and
            // -1 past the last row.
            for (Int32 i = 0; i < this.cells.LastIndicesCount; i++)
            {
                if (this.cells.GetItemByLastIndex(i).Bounds.Bottom >= itemCoordinate)
                    return i + this.FirstVisibleItem;
            }
            return -1;
        }
               
        /// <summary>
        /// Gets a size of cell axis.
        /// </summary>
        /// <param name="itemIndex">Index of item in zone</param>
        /// <returns>Size of item</returns>
        public override Int32 GetItemSize(Int32 itemIndex)
        {
            // Same range check as the X zone, against FirstVisibleItem, but it returns the
            // laid-out height and falls back to the slice's row height.
            if (this.cells.Valid && itemIndex >= this.FirstVisibleItem
                && itemIndex < this.FirstVisibleItem + this.cells.LastIndicesCount)
            {
                return this.cells.GetItemByLastIndex(itemIndex - this.FirstVisibleItem).Bounds.Height;
            }
            return this.GetSlice().GetRowHeight(itemIndex);
        }

        /// <summary>
        /// Draws a cell axis and adds it to cell's list.
        /// </summary>
        /// <param name="sender">Axiscontainer where draws cell</param>
        /// <param name="rec">Cell data container to drawn</param>
        /// <returns>True if drawing should be canceled</returns>
        protected override Boolean DrawCell(AxisContainer sender, SliceDrawHeader rec)
        {
            // Unlike the X zone, last-level row headers are not stretched to the right edge; the
            // cell keeps its measured or graphic size.
            CellInfo info = this.cells.AddCell(rec);
            Size cellSize;
            if (this.AxisAutoSize == true)
            {
                cellSize = this.CalcCellSize(sender, info);
            }
            else
            {
                cellSize = info.GraphicSize;
            }           

            // Rows stack from the start location that `cells` computes from the cells added before
            // this one.
            Rectangle cellRect = new Rectangle(this.cells.GetStartLocationFor(info), cellSize);
            info.Bounds = cellRect;            

            // Drawing stops once a row header reaches the bottom of the zone.
            return (cellRect.Bottom + 1) >= this.ClientRectangle.Bottom;
        }

        /// <summary>
        /// Calculate a default size of cell.
        /// </summary>
        /// <param name="sender">Axis container in which sell sizes are calculating.</param>
        /// <param name="info">Cell which should be calculated.</param>
        /// <returns>Default size of cell.</returns>
        protected override Size CalcCellSize(AxisContainer sender, CellInfo info)
        {
            // The true argument selects the vertical variant of MeasureCellSize; the result is
            // then raised to the GraphicSize in each dimension.
            Size cellSize = this.MeasureCellSize(info, true);
            cellSize.Width = Math.Max(cellSize.Width, info.GraphicSize.Width);
            cellSize.Height = Math.Max(cellSize.Height, info.GraphicSize.Height);
            return cellSize;
        }

        /// <summary>
        /// Draws a cell axis and adds it to cell's list only for calc width.
        /// </summary>
        /// <param name="sender">Axiscontainer where draws cell</param>
        /// <param name="rec">Cell data container to drawn</param>
        /// <returns>True if drawing should be canceled</returns>
        protected override Boolean DrawCellForScroll(AxisContainer sender, SliceDrawHeader rec)
        {
            // Fills tempCells only and never cancels, so every row header is measured for
            // scrolling.
            CellInfo info = this.tempCells.AddCell(rec);
            Size cellSize = this.CalcCellSize(sender, info);

            Rectangle cellRect = new Rectangle(this.tempCells.GetStartLocationFor(info), cellSize);
            info.Bounds = cellRect;

            return false;
        }

        /// <summary>
        /// Gets a size of cell.
        /// </summary>
        /// <param name="info">Info of cell which size should be returned.</param>
        /// <param name="type">Horizontal or Vertical</param>
        /// <returns>Cell size by type.</returns>
        protected override Int32 GetCellSize(CellInfo info, SizingType type)
        {
            switch (type)
            {
                case SizingType.Horizontal:
                    // For row headers, width follows the axis levels, the mirror of the vertical
                    // case in XAxisZone. It is 0 without a container or for an unknown axis type.
                    if (this.AxisContainer != null)
                    {
                        switch (this.AxisContainer.AxisType)
                        {
                            case AxisType.Standard:
                                if (info.Data.TreeRect.SizeLevel > 1)
                                    return this.AxisContainer.GetVisibleLevelSize(info.Data.TreeRect.Level + info.Data.TreeRect.SizeLevel - 1);
                                else
                                    return this.AxisContainer.GetVisibleLevelSize(info.Data.TreeRect.Level);

                            case AxisType.Tree:
                                if ((info.Data.CellProperties & PropertyOfCellAxis.TreeMeasureCell) == PropertyOfCellAxis.TreeMeasureCell)
                                    return this.cells.TreeMeasureSize;
                                else
                                    return this.cells.TreeLevelSize;
                        }
                    }
                    return 0;

                case SizingType.Vertical:
                    // Height is the height of the row under the cell's bottom edge, the same row
                    // SetCellSize changes.
                    return this.GetItemSize(this.FindItemFromCoordinate(info.Bounds.Bottom));
                    
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Sets the specified size for the table cell.
        /// </summary>
        /// <param name="info">Info of cell.</param>
        /// <param name="type">Horizontal or Vertical</param>
        /// <param name="value">Size to set.</param>
        protected override void SetCellSize(CellInfo info, SizingType type, Int32 value)
        {
            // A missing axis container makes the resize do nothing.
            if (this.AxisContainer == null) return;
            switch (type)
            {
                case SizingType.Horizontal:
                    switch (this.AxisContainer.AxisType)
                    {
                        case AxisType.Standard:
                            if (info != null)
                            {
                                if (info.Data.TreeRect.SizeLevel > 1)
                                    this.AxisContainer.SetVisibleLevelSize(info.Data.TreeRect.Level + info.Data.TreeRect.SizeLevel - 1, value);
                                else
                                    this.AxisContainer.SetVisibleLevelSize(info.Data.TreeRect.Level, value);
                            }
                            else
                            {
                                for (Int32 j = 0; j < this.AxisContainer.LevelsCount; j++)
                                    this.AxisContainer.SetVisibleLevelSize(j, value);
                            }
                            break;
                        case AxisType.Tree:
                            // Tree mode needs a cell. A value of 0 resets the chosen tree width to
                            // the grid's default column width.
                            if (info != null)
                            {
                                if ((info.Data.CellProperties & PropertyOfCellAxis.TreeMeasureCell) == PropertyOfCellAxis.TreeMeasureCell)
                                {
                                    if (value == 0)
                                    {
                                        this.cells.TreeMeasureSize = this.ZoneOwner.DefaultColumnWidth;
                                    }
                                    else
                                    {
                                        this.cells.TreeMeasureSize = value;
                                    }
                                } 
                                else
                                {
                                    if (value == 0)
                                    {
                                        this.cells.TreeLevelSize = this.ZoneOwner.DefaultColumnWidth;
                                    }
                                    else
                                    {
                                        this.cells.TreeLevelSize = value;
                                    }
                                }
                                // After rebuilding its own layout, this zone also brackets a
                                // change on the slice, so other containers learn of the new tree
                                // width.
                                this.UpdateLayout();
                                this.AxisContainer.slice.StartChange();
                                // The alerts ask for both axis containers and the measures
                                // container to redraw; -1 is passed as the second argument.
                                this.AxisContainer.slice.StopChange(SliceAlerts.RedrawXAxisContainer | SliceAlerts.RedrawYAxisContainer | SliceAlerts.RedrawMeasuresContaner, -1);
                            }
                            break;
                    }
                    
                    break;
                case SizingType.Vertical:
                    if (info != null)
                    {
                        // Sets the height of the row under the cell's bottom edge; a null info
                        // below sets all rows of the slice instead.
                        this.AxisContainer.slice.SetRowHeight(this.FindItemFromCoordinate(info.Bounds.Bottom), value);
                    }
                    else
                    {
                        for (Int32 j = 0; j < this.AxisContainer.slice.RowCount; j++)
                            this.AxisContainer.slice.SetRowHeight(j, value);
                    }
                    break;
            }
        }

        /// <summary>
        /// Gets a side of rectangle.
        /// </summary>
        /// <param name="r">Rectangle to measure</param>
        /// <returns>Height of rectangle</returns>
        protected override Int32 GetSize(Rectangle r)
        {
            // Height is the dimension along this axis.
            return r.Height;
        }

        /// <summary>
        /// Selects a data row.
        /// </summary>
        /// <param name="info">Cell vertical info.</param>
        protected override void SelectData(CellInfo info)
        {
            // Converts the header's span into data rows. Cell 0 with SizeCell 4 and
            // FirstVisibleItem 5 selects rows 5 through 8.
            if (info != null)
            {
                (this.ZoneOwner as SliceGrid)
                    .DataZone.SelectRows(this.FirstVisibleItem + info.Data.TreeRect.Cell,
                    this.FirstVisibleItem + info.Data.TreeRect.Cell + info.Data.TreeRect.SizeCell - 1);
            }
        }

        /// <summary>
        /// Determines if cell info is selected.
        /// </summary>
        /// <param name="info"><see cref="CellInfo"/></param>
        /// <returns>True if selected</returns>
        protected override Boolean IsSelected(CellInfo info)
        {
            Selection sel = (this.ZoneOwner as SliceGrid).DataZone.Selection;
            // A Top of -1 means no rows are selected.
            if (sel.Rect.Top == -1) return false;
            if (info.Data.TreeRect.Level == this.LastVisibleLevel)
            {
                // Leaf rows match on node and total index, plus the measure index when a measures
                // level exists.
                for (Int32 i = sel.Rect.Top; i <= sel.Rect.Bottom; i++)
                {
                    if (this.AxisContainer.visibleAxisNodes.indexes[i] == info.Data.Cell
                        && this.AxisContainer.visibleAxisNodes.additionalTotalsIndexes[i] == info.Data.TotalIndex)
                    {
                        if (this.AxisContainer.MeasuresLevel >= 0)
                        {
                            if (this.AxisContainer.visibleAxisNodes.measureIndexes[i] == info.Data.MeasureIndex)
                                return true;
                        }
                        else
                            return true;
                    }
                }
            }
            else
            {
                // Higher row headers follow the same rules as the X zone, applied to the selected
                // rows.
                for (Int32 i = sel.Rect.Top; i <= sel.Rect.Bottom; i++)
                {
                    if (this.AxisContainer.MeasuresLevel < 0)
                    {
                        if ((info.Data.CellProperties & (PropertyOfCellAxis.GrandTotal | PropertyOfCellAxis.StartTotal)) != 0)
                        {
                            if (this.AxisContainer.GetIndexOfTotalInLevel(
                                    this.AxisContainer.visibleAxisNodes.indexes[i],
                                    info.Data.TreeRect.Level) == info.Data.Cell
                                && this.AxisContainer.visibleAxisNodes.additionalTotalsIndexes[i] == info.Data.TotalIndex)
                                return true;
                        }
                        else
                        {
                            if (this.AxisContainer.GetIndexOfTotalInLevel(
                                    this.AxisContainer.visibleAxisNodes.indexes[i],
                                    info.Data.TreeRect.Level) == info.Data.Cell)
                                return true;
                        }

                    } 
                    else
                    {
                        // At or below the measures level the ancestor is looked up one level
                        // higher, and the measure must match.
                        if (info.Data.TreeRect.Level >= this.AxisContainer.MeasuresLevel)
                        {
                            if ((info.Data.CellProperties & (PropertyOfCellAxis.GrandTotal | PropertyOfCellAxis.StartTotal)) != 0)
                            {
                                if (this.AxisContainer.GetIndexOfTotalInLevel(
                                        this.AxisContainer.visibleAxisNodes.indexes[i],
                                        info.Data.TreeRect.Level - 1) == info.Data.Cell
                                    && this.AxisContainer.visibleAxisNodes.additionalTotalsIndexes[i] == info.Data.TotalIndex
                                    && this.AxisContainer.visibleAxisNodes.measureIndexes[i] == info.Data.MeasureIndex)
                                    return true;
                            } 
                            else
                            {
                                if (this.AxisContainer.GetIndexOfTotalInLevel(
                                        this.AxisContainer.visibleAxisNodes.indexes[i],
                                        info.Data.TreeRect.Level - 1) == info.Data.Cell
                                    && this.AxisContainer.visibleAxisNodes.measureIndexes[i] == info.Data.MeasureIndex)
                                    return true;
                            }
                        }
                        else
                        {
                            // Above the measures level, a MeasureIndex of -1 matches rows of any
                            // measure.
                            if ((info.Data.CellProperties & (PropertyOfCellAxis.GrandTotal | PropertyOfCellAxis.StartTotal)) != 0)
                            {
                                if (this.AxisContainer.GetIndexOfTotalInLevel(
                                        this.AxisContainer.visibleAxisNodes.indexes[i],
                                        info.Data.TreeRect.Level) == info.Data.Cell
                                    && this.AxisContainer.visibleAxisNodes.additionalTotalsIndexes[i] == info.Data.TotalIndex
                                    && (info.Data.MeasureIndex == -1 || this.AxisContainer.visibleAxisNodes.measureIndexes[i] == info.Data.MeasureIndex))
                                    return true;
                            } 
                            else
                            {
                                if (this.AxisContainer.GetIndexOfTotalInLevel(
                                        this.AxisContainer.visibleAxisNodes.indexes[i],
                                        info.Data.TreeRect.Level) == info.Data.Cell)
                                    if (info.Data.MeasureIndex == -1 || this.AxisContainer.visibleAxisNodes.measureIndexes[i] == info.Data.MeasureIndex)
                                        return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        #endregion // Inherited Methods
        #region Properties

        /// <summary>
        /// Gets <see cref="AxisContainer"/> of y-zone.
        /// </summary>
        public override AxisContainer AxisContainer
        {
            get 
            {
                // With no slice this yields null, and the resize and size methods then skip their
                // level logic.
                Slice.Slice slice = GetSlice();
                if (slice != null)
                    return slice.YAxisContainer;
                return null;
            }
        }

        /// <summary>
        /// Gets last visible item index of zone.
        /// </summary>
        public override Int32 LastVisibleItem
        {
            get 
            {
                Int32 tmp;
                // Without a valid layout the count is estimated from height; 300 pixels at a
                // default row height of 20 gives 15.
                if (this.cells.Valid)
                    tmp = this.cells.LastIndicesCount - 1;
                else
                    tmp = this.ClientRectangle.Height / this.ZoneOwner.DefaultRowHeight;
                // The result never exceeds the base class limit.
                return Math.Min(this.FirstVisibleItem + tmp, base.LastVisibleItem);
            }
        }

        /// <summary>
        /// Gets a required size of zone.
        /// </summary>
        public Size RequiredSize
        {
            get
            {
                if (this.Visible)
                {
                    // Only the width is asked for; a BaseRequiredSize of 0 falls back to the
                    // default column width, and a hidden zone needs no space.
                    Size res = new Size(this.BaseRequiredSize, 0);
                    if (res.Width == 0)
                        res.Width = this.ZoneOwner.DefaultColumnWidth;
                    return res;
                }
                else
                    return new Size(0, 0);
            }
        }

        public override Int32 SelStart
        {
            get
            {
                Selection sel = (this.ZoneOwner as SliceGrid).Selection;
                // Row selection runs from the top of the grid's selection rectangle to its bottom,
                // read by SelEnd.
                return sel.Rect.Top;
            }
        }

        public override Int32 SelEnd
        {
            get
            {
                Selection sel = (this.ZoneOwner as SliceGrid).Selection;
                return sel.Rect.Bottom;
            }
        }

        #endregion // Properties
        
        /// <summary>
        /// Creates an instance of <see cref="YAxisZone"/>.
        /// </summary>
        public YAxisZone(CustomGrid Grid)
            : base(Grid)
        {
            // Only the Y zone sets TreeLevelSpacing; XAxisZone's constructor leaves it unchanged.
            // Both tree sizes start at the default column width.
            cells.TreeLevelSpacing = 20;
            cells.TreeLevelSize = Grid.DefaultColumnWidth;
            cells.TreeMeasureSize = Grid.DefaultColumnWidth;
        }       
    }
}
