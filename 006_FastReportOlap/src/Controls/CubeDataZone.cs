/*
 * Shows the records of an OLAP cube as a grid by drawing a corner cell, column headers, row
 * headers and data cells from an OrderedRecordSet. The record set is a FilterOrderedRecordSet when
 * the owning CubeGrid has a FilterManager and a CubeOrderedRecordSet otherwise, and FullUpdate
 * swaps and re-initializes it whenever that changes. Clicking a column header cycles its sort
 * order, and the header drop-down opens a per-column filter popup. The corner cell opens a popup
 * that toggles column visibility, and the context menu offers copy, explicit sorting, a custom
 * range filter and clearing of the filter. Column widths live on the record set's columns, while
 * custom row heights live in a local list that UpdateRowCount keeps sized to RowCount.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FastReport.Olap.Cube;
using FastReport.Olap.Slice;
using FastReport.Olap.Utils;
using FastReport.Olap.Styling;
using FastReport.Olap.Types;
using CheckState = FastReport.Olap.Types.CheckState;

namespace FastReport.Olap.Controls
{
  public class CubeDataZone : DataZone
  {
    #region Delegates

    /// <summary>
    /// Used with BeginInvoke so that popup cleanup runs after the popup's FormClosed handling has
    /// finished.
    /// </summary>
    private delegate void AsynDelegate();

    #endregion

    #region Fields

    /// <summary>
    /// Supplies the row count, visible columns, display-to-record row mapping and cell text; its
    /// concrete type must match whether Grid.FilterManager is set, which FullUpdate enforces.
    /// </summary>
    protected OrderedRecordSet orderedRecordSet;
    /// <summary>
    /// Non-null while a popup is open; OnMouseDown opens a new popup only when this is null, and
    /// asyncPopupClosed clears it.
    /// </summary>
    private PopupWindow popupWindow;
    /// <summary>
    /// Custom height per display row, where 0 means use the base height.
    /// </summary>
    private List<int> rowHeight = new List<int>();
    /// <summary>
    /// Data point under the context menu; X is a visible column index or negative when the menu is
    /// not over a column, and the menu click handlers read it.
    /// </summary>
    private Point popupPoint;
    /// <summary>
    /// Visible column whose filter popup is open, or -1 for the field popup opened from the corner
    /// cell.
    /// </summary>
    private int dropDownIndex = -1;

    #endregion

    #region Properties

    /// <summary>
    /// Returns null when the owner is not a CubeGrid.
    /// </summary>
    public CubeGrid Grid
    {
      get { return OwnerGrid as CubeGrid; }
    }

    protected Size IndicatorSize
    {
      get
      {
        // The row header column is as wide as one "grid" image plus 2 pixels, e.g. 16x16 images
        // give 18x18.
        Size size = Res.GetImages("grid").ImageSize;
        size.Width += 2;
        size.Height += 2;
        return size;
      }
    }

    protected override Point FirstCellOffset
    {
      get
      {
        // Calls base.GetRowHeight rather than the override, so a custom height stored for row 0
        // does not change the header height.
        return new Point(IndicatorSize.Width, base.GetRowHeight(0));
      }
    }

    public override int RowCount
    {
      get
      {
        return orderedRecordSet.RecordCount;
      }
    }

    /// <summary>
    /// Only visible columns are counted, so every column index in this class is a visible-column
    /// index.
    /// </summary>
    public override int ColCount
    {
      get
      {
        return orderedRecordSet.Columns.VisibleCount;
      }
    }

    // Gets or sets the columns collection.
    public CubeDataColumns Columns
    {
      get
      {
        return orderedRecordSet.Columns;
      }

      set
      {
        // Copies into the record set's existing collection rather than replacing it, then rebuilds
        // through FullUpdate.
        Columns.CopyFrom(value);
        FullUpdate();
      }
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Clears popupWindow so another popup can open, then repaints the corner cell after the field
    /// popup or the header at LastPointInfo.Col after a filter popup, so the drop-down button loses
    /// its pressed look.
    /// </summary>
    private void asyncPopupClosed()
    {
      popupWindow = null;
      if (dropDownIndex == -1)
        Invalidate(new Rectangle(0, 0, FirstCellOffset.X, FirstCellOffset.Y));
      else
        Invalidate(GetColHeaderRect(LastPointInfo.Col, 1));
      dropDownIndex = -1;
    }

    private void popupClosed(object sender, FormClosedEventArgs e)
    {
      BeginInvoke(new AsynDelegate(asyncPopupClosed));
    }

    /// <summary>
    /// Unless the popup was cancelled, walks the provider's nodes and makes each field visible
    /// exactly when its node is checked. The handlers are detached in both cases.
    /// </summary>
    private void PopupAfterCloseUp(object sender, AfterCloseUpEventArgs e)
    {
      CubeFieldsDataProvider provider = (CubeFieldsDataProvider)sender;
      if (!e.Cancel)
      {
        ProviderTraverseHandler worker = delegate(object Node)
          {
            orderedRecordSet.Columns.GetFieldItem((CubeField)((Node)Node).Data).Visible =
              provider.GetNodeState(Node) == CheckState.Checked;
            return false;
          };
        provider.Traverse(provider.GetFirstNode(), worker);
        // Visibility changes alter ColCount, so the scroll ranges must be recomputed.
        UpdateScrolls(true, true);
        Invalidate();
      }
      // A new delegate over the same target and method compares equal, so this removes the handler
      // added in DropDown.
      provider.NodeKindNeeded -= new NodeKindEventHandler(PopupNodeKindNeeded);
      provider.AfterCloseUp -= new AfterCloseUpEventHandler(PopupAfterCloseUp);
    }

    private void PopupNodeKindNeeded(object sender, NodeKindEventArgs e)
    {
      e.NodeKind = NodeKind.Check;
    }

    /// <summary>
    /// Applies a direction chosen from the context menu. Without Add, this column becomes the only
    /// sort key at index 0 and all other visible columns are cleared. With Add, an existing key
    /// keeps its index and a new one goes after the highest visible index, e.g. keys 0 and 1 in use
    /// give 2.
    /// </summary>
    private void ColumnSort(int Col, SortDirection Direction, bool Add)
    {
      CubeDataColumn Column = orderedRecordSet.Columns.GetVisibleCubeDataColumnAtIndex(Col);
      if (!Add)
      {
        for (int i = 0; i < orderedRecordSet.Columns.VisibleCount; i++)
          if (i != Col)
            orderedRecordSet.Columns.GetVisibleCubeDataColumnAtIndex(i).SortIndex = -1;
        Column.SortIndex = 0;
        Column.SortDirection = Direction;
      }
      else
      {
        if (Column.SortIndex == -1)
        {
          int idx = -1;
          for (int i = 0; i < orderedRecordSet.Columns.VisibleCount; i++)
            idx = Math.Max(idx, orderedRecordSet.Columns.GetVisibleCubeDataColumnAtIndex(i).SortIndex);
          Column.SortIndex = idx + 1;
        }
        Column.SortDirection = Direction;
      }
      
      // Reorders the records by the new sort keys before the repaint.
      orderedRecordSet.Update();
      this.Invalidate();
    }

    /// <summary>
    /// Header-click sort that cycles none, then ascending, then descending, then none. Without Add,
    /// the other columns are cleared first so this column is the only key. With Add (Ctrl held),
    /// the column joins the existing keys.
    /// </summary>
    private void ColumnSort(int Col, bool Add)
    {
      CubeDataColumn Column = orderedRecordSet.Columns.GetVisibleCubeDataColumnAtIndex(Col);
      if (!Add) // Reset other columns' sorting
      {
        for (int i = 0; i < orderedRecordSet.Columns.VisibleCount; i++)
          if (i != Col)
            orderedRecordSet.Columns.GetVisibleCubeDataColumnAtIndex(i).SortIndex = -1;

        if (Column.SortIndex == -1) // none
        {
          Column.SortIndex = 0;
          Column.SortDirection = SortDirection.Ascending;
        }
        else if (Column.SortDirection == SortDirection.Ascending) // ascending
        {
          Column.SortIndex = 0;
          Column.SortDirection = SortDirection.Descending;
        }
        else // descending
          Column.SortIndex = -1; // reset
      }
      else
      {
        if (Column.SortIndex == -1)
        {
          int idx = -1;
          for (int i = 0; i < orderedRecordSet.Columns.VisibleCount; i++)
            idx = Math.Max(idx, orderedRecordSet.Columns.GetVisibleCubeDataColumnAtIndex(i).SortIndex);
          Column.SortIndex = idx + 1;
          Column.SortDirection = SortDirection.Ascending;
        }
        else
        {
          if (Column.SortDirection == SortDirection.Ascending)
            Column.SortDirection = SortDirection.Descending;
          else
          {
            // remove sorting
            int idx = Column.SortIndex;
            Column.SortIndex = -1;
            // Shifts every later key down by one so indexes stay contiguous, e.g. keys A=0, B=1,
            // C=2 with B removed become A=0, C=1.
            for (int i = 0; i < orderedRecordSet.Columns.VisibleCount; i++)
              if (orderedRecordSet.Columns.GetVisibleCubeDataColumnAtIndex(i).SortIndex > idx)
                orderedRecordSet.Columns.GetVisibleCubeDataColumnAtIndex(i).SortIndex--;
          }
        }
      }

      orderedRecordSet.Update();
      this.Invalidate();
    }

    private void ContextItemClick(object sender, EventArgs e)
    {
      ToolStripMenuItem item = sender as ToolStripMenuItem;
      if (item != null)
      {
        // Dispatches on the item's position, which must follow the order of the items array in
        // CreateContextMenu. Index 2 is the sort submenu, handled by SortItemClick, and indexes 1
        // and 3 are separators.
        int index = (item.Owner as ContextMenuStrip).Items.IndexOf(item);
        switch (index)
        {
          case 0: // Copy
            Grid.CopyToClipboard();
            break;

          // skip separator
          case 4: // Custom filter
            CreateCustomFilter(GetFilter(popupPoint.X));
            break;

          case 5: // Select all
            // The item at index 5 is labelled from "Strings,sClearFilter" and marks every value of
            // the column's filter as allowed.
            GetFilter(popupPoint.X).SetAllAllowed();
            break;
        }
      }
    }

    private void SortItemClick(object sender, EventArgs e)
    {
      ToolStripMenuItem item = sender as ToolStripMenuItem;
      if (item != null)
      {
        // Position within the sort submenu: 0 is ascending and 1 is descending. Holding Ctrl adds
        // the column as a further sort key instead of replacing the sort.
        int index = (item.OwnerItem as ToolStripMenuItem).DropDownItems.IndexOf(item);
        switch (index)
        {
          case 0: // Ascending
            ColumnSort(popupPoint.X, SortDirection.Ascending, (Control.ModifierKeys & Keys.Control) != 0);
            break;
          case 1: // Descending
            ColumnSort(popupPoint.X, SortDirection.Descending, (Control.ModifierKeys & Keys.Control) != 0);
            break;
        }
      }
    }

    private void CreateCustomFilter(UniqueValuesFieldFilter Filter)
    {
      // The compare mode follows the field type: text for strings, date for dates and value for
      // anything else.
      Ranges ranges = new Ranges();
      if (Filter.CubeField.DataType == DataType.String)
        ranges.DefaultCompareObject = RangeCompareObject.Text;
      else if (Filter.CubeField.DataType == DataType.Date)
        ranges.DefaultCompareObject = RangeCompareObject.Date;
      else
        ranges.DefaultCompareObject = RangeCompareObject.Value;
      // Adds one range so the editor opens with a row to fill in; the filter changes only when the
      // editor returns true.
      ranges.Add();
      if (Forms.RangeEditorForm.Edit(ranges))
        Filter.SetRangeFilter(ranges);
    }

    #endregion

    #region Protected Methods

    protected override ContextMenuStrip CreateContextMenu()
    {
      string[] items = new string[] { "Strings,sCopy", "-", "Strings,sSort", "-", "Strings,sCustomFilter", "Strings,sClearFilter" };
      string[] sortItems = new string[] { "Strings,sAscending", "Strings,sDescending" };
      // Aligned with items: only Copy gets an image (index 24 in the "grid" list), and -1 means no
      // image.
      int[] imgIndexes = new int[] { 24, -1, -1, -1, -1, -1 };
      ContextMenuStrip sMenu = base.CreateContextMenu();
      sMenu.ImageList = Res.GetImages("grid");

      ToolStripItem item; 
      for (int i = 0; i < items.Length; i++)
      {
        if (items[i] == "-") // separator
          item = sMenu.Items.Add("-");
        else
          item = sMenu.Items.Add(Res.Get(items[i]), null, ContextItemClick);
        item.ImageIndex = imgIndexes[i];
      }

      // The sort submenu hangs under the item at position 2, matching the "Strings,sSort" entry.
      for (int i = 0; i < sortItems.Length; i++)
        item = (sMenu.Items[2] as ToolStripMenuItem).DropDownItems.Add(Res.Get(sortItems[i]), null, SortItemClick);

      return sMenu;
    }
    
    /// <summary>
    /// Draws a header as pressed while the pointer is over this column's header or drop-down with
    /// the left button held, and as hovered when no button is held. It is marked selected when the
    /// column lies inside the selection's column span. A sort arrow appears only when the column
    /// has a sort index, and the drop-down button only when the options request it and the drawer
    /// returns a non-empty rectangle.
    /// </summary>
    protected void DrawHeaderCell(Graphics g, Rectangle r, Drawer drawer, int Col)
    {
      CubeDataColumn Column = orderedRecordSet.Columns.GetVisibleCubeDataColumnAtIndex(Col);

      ItemOptions options = GetHeaderOptions(Col);
      bool isSelected = (Col >= Selection.Rect.Left) && (Col <= Selection.Rect.Right);
      DrawerState State;
      if (LastPointInfo.Type == PointType.ColHeader || 
          LastPointInfo.Type == PointType.ColHeaderDropDown)
        if (LastPointInfo.Col == Col)
          if ((Control.MouseButtons & MouseButtons.Left) != 0)
            State = DrawerState.Pressed;
          else
            State = DrawerState.MouseOver;
        else
          State = DrawerState.Default;
      else
        State = DrawerState.Default;

      SortDirection sortDirection;
      if (Column.SortIndex != -1)
      {
        if (Column.SortDirection == SortDirection.Ascending)
          sortDirection = SortDirection.Ascending;
        else
          sortDirection = SortDirection.Descending;
      }
      else
        sortDirection = SortDirection.None;

      drawer.DrawColHeaderCell(g, this.Font, r, Column.Field.Caption, State, isSelected, options, sortDirection);
      if ((options & ItemOptions.DropDown) != 0)
      {
        Rectangle dropRect = drawer.GetItemButtonDropRect(r, options);
        if (!dropRect.IsEmpty)
          drawer.DrawDropDownButton(g, dropRect, options, sortDirection, State);
      }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      // With neither a cube nor a filter manager there is no record set source, so only the base
      // painting is done.
      if (!ValidData)
        return;

      Rectangle r = ClientRectangle;
      Rectangle r2 = r;
      Drawer drawer = Grid.drawer;

      e.Graphics.SetClip(r);

      // draw left-top rectangle
      r2.Height = FirstCellOffset.Y;
      r2.Width = FirstCellOffset.X;
      DrawerState state;
      if (LastPointInfo.Type == PointType.Corner)
        if ((Control.MouseButtons & MouseButtons.Left) != 0)
          state = DrawerState.Pressed;
        else
          state = DrawerState.MouseOver;
      else
        state = DrawerState.Default;

      drawer.DrawColHeaderCell(e.Graphics, this.Font, r2, "", state, false, ItemOptions.None, SortDirection.None);

      // draw indicator image
      CellState cs;
      bool isSelected;
      Image image = Res.GetImage("grid", 12);
      // Centres the indicator in the corner, e.g. an 18x20 corner and a 16x16 image give an offset
      // of (1, 2).
      Point imagePt = new Point(r2.Left + (r2.Width - image.Width) / 2, r2.Top + (r2.Height - image.Height) / 2);
      e.Graphics.DrawImage(image, imagePt);

      // draw columns header
      r2.X += r2.Width;
      for (int c = FirstVisibleCol; c <= LastVisibleCol; c++)
      {
        r2.Width = GetColWidth(c);
        DrawHeaderCell(e.Graphics, r2, drawer, c);
        r2.X += r2.Width;
      }

      // draw data cells
      r2.Y += r2.Height;
      for (int i = FirstVisibleRow; i <= LastVisibleRow; i++)
      {
        // Each row restarts at the left edge below the previous row, with a height that may be a
        // custom one from rowHeight.
        r2 = new Rectangle(r.Left, r2.Top, FirstCellOffset.X, GetRowHeight(i));
        isSelected = (i >= Selection.Rect.Top) && (i <= Selection.Rect.Bottom);

        // draw row header
        if ((LastPointInfo.Type == PointType.RowHeader) && (LastPointInfo.Row == i))
          if ((Control.MouseButtons & MouseButtons.Left) != 0)
            state = DrawerState.Pressed;
          else
            state = DrawerState.MouseOver;
        else
          state = DrawerState.Default;
        drawer.DrawRowHeaderCell(e.Graphics, this.Font, r2, "", state, isSelected);

        // draw indicator
        if (Selection.Start.Y == i)
          drawer.DrawRowIndicator(e.Graphics, r2);

        // Maps the display row to a record row through the record set's order, so sorting changes
        // which record appears here.
        int row = GetRowIndex(i);
        r2.X += r2.Width;
        for (int j = FirstVisibleCol; j <= LastVisibleCol; j++)
        {
          r2.Width = GetColWidth(j);
          cs = CellState.None;

          // indentify cell state
          if (IsCellFocused(j, i)) cs |= CellState.Focused;
          if (IsCellSelected(j, i)) cs |= CellState.Selected;

          Alignment align;
          // String fields are left-aligned and all other data types right-aligned.
          if (Columns.GetVisibleCubeDataColumnAtIndex(j).Field.DataType == DataType.String)
            align = Alignment.Left;
          else
            align = Alignment.Right;

          drawer.DrawDataCell(e.Graphics, this.Font, r2, GetText(j, row), cs, DrawerState.Default, align);

          r2.X += r2.Width;
        }

        r2.Y += r2.Height;
      }

      DrawSizingLine(e.Graphics);
      e.Graphics.ResetClip();
    }

    /// <summary>
    /// Determines whether this grid supports filtering.
    /// </summary>
    protected bool HasFilteringSupport
    {
      get
      {
        return Grid.FilterManager != null;
      }
    }

    /// <summary>
    /// Gets the <see cref="OrderedRecordSet"/> associating with Cube/FilterManager.
    /// </summary>
    protected virtual OrderedRecordSet CreateOrderedRecordSet()
    {
      // The record set type has to match FullUpdate's check on Grid.FilterManager.
      if (HasFilteringSupport)
        return new FilterOrderedRecordSet();
      else
        return new CubeOrderedRecordSet();
    }

    protected virtual bool ValidData
    {
      get
      {
        // Data is shown when either source is present; FullUpdate attaches whichever one matches
        // the record set type.
        return Grid.Cube != null || Grid.FilterManager != null;
      }
    }

    /// <summary>
    /// Update rows collection.
    /// </summary>
    protected void UpdateRowCount()
    {
      // Trims or pads rowHeight to the new row count and keeps the custom heights of surviving
      // rows, e.g. 5 entries and 3 rows drop the last 2, while new rows get 0 (default height).
      int newRowCount = RowCount;
      if (newRowCount == 0) rowHeight.Clear();
      while (newRowCount < rowHeight.Count) rowHeight.RemoveAt(rowHeight.Count - 1);
      while (rowHeight.Count < newRowCount) rowHeight.Add(0);
    }

    /// <summary>
    /// Data recalculation and update.
    /// </summary>
    internal virtual void FullUpdate()
    {
      // Rebuilds the view after the cube, filter manager or columns change. It replaces the record
      // set when its type no longer matches filter support, attaches the current source or null,
      // then re-initializes, resizes the row list, updates the scroll bars and repaints.
      bool hasFilterManager = Grid.FilterManager != null;
      if (hasFilterManager && !(orderedRecordSet is FilterOrderedRecordSet)
        || !hasFilterManager && orderedRecordSet is FilterOrderedRecordSet)
      {
        // The casts below rely on this swap having made the type match hasFilterManager.
        orderedRecordSet = CreateOrderedRecordSet();
      }
      if (ValidData)
      {
        if (hasFilterManager)
          (orderedRecordSet as FilterOrderedRecordSet).FilterManager = Grid.FilterManager;
        else
          (orderedRecordSet as CubeOrderedRecordSet).Cube = Grid.Cube;
      }
      else
      {
        if (hasFilterManager)
          (orderedRecordSet as FilterOrderedRecordSet).FilterManager = null;
        else
          (orderedRecordSet as CubeOrderedRecordSet).Cube = null;
      }
      orderedRecordSet.Initialize();
      UpdateRowCount();
      UpdateScrolls(true, true);
      Invalidate();
    }

    /// <summary>
    /// Dropdown the Popup window.
    /// </summary>
    /// <param name="Col">-1 for Fields popups</param>
    protected void DropDown(int Col)
    {
      if ((Restrictions & GridRestrictions.NoDropDownGridOptions) != 0)
        return;

      // Read by asyncPopupClosed to decide which area to repaint.
      dropDownIndex = Col;
      if (Col == -1)
      {
        // Field popup: every field node starts checked when its column is visible, NodeKindNeeded
        // makes the nodes check boxes, and PopupAfterCloseUp writes the checks back. It opens just
        // below the corner cell.
        popupWindow = new CubeFieldsPopup(FindForm());
        popupWindow.UIStyle = Grid.UIStyle;
        popupWindow.Options = PopupOptions.None | PopupOptions.AnimateFade | PopupOptions.AnimateSlide;
        popupWindow.FormClosed += new FormClosedEventHandler(popupClosed);
        (popupWindow as CubeFieldsPopup).Cube = Grid.Cube;
        (popupWindow as CubeFieldsPopup).DataProvider.NodeKindNeeded += new NodeKindEventHandler(PopupNodeKindNeeded);
        (popupWindow as CubeFieldsPopup).DataProvider.AfterCloseUp += new AfterCloseUpEventHandler(PopupAfterCloseUp);
        CubeFieldsDataProvider provider = (popupWindow as CubeFieldsPopup).DataProvider;
        ProviderTraverseHandler handler = delegate(object Node)
          {
            provider.SetNodeState(Node, orderedRecordSet.Columns.GetFieldItem((Node as Node).Data as CubeField).Visible ? CheckState.Checked : CheckState.Unchecked);
            return false;
          };
        (popupWindow as CubeFieldsPopup).DataProvider.Traverse((popupWindow as CubeFieldsPopup).DataProvider.GetFirstNode(), handler);
        if (OwnerGrid.AutoExpandPopups)
          ((CubeFieldsPopup)popupWindow).ExpandAll();
        ((CubeFieldsPopup)popupWindow).PopupAt(this, new Point(0, FirstCellOffset.Y));
      }
      else
      {
        // Filter popup for this column's unique-values filter, opened under the column header.
        popupWindow = new CubeFilterPopup(FindForm());
        popupWindow.UIStyle = Grid.UIStyle;
        popupWindow.Options = PopupOptions.None | PopupOptions.AnimateFade | PopupOptions.AnimateSlide;
        popupWindow.FormClosed += new FormClosedEventHandler(popupClosed);
        (popupWindow as CubeFilterPopup).Filter = GetFilter(Col);
        if (OwnerGrid.AutoExpandPopups)
          ((CubeFilterPopup)popupWindow).ExpandAll();
        Rectangle rect = GetColHeaderRect(Col, 1);
        popupWindow.PopupAt(this, new Point(rect.Left, rect.Bottom));
      }
    }

    /// <summary>
    /// Gets a <see cref="UniqueValuesFieldFilter"/> associated with given column.
    /// </summary>
    /// <param name="Col">Column index.</param>
    /// <returns></returns>
    protected virtual UniqueValuesFieldFilter GetFilter(int Col)
    {
      // Maps the visible column to its field index and looks up that field's filter, so it needs
      // Grid.FilterManager to be non-null.
      return Grid.FilterManager.UniqueValuesFilter.GetUniqueValuesFieldFilter(
        Columns.GetVisibleCubeDataColumnAtIndex(Col).Field.Index);
    }

    protected override ItemOptions GetHeaderOptions(int Col)
    {
      // Drop-down buttons need filtering support and no NoDropDownGridOptions restriction, and the
      // Filtered mark appears once the column's filter denies at least one value.
      ItemOptions res = ItemOptions.None;
      if (HasFilteringSupport)
      {
        if ((Restrictions & GridRestrictions.NoDropDownGridOptions) == 0)
          res |= ItemOptions.DropDown;
        if (GetFilter(Col).GetDeniedValuesCount() > 0)
          res |= ItemOptions.Filtered;
      }
      return res;
    }

    /// <summary>
    /// Stores the data point for the click handlers and shows only the items that apply. Copy and
    /// its separator need a selection, and sort needs a column under the point. The filter items
    /// and their separator need both a column and filtering support. The sort check marks reflect
    /// the column's current direction.
    /// </summary>
    protected virtual void PrepareContextMenuFor(ContextMenuStrip menu, Point pt)
    {
      popupPoint = pt;

      ToolStripItem item;
      item = menu.Items[0]; // copy
      item.Visible = this.Selection.Rect.Left != -1;
      item = menu.Items[1]; // separator
      item.Visible = this.Selection.Rect.Left != -1;
      item = menu.Items[2]; // sort
      item.Visible = popupPoint.X >= 0;
      (menu.Items[4] as ToolStripItem).Visible = this.HasFilteringSupport && popupPoint.X >= 0; // custom filter
      (menu.Items[5] as ToolStripItem).Visible = this.HasFilteringSupport && popupPoint.X >= 0; // clear filter
      (menu.Items[3] as ToolStripItem).Visible = this.HasFilteringSupport && popupPoint.X >= 0; // separator

      if (popupPoint.X >= 0)
      {
        CubeDataColumn Column = Columns.GetVisibleCubeDataColumnAtIndex(popupPoint.X);
        ToolStripDropDownItem sortItems = (menu.Items[2] as ToolStripDropDownItem);
        (sortItems.DropDownItems[0] as ToolStripMenuItem).Checked =
          Column.SortIndex != -1 && Column.SortDirection == SortDirection.Ascending;
        (sortItems.DropDownItems[1] as ToolStripMenuItem).Checked =
          Column.SortIndex != -1 && Column.SortDirection == SortDirection.Descending;
      }
    }

    protected override bool HandleContextPopup(Point pt)
    {
      ContextMenuStrip cms = ContextMenuNeeded();

      // For a keyboard-invoked menu, the menu opens at the bottom-right corner of the selection's
      // start cell.
      if (pt.X == -1 && pt.Y == -1) // invoked via Apps key
      {
        Rectangle r = GetDataRect(Selection.Start);
        pt = new Point(r.Right, r.Bottom);
      }

      // A menu equal to the contextMenuStrip field is shown without being prepared.
      if (cms != contextMenuStrip)
        PrepareContextMenuFor(cms, GetDataPoint(pt)); // Modifying the context menu for clicked item

      cms.Show(this, pt);
      return true;
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
      // Recorded before dispatch, so painting and asyncPopupClosed work from this click's point.
      LastPointInfo = GetPointInfo(e.Location);

      if (e.Button == MouseButtons.Left)
      {
        switch (LastPointInfo.Type)
        {
          case PointType.ColHeader:
            ColumnSort(LastPointInfo.Col, (Control.ModifierKeys & Keys.Control) != 0);
            break;

          case PointType.ColHeaderDropDown:
            // A second popup is not opened while one is still open.
            if (popupWindow == null)
              DropDown(LastPointInfo.Col);
            break;

          case PointType.Corner:
            if (popupWindow == null)
              DropDown(-1);
            break;

          default:
            base.OnMouseDown(e);
            break;
        }
      }
      else
        base.OnMouseDown(e);
    }

    #endregion

    #region Constructors

    public CubeDataZone(CustomGrid Grid) : base(Grid)
    {
      // The record set type is chosen from filter support at construction time, and FullUpdate
      // replaces it if that changes later.
      orderedRecordSet = CreateOrderedRecordSet();
    }

    #endregion

    #region Public Methods

    public override int GetRowHeight(int Index)
    {
      // Out-of-range indexes and stored zeros fall back to the base height.
      if (rowHeight.Count <= Index || Index < 0)
        return base.GetRowHeight(Index);
      int res = rowHeight[Index];
      if (res == 0)
        return base.GetRowHeight(Index);
      else
        return res;
    }

    public override void SetRowHeight(int Index, int Height)
    {
      // Index must lie within rowHeight, as sized by UpdateRowCount; otherwise the List indexer
      // throws ArgumentOutOfRangeException.
      rowHeight[Index] = Height;
      base.SetRowHeight(Index, Height);
    }

    public override int GetColWidth(int Index)
    {
      if (orderedRecordSet.Columns.VisibleCount <= Index || Index < 0)
        return base.GetColWidth(Index);
      // The width is stored on the column itself, so it follows the column rather than its
      // position; 0 means use the default width.
      int res = (orderedRecordSet.Columns.GetVisibleCubeDataColumnAtIndex(Index)).Width;
      if (res == 0)
        return base.GetColWidth(Index);
      else
        return res;
    }

    public override void SetColWidth(int Index, int Width)
    {
      orderedRecordSet.Columns.GetVisibleCubeDataColumnAtIndex(Index).Width = Width;
      base.SetColWidth(Index, Width);
    }

    protected override int GetRowIndex(int Row)
    {
      // Converts a display row into the record row in the record set's current sort order.
      return orderedRecordSet.GetRowIndex(Row);
    }

    protected override string GetText(int Col, int RowIndex)
    {
      return orderedRecordSet.GetText(Col, RowIndex);
    }

    #endregion
  }
}
