using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Windows.Forms;
using FastReport.Olap.Utils;
using FastReport.Olap.Controls.Designer;
using FastReport.Olap.Types;
using FastReport.Olap.Asserts;
using FastReport.Olap.Printing;
using FastReport.Olap.Styling;

namespace FastReport.Olap.Controls
{
    /// <summary>
    /// The zone within <see cref="T:FastReport.Olap.Controls.CustomGrid"/>, where data is shown.
    /// </summary>
    [ToolboxItem(false)]
    public class DataZone : CustomZone
    {
        /// <summary>
        /// The structure that describes the point user is hovering at the moment.
        /// </summary>
        protected struct PointInfo
        {
            #region public fields
            /// <summary>
            /// Element type
            /// </summary>
            public PointType Type;
            /// <summary>
            /// Column index
            /// </summary>
            public int Col;
            /// <summary>
            /// Row index
            /// </summary>
            public int Row;
            #endregion public fields

            #region public methods
            /// <summary>
            /// Creates new PointInfo structure.
            /// </summary>
            /// <param name="Col">Column index</param>
            /// <param name="Row">Row index</param>
            public PointInfo(int Col, int Row)
            {
                Type = DataZone.PointType.None;
                this.Col = -1;
                this.Row = -1;
            }

            /// <summary>
            /// Calculates hash code.
            /// </summary>
            /// <returns>Hash code.</returns>
            public override int GetHashCode()
            {
                // Combines Type, Col and Row with weights 1, 23 and 529. For example, Type 0, Col
                // 1, Row 2 gives 23 + 0 + 23 + 1058 = 1104.
                return 23 + Type.GetHashCode() + Col.GetHashCode() * 23 + Row.GetHashCode() * 23 * 23;
            }

            /// <summary>
            /// Is this structure equal to input structure?
            /// </summary>
            /// <param name="obj">The object to compare</param>
            /// <returns>True or false.</returns>
            public override bool Equals(object obj)
            {
                // Only a boxed PointInfo compares equal. All three fields must match, so moving
                // between two cells of the same header type still counts as a change.
                if (obj is PointInfo)
                {
                    PointInfo inf = (PointInfo)obj;
                    return inf.Type == Type && inf.Col == Col && inf.Row == Row;
                }
                return false;
            }
            #endregion public methods
        }

        /// <summary>
        /// Specifies the point type.
        /// </summary>
        protected enum PointType
        {
            /// <summary>
            /// No point.
            /// </summary>
            None,
            /// <summary>
            /// Point on horizontal splitter.
            /// </summary>
            HorzSplit,
            /// <summary>
            /// Point on vertical splitter.
            /// </summary>
            VertSplit,
            /// <summary>
            /// Point in the corner.
            /// </summary>
            Corner,
            /// <summary>
            /// Point in the column header.
            /// </summary>
            ColHeader,
            /// <summary>
            /// Point in the row header.
            /// </summary>
            RowHeader,
            /// <summary>
            /// Point on column header drop down button.
            /// </summary>
            ColHeaderDropDown,
        }

        #region private fields

        /// <summary>
        /// Half-width in pixels of the band around a header edge that counts as a splitter.
        /// </summary>
        private static readonly int SplitThreshold = 1;
        /// <summary>
        /// Distance in pixels from the zone edge within which a drag selection scrolls.
        /// </summary>
        private static readonly int BorderThreshold = 5;
        private static readonly int SizingThreshold = 1; // minimal column or row width

        /// <summary>
        /// These are changed only in OnScroll and UpdateScrolls. The public properties route writes
        /// through the scroll bars.
        /// </summary>
        private int firstVisibleCol;
        private int firstVisibleRow;

        private VScrollBar vertScroll;
        private HScrollBar horzScroll;

        private Types.Selection selection;
        private PointInfo lastPointInfo;

        #endregion private fields

        #region public methods
        /// <summary>
        /// Creates new DataZone object.
        /// </summary>
        /// <param name="Grid">The grid object.</param>
        public DataZone(CustomGrid Grid)
            : base(Grid)
        {
            // Opaque and AllPaintingInWmPaint skip background erasing. OnPaint must fill the whole
            // clip area itself, which it does through the grid drawer.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.Opaque, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.Selectable, true);

            // The scroll bars are child controls inside this zone. Their sizes come from the
            // system metrics and are subtracted in ClientSize.
            vertScroll = UIStyleUtils.NewVScrollBar();
            vertScroll.Width = SystemInformation.VerticalScrollBarWidth;
            vertScroll.Scroll += ScrollBarScroll;
            vertScroll.ValueChanged += ScrollValueChanged;
            // The bars start disabled. UpdateScrolls enables them once the content is larger than
            // the view.
            vertScroll.Enabled = false;
            Controls.Add(vertScroll);

            horzScroll = UIStyleUtils.NewHScrollBar();
            horzScroll.Height = SystemInformation.HorizontalScrollBarHeight;
            horzScroll.Scroll += ScrollBarScroll;
            horzScroll.ValueChanged += ScrollValueChanged;
            horzScroll.Enabled = false;
            Controls.Add(horzScroll);
        }
        #endregion public methods

        #region protected methods
        /// <summary>
        /// Provide access to containing Grid object.
        /// </summary>
        protected CustomGrid OwnerGrid
        {
            get
            {
                return (CustomGrid)zoneOwner;
            }
        }

        /// <summary>
        /// Scroll and ValueChanged can both reach OnScroll for one move. OnScroll ignores a value
        /// equal to the current first index, so the repeat does not trigger a second repaint.
        /// </summary>
        private void ScrollValueChanged(object sender, EventArgs e)
        {
            // Changes made in code (SetScroll, UpdateScrolls) raise only ValueChanged. This wraps
            // them as a ThumbPosition scroll so the owner grid and firstVisibleCol/Row see them
            // like user scrolling.
            ScrollEventArgs args = new ScrollEventArgs(ScrollEventType.ThumbPosition, ((ScrollBar)sender).Value, sender == vertScroll ? ScrollOrientation.VerticalScroll : ScrollOrientation.HorizontalScroll);
            OnScroll(args);
        }

        private void ScrollBarScroll(object sender, ScrollEventArgs e)
        {
            OnScroll(e);
        }

        internal override void UpdateUIStyle()
        {
            base.UpdateUIStyle();
            vertScroll.Invalidate();
            horzScroll.Invalidate();
        }

        /// <summary>
        /// Size of the bottom-right corner.
        /// </summary>
        public Size ScrollSize
        {
            get
            {
                return new Size(vertScroll.Width, horzScroll.Height);
            }
        }

        /// <summary>
        /// Client rectangle of the zone, that is visible to user.
        /// </summary>
        public Rectangle ClientRectangle
        {
            get
            {
                return new Rectangle(new Point(0, 0), ClientSize);
            }
        }

        /// <summary>
        /// Size of the client rectangle.
        /// </summary>
        public Size ClientSize
        {
            get
            {
                // This hides the base ClientSize and excludes the scroll bar strips, so all layout
                // and hit testing here leaves those strips out.
                return new Size(base.ClientSize.Width - vertScroll.Width, base.ClientSize.Height - horzScroll.Height);
            }
        }

        /// <summary>
        /// Handles "ClientSizeChanged" event.
        /// </summary>
        /// <param name="e">Event arguments</param>
        protected override void OnClientSizeChanged(EventArgs e)
        {
            base.OnClientSizeChanged(e);
            // The vertical bar sits along the right edge and stops above the horizontal one. The
            // bottom-right square given by ScrollSize stays uncovered.
            vertScroll.Location = new Point(base.ClientSize.Width - vertScroll.Width, 0);
            vertScroll.Height = base.ClientSize.Height - horzScroll.Height;
            horzScroll.Location = new Point(0, base.ClientSize.Height - horzScroll.Height);
            horzScroll.Width = base.ClientSize.Width - vertScroll.Width;

            // Subclasses can block scroll recalculation, for example while their data is being
            // rebuilt.
            if (CanUpdateScrolls)
                UpdateScrolls(true, true);
        }

        /// <summary>
        /// Column index of the first visible cell.
        /// </summary>
        public virtual int FirstVisibleCol
        {
            get
            {
                return firstVisibleCol;
            }
            set
            {
                if (firstVisibleCol != value)
                {
                    // The field is not written here. Setting the scroll value raises ValueChanged,
                    // and OnScroll then stores the new first column.
                    SetScroll(horzScroll, value);
                }
            }
        }

        /// <summary>
        /// Row index of the first visible cell.
        /// </summary>
        public virtual int FirstVisibleRow
        {
            get
            {
                return firstVisibleRow;
            }
            set
            {
                if (firstVisibleRow != value)
                {
                    // The field is updated indirectly, through the scroll bar's ValueChanged and
                    // OnScroll.
                    SetScroll(vertScroll, value);
                }
            }
        }

        /// <summary>
        /// Column index of the last visible cell.
        /// </summary>
        public virtual int LastVisibleCol
        {
            get
            {
                int Result = ColCount - 1;
                if (Result < 0)
                    return -1;
                Result = FirstVisibleCol;
                if (Result > ColCount - 1)
                    return ColCount - 1;
                if (Result >= 0)
                {
                    int ClientWidth = ClientSize.Width - FirstCellOffset.X;
                    int Len = 0;
                    // Add widths from the first visible column until the client width is covered.
                    // If the sum passes the width, step back one. For example, with 80 px columns
                    // and 200 px free: the sums are 80, 160, 240, ending at 3. 240 > 200, so the
                    // result is 2. The loop never goes past ColCount - 1, so when everything fits,
                    // the last column is returned.
                    while ((Len < ClientWidth) && (Result < ColCount -1))
                    {
                        Len += GetColWidth(Result);
                        Result++;
                    }
                    if (Len > ClientWidth)
                        Result--;
                }
                return Result;
            }
        }

        /// <summary>
        /// Row index of the last visible cell.
        /// </summary>
        public virtual int LastVisibleRow
        {
            get
            {
                int Result = RowCount - 1;
                if (Result < 0)
                    return -1;
                Result = FirstVisibleRow;
                if (Result > RowCount -1)
                    return RowCount - 1;
                if (Result >= 0)
                {
                    int ClientHeight = ClientSize.Height - FirstCellOffset.Y;
                    int Len = 0;
                    // This is the same accumulation as LastVisibleCol, using row heights and the
                    // height left below the header.
                    while ((Len < ClientHeight) && (Result < RowCount - 1))
                    {
                        Len += GetRowHeight(Result);
                        Result++;
                    }
                    if (Len > ClientHeight)
                        Result--;
                }
                return Result;
            }
        }

        /// <summary>
        /// The total number of rows.
        /// </summary>
        public virtual int RowCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// The total number of columns.
        /// </summary>
        public virtual int ColCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// The offset of the first data cell.
        /// </summary>
        protected virtual Point FirstCellOffset
        {
            get
            {
                return new Point(0, 0);
            }
        }

        /// <summary>
        /// The height of the row by index.
        /// </summary>
        /// <param name="Index">The row index.</param>
        /// <returns>The height of the row.</returns>
        public virtual int GetRowHeight(int Index)
        {
            return 20;
        }

        /// <summary>
        /// Sets the height of the row by index.
        /// </summary>
        /// <param name="Index">The index of the row to be resized</param>
        /// <param name="Height">New height of the row</param>
        public virtual void SetRowHeight(int Index, int Height)
        {
            Invalidate();
        }

        /// <summary>
        /// The width of the column by index.
        /// </summary>
        /// <param name="Index">The column index.</param>
        /// <returns>The width of the column.</returns>
        public virtual int GetColWidth(int Index)
        {
            return 80;
        }

        /// <summary>
        /// Sets the witdh of the column by index.
        /// </summary>
        /// <param name="Index">The index of the column to be resized</param>
        /// <param name="Width">New width of the column</param>
        public virtual void SetColWidth(int Index, int Width)
        {
            Invalidate();
        }

        /// <summary>
        /// Return the row to draw for the row in given position.
        /// </summary>
        /// <param name="Row">The row number.</param>
        /// <returns>The index of the row, that will be drawned.</returns>
        protected virtual int GetRowIndex(int Row)
        {
            return Row;
        }

        /// <summary>
        /// Returns the text, that is shown in the cell at row and column.
        /// </summary>
        /// <param name="Col">The cell column index.</param>
        /// <param name="RowIndex">The cell row index.</param>
        /// <returns>The text to be shown in the cell.</returns>
        protected virtual string GetText(int Col, int RowIndex)
        {
            return "";
        }

        /// <summary>
        /// Returns the cell point from the point in the zone.
        /// </summary>
        /// <param name="pt">The point in the zone.</param>
        /// <returns>The point in data range.</returns>
        public virtual Point GetDataPoint(Point pt)
        {
            Point Result;
            Result = new Point();
            // An empty visible range gives -1 on that axis. Points past the last visible cell map
            // to the last visible one, and points over the headers map to the first visible one,
            // because the loop stops as soon as the running edge reaches the point.
            if (LastVisibleRow >= 0)
            {
                Result.Y = FirstVisibleRow;
                int pos = FirstCellOffset.Y;
                for (int i = Result.Y; i <= LastVisibleRow; i++)
                {
                    Result.Y = i;
                    pos += GetRowHeight(i);
                    // ">=" puts a point exactly on a boundary into the upper or left cell. For
                    // example, with a 20 px header and 20 px rows, y = 40 is row FirstVisibleRow,
                    // not the next row.
                    if (pos >= pt.Y)
                        break;
                }
            }
            else
                Result.Y = -1;

            if (LastVisibleCol >= 0)
            {
                Result.X = FirstVisibleCol;
                int pos = FirstCellOffset.X;
                for (int i = Result.X; i <= LastVisibleCol; i++)
                {
                    Result.X = i;
                    pos += GetColWidth(i);
                    if (pos >= pt.X)
                        break;
                }
            }
            else
                Result.X = -1;
            return Result;
        }

        /// <summary>
        /// Returns the rectangle in the zone, that covers given data range.
        /// </summary>
        /// <param name="dataRect">The data range in cells.</param>
        /// <returns>Rectangle in the zone coordinates, that contains this range.</returns>
        protected Rectangle GetDataRect(Rectangle dataRect)
        {
            // X == -1 marks an empty selection, which has no area to repaint.
            if (dataRect.X == -1)
                return new Rectangle();

            Rectangle rect = ClientRectangle;
            rect.Offset(FirstCellOffset);
            rect.Size = new Size(0, 0);

            // Offsets are counted from the first visible cell. A cell above or left of it gets no
            // offset and lands at the first cell position.
            for (int i = FirstVisibleCol; i < dataRect.X; i++)
                rect.X += GetColWidth(i);

            // Width and Height are inclusive: a Width of 0 still adds one column. A 1x1 range
            // therefore has Width = Height = 0.
            for (int i = 0; i <= dataRect.Width; i++)
                rect.Width += GetColWidth(dataRect.X + i);

            for (int i = FirstVisibleRow; i < dataRect.Y; i++)
                rect.Y += GetRowHeight(i);

            for (int i = 0; i <= dataRect.Height; i++)
                rect.Height += GetRowHeight(dataRect.Y + i);

            return rect;
        }

        /// <summary>
        /// Returns the rectangle in the zone, that covers the given cell.
        /// </summary>
        /// <param name="pt">The cell position.</param>
        /// <returns>Rectangle in the zone coordinates.</returns>
        protected Rectangle GetDataRect(Point pt)
        {
            Rectangle rect = ClientRectangle;
            rect.Offset(FirstCellOffset);

            for (int i = FirstVisibleCol; i < pt.X; i++)
                rect.X += GetColWidth(i);
            rect.Width = GetColWidth(pt.X);

            for (int i = FirstVisibleRow; i < pt.Y; i++)
                rect.Y += GetRowHeight(i);
            rect.Height = GetRowHeight(pt.Y);

            return rect;
        }

        /// <summary>
        /// Returns rectangle occupied by column header.
        /// </summary>
        /// <param name="Col">First column index.</param>
        /// <param name="Len">Columns count.</param>
        /// <returns>The rectangle coordinates.</returns>
        protected Rectangle GetColHeaderRect(int Col, int Len)
        {
            Rectangle rect = ClientRectangle;
            rect.X += FirstCellOffset.X;
            rect.Size = new Size(0, FirstCellOffset.Y);

            for (int i = FirstVisibleCol; i < Col; i++)
                rect.X += GetColWidth(i);

            for (int i = 0; i < Len; i++)
                rect.Width += GetColWidth(Col + i);

            return rect;
        }

        /// <summary>
        /// Returns rectangle occupied by row header.
        /// </summary>
        /// <param name="Row">First row index.</param>
        /// <param name="Len">Rows count.</param>
        /// <returns>The rectangle coordinates.</returns>
        protected Rectangle GetRowHeaderRect(int Row, int Len)
        {
            Rectangle rect = ClientRectangle;
            rect.Y += FirstCellOffset.Y;
            rect.Size = new Size(FirstCellOffset.X, 0);

            for (int i = FirstVisibleRow; i < Row; i++)
                rect.Y += GetRowHeight(i);

            for (int i = 0; i < Len; i++)
                rect.Height += GetRowHeight(Row + i);

            return rect;
        }

        /// <summary>
        /// Starts selection update.
        /// </summary>
        protected virtual void StartSelectionUpdate()
        {
            // Sets the limits for the coming change. The selection compares against the state
            // saved here when StopSelectionUpdate runs.
            selection.SetMax(GetSelectionMaxCol(), GetSelectionMaxRow());
        }

        private void InvalidateRectsIfNeeded(Rectangle r1, Rectangle r2)
        {
            if (!r1.IsEmpty)
                Invalidate(r1);
            if (!r2.IsEmpty)
                if (!r2.Equals(r1))
                    Invalidate(r2);
        }

        /// <summary>
        /// Stops the selection update and does refresh.
        /// </summary>
        protected virtual void StopSelectionUpdate()
        {
            // Both rectangles are measured before Commit, while SaveRect still holds the selection
            // from StartSelectionUpdate. Cells, row headers and column headers of both the old and
            // the new range are repainted.
            Rectangle prevRect = GetDataRect(selection.SaveRect);
            Rectangle rect = GetDataRect(selection.Rect);
            // A change in the focused cell alone, with the same range, still needs a repaint and a
            // notification.
            if (!rect.Equals(prevRect) || !selection.Start.Equals(selection.SaveStart))
            {
                InvalidateRectsIfNeeded(prevRect, rect);

                // Rect Width and Height are inclusive spans minus one, so + 1 turns them into a
                // count of rows or columns.
                prevRect = GetRowHeaderRect(selection.SaveRect.Top, selection.SaveRect.Height + 1);
                rect = GetRowHeaderRect(selection.Rect.Top, selection.Rect.Height + 1);
                InvalidateRectsIfNeeded(prevRect, rect);

                prevRect = GetColHeaderRect(selection.SaveRect.Left, selection.SaveRect.Width + 1);
                rect = GetColHeaderRect(selection.Rect.Left, selection.Rect.Width + 1);
                InvalidateRectsIfNeeded(prevRect, rect);

                // The grid is notified before Commit, so during the notification the previous
                // state is still available in the saved fields.
                OwnerGrid.ZoneSelectionChanged(this);
                selection.Commit();
            }
        }

        /// <summary>
        /// Returns last cell column index in the data range. It is possible to set cell out of this range.
        /// </summary>
        /// <returns>The column index last from the data.</returns>
        protected virtual int GetSelectionMaxCol()
        {
            return ColCount - 1;
        }

        /// <summary>
        /// Returns last cell row index in the data range. It is possible to set cell out of this range.
        /// </summary>
        /// <returns>The row index last from the data.</returns>
        protected virtual int GetSelectionMaxRow()
        {
            return RowCount - 1;
        }

        /// <summary>
        /// Returns last column index visible.
        /// </summary>
        /// <param name="foolVisibility">If true, then value is returned when last cell is not fully visible. If false - last fully visible only.</param>
        /// <returns>Last visible column index.</returns>
        protected virtual int GetSelectionMaxVisibleCol(bool foolVisibility)
        {
            int DataColCount = ColCount;
            // When there are no columns, the start is moved one lower, so a first visible index of
            // 0 gives -1 and the method returns -1 without measuring.
            int i = FirstVisibleCol - Convert.ToInt32(DataColCount == 0);
            if (i >= 0)
            {
                int ColWidth = GetColWidth(i);

                int LastCol = DataColCount - 1;
                int ClientWidth = ClientSize.Width - FirstCellOffset.X;

                while ((ColWidth < ClientWidth) && (i < LastCol))
                {
                    i++;
                    ColWidth += GetColWidth(i);
                }

                // foolVisibility only drops a trailing column that overflows the client width.
                // Without it, a partly visible last column is counted.
                if (foolVisibility && (ColWidth > ClientWidth))
                    i--;
            }
            return i;
        }

        /// <summary>
        /// Returns last row index visible.
        /// </summary>
        /// <param name="foolVisibility">If true, then value is returned when last cell is not fully visible. If false - last fully visible only.</param>
        /// <returns>Last visible row index.</returns>
        protected virtual int GetSelectionMaxVisibleRow(bool foolVisibility)
        {
            int DataRowCount = RowCount;
            // When there are no rows, the start is moved one lower, so the empty case returns -1.
            int i = FirstVisibleRow - Convert.ToInt32(DataRowCount == 0);
            if (i >= 0)
            {
                int RowHeight = GetRowHeight(i);

                int LastCol = DataRowCount - 1;
                int ClientHeight = ClientSize.Height - FirstCellOffset.Y;

                while ((RowHeight < ClientHeight) && (i < LastCol))
                {
                    i++;
                    RowHeight += GetRowHeight(i);
                }

                // The trailing row is dropped only when foolVisibility is set and the summed
                // heights overrun the client height.
                if (foolVisibility && (RowHeight > ClientHeight))
                    i--;
            }
            return i;
        }

        /// <summary>
        /// Start the selection at point.
        /// </summary>
        /// <param name="pt">The point to start selection at.</param>
        protected void StartSelection(Point pt)
        {
            StartSelectionUpdate();
            selection.SetTo(GetDataPoint(pt));
            selection.Fixed = false;
            StopSelectionUpdate();
        }

        /// <summary>
        /// Starts the selection at given cell.
        /// </summary>
        /// <param name="Col">The column index.</param>
        /// <param name="Row">The row index.</param>
        /// <param name="AddCell">If true, cell is added to selection, otherwise start new one.</param>
        protected void StartSelection(int Col, int Row, bool AddCell)
        {
            StartSelectionUpdate();
            // A plain jump replaces the selection. An added cell moves only the end and keeps the
            // anchor.
            selection.Fixed = !AddCell;
            if (selection.Fixed)
                selection.SetTo(new Point(Col, Row));
            else
                selection.SetLast(new Point(Col, Row));
            StopSelectionUpdate();
        }

        /// <summary>
        /// Updates the selection end at the given point.
        /// </summary>
        /// <param name="pt">The point.</param>
        protected void SetSelection(Point pt)
        {
            if (!selection.Fixed)
            {
                StartSelectionUpdate();
                selection.SetLast(GetDataPoint(pt));
                StopSelectionUpdate();
            }
        }

        /// <summary>
        /// Clears the selection.
        /// </summary>
        protected void ClearSelection()
        {
            selection.Clear();
        }

        /// <summary>
        /// Continues the selection at the given point.
        /// </summary>
        /// <param name="pt">The point.</param>
        protected void ContinueSelection(Point pt)
        {
            // Shift-click with nothing selected starts a new selection, since there is no anchor
            // to extend from.
            if (selection.IsEmpty)
                StartSelection(pt);
            else
            {
                selection.Fixed = false;
                SetSelection(pt);
            }
        }

        /// <summary>
        /// Rollback the selection.
        /// </summary>
        protected void RestoreSelection()
        {
            selection.Rollback();
        }

        /// <summary>
        /// Selects single column.
        /// </summary>
        /// <param name="Col">The column index.</param>
        public void SelectCol(int Col)
        {
            StartSelectionUpdate();
            // The range runs from row 0 to the last data row in this column.
            selection.SetTo(new Point(Col, 0));
            selection.SetLast(new Point(Col, GetSelectionMaxRow()));
            StopSelectionUpdate();
        }

        /// <summary>
        /// Selects the given range of columns.
        /// </summary>
        /// <param name="StartCol">First column index in a range.</param>
        /// <param name="StopCol">Last column index in a range.</param>
        public void SelectCols(int StartCol, int StopCol)
        {
            StartSelectionUpdate();
            selection.SetTo(new Point(StartCol, 0));
            selection.SetLast(new Point(StopCol, GetSelectionMaxRow()));
            StopSelectionUpdate();
        }

        /// <summary>
        /// Selects a single row in the zone.
        /// </summary>
        /// <param name="Row">Row index.</param>
        public void SelectRow(int Row)
        {
            StartSelectionUpdate();
            selection.SetTo(new Point(0, Row));
            selection.SetLast(new Point(GetSelectionMaxCol(), Row));
            StopSelectionUpdate();
        }

        /// <summary>
        /// Selects the given range of rows in the zone.
        /// </summary>
        /// <param name="StartRow">First row index in a range.</param>
        /// <param name="StopRow">Last row index in a range.</param>
        public void SelectRows(int StartRow, int StopRow)
        {
            StartSelectionUpdate();
            selection.SetTo(new Point(0, StartRow));
            selection.SetLast(new Point(GetSelectionMaxCol(), StopRow));
            StopSelectionUpdate();
        }

        /// <summary>
        /// Selects all cells.
        /// </summary>
        public void SelectAll()
        {
            StartSelectionUpdate();
            selection.SetTo(new Point(0, 0));
            selection.SetLast(new Point(GetSelectionMaxCol(), GetSelectionMaxRow()));
            StopSelectionUpdate();
        }

        /// <summary>
        /// Selects single cell at the given position.
        /// </summary>
        /// <param name="Col">Column index.</param>
        /// <param name="Row">Row index.</param>
        /// <param name="MakeVisible">Ensures visibility.</param>
        public void SelectCell(int Col, int Row, bool MakeVisible)
        {
            if (Col < 0 || Row < 0)
                return;
            StartSelectionUpdate();
            // Indices past the data are clamped to the last cell, and negative indices are
            // ignored. The cell then becomes both start and end of the selection.
            selection.SetTo(new Point(Math.Min(Col, GetSelectionMaxCol()), Math.Min(Row, GetSelectionMaxRow())));
            StopSelectionUpdate();

            if (MakeVisible)
                EnsureVisible(selection.Start.X, selection.Start.Y);
        }

        /// <summary>
        /// Returns true if the cell is selected.
        /// </summary>
        /// <param name="Col">Cell column index.</param>
        /// <param name="Row">Cell row index.</param>
        /// <returns>True or false.</returns>
        protected bool IsCellSelected(int Col, int Row)
        {
            return selection.Contains(new Point(Col, Row));
        }

        /// <summary>
        /// Returns true if the cell is focused.
        /// </summary>
        /// <param name="Col">Cell column index.</param>
        /// <param name="Row">Cell row index.</param>
        /// <returns>True or false.</returns>
        protected bool IsCellFocused(int Col, int Row)
        {
            return (selection.Start.X == Col) && (selection.Start.Y == Row);
        }

        /// <summary>
        /// Moves focus to next cell in horizontal and/or vertical direction.
        /// </summary>
        /// <param name="dx">Horizontal shift.</param>
        /// <param name="dy">Vertical shift.</param>
        /// <param name="add">If true, cell will be added to selection, otherwise start new one.</param>
        /// <returns>True if focus has moved out of visible area.</returns>
        protected bool MoveFocusedCell(int dx, int dy, bool add)
        {
            // When extending, the moving end is Stop and Start stays as the anchor. Otherwise the
            // focused cell itself moves.
            Point pt = add ? selection.Stop : selection.Start;
            bool Result = false;
            if (dx != 0)
            {
                // Clamp to [0, last data column]. The result is true only when the move goes past
                // the visible area in the direction of travel, which tells the caller to scroll
                // one step.
                pt.X = Math.Min(GetSelectionMaxCol(), Math.Max(0, pt.X + dx));
                Result |= (((pt.X > GetSelectionMaxVisibleCol(true)) && (dx > 0)) || ((pt.X < firstVisibleCol) && (dx < 0)));
            }
            else if (pt.X == -1)
                pt.X = 0;

            if (dy != 0)
            {
                pt.Y = Math.Min(GetSelectionMaxRow(), Math.Max(0, pt.Y + dy));
                Result |= (((pt.Y > GetSelectionMaxVisibleRow(true)) && (dy > 0)) || ((pt.Y < firstVisibleRow) && (dy < 0)));
            }
            else if (pt.Y == -1)
                pt.Y = 0;

            if (add)
            {
                selection.Fixed = false;
                selection.SetLast(pt);
            }
            else
                selection.SetTo(pt);

            return Result;
        }

        /// <summary>
        /// Returns the header options for given column.
        /// </summary>
        /// <param name="Col">The column index.</param>
        /// <returns>The header options.</returns>
        protected virtual ItemOptions GetHeaderOptions(int Col)
        {
            return ItemOptions.None;
        }

        /// <summary>
        /// Returns the element info of the given point.
        /// </summary>
        /// <param name="pt">The point.</param>
        /// <returns>The element info.</returns>
        protected virtual PointInfo GetPointInfo(Point pt)
        {
            PointInfo Result;
            Result = new PointInfo(-1, -1);
            Point offset = FirstCellOffset;

            Rectangle rect = ClientRectangle;
            rect.Width = offset.X;
            rect.Height = offset.Y;
            if (rect.Contains(pt))
            {
                Result.Type = PointType.Corner;
                return Result;
            }

            rect.X += rect.Width;
            rect.Height = offset.Y;
            for (int i = FirstVisibleCol; i <= LastVisibleCol; i++)
            {
                rect.Width = GetColWidth(i);
                // The splitter is tested before the header body, so the SplitThreshold pixels on
                // each side of a column's right edge start resizing instead of selecting. With a
                // threshold of 1, that is a 3 px band.
                if (Math.Abs(pt.X - rect.Right) <= SplitThreshold)
                {
                    Result.Type = PointType.HorzSplit;
                    Result.Col = i;
                    return Result;
                }

                if (rect.Contains(pt))
                {
                    Result.Type = PointType.ColHeader;
                    Result.Col = i;

                    ItemOptions item = GetHeaderOptions(i);
                    if ((item & ItemOptions.DropDown) != 0)
                    {
                        // The drop-down test narrows rect to the button area. This is safe only
                        // because the method returns immediately afterwards.
                        rect = OwnerGrid.drawer.GetItemButtonDropRect(rect, item);
                        if (rect.Contains(pt))
                            Result.Type = PointType.ColHeaderDropDown;
                    }
                    return Result;
                }

                // Once the column under the point has been passed, later columns cannot match.
                // Stop and go on to the row headers.
                if (rect.Right > pt.X)
                    break;
                rect.X += rect.Width;
            }

            // Row headers run down the left strip below the corner, offset.X pixels wide.
            rect = ClientRectangle;
            rect.Offset(0, offset.Y);
            rect.Width = offset.X;
            for (int i = FirstVisibleRow; i <= LastVisibleRow; i++)
            {
                rect.Height = GetRowHeight(i);

                // The horizontal edge at each row's bottom gets the same splitter band as columns
                // and takes precedence over the header.
                if (Math.Abs(pt.Y - rect.Bottom) <= SplitThreshold)
                {
                    Result.Type = PointType.VertSplit;
                    Result.Row = i;
                    return Result;
                }

                if (rect.Contains(pt))
                {
                    Result.Type = PointType.RowHeader;
                    Result.Row = i;
                    return Result;
                }

                if (rect.Bottom > pt.Y)
                    break;
                rect.Y += rect.Height;
            }

            // A point in the data area, or outside the zone, returns Type None with Col and Row
            // left at -1.
            return Result;
        }

        /// <summary>
        /// Moves the horizontal or vertical scroll.
        /// </summary>
        /// <param name="scroll">The scroll.</param>
        /// <param name="delta">Amount to move.</param>
        protected void MoveScroll(ScrollBar scroll, int delta)
        {
            SetScroll(scroll, scroll.Value + delta);
        }

        /// <summary>
        /// Sets the scroll value.
        /// </summary>
        /// <param name="scroll">The scroll.</param>
        /// <param name="value">Given value.</param>
        protected void SetScroll(ScrollBar scroll, int value)
        {
            // FirstVisibleCol/Row are changed only through the scroll bar value. When a bar is
            // disabled, setting those properties has no effect. The value is clamped to [Minimum,
            // Maximum] because out-of-range values throw in Windows Forms.
            if (scroll.Enabled)
            {
                scroll.Value = Math.Min(Math.Max(scroll.Minimum, value), scroll.Maximum);
                scroll.Invalidate();
            }
        }

        /// <summary>
        /// Performs scrolling if the point is near the boundary.
        /// </summary>
        /// <param name="pt">The point.</param>
        protected void ScrollIfAtBorder(Point pt)
        {
            Rectangle rect = ClientRectangle;
            // The edge tests are independent, so a corner scrolls both axes by one step per mouse
            // move.
            if (pt.X <= rect.Left + BorderThreshold)
                MoveScroll(horzScroll, -horzScroll.SmallChange);
            if (pt.X >= rect.Right - BorderThreshold)
                MoveScroll(horzScroll, horzScroll.SmallChange);
            if (pt.Y <= rect.Top + BorderThreshold)
                MoveScroll(vertScroll, -vertScroll.SmallChange);
            if (pt.Y >= rect.Bottom - BorderThreshold)
                MoveScroll(vertScroll, vertScroll.SmallChange);
        }

        /// <summary>
        /// Updates cursor in compliance with <see cref="P:FastReport.Olap.Controls.DataZone.LastPointInfo"/> property.
        /// </summary>
        protected void UpdateCursor()
        {
            switch (LastPointInfo.Type)
            {
                case PointType.HorzSplit:
                    Cursor = Cursors.VSplit;
                    break;
                case PointType.VertSplit:
                    Cursor = Cursors.HSplit;
                    break;
                default:
                    Cursor = Cursors.Default;
                    break;
            }
        }

        /// <summary>
        /// Invalidates area of last point ionfo.
        /// </summary>
        protected void InvalidatePointInfo()
        {
            switch (LastPointInfo.Type)
            {
                case PointType.ColHeader:
                case PointType.ColHeaderDropDown:
                    Invalidate(GetColHeaderRect(LastPointInfo.Col, 1));
                    break;

                case PointType.RowHeader:
                    Invalidate(GetRowHeaderRect(LastPointInfo.Row, 1));
                    break;

                case PointType.Corner:
                    // The corner is the header-sized square at the top left, FirstCellOffset in
                    // size.
                    Invalidate(new Rectangle(0, 0, FirstCellOffset.X, FirstCellOffset.Y));
                    break;
            }
        }

        /// <summary>
        /// Describes the point, where user is hovering now. Updating this property will cause invalidate.
        /// </summary>
        protected PointInfo LastPointInfo
        {
            get
            {
                return lastPointInfo;
            }
            set
            {
                // The old area is repainted before the value is replaced and the new area after,
                // so the hover highlight is removed from one header and drawn on the other.
                if (!lastPointInfo.Equals(value))
                {
                    InvalidatePointInfo();
                    lastPointInfo = value;
                    InvalidatePointInfo();
                    UpdateCursor();
                }
            }
        }

        /// <summary>
        /// Provides access to current state of zone selection.
        /// </summary>
        public Types.Selection Selection
        {
            get
            {
                return selection;
            }
        }

        /// <summary>
        /// Returns the last index of row that could be shown at the top of grid.
        /// </summary>
        /// <returns>The row index.</returns>
        protected virtual int GetVertScrollMax()
        {
            // The space for rows is the client height minus the column header height.
            int height = ClientSize.Height - FirstCellOffset.Y;
            int i = RowCount - 1;
            int size = 0;
            // Walk backwards from the last row, summing heights until the tail no longer fits. For
            // example, with 10 rows of 20 px and 50 px available: the sums are 20 (i=8), 40 (i=7),
            // 60 (i=6), and the walk stops. 60 > 50, so i returns to 7, and the scroll maximum
            // becomes 8. Rows 8 and 9 then fill the view. If every row fits, the result is -1,
            // which disables the scroll bar.
            while ((size <= height) && (i >= 0))
            {
                size += GetRowHeight(i);
                i--;
            }
            if (size > height)
                i++;
            return i;
        }

        /// <summary>
        /// Returns the last index of column that could be shown at the left of grid.
        /// </summary>
        /// <returns>The column index.</returns>
        protected virtual int GetHorzScrollMax()
        {
            int width = ClientSize.Width - FirstCellOffset.X;
            int i = ColCount - 1;
            int size = 0;
            // This is the same backward walk as GetVertScrollMax, applied to columns. A result of
            // -1 means every column fits, and the horizontal bar is disabled.
            while ((size <= width) && (i >= 0))
            {
                size += GetColWidth(i);
                i--;
            }
            if (size > width)
                i++;
            return i;
        }

        /// <summary>
        /// Occurs when scroll bars value changed.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected virtual void OnScroll(ScrollEventArgs e)
        {
            // The owner grid is told before the first index changes, so its handler still sees the
            // old firstVisibleCol/Row.
            OwnerGrid.ZoneScrollChanged(this, e);

            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                if (firstVisibleCol != e.NewValue)
                {
                    firstVisibleCol = e.NewValue;
                    Invalidate();
                }
            }
            else
            {
                if (firstVisibleRow != e.NewValue)
                {
                    firstVisibleRow = e.NewValue;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Indicates whether the trigger updates.
        /// </summary>
        protected virtual bool CanUpdateScrolls
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Updates the scroll bars options.
        /// </summary>
        /// <param name="updateHorz">If the horizontal scroll options must be updated.</param>
        /// <param name="updateVert">If the vertical scroll options must be updated.</param>
        public virtual void UpdateScrolls(bool updateHorz, bool updateVert)
        {
            if (updateVert)
            {
                int maxValue = GetVertScrollMax();
                vertScroll.Enabled = maxValue >= 0;
                if (vertScroll.Enabled)
                {
                    int newVal;
                    // If the old top row lies past the new limit (the client grew or rows shrank),
                    // pull it back to maxValue + 1. That is the last top row that still leaves the
                    // tail of the data fully visible.
                    if (firstVisibleRow > maxValue + 1)
                    {
                        // The field is set directly here, and the bar value set below then matches
                        // it.
                        firstVisibleRow = maxValue + 1;
                        newVal = maxValue;
                    }
                    else
                        newVal = vertScroll.Value;

                    // The value is also kept within the current visible range before the bar
                    // limits are changed.
                    int lastVisible = LastVisibleRow;
                    if (newVal > lastVisible)
                        newVal = lastVisible;

                    // LargeChange is 1 so the thumb can reach Maximum. A Windows Forms scroll bar
                    // only reaches Maximum - LargeChange + 1 through user input. With this
                    // setting, one scroll unit is one row or column, not pixels.
                    vertScroll.LargeChange = 1;
                    vertScroll.SmallChange = 1;
                    vertScroll.Minimum = 0;
                    // Maximum is maxValue + 1 because maxValue is one less than the last allowed
                    // top index. The value is also never lowered below the current position.
                    vertScroll.Maximum = Math.Max(maxValue + 1, newVal);
                    // Math.Max keeps the value non-negative when LastVisibleRow is -1.
                    vertScroll.Value = Math.Max(0, newVal);
                }
                else
                    vertScroll.Value = 0;
                vertScroll.Invalidate();
            }

            if (updateHorz)
            {
                int maxValue = GetHorzScrollMax();
                horzScroll.Enabled = maxValue >= 0;
                if (horzScroll.Enabled)
                {
                    int newVal;
                    if (firstVisibleCol > maxValue + 1)
                    {
                        firstVisibleCol = maxValue + 1;
                        newVal = maxValue;
                    }
                    else
                        newVal = horzScroll.Value;

                    int lastVisible = LastVisibleCol;
                    if (newVal > lastVisible)
                        newVal = lastVisible;

                    // The same one-unit-per-column setup as the vertical bar, so Maximum is
                    // reachable.
                    horzScroll.LargeChange = 1;
                    horzScroll.SmallChange = 1;
                    horzScroll.Minimum = 0;
                    horzScroll.Maximum = Math.Max(maxValue + 1, newVal);
                    horzScroll.Value = Math.Max(0, newVal);
                }
                else
                    horzScroll.Value = 0;
                horzScroll.Invalidate();
            }
        }

        /// <summary>
        /// Performs any action when specified object is successfully resized.
        /// </summary>
        /// <param name="info">The sizing info.</param>
        public override void StopSizing(SizingInfo info)
        {
            switch (info.Type)
            {
                case SizingType.Horizontal:
                    {
                        // The new size is the drag distance plus the current size. For example, a
                        // column 80 px wide dragged 15 px right becomes 95 px.
                        int size = info.CurrentPoint.X - info.StartPoint.X + GetColWidth((int)info.Data);
                        // With ResizeSibling, every column gets the size computed from the dragged
                        // one.
                        if (info.ResizeSibling)
                        {
                            for (int i = 0; i < ColCount; i++)
                                SetColWidth(i, size);
                        }
                        else
                            SetColWidth((int)info.Data, size);
                        break;
                    }
                case SizingType.Vertical:
                    {
                        int size = info.CurrentPoint.Y - info.StartPoint.Y + GetRowHeight((int)info.Data);
                        if (info.ResizeSibling)
                        {
                            for (int i = 0; i < RowCount; i++)
                                SetRowHeight(i, size);
                        }
                        else
                            SetRowHeight((int)info.Data, size);
                        break;
                    }
            }
        }

        /// <summary>
        /// Occurs when the sizing starts.
        /// </summary>
        /// <param name="info">The sizing info.</param>
        public override void StartSizing(SizingInfo info)
        {
            switch (info.Type)
            {
                case SizingType.Horizontal:
                    // The index under the splitter is stored in Data when the drag begins.
                    // MoveSizing and StopSizing read it back, so LastPointInfo can change during
                    // the drag.
                    info.Data = LastPointInfo.Col;
                    break;
                case SizingType.Vertical:
                    info.Data = LastPointInfo.Row;
                    break;
            }
        }

        /// <summary>
        /// Performs any action when sizing region moves.
        /// </summary>
        /// <param name="info">The sizing info.</param>
        public override void MoveSizing(SizingInfo info)
        {
            switch (info.Type)
            {
                case SizingType.Horizontal:
                    // Limit the drag so the result never falls below SizingThreshold. For example,
                    // with width 80, start x 300 and current x 200: 200 - 300 + 80 = -20 < 1, so x
                    // becomes 300 - 80 + 1 = 221, giving a width of 1.
                    if (info.CurrentPoint.X - info.StartPoint.X + GetColWidth((int)info.Data) < SizingThreshold)
                        info.CurrentPoint.X = info.StartPoint.X - GetColWidth((int)info.Data) + SizingThreshold;
                    // The drag line is also kept within the client width, excluding the vertical
                    // scroll bar.
                    if (info.CurrentPoint.X > ClientSize.Width)
                        info.CurrentPoint.X = ClientSize.Width;
                    break;
                case SizingType.Vertical:
                    if (info.CurrentPoint.Y - info.StartPoint.Y + GetRowHeight((int)info.Data) < SizingThreshold)
                        info.CurrentPoint.Y = info.StartPoint.Y - GetRowHeight((int)info.Data) + SizingThreshold;
                    if (info.CurrentPoint.Y > ClientSize.Height)
                        info.CurrentPoint.Y = ClientSize.Height;
                    break;
            }
        }

        /// <summary>
        /// Ensures that the cell is visible.
        /// </summary>
        /// <param name="Col">Column index of the cell.</param>
        /// <param name="Row">Row index of the cell.</param>
        public void EnsureVisible(int Col, int Row)
        {
            // Scroll by the overshoot only. For example, if the last visible column is 7 and
            // column 9 is requested, the first visible column moves by 2. Column widths are not
            // rechecked afterwards.
            if (Col < FirstVisibleCol)
                FirstVisibleCol = Col;
            else
                if (Col > LastVisibleCol)
                FirstVisibleCol = FirstVisibleCol + (Col - LastVisibleCol);

            if (Row < FirstVisibleRow)
                FirstVisibleRow = Row;
            else
                if (Row > LastVisibleRow)
                FirstVisibleRow = FirstVisibleRow + (Row - LastVisibleRow);
        }

        /// <summary>
        /// Returns the text in the zone, that can be copied to clipboard.
        /// </summary>
        /// <returns>Text to be copied to clipboard.</returns>
        public virtual string GetPlainText()
        {
            // An empty selection copies an empty string.
            if (selection.IsEmpty)
                return "";

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // Rows end with Environment.NewLine, including the last row, and cells are separated
            // by tabs. For example, a 2x2 selection gives "a\tb", newline, "c\td", newline. Rows
            // go through GetRowIndex, so the text follows the displayed row order.
            int ColEnd = selection.Rect.Right;
            for (int i = selection.Rect.Top; i <= selection.Rect.Bottom; i++)
            {
                for (int j = selection.Rect.Left; j <= ColEnd; j++)
                {
                    sb.Append(GetText(j, GetRowIndex(i)));
                    if (j < ColEnd)
                        sb.Append('\t');
                }
                sb.AppendLine();
            }
            return sb.ToString();
        }
        #endregion protected methods

        #region Overriden methods
        /// <summary>
        /// Handles "Paint" event.
        /// </summary>
        /// <param name="e">Event parameter.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // All drawing, including the areas under the opaque style, is done by the owner grid's
            // drawer for the clip rectangle only.
            OwnerGrid.drawer.DrawGridBody(e.Graphics, e.ClipRectangle);
        }

        /// <summary>
        /// Handles "MouseDown" event.
        /// </summary>
        /// <param name="e">Event parameter.</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!Focused)
                Focus();

            LastPointInfo = GetPointInfo(e.Location);
            // This repaints the pressed header even when the hover value has not changed, because
            // the setter above then does nothing.
            InvalidatePointInfo();

            if (e.Button == MouseButtons.Left)
            {
                // Capture keeps mouse moves coming while dragging outside the zone, so a drag
                // selection can scroll at the border.
                Capture = true;
                switch (LastPointInfo.Type)
                {
                    case PointType.None:
                        // Shift must be the only modifier. Shift+Ctrl starts a new selection.
                        if (Control.ModifierKeys == Keys.Shift)
                            ContinueSelection(e.Location);
                        else
                            StartSelection(e.Location);
                        break;
                    case PointType.ColHeader:
                        SelectCol(LastPointInfo.Col);
                        break;
                    case PointType.RowHeader:
                        SelectRow(LastPointInfo.Row);
                        break;
                    case PointType.HorzSplit:
                        OwnerGrid.sizing.Start(this, SizingType.Horizontal, e.Location);
                        break;
                    case PointType.VertSplit:
                        OwnerGrid.sizing.Start(this, SizingType.Vertical, e.Location);
                        break;
                }
            }
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Handles "MouseMove" event.
        /// </summary>
        /// <param name="e">Event parameter.</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // While this zone is resizing, mouse moves belong to the sizing logic and must not
            // change the hover state or the selection.
            if (OwnerGrid.sizing.ActiveZone != this)
            {
                LastPointInfo = GetPointInfo(e.Location);
                if (Capture)
                {
                    // Moves over the data area or a splitter extend the selection. Moves over
                    // headers or the corner leave it unchanged.
                    if ((LastPointInfo.Type == PointType.None) ||
                            (LastPointInfo.Type == PointType.HorzSplit) ||
                            (LastPointInfo.Type == PointType.VertSplit))
                        SetSelection(e.Location);
                    // The selection is fixed after a keyboard selection. Border scrolling runs
                    // only while a mouse selection is still open.
                    if (!selection.Fixed)
                        ScrollIfAtBorder(e.Location);
                }
            }
            base.OnMouseMove(e);
        }

        /// <summary>
        /// Handles "MouseUp" event.
        /// </summary>
        /// <param name="e">Event parameters.</param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (OwnerGrid.sizing.ActiveZone != this)
            {
                Capture = false;
                LastPointInfo = GetPointInfo(e.Location);
                InvalidatePointInfo();
            }
            base.OnMouseUp(e);
        }

        /// <summary>
        /// Handles "MouseLeave" event.
        /// </summary>
        /// <param name="e">Event parameters.</param>
        protected override void OnMouseLeave(EventArgs e)
        {
            // (-1, -1) lies outside every area, so the hover state resets to None and the
            // highlight is removed.
            LastPointInfo = GetPointInfo(new Point(-1, -1));
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Handles "MouseWheel" event.
        /// </summary>
        /// <param name="e">Event parameters.</param>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // Mouse wheel Delta comes in 120 per notch. One notch down (-120) moves 1 ×
            // SmallChange rows down. Integer division makes a smaller high-resolution delta scroll
            // 0.
            MoveScroll(vertScroll, -(e.Delta / 120) * vertScroll.SmallChange);
            base.OnMouseWheel(e);
        }

        /// <summary>
        /// Handles "IsInputKey" event.
        /// </summary>
        /// <param name="keyData">Event parameters.</param>
        protected override bool IsInputKey(Keys keyData)
        {
            // Arrow keys, with or without Shift, are claimed as input. Otherwise Windows Forms
            // uses them to move focus between controls and OnKeyDown never receives them.
            if (((keyData == Keys.Down) || (keyData == (Keys.Shift | Keys.Down)) || (keyData == Keys.Up) || (keyData == (Keys.Shift | Keys.Up)) ||
                 (keyData == Keys.Left) || (keyData == (Keys.Shift | Keys.Left)) || (keyData == Keys.Right) || (keyData == (Keys.Shift | Keys.Right))))
                return true;
            return base.IsInputKey(keyData);
        }

        /// <summary>
        /// Handles "KeyDown" event.
        /// </summary>
        /// <param name="e">Event parameters.</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            int ColEnd = GetSelectionMaxCol(), RowEnd = GetSelectionMaxRow();
            // With no data in either direction, no key moves or selects anything.
            if ((ColEnd < 0) || (RowEnd < 0))
                return;

            bool UpdateScrolls = true;
            // ClientCol/ClientRow hold the wanted first visible cell. They are applied once, after
            // clamping, below.
            int ClientCol = FirstVisibleCol;
            int ClientRow = FirstVisibleRow;

            bool shiftKeyPressed = (e.Modifiers & Keys.Shift) != 0;

            if ((e.Modifiers & Keys.Control) != 0)
                switch (e.KeyCode)
                {
                    case Keys.Home:
                        // Every branch opens the update, so StopSelectionUpdate at the end
                        // compares against the state before the key. StartSelection nests its own
                        // open and close inside that.
                        StartSelectionUpdate();
                        StartSelection(0, 0, shiftKeyPressed);
                        ClientCol = 0;
                        ClientRow = 0;
                        break;
                    case Keys.End:
                        StartSelectionUpdate();
                        StartSelection(ColEnd, RowEnd, shiftKeyPressed);
                        // Ctrl+End scrolls to the scroll Maximum, the top-left position that shows
                        // the end of the data.
                        ClientCol = horzScroll.Maximum;
                        ClientRow = vertScroll.Maximum;
                        break;
                    case Keys.Right:
                        StartSelectionUpdate();
                        // Ctrl+Right moves the cursor by one visible page width, measured as last
                        // minus first visible column.
                        if (MoveFocusedCell(LastVisibleCol - FirstVisibleCol, 0, shiftKeyPressed))
                            ClientCol += LastVisibleCol - FirstVisibleCol;
                        break;
                    case Keys.Left:
                        StartSelectionUpdate();
                        if (MoveFocusedCell(FirstVisibleCol - LastVisibleCol, 0, shiftKeyPressed))
                            ClientCol += FirstVisibleCol - LastVisibleCol;
                        break;
                    
                    case Keys.A:
                        // Select all and copy leave the scroll position as it is.
                        SelectAll();
                        UpdateScrolls = false;
                        break;
                    case Keys.C:
                    case Keys.Insert:
                        OwnerGrid.CopyToClipboard();
                        UpdateScrolls = false;
                        break;
                    default:
                        UpdateScrolls = false;
                        break;
                }
            else
                switch (e.KeyCode)
                {
                    case Keys.Home:
                        StartSelectionUpdate();
                        StartSelection(0, selection.Start.Y, shiftKeyPressed);
                        ClientCol = 0;
                        break;
                    case Keys.End:
                        StartSelectionUpdate();
                        StartSelection(ColEnd, selection.Start.Y, shiftKeyPressed);
                        ClientCol = horzScroll.Maximum;
                        break;

                    case Keys.Up:
                        StartSelectionUpdate();
                        if (MoveFocusedCell(0, -1, shiftKeyPressed))
                            ClientRow--;
                        break;
                    case Keys.Down:
                        StartSelectionUpdate();
                        if (MoveFocusedCell(0, 1, shiftKeyPressed))
                            ClientRow++;
                        break;
                    case Keys.Left:
                        StartSelectionUpdate();
                        if (MoveFocusedCell(-1, 0, shiftKeyPressed))
                            ClientCol--;
                        break;
                    case Keys.Right:
                        StartSelectionUpdate();
                        if (MoveFocusedCell(1, 0, shiftKeyPressed))
                            ClientCol++;
                        break;
                    case Keys.PageDown:
                        StartSelectionUpdate();
                        if (MoveFocusedCell(0, LastVisibleRow - FirstVisibleRow, shiftKeyPressed))
                            ClientRow = ClientRow + LastVisibleRow - FirstVisibleRow;
                        break;
                    case Keys.PageUp:
                        StartSelectionUpdate();
                        if (MoveFocusedCell(0, FirstVisibleRow - LastVisibleRow, shiftKeyPressed))
                            ClientRow = ClientRow + FirstVisibleRow - LastVisibleRow;
                        break;
                }

            // With a disabled bar, everything fits, so the first index is forced to 0.
            if (horzScroll.Enabled)
                ClientCol = Math.Max(0, Math.Min(ClientCol, horzScroll.Maximum));
            else
                ClientCol = 0;

            if (vertScroll.Enabled)
                ClientRow = Math.Max(0, Math.Min(ClientRow, vertScroll.Maximum));
            else
                ClientRow = 0;

            // Scroll values are only written when the wanted first cell differs from the current
            // one.
            UpdateScrolls &= (ClientCol != FirstVisibleCol) || (ClientRow != FirstVisibleRow);
            if (UpdateScrolls)
            {
                FirstVisibleRow = ClientRow;
                FirstVisibleCol = ClientCol;
                base.Invalidate(ClientRectangle);
            }

            // Without Shift, the focused start cell is scrolled into view. When extending, only
            // the moving end drives scrolling.
            if (!shiftKeyPressed)
            {
                EnsureVisible(selection.Start.X, selection.Start.Y);
            }

            StopSelectionUpdate();
        }

        /// <summary>
        /// Handles "KeyUp" event.
        /// </summary>
        /// <param name="e">Event parameters.</param>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Releasing any key fixes the selection, so a later mouse move with the button held
            // does not keep extending a range made by keyboard.
            selection.Fixed = true;
            base.OnKeyUp(e);
        }

        /// <summary>
        /// Gets or sets the context menu strip associated with this control.
        /// </summary>
        public override ContextMenuStrip ContextMenuStrip
        {
            get
            {
                return contextMenuStrip;
            }
            set
            {
                contextMenuStrip = value;
            }
        }
        #endregion overriden methods
    }
}
