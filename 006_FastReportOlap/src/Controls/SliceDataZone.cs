/*
 * Implements the data area of a slice grid, where each cell shows one MeasureCell taken from the
 * owning SliceGrid's slice. Row and column counts come from the slice, and column widths and row
 * heights come from the axis zones, so cells line up with their headers. Painting walks the
 * visible cells and builds a CellState for each one. DoDrawCell then asks the text, image and
 * style events, merges any matching highlights and passes the result to the grid's drawer.
 * Drag-and-drop adds measures. The context menu acts on the cell under the pointer, which is
 * stored in popupCell by PrepareContextMenuFor before any menu click handler reads it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FastReport.Olap.Forms;
using FastReport.Olap.Slice;
using FastReport.Olap.Highlight;
using FastReport.Olap.Styling;
using FastReport.Olap.Types;
using FastReport.Olap.Cube;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Controls
{
    using Slice = FastReport.Olap.Slice.Slice;

    /// <summary>
    /// Read-only bundle passed to OnDrawCell handlers: the drawing surface, the cell's rectangle,
    /// the measure cell and its computed state.
    /// </summary>
    public class DataCellDrawEventArgs : EventArgs
    {
        private Graphics g;
        private Rectangle r;
        private MeasureCell cell;
        private CellState cellState;

        public Graphics Graphics
        {
            get { return g; }
        }

        public Rectangle Rectangle
        {
            get { return r; }
        }

        public MeasureCell Cell
        {
            get { return cell; }
        }

        public CellState CellState
        {
            get { return cellState; }
        }

        public DataCellDrawEventArgs(Graphics g, Rectangle r, MeasureCell cell, CellState cs)
        {
            this.g = g;
            this.r = r;
            this.cell = cell;
            this.cellState = cs;
        }
    }

    public class SliceDataZone : DataZone
    {
        #region Fields
        /// <summary>
        /// Cell under the pointer when the context menu opened; every menu click handler reads its
        /// MeasureIndex.
        /// </summary>
        private MeasureCell popupCell;
        private ImageList images;
        /// <summary>
        /// Created on the first default double-click and kept, so the same instance goes to every
        /// later DetailGrid.ShowDetails call.
        /// </summary>
        CubeDataColumns detailColumns;
        #endregion // Fields

        #region Private methods
        private Slice GetSlice()
        {
            return (Grid as SliceGrid).Slice;
        }

        private SliceGrid Grid
        {
            get { return OwnerGrid as SliceGrid; }
        }
        #endregion // Private methods

        /// <summary>
        /// Passed to the drawer as an untyped object and read back in DoDrawHighlight. It holds
        /// only the custom-drawn highlights that matched the cell.
        /// </summary>
        private class HighlightDrawData
        {
            public MeasureCell Cell;
            public List<CustomHighlight> Highlights = new List<CustomHighlight>();
        }

        #region Constructors
        public SliceDataZone(CustomGrid Grid)
            : base(Grid)
        {
        }

        #endregion // Constructors

        #region called from owner grid
        /// <summary>
        /// Scroll ranges are recomputed first. Selection changes are then bracketed by
        /// Start/StopSelectionUpdate, so they settle together before the repaint. A Load alert
        /// restores the selection stored in the slice. Otherwise a ChangeAxis alert swaps the
        /// selection's coordinates to follow the swapped axes.
        /// </summary>
        internal virtual void FullUpdate(SliceAlerts alerts)
        {
            needsUpdate = false;
            UpdateScrolls(true, true);
            StartSelectionUpdate();
            if ((alerts & SliceAlerts.Load) != 0)
                SelectCell(Grid.Slice.SelectedCol, Grid.Slice.SelectedRow, true);
            else
                if ((alerts & SliceAlerts.ChangeAxis) != 0)
                    Selection.Swap();
            StopSelectionUpdate();
            Invalidate();
        }
        #endregion

        #region drag n drop support
        /// <summary>
        /// Drops are refused entirely when the zone is restricted from modifying fields; otherwise
        /// slice, axis, virtual and measure fields are all accepted.
        /// </summary>
        protected override bool AcceptDrag(object dragItem)
        {
            return (Restrictions & ZoneRestrictions.DontModifyFields) == 0 && 
                (dragItem is SliceField || dragItem is AxisField || 
                dragItem is VirtualField || dragItem is MeasureField);
        }

        /// <summary>
        /// LastPointInfo is refreshed from the drop point before the new measure is added, and base
        /// handling runs last.
        /// </summary>
        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            System.Drawing.Point pt = this.PointToClient(new System.Drawing.Point(drgevent.X, drgevent.Y));
            LastPointInfo = GetPointInfo(pt);

            object dragObject = GetDragObject(drgevent);
            Slice slice = GetSlice();

            // 4 types of fields we accept: virtual, slice, axis and measure field
            if (dragObject is VirtualField)
            {
                // add new virtual measure
                slice.MeasuresContainer.AddMeasure(new MeasureField(slice, (dragObject as VirtualField).AggregateFunction,
                    null, null, null, "", (dragObject as VirtualField).Caption, false));
            }
            else
            {
                // Axis and measure fields are reduced to their underlying slice field, which
                // becomes a new Sum measure named and captioned after it. An unresolved null field
                // adds nothing.
                SliceField sliceField = null;
                if (dragObject is SliceField)
                    sliceField = dragObject as SliceField;
                else if (dragObject is AxisField)
                    sliceField = (dragObject as AxisField).SliceField;
                else if (dragObject is MeasureField)
                    sliceField = (dragObject as MeasureField).BaseSliceField;

                if (sliceField != null)
                    slice.MeasuresContainer.AddMeasure(new MeasureField(slice, AggregateFunction.Sum,
                        sliceField, null, null, sliceField.Name, sliceField.Caption, false));
            }

            base.OnDragDrop(drgevent);
        }
        #endregion

        #region scrollbars support
        /// <summary>
        /// These expose the zone's own base calculation, which the overrides below otherwise hide,
        /// so the grid can still reach it.
        /// </summary>
        internal int GetBaseHorzScrollMax()
        {
            return base.GetHorzScrollMax();
        }

        internal int GetBaseVertScrollMax()
        {
            return base.GetVertScrollMax();
        }

        /// <summary>
        /// When the zone has an owner, the grid decides the scroll range; the zone's own
        /// calculation is the fallback.
        /// </summary>
        protected override int GetHorzScrollMax()
        {
            if (OwnerGrid != null)
                return Grid.GetHorzScrollMax();
            return GetBaseHorzScrollMax();
        }

        protected override int GetVertScrollMax()
        {
            if (OwnerGrid != null)
                return Grid.GetVertScrollMax();
            return GetBaseVertScrollMax();
        }
        #endregion

        #region zone overriden methods
        public override int ColCount
        {
            get { return (GetSlice() != null) ? GetSlice().ColCount : 0;}
        }

        public override int RowCount
        {
            get { return (GetSlice() != null) ? GetSlice().RowCount : 0; }
        }

        /// <summary>
        /// Widths come from the X axis zone, so data columns always match their column headers.
        /// Without a slice the grid default is used.
        /// </summary>
        public override int GetColWidth(int Index)
        {
            return (GetSlice() != null) ? Grid.XAxisZone.GetItemSize(Index) : OwnerGrid.DefaultColumnWidth;
        }

        public override int GetRowHeight(int Index)
        {
            return (GetSlice() != null) ? Grid.YAxisZone.GetItemSize(Index) : OwnerGrid.DefaultRowHeight;
        }

        /// <summary>
        /// The size is stored in the slice first, then applied to the zone through the base call.
        /// </summary>
        public override void SetColWidth(int Index, int Width)
        {
            Slice slice = GetSlice();
            if (slice != null)
                slice.SetColWidth(Index, Width);
            base.SetColWidth(Index, Width);
        }

        public override void SetRowHeight(int Index, int Height)
        {
            Slice slice = GetSlice();
            if (slice != null)
                slice.SetRowHeight(Index, Height);
            base.SetRowHeight(Index, Height);
        }

        /// <summary>
        /// A start column of -1 means nothing is selected, so the slice gets an empty selection.
        /// Otherwise the slice receives the start cell together with the measure index of that
        /// cell.
        /// </summary>
        internal void SelectionChanged(CustomZone sender)
        {
            if (GetSlice() != null)
            {
                if (Selection.Start.X == -1)
                    GetSlice().selection = new Slice.Selection(-1);
                else
                    GetSlice().SetVisibleSelection(Selection.Start.X, Selection.Start.Y, SelectedMeasure);
            }
        }

        /// <summary>
        /// Routed through DoGetCellText, so the OnGetCellText override applies to this text as well
        /// as to painted text.
        /// </summary>
        protected override string GetText(int Col, int RowIndex)
        {
            string RetVal;
            DoGetCellText(GetSlice().GetMeasureCell(Col, RowIndex), out RetVal);
            return RetVal;
        }

        /// <summary>
        /// Starts from the cell's own text. A handler can replace it by setting e.Text, which is
        /// read back after the call.
        /// </summary>
        protected void DoGetCellText(MeasureCell cell, out string text)
        {
            text = cell.Text;
            if (OnGetCellText != null)
            {
                DataCellTextEventArgs e = new DataCellTextEventArgs(cell, text);
                OnGetCellText(this, e);
                text = e.Text;
            }
        }

        /// <summary>
        /// Without a handler the index is -1.
        /// </summary>
        protected void DoGetCellImageIndex(MeasureCell cell, out int imageIndex)
        {
            if (OnGetCellImageIndex != null)
            {
                DataCellImageIndexEventArgs e = new DataCellImageIndexEventArgs(cell);
                OnGetCellImageIndex(this, e);
                imageIndex = e.ImageIndex;
            }
            else
                imageIndex = -1;
        }

        /// <summary>
        /// Totals get a light fill unless the cell is selected but not focused. For example,
        /// Selected alone gives Selected, which is equal, so there is no fill; Selected plus
        /// Focused keeps the fill. The style object is passed to OnGetCellStyle, which may change
        /// it in place.
        /// </summary>
        protected void DoGetCellStyle(MeasureCell cell, CellState cs, out Style style)
        {
            style = new Style(null);
            if (cell.IsTotal && (cs & (CellState.Focused | CellState.Selected)) != CellState.Selected)
                style.FillColor = Color.FromArgb(255, 255, 255, 240);
            if (OnGetCellStyle != null)
            {
                DataCellStyleEventArgs e = new DataCellStyleEventArgs(cell, cs, style);
                OnGetCellStyle(this, e);
            }
        }

        /// <summary>
        /// Callback run by the drawer. It does nothing when no custom highlight matched or the cell
        /// has no value. Each highlight may clear canDrawImage or canDrawText through the ref
        /// flags.
        /// </summary>
        private void DoDrawHighlight(Graphics g, Rectangle r, ref bool canDrawImage, ref bool canDrawText, object data)
        {
            HighlightDrawData _data = data as HighlightDrawData;
            if (_data.Highlights.Count == 0 || _data.Cell.Value == null)
                return;
            foreach (CustomHighlight chl in _data.Highlights)
            {
                (chl as GraphicHighlight).DrawValue(g, r, _data.Cell, ref canDrawImage, ref canDrawText);
            }
        }

        /// <summary>
        /// Performs cell drawing. If the OnDrawCell event is assigned, drawing is left to its handler.
        /// </summary>
        protected void DoDrawCell(Graphics g, Rectangle r, MeasureCell cell, CellState cs)
        {
            // An OnDrawCell handler replaces the default pipeline completely; text, style, image
            // and highlight events are not raised for that cell.
            if (OnDrawCell != null)
            {
                DataCellDrawEventArgs e = new DataCellDrawEventArgs(g, r, cell, cs);
                OnDrawCell(this, e);
                return;
            }

            string text;
            DoGetCellText(cell, out text);
            int imageIndex;
            Style sd;
            DoGetCellStyle(cell, cs, out sd);
            DoGetCellImageIndex(cell, out imageIndex);
            HighlightDrawData hdata = new HighlightDrawData { Cell = cell };

            // Highlights only apply to cells with a measure index of zero or more.
            if (cell.MeasureIndex >= 0)
            {
                CustomHighlights highlights = GetSlice().MeasuresContainer.MeasureFields.GetMeasureFieldByIndex(cell.MeasureIndex).Highlights;
                if (highlights.Count > 0)
                {
                    // The highlight target is picked by specificity. A grand total matches
                    // GrandTotal, another total matches Totals, and anything else matches Cells. A
                    // highlight must include that flag in ApplyTo and accept the cell.
                    HighlightApply applyTo = cell.IsGrandTotal ? HighlightApply.GrandTotal :
                        (cell.IsTotal ? HighlightApply.Totals : HighlightApply.Cells);
                    for (int i = 0; i < highlights.Count; i++)
                    {
                        GraphicHighlight highlight = highlights[i] as GraphicHighlight;
                        if ((highlight.ApplyTo & applyTo) != 0 && highlight.AcceptCell(cell))
                        {
                            // Custom-drawn highlights are deferred to the drawer callback; the
                            // rest are folded into the cell style before drawing.
                            if (highlight.IsCustomDrawn)
                                hdata.Highlights.Add(highlight);
                            else
                                sd.MergeWith(highlight.GetStyleFor(cell));
                        }
                    }
                }
            }            
            OwnerGrid.drawer.DrawDataCell(g, this.Font, r, text, cs, DrawerState.Default,
                cell.Alignment, Images, imageIndex, sd, new HighlightDrawHandler(DoDrawHighlight), hdata);
        }
        #endregion

        #region drawing
        /// <summary>
        /// Nothing beyond the base paint is drawn without a slice. Drawing is clipped to the client
        /// area and the clip is reset at the end.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (GetSlice() == null)
                return;

            // draw all cells
            Rectangle r = ClientRectangle;
            Rectangle cr = r;
            e.Graphics.SetClip(r);
            for (int row = FirstVisibleRow; row <= LastVisibleRow; row++)
            {
                // Each row restarts at the left edge. Its top carries over from the previous row's
                // Y advance, and the width is set per column before use.
                cr = new Rectangle(r.Left, cr.Top, r.Left, GetRowHeight(row));
                for (int col = FirstVisibleCol; col <= LastVisibleCol; col++)
                {
                    cr.Width = GetColWidth(col);
                    MeasureCell cell = GetSlice().GetMeasureCell(col, row);

                    // The state combines Total, Focused and Selected flags, which DoDrawCell and
                    // the style logic test.
                    CellState cs = CellState.None;
                    if (cell.IsTotal)
                        cs |= CellState.Total;
                    if (IsCellFocused(col, row))
                        cs |= CellState.Focused;
                    if (IsCellSelected(col, row))
                        cs |= CellState.Selected;

                    DoDrawCell(e.Graphics, cr, cell, cs);

                    cr.X += cr.Width;
                }

                cr.Y += cr.Height;
            }

            DrawSizingLine(e.Graphics);
            e.Graphics.ResetClip();
        }
        #endregion // drawing

        #region properties
        public ImageList Images
        {
            get { return images; }
            set
            {
                // Repaints only when a different list is assigned.
                if (images != value)
                {
                    images = value;
                    Invalidate();
                }
            }
        }
        #endregion

        #region context menu
        protected override ContextMenuStrip CreateContextMenu()
        {
            // Item order matters: the click handlers below identify the action by its position in
            // this list, separators included, from Copy at 0 to Properties at 11.
            string[] labels = new string[] {
                "Strings,sCopy",
                "-",
                "Strings,sAlignment",
                "Strings,sDisplayAs",
                "Strings,sSelect",
                "-",
                "Strings,sSortByYSelection",
                "Strings,sSortByXSelection",
                "-",
                "Strings,sDeleteMeasure",
                "Highlight,Default,DataHighlight",
                "Strings,sProperties"
            };

            // Submenu order is cast straight to the Alignment enum in AlignmentItemClick, so it
            // must follow that enum's order.
            string[] alignments = new string[] {
                "Strings,sLeftJustify", 
                "Strings,sRightJustify",
                "Strings,sCenter"
            };

            int[] icons = new int[] {
                14,
                16,
                15,
            };

            int[] dispIcons = new int[] {
                17,
                18,
                19,
                18,
                19,
                20,
                21,
                22
            };

            // DisplayAsItemClick maps the position here to the value at the same position in the
            // DisplayValueAs enum, so these entries must follow the enum's declaration order.
            string[] disps = new string[] { 
                "Strings,sOriginalValue",
                "Strings,sRowPercentTotal",
                "Strings,sColPercentTotal",
                "Strings,sRowPercentGroup",
                "Strings,sColPercentGroup",
                "Strings,sGrandTotalPercent",
                "Strings,sRowRank",
                "Strings,sColRank"
            };

            string[] selects = new string[] { 
                "Strings,sSelectRow",
                "Strings,sSelectCol",
                "Strings,sSelectAll"
            };

            ContextMenuStrip menu = base.CreateContextMenu();
            menu.ImageList = Utils.Res.GetImages("grid");
            foreach (string label in labels)
                if (label == "-")
                    menu.Items.Add(label);
                else
                    menu.Items.Add(Res.Get(label), null, new EventHandler(ContextItemClick));
            // Icons for Copy and the highlight entry are set by index into the grid image list.
            menu.Items[0].ImageIndex = 24;
            menu.Items[10].ImageIndex = 10;

            for (int i = 0; i < alignments.Length; i++)
                (menu.Items[2] as ToolStripMenuItem).DropDownItems.Add(Res.Get(alignments[i]), null,
                    new EventHandler(AlignmentItemClick)).Image = menu.ImageList.Images[icons[i]];

            for (int i = 0; i < disps.Length; i++)
                (menu.Items[3] as ToolStripMenuItem).DropDownItems.Add(Res.Get(disps[i]), null,
                    new EventHandler(DisplayAsItemClick)).Image = menu.ImageList.Images[dispIcons[i]];

            for (int i = 0; i < selects.Length; i++)
                (menu.Items[4] as ToolStripMenuItem).DropDownItems.Add(Res.Get(selects[i]), null,
                    new EventHandler(SelectItemClick));

            return menu;
        }

        /// <summary>
        /// The action is identified by the clicked item's position in the root menu. Positions of
        /// separators and submenu parents have no case.
        /// </summary>
        private void ContextItemClick(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item != null)
                switch ((item.Owner as ContextMenuStrip).Items.IndexOf(item))
                {
                    case 0: // copy
                        Grid.CopyToClipboard();
                        break;
                    case 6: // sort rows by selected measure
                        Grid.Slice.YAxisContainer.AxisSortType = AxisSortType.BySelected;
                        break;
                    case 7: // sort columns by selected measure
                        Grid.Slice.XAxisContainer.AxisSortType = AxisSortType.BySelected;
                        break;
                    case 9: // delete measure
                        Grid.Slice.MeasuresContainer.DeleteMeasure(popupCell.MeasureIndex);
                        break;
                    case 10: // highlights
                        MeasureEditorForm.Edit(GetSlice().MeasuresContainer.GetMeasureField(popupCell.MeasureIndex), 2);
                        break;
                    case 11: // properties
                        MeasureEditorForm.Edit(GetSlice().MeasuresContainer.GetMeasureField(popupCell.MeasureIndex), 0);
                        break;
                }
        }

        /// <summary>
        /// The submenu position becomes the Alignment value for the popup cell's measure.
        /// </summary>
        private void AlignmentItemClick(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (sender as ToolStripMenuItem);
            if (item != null)
            {
                int index = (item.OwnerItem as ToolStripMenuItem).DropDownItems.IndexOf(item);
                GetSlice().MeasuresContainer.GetMeasureField(popupCell.MeasureIndex).Alignment = (Alignment)index;
            }
        }

        /// <summary>
        /// Toggles one display flag. An unchecked entry ORs the value in; a checked one masks it
        /// out. The checks come from PrepareContextMenuFor.
        /// </summary>
        private void DisplayAsItemClick(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (sender as ToolStripMenuItem);
            if (item != null)
            {
                int index = (item.OwnerItem as ToolStripMenuItem).DropDownItems.IndexOf(item);
                DisplayValueAs newDisp = ((DisplayValueAs[])Enum.GetValues(typeof(DisplayValueAs)))[index];
                MeasureField field = GetSlice().MeasuresContainer.GetMeasureField(popupCell.MeasureIndex);
                if (!item.Checked)
                    field.DisplayValueAs |= newDisp;
                else
                    field.DisplayValueAs = field.DisplayValueAs & (~newDisp);
            }
        }

        /// <summary>
        /// Row and column selection use the current selection rectangle's top row and left column,
        /// not the popup cell.
        /// </summary>
        private void SelectItemClick(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (sender as ToolStripMenuItem);
            if (item != null)
            {
                int index = (item.OwnerItem as ToolStripMenuItem).DropDownItems.IndexOf(item);
                switch (index)
                {
                    case 0: // select row
                        SelectRow(Selection.Rect.Top);
                        break;
                    case 1: // select column
                        SelectCol(Selection.Rect.Left);
                        break;
                    case 2: // select all
                        SelectAll();
                        break;
                }
            }
        }

        /// <summary>
        /// Records the cell under the pointer, then clears every submenu check. Each non-separator
        /// item stays visible only if that cell belongs to a measure.
        /// </summary>
        protected virtual void PrepareContextMenuFor(ContextMenuStrip menu, Point pt)
        {
            if (Grid.Slice != null)
                popupCell = Grid.Slice.GetMeasureCell(pt.X, pt.Y);
            else
                popupCell.MeasureIndex = -1;

            foreach (ToolStripItem item in menu.Items)
                if (!(item is ToolStripSeparator))
                {
                    for (int i = 0; i < (item as ToolStripMenuItem).DropDownItems.Count; i++)
                    {
                        ToolStripItem dditem = (menu.Items[menu.Items.IndexOf(item)] as ToolStripMenuItem).DropDownItems[i];
                        if (!(dditem is ToolStripSeparator))
                            (dditem as ToolStripMenuItem).Checked = false;
                    }

                    item.Visible = (popupCell.MeasureIndex != -1);
                }

            // For a measure cell, restrictions can hide Delete and Highlights. The checks then
            // mark the current alignment and every display flag set on the measure.
            if (popupCell.MeasureIndex != -1)
            {
                menu.Items[9].Visible = (Restrictions & ZoneRestrictions.DontModifyFields) == 0;
                menu.Items[10].Visible = (Restrictions & ZoneRestrictions.DontAllowHighlightChange) == 0;
                MeasureField field = GetSlice().MeasuresContainer.GetMeasureField(popupCell.MeasureIndex);
                ((menu.Items[2] as ToolStripMenuItem).DropDownItems[Convert.ToInt32(field.Alignment)] as ToolStripMenuItem).Checked = true;
                DisplayValueAs[] disps = (DisplayValueAs[])Enum.GetValues(typeof(DisplayValueAs));
                for (int i = 0; i < disps.Length; i++)
                    ((menu.Items[3] as ToolStripMenuItem).DropDownItems[i] as ToolStripMenuItem).Checked = 
                        (disps[i] & field.DisplayValueAs) != 0;
            }
        }

        /// <summary>
        /// A point of (-1,-1) anchors the menu at the bottom-right of the selection start cell. The
        /// menu is prepared only when the one returned differs from the contextMenuStrip field.
        /// </summary>
        protected override bool HandleContextPopup(Point pt)
        {
            if ((Restrictions & ZoneRestrictions.DontShowPopupMenu) != 0)
                return false;

            ContextMenuStrip cms = ContextMenuNeeded();

            if (pt.X == -1 && pt.Y == -1)
            {
                Rectangle r = GetDataRect(Selection.Start);
                pt = new Point(r.Right, r.Bottom);
            }

            if (cms != contextMenuStrip)
                PrepareContextMenuFor(cms, GetDataPoint(pt));
            cms.Show(this, pt);

            return true;
        }

        #endregion

        #region Events
        /// <summary>
        /// An OnCellDoubleClick handler replaces the default, which shows a detail grid for the
        /// clicked cell.
        /// </summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            Point cell = GetDataPoint(e.Location);

            if (OnCellDoubleClick != null)
            {
                DataCellDoubleClickEventArgs ex = new DataCellDoubleClickEventArgs(cell.X, cell.Y);
                OnCellDoubleClick(this, ex);
            }
            else
            {
                if (detailColumns == null)
                {
                    detailColumns = new CubeDataColumns();
                }
                DetailGrid.ShowDetails(Grid.Slice, cell, detailColumns, Grid.UIStyle);
            }

            base.OnMouseDoubleClick(e);
        }

        /// <summary>
        /// Occurs when cell is double-clicked.
        /// </summary>
        public event DataCellDoubleClickEventHandler OnCellDoubleClick;

        /// <summary>
        /// Occurs when cell text is needed.
        /// You can modify the DataCellTextEventArgs.Text property to override the text.
        /// </summary>
        public event DataCellTextEventHandler OnGetCellText;

        /// <summary>
        /// Occurs when cell image index is needed.
        /// You can modify the DataCellImageIndexEventArgs.ImageIndex property to override the image index.
        /// </summary>
        public event DataCellImageIndexEventHandler OnGetCellImageIndex;

        /// <summary>
        /// Occurs when cell style is needed.
        /// You can modify the DataCellStyleEventArgs.Style fields to override the style.
        /// </summary>
        public event DataCellStyleEventHandler OnGetCellStyle;

        /// <summary>
        /// Occurs when cell is drawn.
        /// You should perform your own cell drawing algorithm when processing this event.
        /// </summary>
        public event DataCellDrawEventHandler OnDrawCell;
        #endregion // Events

        /// <summary>
        /// Measure index of the cell at the selection start, read from the slice on each access.
        /// </summary>
        public int SelectedMeasure
        {
            get
            {
                return Grid.Slice.GetMeasureCell(Selection.Start.X, Selection.Start.Y).MeasureIndex;
            }
        }
    }
}
