/*
 * Provides the shared behaviour of a grid's axis header area. It lays out header cells by walking
 * the axis container, paints them, and hit-tests the mouse against cell edges and tree or group
 * buttons. It turns clicks, double-clicks, drops and context-menu choices into calls on the axis
 * container, slice fields and group managers. The cell layout is cached in `cells` and rebuilt in
 * OnPaint only while `cells.Valid` is false, so anything that changes layout goes through
 * UpdateLayout. Derived classes supply the orientation-specific parts through the abstract
 * members. The context menu is built once with fixed item positions that PrepareContextMenuFor and
 * the click handlers address by index, so all three must stay in step.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FastReport.Olap.Slice;
using System.Collections.Generic;
using FastReport.Olap.Styling;
using FastReport.Olap.Utils;
using FastReport.Olap.Types;
using FastReport.Olap.Forms;
using FastReport.Olap.Cube;

namespace FastReport.Olap.Controls
{
    [ToolboxItem(false)]
    public abstract partial class AxisZone : CustomZone
    {
        /// <summary>
        /// Cached layout of the visible header cells. OnPaint rebuilds it when its Valid flag is
        /// false, and hit-testing, selection repaint and sizing all read it.
        /// </summary>
        internal CellInfos cells;
        /// <summary>
        /// Scratch layout that exists only while GetScrollMax runs: that method creates it and its
        /// finally block sets it back to null.
        /// </summary>
        internal CellInfos tempCells;
        /// <summary>
        /// Scroll offsets along the axis items and across the levels; their property setters
        /// relayout only when the value actually changes.
        /// </summary>
        private int firstVisibleItem, firstVisibleLevel;
        private ImageList images;
        /// <summary>
        /// Last hit-test result: the cell under the mouse and which part of it was hit. Assign
        /// through the LastPointInfo property so the old and new cells repaint and the cursor
        /// follows.
        /// </summary>
        private PointInfo lastPointInfo = new PointInfo(null, PointType.None);
        /// <summary>
        /// When true, GetScrollMax measures cells to find the scroll limit. DoDrawCell passes the
        /// negation of this flag to the drawer.
        /// </summary>
        private bool axisAutoSize = true;
        /// <summary>
        /// Changing this value triggers a relayout only while auto-size is on.
        /// </summary>
        private int axisAutoSizeConstraint;
        /// <summary>
        /// Pixels trimmed from the right and bottom of the base client area by ClientSize and
        /// ClientRectangle, so layout, clipping and scroll fitting use the reduced area.
        /// </summary>
        private int rightFrame, bottomFrame;
        /// <summary>
        /// Pixel tolerance for edge hits in GetPointInfo. With 1, a point whose X is at least
        /// bounds.Right - 1 counts as being on the right edge.
        /// </summary>
        private readonly static int splitThreshold = 1;
        /// <summary>
        /// Smallest size, in pixels, that MoveSizing lets a cell be dragged down to.
        /// </summary>
        private readonly static int sizingThreshold = 1;
        /// <summary>
        /// Cell under the pointer when the context menu was last prepared; it is null when the menu
        /// opened over empty space. The menu click handlers and GetPopupValuesId act on it.
        /// </summary>
        private CellInfo popupInfo;

        /// <summary>
        /// Maps a coordinate along the axis to an item index; each orientation implements it.
        /// </summary>
        protected abstract int FindItemFromCoordinate(int itemCoordinate);
        /// <summary>
        /// Extent of one axis item, supplied by the orientation-specific subclass.
        /// </summary>
        public abstract int GetItemSize(int itemIndex);
        /// <summary>
        /// TraverseAxis callback that OnPaint passes while rebuilding `cells` for the visible
        /// range.
        /// </summary>
        protected abstract bool DrawCell(AxisContainer sender, SliceDrawHeader rec);
        /// <summary>
        /// Orientation-specific size calculation for a single header cell.
        /// </summary>
        protected abstract Size CalcCellSize(AxisContainer sender, CellInfo info);
        /// <summary>
        /// TraverseAxis callback that GetScrollMax passes while `tempCells` is set, so the scroll
        /// calculation gets its own layout.
        /// </summary>
        protected abstract bool DrawCellForScroll(AxisContainer sender, SliceDrawHeader rec);
        /// <summary>
        /// Reads a cell's size in the given sizing direction. StopSizing adds the drag delta to
        /// this value.
        /// </summary>
        protected abstract int GetCellSize(CellInfo info, SizingType type);
        /// <summary>
        /// Writes a cell's size. Double-clicking an edge passes 0, and StopSizing passes a null
        /// cell when the sibling-resize option is set.
        /// </summary>
        protected abstract void SetCellSize(CellInfo info, SizingType type, int value);
        /// <summary>
        /// Picks a rectangle's extent along the scroll direction. GetScrollMax compares summed cell
        /// extents against the client extent with it.
        /// </summary>
        protected abstract int GetSize(Rectangle r);
        /// <summary>
        /// Live selection test. Its result is cached in CellInfo.isSelected by DrawCellInfo and
        /// compared against that cache in SelectionChanged.
        /// </summary>
        protected abstract bool IsSelected(CellInfo info);
        /// <summary>
        /// Called on a left press over a cell body. The argument is null when no cell lies under
        /// the point.
        /// </summary>
        protected abstract void SelectData(CellInfo info);

        /// <summary>
        /// May be null; most members that use it check for null first.
        /// </summary>
        public abstract AxisContainer AxisContainer { get; }
        
        /// <summary>
        /// The zone paints its entire area itself (DrawGridBody covers the background), so Opaque
        /// and AllPaintingInWmPaint skip the separate erase. DoubleBuffer avoids flicker, and
        /// ResizeRedraw repaints everything on resize.
        /// </summary>
        public AxisZone(CustomGrid Grid)
            : base(Grid)
        {
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.Opaque, true);          
            // The layout is created once here and later only cleared and refilled by OnPaint.
            cells = new CellInfos(this);
        }

        #region Private Methods
        /// <summary>
        /// Casts the owning zone to SliceGrid; a different owner type would throw
        /// InvalidCastException. The menu code uses it for the data zone's restrictions and for the
        /// slice.
        /// </summary>
        private SliceGrid Grid
        {
            get
            {
                return (SliceGrid)ZoneOwner;
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Marks the cached layout stale and requests a repaint. The rebuild happens lazily in the
        /// next OnPaint, so several calls before one paint cost only one rebuild.
        /// </summary>
        public void UpdateLayout()
        {
            cells.Valid = false;
            Invalidate();
        }

        #region Internal Methods.
        /// <summary>
        /// Repaints only the cells whose live selection state differs from the state cached at
        /// their last paint; DrawCellInfo refreshes that cache when they redraw.
        /// </summary>
        internal virtual void SelectionChanged(CustomZone sender)
        {
            foreach (CellInfo ci in cells)
            {
                if (IsSelected(ci) != ci.IsSelected)
                {
                    InvalidateItem(ci);
                }
            }
        }
        #endregion
        #endregion

        #region Protected Methods
        /// <summary>
        /// Measures a cell in the default drawer state, so the hover and pressed looks do not
        /// affect layout sizes.
        /// </summary>
        protected Size MeasureCellSize(CellInfo cell, bool growInHeight)
        {
            return DoGetCellSize(cell, DrawerState.Default, growInHeight);
        }

        /// <summary>
        /// Starts from the cell data's text and lets an OnGetCellText handler replace it through
        /// e.Text. Measuring and drawing both go through here, so the measured size matches the
        /// drawn text.
        /// </summary>
        protected virtual void DoGetCellText(CellInfo cell, out string text)
        {
            text = cell.Data.Text;
            if (OnGetCellText != null)
            {
                AxisCellTextEventArgs e = new AxisCellTextEventArgs(cell, text);
                OnGetCellText(this, e);
                text = e.Text;
            }
        }

        /// <summary>
        /// Yields -1 when no handler is attached; otherwise it yields whatever index the handler
        /// leaves in the event args.
        /// </summary>
        protected virtual void DoGetCellImageIndex(CellInfo cell, out int imageIndex)
        {
            if (OnGetCellImageIndex != null)
            {
                AxisCellImageIndexEventArgs e = new AxisCellImageIndexEventArgs(cell);
                OnGetCellImageIndex(this, e);
                imageIndex = e.ImageIndex;
            }
            else
            {
                imageIndex = -1;
            }
        }

        /// <summary>
        /// Creates a fresh Style for every call. A handler customises the Style object carried in
        /// the event args, and that same object is what the caller receives.
        /// </summary>
        protected void DoGetCellStyle(CellInfo cell, DrawerState cs, out Style style)
        {
            style = new Style(null); ;
            if (OnGetCellStyle != null)
            {
                AxisCellStyleEventArgs e = new AxisCellStyleEventArgs(cell, cs, style);
                OnGetCellStyle(this, e);
            }
        }

        /// <summary>
        /// Starts from the cell's GraphicSize. An OnGetCellSize handler fully decides the size;
        /// otherwise the drawer measures the text, image, properties and alignment, and
        /// growInHeight lets it grow vertically.
        /// </summary>
        protected virtual Size DoGetCellSize(CellInfo cell, DrawerState cs, bool growInHeight)
        {
            Size size = cell.GraphicSize;            
            if (OnGetCellSize != null)
            {
                AxisCellSizeEventArgs e = new AxisCellSizeEventArgs(cell, cs, growInHeight, size);
                OnGetCellSize(this, e);
                size = e.Size;
            }
            else
            {
                string text;
                DoGetCellText(cell, out text);
                int imageIndex;
                DoGetCellImageIndex(cell, out imageIndex);
                size = ZoneOwner.drawer.MeasureAxisCell(Font, size, text, cell.Data.CellProperties,
                    cell.Data.Alignment, cs, growInHeight, Images, imageIndex);
            }
            return size;
        }

        /// <summary>
        /// Gathers text, image and style, then lets the drawer paint. The drawer writes
        /// TreeButtonLocation and HierButtonLocation back into the cell, and GetPointInfo and
        /// PrepareContextMenuFor read them later, with X == -1 meaning no button. Button hits
        /// therefore depend on the cell having been painted.
        /// </summary>
        protected void DoDrawCell(Graphics g, DrawerState state,
            CellInfo info)
        {
            string text;
            DoGetCellText(info, out text);
            int imageIndex;
            DoGetCellImageIndex(info, out imageIndex);
            Style style;
            DoGetCellStyle(info, state, out style);
            ZoneOwner.drawer.DrawAxisCell(g, Font, AxisContainer.SliceContainerType == SliceContainerType.XAxis,
                info.bounds, text, info.Data.CellProperties, info.Data.Alignment, state, style, info.IsSelected,
                out info.TreeButtonLocation, out info.HierButtonLocation, Images, imageIndex, !AxisAutoSize);
        }

        /// <summary>
        /// Chooses the visual state of a cell. It is Pressed while the left button is down and the
        /// last hit was this cell's body rather than an edge or a button. A selected cell that is
        /// not pressed is drawn in the MouseOver state.
        /// </summary>
        private void DrawCellInfo(Graphics g, CellInfo info)
        {
            DrawerState state = DrawerState.Default;
            if (lastPointInfo.Info == info && (Control.MouseButtons & MouseButtons.Left) != 0 &&
                lastPointInfo.Type == PointType.None)
            {
                state = DrawerState.Pressed;
            }
            // Refreshes the cached selection flag that SelectionChanged compares against.
            info.isSelected = IsSelected(info);
            if (info.isSelected && state == DrawerState.Default)
            {
                state = DrawerState.MouseOver;
            }
            DoDrawCell(g, state, info);
        }

        /// <summary>
        /// Finds the scroll limit: the first-item index at which the remaining items fill the
        /// client extent. It lays out the axis from defScrollMax into `tempCells`, then sums item
        /// extents backwards from the last item. defScrollMax is returned unchanged when auto-size
        /// is off, when there is no container or layout, when the cached layout is valid and
        /// already reaches the last node, or when the axis is empty.
        /// </summary>
        public int GetScrollMax(int defScrollMax)
        {
            if (!AxisAutoSize || AxisContainer == null || cells == null ||
                (cells.Valid && LastVisibleItem == AxisContainer.visibleAxisNodes.count - 1))
            {
                return defScrollMax;
            }
            // Index of the last visible node; the backward walk starts here.
            int newScrollMax = AxisContainer.visibleAxisNodes.count - 1;
            if (newScrollMax == -1 || LastVisibleLevel < 0)
            {// empty axis
                return defScrollMax;
            }
            tempCells = new CellInfos(this);
            try
            {
                tempCells.FirstLevel = FirstVisibleLevel;
                tempCells.LastLevel = LastVisibleLevel;
                // A negative default is clamped to 0. Starting the layout here means only the tail
                // of the axis is measured.
                tempCells.FirstCell = Math.Max(0, defScrollMax);
                tempCells.LastCell = newScrollMax;
                // Copies the tree metrics from the main layout so the scratch layout measures
                // cells the same way painting does.
                tempCells.TreeLevelSize = cells.TreeLevelSize;
                tempCells.TreeLevelSpacing = cells.TreeLevelSpacing;
                tempCells.TreeMeasureSize = cells.TreeMeasureSize;
                AxisContainer.TraverseAxis(tempCells.FirstLevel, tempCells.LastLevel, tempCells.FirstCell, DrawCellForScroll);
                int drawHeight = GetSize(ClientRectangle);
                int summaryWidth = 0;
                // Example: client extent 100, and the last three items are 30, 40 and 50. Adding
                // 50 gives 50, adding 40 gives 90, and adding 30 gives 120, which stops the loop
                // at N-3. The step below then returns N-2. The loop also stops at FirstCell or at
                // the number of laid-out entries.
                while (summaryWidth <= drawHeight && newScrollMax >= tempCells.FirstCell &&
                    newScrollMax - tempCells.FirstCell < tempCells.LastIndicesCount)
                {
                    // Items are looked up by their index relative to FirstCell.
                    summaryWidth += GetSize(tempCells.GetItemByLastIndex(newScrollMax - tempCells.FirstCell).Bounds);
                    newScrollMax--;
                }
                // Undoes the last decrement, so the result is the item whose extent pushed the sum
                // past the client extent. If every laid-out item fits, the result is FirstCell -
                // 1.
                if (summaryWidth > drawHeight)
                {
                    newScrollMax++;
                }
                return newScrollMax;
            }
            finally
            {
                // Drops the scratch layout even if traversal throws, so `tempCells` is non-null
                // only inside this call.
                tempCells = null;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The background goes first over the clip area, because the Opaque style leaves
            // erasing to this method.
            ZoneOwner.drawer.DrawGridBody(e.Graphics, e.ClipRectangle);
            if (AxisContainer != null)
            {
                if (!cells.Valid)
                {
                    // The old CellInfo objects are about to be discarded, so the hover reference
                    // is cleared directly on the field, without the repaint and cursor update the
                    // property would trigger.
                    lastPointInfo.Info = null;
                    cells.Clear();
                    cells.FirstLevel = FirstVisibleLevel;
                    cells.LastLevel = LastVisibleLevel;
                    cells.FirstCell = FirstVisibleItem;
                    // The layout always runs to the last visible node; the client clip set below
                    // hides whatever falls outside.
                    cells.LastCell = AxisContainer.visibleAxisNodes.count - 1;
                    AxisContainer.TraverseAxis(cells.FirstLevel,
                        cells.LastLevel, cells.FirstCell, DrawCell);
                    cells.Valid = true;
                }
                Rectangle rc = ClientRectangle;
                // Clips to the frame-reduced client rectangle so nothing is painted into the right
                // or bottom frame.
                e.Graphics.SetClip(rc);
                for (int i = 0; i < cells.Count; i++)
                {
                    DrawCellInfo(e.Graphics, cells[i]);
                }
            }
            // The sizing line is drawn last, so it lies on top of the cells.
            DrawSizingLine(e.Graphics);
        }

        protected override void OnClientSizeChanged(EventArgs e)
        {
            // Layout depends on the client extent, so a size change forces a rebuild on the next
            // paint.
            cells.Valid = false;
            base.OnClientSizeChanged(e);
        }

        /// <summary>
        /// A left press either starts a sizing drag on an edge or selects the cell body. Clicks on
        /// tree or group buttons do nothing here; they act on mouse up.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            LastPointInfo = GetPointInfo(e.Location);
            if (e.Button == MouseButtons.Left)
            {
                InvalidatePointInfo();
                switch (lastPointInfo.Type)
                {
                    case PointType.XSizing:
                        ZoneOwner.sizing.Start(this, SizingType.Horizontal, e.Location);
                        break;
                    case PointType.YSizing:
                        ZoneOwner.sizing.Start(this, SizingType.Vertical, e.Location);
                        break;
                    case PointType.None:
                        SelectData(lastPointInfo.Info);
                        break;
                }
            }
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Skipped entirely while this zone owns the active sizing operation. Otherwise the mouse
        /// capture is released and the release point is hit-tested again, so a button acts only if
        /// the mouse is released over it.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (ZoneOwner.sizing.ActiveZone != this)
            {
                Capture = false;
                LastPointInfo = GetPointInfo(e.Location);
                if (e.Button == MouseButtons.Left)
                {
                    InvalidatePointInfo();
                    switch (lastPointInfo.Type)
                    {
                        case PointType.TreeButton:
                            // Grand-total cells are addressed with level -1. The last argument is
                            // true when the cell is currently collapsed.
                            if ((lastPointInfo.Info.Data.CellProperties & PropertyOfCellAxis.GrandTotal) != 0)
                            {
                                // Only Ctrl on its own (exact equality with Keys.Control) applies
                                // the change to the whole level instead of to a single node.
                                if (Control.ModifierKeys == Keys.Control)
                                {
                                    AxisContainer.SetExpandedLevel(-1,
                                        ((lastPointInfo.Info.Data.CellProperties & PropertyOfCellAxis.Collapsed) != 0));
                                }
                                else
                                {
                                    AxisContainer.SetExpanded(-1, lastPointInfo.Info.Data.NodeIndex,
                                       lastPointInfo.Info.Data.MeasureIndex,
                                        (lastPointInfo.Info.Data.CellProperties & PropertyOfCellAxis.Collapsed) != 0);
                                }

                            }
                            else
                            {

                                if (Control.ModifierKeys == Keys.Control)
                                {
                                    AxisContainer.SetExpandedLevel(
                                        lastPointInfo.Info.Data.TreeRect.Level,
                                        ((lastPointInfo.Info.Data.CellProperties & PropertyOfCellAxis.Collapsed) != 0));
                                }
                                else
                                {
                                    AxisContainer.SetExpanded(
                                        lastPointInfo.Info.Data.TreeRect.Level,
                                        lastPointInfo.Info.Data.NodeIndex,
                                       lastPointInfo.Info.Data.MeasureIndex,
                                        (lastPointInfo.Info.Data.CellProperties & PropertyOfCellAxis.Collapsed) != 0);
                                }

                            }
                            break;

                        case PointType.HierButton:
                            // A group cell flagged GExpanded gets false and one flagged GCollapsed
                            // gets true; a cell with neither flag is left alone.
                            if ((lastPointInfo.Info.Data.CellProperties & PropertyOfCellAxis.GExpanded) != 0)
                            {
                                AxisContainer.SetExpandedGroup(lastPointInfo.Info.Data.TreeRect.Level,
                                    lastPointInfo.Info.Data.NodeIndex, lastPointInfo.Info.Data.MeasureIndex, false);
                            }
                            else if ((lastPointInfo.Info.Data.CellProperties & PropertyOfCellAxis.GCollapsed) != 0)
                            {
                                AxisContainer.SetExpandedGroup(lastPointInfo.Info.Data.TreeRect.Level,
                                    lastPointInfo.Info.Data.NodeIndex, lastPointInfo.Info.Data.MeasureIndex, true);
                            }
                            break;
                    }
                }
            }
            base.OnMouseUp(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // During a sizing drag in this zone, hover tracking is frozen, so the sized cell and
            // the split cursor stay in place.
            if (ZoneOwner.sizing.ActiveZone != this)
            {
                LastPointInfo = GetPointInfo(e.Location);
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Clears the hover cell, which repaints it and resets the cursor through the property
            // setter.
            LastPointInfo = new PointInfo(null, PointType.None);
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// A double-click on the body of an expandable cell (Expanded or Collapsed flag) toggles it
        /// the same way the tree button does. A double-click on an edge passes size 0 to
        /// SetCellSize. Double-clicks on buttons are left to the mouse-up handling.
        /// </summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            LastPointInfo = GetPointInfo(e.Location);
            if (lastPointInfo.Info != null)
            {
                InvalidatePointInfo();
                switch (lastPointInfo.Type)
                {
                    case PointType.None:
                        if ((lastPointInfo.Info.Data.CellProperties &
                            (PropertyOfCellAxis.Expanded | PropertyOfCellAxis.Collapsed)) != 0)
                        {

                            if ((lastPointInfo.Info.Data.CellProperties & PropertyOfCellAxis.GrandTotal) != 0)
                            {
                                if (Control.ModifierKeys == Keys.Control)
                                {
                                    AxisContainer.SetExpandedLevel(-1,
                                        ((lastPointInfo.Info.Data.CellProperties & PropertyOfCellAxis.Collapsed) != 0));
                                }
                                else
                                {
                                    AxisContainer.SetExpanded(-1, lastPointInfo.Info.Data.NodeIndex,
                                       lastPointInfo.Info.Data.MeasureIndex,
                                        (lastPointInfo.Info.Data.CellProperties & PropertyOfCellAxis.Collapsed) != 0);
                                }
                            }
                            else
                            {
                                if (Control.ModifierKeys == Keys.Control)
                                {
                                    AxisContainer.SetExpandedLevel(
                                        lastPointInfo.Info.Data.TreeRect.Level,
                                        ((lastPointInfo.Info.Data.CellProperties & PropertyOfCellAxis.Collapsed) != 0));
                                }
                                else
                                {
                                    AxisContainer.SetExpanded(
                                        lastPointInfo.Info.Data.TreeRect.Level,
                                        lastPointInfo.Info.Data.NodeIndex,
                                       lastPointInfo.Info.Data.MeasureIndex,
                                        (lastPointInfo.Info.Data.CellProperties & PropertyOfCellAxis.Collapsed) != 0);
                                }
                            }
                        }
                        break;
                    case PointType.XSizing:
                        SetCellSize(lastPointInfo.Info, SizingType.Horizontal, 0);
                        break;
                    case PointType.YSizing:
                        SetCellSize(lastPointInfo.Info, SizingType.Vertical, 0);
                        break;
                    
                }
            }
            base.OnMouseDoubleClick(e);
        }

        /// <summary>
        /// Accepts drags only when the layout is not locked. Accepted items are slice fields, axis
        /// fields that are not subgroups, and measure fields that have a base slice field;
        /// `&amp;&amp;` binds tighter than `||` in this condition.
        /// </summary>
        protected override bool AcceptDrag(object dragItem)
        {
            if ((ZoneRestrictions.ImmutableLayout & Restrictions) == 0)
            {
                if (dragItem is SliceField || dragItem is AxisField || dragItem is MeasureField &&
                    ((MeasureField)dragItem).BaseSliceField != null)
                {
                    return !(dragItem is AxisField) || !((AxisField)dragItem).IsSubGroup;
                }
            }
            return false;
        }

        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            // The drop point only updates the hover state. The field is handed to the container
            // without any position.
            Point pt = PointToClient(new Point(drgevent.X, drgevent.Y));
            LastPointInfo = GetPointInfo(pt);
            object dragItem = GetDragObject(drgevent);
            if (dragItem is SliceField)
            {
                AxisContainer.AddSliceField((SliceField)dragItem);
            }
            else if (dragItem is AxisField)
            {
                AxisContainer.AddAxisField((AxisField)dragItem);
            }
            else if (dragItem is MeasureField && ((MeasureField)dragItem).BaseSliceField != null)
            {
                // A dropped measure field contributes its base slice field to the axis.
                AxisContainer.AddSliceField(((MeasureField)dragItem).BaseSliceField);
            }
            base.OnDragDrop(drgevent);
        }

        /// <summary>
        /// Stores in info.ObjData a separate CellInfo filled by Assign from the hovered cell.
        /// MoveSizing and StopSizing read this object rather than `cells`, which may be rebuilt
        /// during the drag.
        /// </summary>
        public override void StartSizing(SizingInfo info)
        {
            info.ObjData = new CellInfo(null);
            ((CellInfo)info.ObjData).Assign(lastPointInfo.Info);
        }

        /// <summary>
        /// Clamps the current drag point so the resulting size never drops below sizingThreshold.
        /// Example: width 40, start X 100, drag to X 50 gives 50 - 100 + 40 = -10, so the current X
        /// becomes 100 - 40 + 1 = 61 and the size 1.
        /// </summary>
        public override void MoveSizing(SizingInfo info)
        {
            int size;
            switch (info.Type)
            {
                case SizingType.Horizontal:
                    size = ((CellInfo)info.ObjData).bounds.Width;
                    if (info.CurrentPoint.X - info.StartPoint.X + size < sizingThreshold)
                    {
                        info.CurrentPoint.X = info.StartPoint.X - size + sizingThreshold;
                    }
                    break;
                case SizingType.Vertical:
                    size = ((CellInfo)info.ObjData).bounds.Height;
                    if (info.CurrentPoint.Y - info.StartPoint.Y + size < sizingThreshold)
                    {
                        info.CurrentPoint.Y = info.StartPoint.Y - size + sizingThreshold;
                    }
                    break;
            }
        }

        /// <summary>
        /// The new size is the stored cell's size plus the drag delta. Example: size 40, start Y
        /// 100, end Y 130 gives 70. ObjData is cleared afterwards, so the snapshot is used only
        /// once.
        /// </summary>
        public override void StopSizing(SizingInfo info)
        {
            int size = GetCellSize((CellInfo)info.ObjData, info.Type);
            switch (info.Type)
            {
                case SizingType.Horizontal:
                    size += info.CurrentPoint.X - info.StartPoint.X;
                    break;
                case SizingType.Vertical:
                    size += info.CurrentPoint.Y - info.StartPoint.Y;
                    break;
            }
            if (info.ResizeSibling)
            {
                // With the sibling option, a null cell is passed so the implementation applies the
                // size without targeting one cell.
                SetCellSize(null, info.Type, size);
            }
            else
            {
                SetCellSize((CellInfo)info.ObjData, info.Type, size);
            }
            info.ObjData = null;
        }
        #endregion

        #region Helper Methods
        /// <summary>
        /// Tests are checked in a fixed order: no valid layout or no cell gives None; then the
        /// right, left, bottom and top edges; then the tree button and the group button. A hit on a
        /// cell's left or top edge belongs to the neighbouring cell. Example: bounds X=100,
        /// Width=50. X=149 sizes this cell. X=101 looks up the cell at X=99 and sizes that one; if
        /// none exists, the result has a null cell and the type None.
        /// </summary>
        protected PointInfo GetPointInfo(Point pt)
        {
            PointInfo hit = new PointInfo(null, PointType.None);
            if (!cells.Valid)
            {
                return hit;
            }
            hit.Info = cells.FindByLocation(pt);
            if (hit.Info == null)
            {
                return hit;
            }
            if (hit.Info.bounds.Right - pt.X <= splitThreshold)
            {
                hit.Type = PointType.XSizing;
                return hit;
            }
            if (pt.X - hit.Info.bounds.X <= splitThreshold)
            {
                // Steps splitThreshold + 1 pixels (2) out of the cell to reach the previous cell's
                // right edge.
                pt.X -= splitThreshold + 1;
                hit.Info = cells.FindByLocation(pt);
                if (hit.Info != null)
                {
                    hit.Type = PointType.XSizing;
                }
                return hit;
            }
            if (hit.Info.bounds.Bottom - pt.Y <= splitThreshold)
            {
                hit.Type = PointType.YSizing;
                return hit;
            }
            if (pt.Y - hit.Info.bounds.Y <= splitThreshold)
            {
                pt.Y -= splitThreshold + 1;
                hit.Info = cells.FindByLocation(pt);
                if (hit.Info != null)
                {
                    hit.Type = PointType.YSizing;
                }
                return hit;
            }
            // An X of -1 marks a cell drawn without a tree button. The same button size is used
            // for both button kinds.
            if (hit.Info.TreeButtonLocation.X != -1)
            {
                Rectangle r = new Rectangle(hit.Info.TreeButtonLocation, Drawer.TreeButtonSize);
                if (r.Contains(pt))
                {
                    hit.Type = PointType.TreeButton;
                    return hit;
                }
            }
            if (hit.Info.HierButtonLocation.X != -1)
            {
                Rectangle r = new Rectangle(hit.Info.HierButtonLocation, Drawer.TreeButtonSize);
                if (r.Contains(pt))
                {
                    hit.Type = PointType.HierButton;
                    return hit;
                }
            }
            return hit;
        }


        /// <summary>
        /// Clears the inherited needsUpdate flag before requesting the relayout.
        /// </summary>
        public void FullUpdate()
        {
            needsUpdate = false;
            UpdateLayout();
        }

        /// <summary>
        /// Repaints only the cell's bounds; a null cell is ignored.
        /// </summary>
        protected void InvalidateItem(CellInfo info)
        {
            if (info != null)
            {
                Invalidate(info.bounds);
            }
        }

        protected void InvalidatePointInfo()
        {
            InvalidateItem(lastPointInfo.Info);
        }

        protected void UpdateCursor()
        {
            // VSplit is shown for XSizing, since that drag moves a vertical edge horizontally;
            // HSplit is shown for YSizing.
            switch (LastPointInfo.Type)
            {
                case PointType.XSizing:
                    Cursor = Cursors.VSplit;
                    break;
                case PointType.YSizing:
                    Cursor = Cursors.HSplit;
                    break;
                case PointType.TreeButton:
                case PointType.HierButton:
                    Cursor = Cursors.Hand;
                    break;
                default:
                    Cursor = Cursors.Default;
                    break;
            }
        }
        #endregion

        #region Popup handling
        /// <summary>
        /// Builds the context menu once. The positions of the main items are fixed, and the
        /// trailing numbers in the list mark indices used by PrepareContextMenuFor and
        /// ContextItemClick. Every "-" entry becomes a separator. Grand total (19) gets Before,
        /// After and Hide, a separator, and then the aggregate functions. Totals (20) gets the same
        /// three positions without the separator. Axis type (21) gets Standard and Tree-like.
        /// </summary>
        protected override ContextMenuStrip CreateContextMenu()
        {
            ContextMenuStrip res = base.CreateContextMenu();
            res.ImageList = Utils.Res.GetImages("grid");
            string[] mainItems = new string[]
            {
#region Text constants for menu items
				"Strings,sCopy",              //0
				"-",
				"Strings,sExpand",            //2
				"Strings,sExpandGroup",
				"-",
				"Strings,sExpandAll",          //5
				"Strings,sCollapseAll",
				"-",
				"Strings,sMoveToGroup",       //8
				"Strings,sMoveFromGroup",
				"Strings,sDeleteGroup",
				"Strings,sRenameGroup",
				"-",
				"Strings,sFilterOutThisItem",     //13
				"Strings,sFilterOutAllOtherItems",
				"-",
				"Strings,sHideNode",          //16
				"Strings,sShowHiddenNodes",
				"-",
				"Strings,sGrandTotal",        //19
				"Strings,sTotals",            //20
				"Strings,sAxisType",         //21
				"Strings,sAxisProperties",         //22
				"Strings,sDeleteMeasure",          //23
				"Strings,sProperties",        //24
#endregion
            };
            string[] gtItems = new string[]
            {
#region Text constants for grand total menu
				"Strings,sBefore",       
				"Strings,sAfter",            
				"Strings,sHide",              
				"-"
#endregion
            };
            string[] tpItems = new string[]
            {
#region Text constants for standard, tree
				"Strings,sStandard",       
				"Strings,sTreeLike"
#endregion
			};
            // Entries are resource keys translated through Utils.Res.Get. Every top-level item
            // shares ContextItemClick, which tells them apart by position.
            foreach (string s in mainItems)
            {
                if (s == "-")
                {
                    res.Items.Add(s);
                }
                else
                {
                    res.Items.Add(Utils.Res.Get(s), null, ContextItemClick);
                }
            }

            //Copy
            ((ToolStripMenuItem)res.Items[0]).ImageIndex = 24;

            //Grand totals
            for (int i = 0; i < gtItems.Length; i++)
            {
                // The separator goes only into the grand-total submenu, so the totals submenu ends
                // up with exactly three items.
                string s = gtItems[i];
                if (s == "-")
                {
                    ((ToolStripMenuItem)res.Items[19]).DropDownItems.Add(s);
                }
                else
                {
                    ((ToolStripMenuItem)res.Items[19]).DropDownItems.Add(
                        Utils.Res.Get(s), null, GrandTotalItemClick);
                    ((ToolStripMenuItem)res.Items[20]).DropDownItems.Add(
                            Utils.Res.Get(s), null, TotalItemClick);
                }
            }
            // Aggregate entries start at index 1 of aggregateStr and land at submenu position i +
            // 3. GrandTotalItemClick maps a position back to the function i - 3, so position 4 is
            // function 1.
            for (int i = 1; i < Olap.Types.Constants.aggregateStr.Length; i++)
            {
                ((ToolStripMenuItem)res.Items[19]).DropDownItems.Add(
                    Utils.Res.Get(Olap.Types.Constants.aggregateStr[i]), null, GrandTotalItemClick);
            }

            //Axis type
            for (int i = 0; i < tpItems.Length; i++)
            {
                string s = tpItems[i];
                if (s == "-")
                {
                    ((ToolStripMenuItem)res.Items[21]).DropDownItems.Add(s);
                }
                else
                {
                    ((ToolStripMenuItem)res.Items[21]).DropDownItems.Add(
                            Utils.Res.Get(s), null, AxisItemClick);
                }
            }
            return res;
        }

        /// <summary>
        /// Records the cell in popupInfo, unchecks every submenu item, and then shows or hides
        /// items for that cell, which may be null. The visibility rules mirror what
        /// ContextItemClick can act on, and the checks re-mark the current grand-total position,
        /// the extra functions and the axis type.
        /// </summary>
        protected virtual void PrepareContextMenuFor(ContextMenuStrip menu, CellInfo info)
        {
            popupInfo = info;
            // Every top-level entry is either a separator or a menu item, so the cast is valid for
            // the non-separators.
            foreach (var topitems in menu.Items)
                if (!(topitems is ToolStripSeparator))
                    foreach (var item in ((ToolStripMenuItem)topitems).DropDownItems)
                        if (!(item is ToolStripSeparator))
                            ((ToolStripMenuItem)item).Checked = false;

            menu.Items[0].Visible = info != null;//Copy
            menu.Items[1].Visible = info != null;//-
            // Button locations come from the last paint; -1 means the cell has no such button.
            bool isTreeButton = info != null && info.TreeButtonLocation.X != -1;
            bool isHierButton = info != null && info.HierButtonLocation.X != -1;
            menu.Items[2].Visible = isTreeButton;//Expand
            menu.Items[3].Visible = isHierButton;//ExpandGroup
            menu.Items[4].Visible = isTreeButton | isHierButton;//-
            menu.Items[5].Visible = isTreeButton | isHierButton;//ExpandAll
            menu.Items[6].Visible = isTreeButton | isHierButton;//CollapseAll
            menu.Items[7].Visible = isTreeButton | isHierButton;//-
            // The label flips to match the action: Expand for a collapsed cell, Collapse
            // otherwise.
            if (isTreeButton)
            {
                if ((info.Data.CellProperties & PropertyOfCellAxis.Collapsed) != 0)
                {
                    menu.Items[2].Text =
                        Utils.Res.Get("Strings,sExpand");
                }
                else
                {
                    menu.Items[2].Text =
                        Utils.Res.Get("Strings,sCollapse");
                }
            }
            if (isHierButton)
            {
                if ((info.Data.CellProperties & PropertyOfCellAxis.GCollapsed) != 0)
                {
                    menu.Items[3].Text =
                        Utils.Res.Get("Strings,sExpandGroup");
                }
                else
                {
                    menu.Items[3].Text =
                        Utils.Res.Get("Strings,sCollapseGroup");
                }
            }
            menu.Items[8].Visible = false;//MoveToGroup
            menu.Items[9].Visible = false;//MoveFromGroup
            menu.Items[10].Visible = false;//DeleteGroup
            menu.Items[11].Visible = false;//RenameGroup
            menu.Items[12].Visible = false;//-
            menu.Items[13].Visible = false;//FilterOutThisItem
            menu.Items[14].Visible = false;//FilterOutAllOtherItems
            if (info != null)
            {
                // Group cells offer only delete and rename. Ordinary member cells (not totals or
                // measure cells) at a level with a region field offer the move-to-group submenu.
                if ((info.Data.CellProperties & (PropertyOfCellAxis.GExpanded | PropertyOfCellAxis.GCollapsed)) != 0)
                {
                    menu.Items[10].Visible = true;
                    menu.Items[11].Visible = true;
                    menu.Items[12].Visible = true;
                }
                else
                {
                    AxisLevelInfo level = AxisContainer.GetLevelInfo(info.Data.TreeRect.Level);
                    if ((info.Data.CellProperties & (PropertyOfCellAxis.GrandTotal | PropertyOfCellAxis.StartTotal | PropertyOfCellAxis.TreeMeasureCell | PropertyOfCellAxis.MeasureCell)) == 0 && level.RegionField != null)
                    {
                        menu.Items[8].Visible = true;
                        // Move-from-group applies only on a subgroup level.
                        menu.Items[9].Visible = level.LevelType == AxisLevelType.SubGroup;

                        ((ToolStripMenuItem)menu.Items[8]).DropDownItems.Clear();//GroupName
                        ((ToolStripMenuItem)menu.Items[8]).DropDownItems.Add(
                            Utils.Res.Get("Strings,sCreateNew") + "...", null, MoveToGroupItemClick);//new group
                        // A subgroup level lists the groups of its parent field, so the targets
                        // come from the field that owns the groups.
                        AxisField ParentAxisField = level.RegionField;
                        if (ParentAxisField is SubGroupField)
                        {
                            ParentAxisField = ((SubGroupField)ParentAxisField).ParentAxisField;
                        }
                        // The submenu is laid out as: index 0 create new, index 1 a separator when
                        // groups exist, then the groups in order. MoveToGroupItemClick maps index
                        // i > 1 to group i - 2.
                        if (ParentAxisField.GroupsCount > 0)
                        {
                            ((ToolStripMenuItem)menu.Items[8]).DropDownItems.Add("-");
                        }
                        for (int i = 0; i < ParentAxisField.GroupsCount; i++)
                        {
                            ((ToolStripMenuItem)menu.Items[8]).DropDownItems.Add(
                                ParentAxisField.GetGroupNameByOrder(i), null, MoveToGroupItemClick);
                        }

                        menu.Items[12].Visible = true;//-
                    }
                }
                // The filter items and the following separator show only when the cell carries no
                // flags other than GrandTotal, StartTotal, Empty, EmptySubGroup or MeasureCell.
                menu.Items[13].Visible = (info.Data.CellProperties &
                    ~(PropertyOfCellAxis.GrandTotal | PropertyOfCellAxis.StartTotal | PropertyOfCellAxis.Empty | PropertyOfCellAxis.EmptySubGroup |
                    PropertyOfCellAxis.MeasureCell)) == 0;
                menu.Items[14].Visible = (info.Data.CellProperties &
                    ~(PropertyOfCellAxis.GrandTotal | PropertyOfCellAxis.StartTotal | PropertyOfCellAxis.Empty | PropertyOfCellAxis.EmptySubGroup |
                    PropertyOfCellAxis.MeasureCell)) == 0;
                menu.Items[15].Visible = (info.Data.CellProperties &
                    ~(PropertyOfCellAxis.GrandTotal | PropertyOfCellAxis.StartTotal | PropertyOfCellAxis.Empty | PropertyOfCellAxis.EmptySubGroup |
                    PropertyOfCellAxis.MeasureCell)) == 0;
            }
            menu.Items[16].Visible = info != null;//HideNode
            menu.Items[17].Visible = AxisContainer != null;//ShowHiddenNode
            menu.Items[19].Visible = AxisContainer != null;//GrandTotal
            menu.Items[20].Visible = AxisContainer != null;//Total
            menu.Items[21].Visible = AxisContainer != null;//AxisType
            menu.Items[22].Visible = AxisContainer != null &&
                (ZoneRestrictions.ImmutableAxisType & this.Restrictions) == 0;//AxisProperties
            // Deleting a measure is governed by the data zone's restrictions, not by this zone's.
            menu.Items[23].Visible = info != null && (info.Data.CellProperties &
                PropertyOfCellAxis.MeasureCell) != 0 && (ZoneRestrictions.ImmutableLayout &
                Grid.DataZone.Restrictions) == 0;//DeleteMeasure
            menu.Items[24].Visible = info != null && info.Data.NodeLevel > -1;//Properties
            // Measure levels check the data zone's ImmutableMeasuresProperties restriction;
            // dimension levels check this zone's ImmutableDimensionsProperties restriction.
            if (info != null && info.Data.NodeLevel > -1)
            {
                if (AxisContainer.GetLevelInfo(popupInfo.Data.TreeRect.Level).IsMeasure)
                {
                    menu.Items[24].Visible = (ZoneRestrictions.ImmutableMeasuresProperties &
                        Grid.DataZone.Restrictions) == 0;
                }
                else
                {
                    menu.Items[24].Visible = (ZoneRestrictions.ImmutableDimensionsProperties &
                        Restrictions) == 0;
                }
            }
            // Check marks are placed by numeric enum value. GrandTotalPosition must map 0, 1 and 2
            // to Before, After and Hide, as GrandTotalItemClick does. Each extra function sits at
            // 3 + its value, and AxisType maps to the Standard and Tree-like order.
            if (AxisContainer != null)
            {
                ((ToolStripMenuItem)((ToolStripMenuItem)menu.Items[19]).DropDownItems[
                    Convert.ToInt32(AxisContainer.GrandTotalPosition)]).Checked = true;
                for (int i = 0; i < AxisContainer.AdditionalGrandTotalFunctions.Count; i++)
                {
                    ((ToolStripMenuItem)((ToolStripMenuItem)menu.Items[19]).DropDownItems[
                        3 + Convert.ToInt32(AxisContainer.AdditionalGrandTotalFunctions[i])]).Checked = true;
                }
                ((ToolStripMenuItem)((ToolStripMenuItem)menu.Items[21]).DropDownItems[
                    Convert.ToInt32(AxisContainer.AxisType)]).Checked = true;
            }
        }

        /// <summary>
        /// An unselected popup cell yields just its own value id. A selected cell yields the
        /// container's ids across SelStart..SelEnd at that level. The result is null when the range
        /// is not valid (start of -1, or start after end), which is what the base SelStart and
        /// SelEnd give.
        /// </summary>
        protected List<int> GetPopupValuesId()
        {
            if (!popupInfo.IsSelected)
            {
                return new List<int> { popupInfo.Data.ValueIndex };
            }
            else
            {
                int selStart = SelStart;
                int selEnd = SelEnd;
                if (selStart <= selEnd && selStart > -1)
                {
                    return AxisContainer.GetDimValuesId(popupInfo.Data.TreeRect.Level, selStart, selEnd);
                }
            }
            return null;
        }

        /// <summary>
        /// Declines a point of (-1, -1), and declines when the zone's restrictions disable the
        /// popup menu. A menu assigned through ContextMenuStrip is shown as-is; only the zone's own
        /// menu is prepared for the cell under the point.
        /// </summary>
        protected override bool HandleContextPopup(Point p)
        {
            if (p.X == -1 && p.Y == -1)
            {
                return false;
            }
            if ((Restrictions & ZoneRestrictions.DontShowPopupMenu) != 0)
            {
                return false;
            }
            var curCont = ContextMenuNeeded();
            if (contextMenuStrip != curCont)
                PrepareContextMenuFor(curCont, cells.FindByLocation(p));
            curCont.Show(this, p);
            return true;
        }

        /// <summary>
        /// The clicked item's position in its menu selects the action. Hidden items stay in the
        /// Items collection, so positions match the mainItems list regardless of visibility. Items
        /// with submenus (8, 19, 20, 21) have their own handlers.
        /// </summary>
        private void ContextItemClick(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item != null)
            {
                int i = ((ContextMenuStrip)item.Owner).Items.IndexOf(item);
                switch (i)
                {
                    case 0:
                        Clipboard.SetText(popupInfo.Data.Text);
                        break;
                    case 2:
                        // Grand-total cells use level -1; the last argument is true when the cell
                        // is collapsed, as on a tree-button click.
                        if ((popupInfo.Data.CellProperties & PropertyOfCellAxis.GrandTotal) != 0)
                        {
                            AxisContainer.SetExpanded(-1, popupInfo.Data.NodeIndex, popupInfo.Data.MeasureIndex,
                                (popupInfo.Data.CellProperties & PropertyOfCellAxis.Collapsed) != 0);
                        }
                        else
                        {
                            AxisContainer.SetExpanded(popupInfo.Data.TreeRect.Level, popupInfo.Data.NodeIndex,
                                popupInfo.Data.MeasureIndex,
                                (popupInfo.Data.CellProperties & PropertyOfCellAxis.Collapsed) != 0);
                        }
                        break;
                    case 3:
                        if ((popupInfo.Data.CellProperties & PropertyOfCellAxis.GExpanded) != 0)
                        {
                            AxisContainer.SetExpandedGroup(popupInfo.Data.TreeRect.Level, popupInfo.Data.NodeIndex,
                                popupInfo.Data.MeasureIndex, false);
                        }
                        else if ((popupInfo.Data.CellProperties & PropertyOfCellAxis.GCollapsed) != 0)
                        {
                            AxisContainer.SetExpandedGroup(popupInfo.Data.TreeRect.Level, popupInfo.Data.NodeIndex,
                                popupInfo.Data.MeasureIndex, true);
                        }
                        break;
                    // Expand all (5) and collapse all (6) apply to the popup cell's whole level,
                    // or to level -1 for a grand-total cell.
                    case 5:
                        if ((popupInfo.Data.CellProperties & PropertyOfCellAxis.GrandTotal) != 0)
                        {
                            AxisContainer.SetExpandedLevel(-1, true);
                        }
                        else
                        {
                            AxisContainer.SetExpandedLevel(popupInfo.Data.TreeRect.Level, true);
                        }
                        break;
                    case 6:
                        if ((popupInfo.Data.CellProperties & PropertyOfCellAxis.GrandTotal) != 0)
                        {
                            AxisContainer.SetExpandedLevel(-1, false);
                        }
                        else
                        {
                            AxisContainer.SetExpandedLevel(popupInfo.Data.TreeRect.Level, false);
                        }
                        break;
                    // Removes every value from the popup's selection from its group. BeginUpdate
                    // and EndUpdate bracket the batch.
                    case 9:
                        List<int> values = GetPopupValuesId();
                        if (values.Count == 0)
                        {
                            return;
                        }
                        GroupsManager gr = AxisContainer.GetLevelInfo(popupInfo.Data.TreeRect.Level).
                            RegionField.SliceField.GroupsManager;
                        gr.BeginUpdate();
                        foreach (int i1 in values)
                        {
                            gr.RemoveUniqueValueIdFromGroup(i1);
                        }
                        gr.EndUpdate();
                        break;
                    // On a group cell, ValueIndex identifies the group, so delete and rename both
                    // use it.
                    case 10:
                        AxisContainer.GetLevelInfo(popupInfo.Data.TreeRect.Level).RegionField.SliceField.
                            GroupsManager.RemoveGroupById(popupInfo.Data.ValueIndex);
                        break;
                    case 11:
                        string s = AxisContainer.GetLevelInfo(popupInfo.Data.TreeRect.Level).RegionField.SliceField.
                            GetGroupName(popupInfo.Data.ValueIndex);
                        // The input box starts with the current name, and the name changes only on
                        // OK.
                        if (Prompt.InputBox(Utils.Res.Get("Strings,sGroupChangeCaption"),
                            Utils.Res.Get("Strings,sGroupChangePropmpt"), ref s) == DialogResult.OK)
                        {
                            AxisContainer.GetLevelInfo(popupInfo.Data.TreeRect.Level).RegionField.SliceField.
                                SetGroupName(popupInfo.Data.ValueIndex, s);
                        }
                        break;
                    // Filter out: a measure cell hides that measure, a group cell unchecks all of
                    // the group's values, and otherwise each selected value is disallowed inside a
                    // field update batch.
                    case 13:
                        AxisLevelInfo li = AxisContainer.GetLevelInfo(popupInfo.Data.TreeRect.Level);
                        if (li.IsMeasure)
                        {
                            AxisContainer.slice.MeasuresContainer.GetMeasureField(popupInfo.Data.MeasureIndex).Visible = false;
                        }
                        else if ((popupInfo.Data.CellProperties & (PropertyOfCellAxis.GExpanded |
                            PropertyOfCellAxis.GCollapsed)) != 0)
                        {
                            li.RegionField.SliceField.SetUniqueValuesFilterStateOfGroup(popupInfo.Data.ValueIndex,
                                Olap.Types.CheckState.Unchecked);
                        }
                        else
                        {
                            List<int> listValues = GetPopupValuesId();
                            if (listValues.Count == 0)
                            {
                                return;
                            }
                            li.RegionField.SliceField.BeginUpdateField();
                            foreach (int i1 in listValues)
                            {
                                li.RegionField.SliceField.SetAllowedUniqueValue(i1, false);
                            }
                            li.RegionField.SliceField.EndUpdateField();
                        }
                        break;
                    // Keep only: a measure cell leaves just that measure visible, a group cell
                    // keeps only that group, and otherwise everything is denied first and then the
                    // selected values are allowed again.
                    case 14:
                        li = AxisContainer.GetLevelInfo(popupInfo.Data.TreeRect.Level);
                        if (li.IsMeasure)
                        {
                            for (int i1 = 0; i1 < AxisContainer.slice.MeasuresContainer.MeasuresCount; i1++)
                            {
                                AxisContainer.slice.MeasuresContainer.GetMeasureField(i1).Visible =
                                (i1 == popupInfo.Data.MeasureIndex);
                            }
                        }
                        else if ((popupInfo.Data.CellProperties & (PropertyOfCellAxis.GExpanded |
                            PropertyOfCellAxis.GCollapsed)) != 0)
                        {
                            li.RegionField.SliceField.SetUniqueValuesGroupSingleIndex(popupInfo.Data.ValueIndex);
                        }
                        else
                        {
                            List<int> values1 = GetPopupValuesId();
                            if (values1.Count == 0)
                            {
                                return;
                            }
                            li.RegionField.SliceField.BeginUpdateField();
                            li.RegionField.SliceField.SetAllDenied();
                            foreach (int i1 in values1)
                            {
                                li.RegionField.SliceField.SetAllowedUniqueValue(i1, true);
                            }
                            li.RegionField.SliceField.EndUpdateField();
                        }
                        break;
                    case 16:
                        // Hides the node. The flag argument tells whether it is a grand-total or
                        // start-total cell, and TotalIndex picks which total.
                        AxisContainer.SetHidden(popupInfo.Data.TreeRect.Level, popupInfo.Data.NodeIndex,
                            popupInfo.Data.MeasureIndex, (popupInfo.Data.CellProperties &
                            (PropertyOfCellAxis.GrandTotal | PropertyOfCellAxis.StartTotal)) != 0,
                                       popupInfo.Data.TotalIndex);
                        break;
                    case 17:
                        AxisContainer.ShowAllHidden();
                        break;
                    case 22://AxisProperties
                        AxisEditorForm.Edit(AxisContainer, 0);
                        break;
                    case 23:
                        Grid.Slice.MeasuresContainer.DeleteMeasure(popupInfo.Data.MeasureIndex);
                        break;
                    // Opens the measure editor for measure levels and the dimension editor for the
                    // level's region field otherwise.
                    case 24://Properties
                        AxisLevelInfo li1 = AxisContainer.GetLevelInfo(popupInfo.Data.TreeRect.Level);
                        if (li1.IsMeasure)
                        {
                            MeasureEditorForm.Edit(AxisContainer.slice.MeasuresContainer.GetMeasureField(
                                popupInfo.Data.MeasureIndex), 0);
                        }
                        else
                        {
                            DimensionEditorForm.Edit(li1.RegionField, 0);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Positions 0-2 set the grand-total position. Position 3 is the separator. Later positions
        /// toggle the function i - 3 in AdditionalGrandTotalFunctions, adding it when absent and
        /// removing it when present. Example: position 5 toggles function 2.
        /// </summary>
        private void GrandTotalItemClick(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item != null)
            {
                int i = ((ToolStripMenuItem)item.OwnerItem).DropDownItems.IndexOf(item);
                switch (i)
                {
                    case 0:
                        AxisContainer.GrandTotalPosition = TotalPosition.Before;
                        break;
                    case 1:
                        AxisContainer.GrandTotalPosition = TotalPosition.After;
                        break;
                    case 2:
                        AxisContainer.GrandTotalPosition = TotalPosition.Hide;
                        break;
                    default:
                        var designItemn = (AggregateFunction)(i - 3);
                        if (AxisContainer.AdditionalGrandTotalFunctions.IndexOf(designItemn) == -1)
                        {
                            AxisContainer.AdditionalGrandTotalFunctions.Add(designItemn);
                        }
                        else
                        {
                            AxisContainer.AdditionalGrandTotalFunctions.Remove(designItemn);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Applies one position to the axis's totals through SetTotalPosition; the submenu holds
        /// exactly these three items.
        /// </summary>
        private void TotalItemClick(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item != null)
            {
                int i = ((ToolStripMenuItem)item.OwnerItem).DropDownItems.IndexOf(item);
                switch (i)
                {
                    case 0:
                        AxisContainer.SetTotalPosition(TotalPosition.Before);
                        break;
                    case 1:
                        AxisContainer.SetTotalPosition(TotalPosition.After);
                        break;
                    case 2:
                        AxisContainer.SetTotalPosition(TotalPosition.Hide);
                        break;
                }
            }
        }

        /// <summary>
        /// The axis-type submenu has only Standard at 0 and Tree-like at 1.
        /// </summary>
        private void AxisItemClick(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item != null)
            {
                int i = ((ToolStripMenuItem)item.OwnerItem).DropDownItems.IndexOf(item);
                switch (i)
                {
                    case 0:
                        AxisContainer.AxisType = AxisType.Standard;
                        break;
                    case 1:
                        AxisContainer.AxisType = AxisType.Tree;
                        break;
                }
            }
        }

        /// <summary>
        /// Values are collected before any prompt, so an empty selection returns without asking.
        /// Position 0 asks for a new group name prefilled with a localized default, and cancelling
        /// aborts. Position 1 is the separator. Higher positions select an existing group by order
        /// i - 2. The values are then added to the group in one batch.
        /// </summary>
        private void MoveToGroupItemClick(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item != null)
            {
                int i = ((ToolStripMenuItem)item.OwnerItem).DropDownItems.IndexOf(item);
                List<int> values = GetPopupValuesId();
                if (values.Count == 0)
                {
                    return;
                }
                GroupsManager gr = AxisContainer.GetLevelInfo(popupInfo.Data.TreeRect.Level).RegionField.SliceField.GroupsManager;
                Group group = null;
                if (i == 0)
                {
                    string s = Utils.Res.Get("Strings,sNewGroup");
                    if (Prompt.InputBox(Utils.Res.Get("Strings,sCreateANewGroup"),
                        Utils.Res.Get("Strings,sEnterANewGroupName"), ref s) == DialogResult.OK)
                    {
                        group = gr.CreateGroup(s);
                    }
                    else
                    {
                        return;
                    }
                }
                else if (i > 1)
                {
                    group = gr.GetGroupByOrder(i - 2);
                }
                else
                {
                    return;
                }
                gr.BeginUpdate();
                foreach (int i1 in values)
                {
                    gr.AddUniqueValueIdToGroup(i1, group);
                }
                gr.EndUpdate();
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Changing the first visible level forces a relayout; setting the same value does nothing.
        /// </summary>
        public int FirstVisibleLevel
        {
            get
            {
                return firstVisibleLevel;
            }
            set
            {
                if (firstVisibleLevel != value)
                {
                    firstVisibleLevel = value;
                    UpdateLayout();
                }
            }
        }

        /// <summary>
        /// Derived from the container's visible level count; -1 without a container.
        /// </summary>
        public int LastVisibleLevel
        {
            get
            {
                if (AxisContainer == null)
                {
                    return -1;
                }
                return AxisContainer.VisibleLevelsCount - 1;
            }
        }

        /// <summary>
        /// Scroll position along the axis items; a change forces a relayout.
        /// </summary>
        public int FirstVisibleItem
        {
            get
            {
                return firstVisibleItem;
            }
            set
            {
                if (firstVisibleItem != value)
                {
                    firstVisibleItem = value;
                    UpdateLayout();
                }
            }
        }

        /// <summary>
        /// Index of the final visible node (-1 without a container), not of the last item on
        /// screen. GetScrollMax compares against it to skip measuring.
        /// </summary>
        public virtual int LastVisibleItem
        {
            get
            {
                if (AxisContainer != null)
                {
                    return AxisContainer.visibleAxisNodes.count - 1;
                }
                return -1;
            }
        }

        /// <summary>
        /// Hooks consulted by DoGetCellImageIndex, DoGetCellStyle, DoGetCellText and DoGetCellSize,
        /// letting a consumer override each cell's image, style, text and size.
        /// </summary>
        public event AxisCellImageIndexEventHandler OnGetCellImageIndex;
        public event AxisCellStyleEventHandler OnGetCellStyle;
        public event AxisCellTextEventHandler OnGetCellText;
        public event AxisCellSizeEventHandler OnGetCellSize;

        #region Internal properties
        [Browsable(false)]
        public CellInfos Cells
        {
            get
            {
                return cells;
            }
        }

        /// <summary>
        /// Depth of the axis across its levels, and 0 when the zone is hidden. Standard sums the
        /// visible level sizes. Tree uses one TreeLevelSize, plus TreeLevelSpacing for each further
        /// level, plus TreeMeasureSize when there is a measures level and more than one level.
        /// Example: 3 levels, size 100, spacing 20, measure 60 gives 100 + 40 + 60 = 200.
        /// </summary>
        protected int BaseRequiredSize
        {
            get
            {
                int size = 0;
                if (!Visible)
                {
                    return size;
                }
                if (AxisContainer != null)
                {
                    switch (AxisContainer.AxisType)
                    {
                        case AxisType.Standard:
                            for (int i = 0; i < AxisContainer.VisibleLevelsCount; i++)
                            {
                                size += AxisContainer.GetVisibleLevelSize(i);
                            }
                            break;
                        case AxisType.Tree:
                            if (AxisContainer.LevelsCount > 0)
                            {
                                size = cells.TreeLevelSize;
                            }
                            if (AxisContainer.MeasuresLevel > -1 && AxisContainer.LevelsCount > 1)
                            {
                                size += Math.Max(AxisContainer.LevelsCount - 1, 0) * cells.TreeLevelSpacing + cells.TreeMeasureSize;
                            }
                            else
                            {
                                size += Math.Max(AxisContainer.LevelsCount - 1, 0) * cells.TreeLevelSpacing;
                            }
                            break;
                    }
                }
                return size;
            }
        }

        /// <summary>
        /// The setter repaints the old and the new hover cell and updates the cursor, but only when
        /// the value differs by type or by cell reference.
        /// </summary>
        protected PointInfo LastPointInfo
        {
            get
            {
                return lastPointInfo;
            }
            set
            {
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
        /// Reads and writes the inherited contextMenuStrip field. HandleContextPopup compares
        /// against it to tell a consumer-assigned menu from the zone's own.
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
        #endregion 

        /// <summary>
        /// The image list is passed to the drawer for both measuring and drawing. Changing it only
        /// repaints and keeps the cached layout.
        /// </summary>
        public ImageList Images
        {
            get
            {
                return images;
            }
            set
            {
                if (images != value)
                {
                    images = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// A change forces a relayout, because GetScrollMax and the drawer both depend on this
        /// flag.
        /// </summary>
        public bool AxisAutoSize 
        {
            get
            {
                return axisAutoSize;
            }
            set
            {
                if (axisAutoSize != value)
                {
                    axisAutoSize = value;
                    UpdateLayout();
                }
            }
        }

        public int AxisAutoSizeConstraint
        {
            get
            {
                return axisAutoSizeConstraint;
            }
            set
            {
                if (axisAutoSizeConstraint != value)
                {
                    axisAutoSizeConstraint = value;
                    if (axisAutoSize)
                    {
                        UpdateLayout();
                    }
                }
            }
        }

        /// <summary>
        /// Frame changes only repaint; ClientSize and ClientRectangle shrink by this amount.
        /// </summary>
        public int RightFrame
        {
            get
            {
                return rightFrame;
            }
            set
            {
                if (rightFrame != value)
                {
                    rightFrame = value;
                    Invalidate();
                }
            }
        }

        public int BottomFrame
        {
            get
            {
                return bottomFrame;
            }
            set
            {
                if (bottomFrame != value)
                {
                    bottomFrame = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Hides Control.ClientRectangle without overriding it, so only calls made through this
        /// type see the frame-reduced area.
        /// </summary>
        public Rectangle ClientRectangle
        {
            get
            {
                return new Rectangle(new Point(0, 0), ClientSize);
            }
        }

        /// <summary>
        /// Base client size minus the right and bottom frames.
        /// </summary>
        public Size ClientSize
        {
            get
            {
                return new Size(base.ClientSize.Width - rightFrame, base.ClientSize.Height - bottomFrame);
            }
        }

        #region Internal properties
        /// <summary>
        /// The base implementation reports no selection range (-1). GetPopupValuesId needs a start
        /// above -1 that is not after the end.
        /// </summary>
        public virtual int SelStart
        {
            get
            {
                return -1;
            }
        }

        public virtual int SelEnd
        {
            get
            {
                return -1;
            }
        }
        #endregion
        #endregion

        #region Nested types
        /// <summary>
        /// Which part of a cell a point falls on: the body (None), a vertical or horizontal edge,
        /// or one of the two buttons.
        /// </summary>
        protected enum PointType
        {
            None,
            XSizing,
            YSizing,
            TreeButton,
            HierButton,
        }

        /// <summary>
        /// Hit-test result pairing a cell with the part that was hit. Equals compares the type and
        /// the cell reference, which is what LastPointInfo uses to skip unchanged values.
        /// </summary>
        protected struct PointInfo
        {
            public PointType Type;
            public CellInfo Info;

            public PointInfo(CellInfo info, PointType type)
            {
                Type = type;
                Info = info;
            }

            public override int GetHashCode()
            {
                return (23 + Type.GetHashCode()) + (Info.GetHashCode() * 23);
            }

            public override bool Equals(object obj)
            {
                if (obj is PointInfo)
                {
                    PointInfo point = (PointInfo)obj;
                    return point.Type == Type && point.Info == Info;
                }
                return false;
            }
        }
        #endregion
    }
}
