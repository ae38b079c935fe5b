/*
 * Lays out a row or column of item buttons, paints them with optional left/right scrollers, and
 * turns mouse input into hover, scroll, drop-down, column-resize and drag actions. Subclasses
 * supply the items through the virtual members (count, widths, text, options, popup), and the
 * layout code walks them from firstVisibleItem using the same spacing arithmetic in painting and
 * in hit testing. UpdateLayout decides which scrollers are needed. lastPointInfo records the part
 * under the mouse, and both painting and cursor choice read it. Sizing is handed to
 * ZoneOwner.sizing, which calls back StartSizing, MoveSizing and StopSizing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FastReport.Olap.Styling;
using FastReport.Olap.Types;

namespace FastReport.Olap.Controls
{
    [ToolboxItem(false)]
    public class ItemsZone : CustomZone
    {
        /// <summary>
        /// Index of the first item drawn; all layout and hit-test loops start here, so items before
        /// it are scrolled out of view.
        /// </summary>
        private int firstVisibleItem;
        /// <summary>
        /// Gap in pixels around and between items, used identically by painting and hit testing so
        /// both agree on item bounds.
        /// </summary>
        private int spacing = 2;

        protected PopupWindow popupWindow;
        private ImageList images;

        /// <summary>
        /// When set, a left click on an item body opens its popup, and item dragging is not
        /// started.
        /// </summary>
        protected bool dropDownFromItem;
        /// <summary>
        /// Index of the item whose popup is open, or -1 when none is; it is cleared after the popup
        /// closes.
        /// </summary>
        private int dropDownIndex = -1;
        /// <summary>
        /// Flags for the scrollers to show, recomputed by UpdateLayout; when None, the items get
        /// the full client width.
        /// </summary>
        private Scrollers requiredScrollers;
        private Direction itemDirection;
        /// <summary>
        /// Pixel tolerance around an item's right or bottom edge within which the pointer counts as
        /// being on the resize split rather than on the item.
        /// </summary>
        private static readonly int splitThreshold = 1;

        protected enum PointType
        {
            None,
            LeftScroll,
            RightScoll,
            HorzSplit,
            VertSplit,
            Item,
            DropDownButton
        }

        /// <summary>
        /// Identifies the part of the zone under a point. Equality compares Type and Index, so
        /// LastPointInfo only repaints when the hovered part really changes.
        /// </summary>
        protected struct PointInfo
        {
            public PointType Type;
            public int Index;
            public PointInfo(int Index)
            {
                // A new PointInfo has no part type, so callers set Type after deciding what was
                // hit.
                Type = PointType.None;
                this.Index = Index;
            }

            public override int GetHashCode()
            {
                return 23 + Type.GetHashCode() + Index.GetHashCode() * 23;
            }

            public override bool Equals(object obj)
            {
                if (!(obj is PointInfo))
                    return false;
                PointInfo info = (PointInfo)obj;
                return info.Type == Type && info.Index == Index;
            }
        }

        /// <summary>
        /// Part under the mouse; Index -1 with type None means nothing is hovered.
        /// </summary>
        private PointInfo lastPointInfo = new PointInfo(-1);
        private static readonly int sizingThreshold = 1;
        /// <summary>
        /// Where a possible drag began; X of -1 means no drag is pending.
        /// </summary>
        private Point downPos = new Point(-1, -1);
        private int dragIndex = -1;
        private Rectangle dragIndicator = Rectangle.Empty;

        #region Properties

        protected Direction ItemDirection
        {
            get
            {
                return itemDirection;
            }
            set
            {
                if (itemDirection != value)
                {
                    itemDirection = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Reserves one scroller width at each side whenever any scroller is shown, even if only
        /// one of the two is enabled, so items keep the same position while scrolling.
        /// </summary>
        protected Rectangle GetItemsRectangle()
        {
            Rectangle rect = ClientRectangle;
            if (requiredScrollers == Scrollers.None)
                return rect;
            Size size = ZoneOwner.drawer.GetScrollerSize();
            rect.X += size.Width;
            rect.Width -= size.Width * 2;
            return rect;
        }

        /// <summary>
        /// Walks the visible items, shrinking each by the spacing, and returns the one containing
        /// the point, or -1. Example: spacing 2, rectangle X 0, widths 50 and 60 give item 0 at X 2
        /// to 49 and item 1 from X 52; a point at X 51 lies in the gap and gives -1.
        /// </summary>
        protected int GetIndexAt(Point pt)
        {
            Rectangle rect = GetItemsRectangle();
            Rectangle itemRect = rect;
            itemRect.Inflate(-spacing, -spacing);
            for (int i = firstVisibleItem; i < ItemCount; i++)
            {
                itemRect.Width = GetItemWidth(i) - (itemDirection == Direction.Horizontal ? spacing : 0);
                itemRect.Height = GetItemHeight(i) - (itemDirection == Direction.Vertical ? spacing : 0);
                itemRect.Intersect(rect);
                if (itemRect.Contains(pt))
                    return i;
                itemRect.X += (itemDirection == Direction.Horizontal ? itemRect.Width + spacing : 0);
                itemRect.Y += (itemDirection == Direction.Vertical ? itemRect.Height + spacing : 0);
            }
            return -1;
        }

        /// <summary>
        /// Repeats the same walk as GetIndexAt but stops at Index, and clips the result to the
        /// items area so a partly visible item gets only its visible part.
        /// </summary>
        protected Rectangle GetItemRect(int Index)
        {
            Rectangle rect = GetItemsRectangle();
            Rectangle itemRect = rect;
            itemRect.Inflate(-spacing, -spacing);
            for (int i = firstVisibleItem; i <= Index; i++)
            {
                itemRect.Width = GetItemWidth(i) - (itemDirection == Direction.Horizontal ? spacing : 0);
                itemRect.Height = GetItemHeight(i) - (itemDirection == Direction.Vertical ? spacing : 0);
                if (i == Index)
                    break;
                itemRect.X += (itemDirection == Direction.Horizontal ? itemRect.Width + spacing : 0);
                itemRect.Y += (itemDirection == Direction.Vertical ? itemRect.Height + spacing : 0);
            }
            itemRect.Intersect(rect);
            return itemRect;
        }

        protected void InvalidateItem(int Index)
        {
            // Items scrolled out before firstVisibleItem, and -1, have no on-screen area, so
            // nothing is invalidated for them.
            if (Index < firstVisibleItem || Index >= ItemCount)
                return;

            Invalidate(GetItemRect(Index));
        }

        protected void InvalidateScroll(Scrollers scroll)
        {
            if (scroll == Scrollers.None)
                return;

            Size size = ZoneOwner.drawer.GetScrollerSize();
            Rectangle rect = ClientRectangle;

            if (scroll == Scrollers.Left)
            {
                Invalidate(new Rectangle(rect.X, rect.Y, size.Width, rect.Height));
            }

            if (scroll == Scrollers.Right)
            {
                Invalidate(new Rectangle(rect.Right - size.Width, rect.Y, size.Width, rect.Height));
            }
        }

        //Inavalidate by point
        protected void InvalidatePointInfo()
        {

            switch (lastPointInfo.Type)
            {
                case PointType.LeftScroll:
                    InvalidateScroll(Scrollers.Left);
                    break;
                case PointType.RightScoll:
                    InvalidateScroll(Scrollers.Right);
                    break;
                default:
                    InvalidateItem(lastPointInfo.Index);
                    break;
            }

        }
        #endregion

        #region To drop:
        /// <summary>
        /// The members below are defaults that subclasses override to supply item data; with them
        /// unchanged the zone holds no items.
        /// </summary>
        public virtual object GetItem(int Index)
        { return null; }

        protected virtual int ItemCount
        { get { return 0; } }

        protected virtual int GetItemWidth(int Index)
        { return 0; }

        protected virtual int GetItemHeight(int Index)
        { return Height; }

        protected virtual void SetItemWidth(int Index, int NewWidth)
        {
        }

        protected virtual string GetItemText(object item)
        { return "?"; }

        protected virtual SortDirection GetItemSortDirection(object item)
        { return SortDirection.None; }

        public event ImageIndexEventHandler OnGetImageIndex;

        /// <summary>
        /// Raises OnGetImageIndex so users can pick an icon per item, and returns whatever index
        /// the handler left in the arguments.
        /// </summary>
        protected virtual int GetItemImageIndex(int Index)
        {
            ImageIndexEventArgs e = new ImageIndexEventArgs(Index);
            OnGetImageIndex?.Invoke(this, e);
            return e.ImageIndex;
        }

        protected virtual PopupWindow CreatePopupWindow(object item)
        { return null; }

        protected virtual ItemOptions GetItemOptions(object item)
        { return ItemOptions.None; }


        protected virtual string GetEmptyText()
        { return ""; }

        protected enum DragPosition
        {
            Before, After
        }

        //Index = Index where drag would be drop on, or -1 if DropIndicator is out the control
        protected DragPosition GetDragIndexAt(Point pt, out int index)
        {
            int Current = GetItemsRectangle().X + spacing;
            for (int i = firstVisibleItem; i < ItemCount; i++)
            {
                int Width = GetItemWidth(i);
                index = i;
                if (pt.X - Current - Width / 2 <= 0)
                    return DragPosition.Before;
                if (pt.X - Current - Width <= 0)
                    return DragPosition.After;

                Current += Width + spacing;
            }
            index = ItemCount - 1;
            return DragPosition.After;
        }
        #endregion

        public ItemsZone(CustomZoneOwner zoneOwner) : base(zoneOwner)
        {
            // Opaque suppresses background erasing because OnPaint fills the whole client area
            // itself; ResizeRedraw repaints on every resize because layout depends on width.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.Opaque, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
        }

        /// <summary>
        /// Only the horizontal direction recomputes scrollers. Right is needed when the summed
        /// widths from firstVisibleItem exceed the client width before the last item; Left is
        /// needed whenever items are scrolled off. Example: width 100 and four items of 40 pass 100
        /// at index 2, which is before the last index 3, so Right is set.
        /// </summary>
        protected virtual void UpdateLayout()
        {
            if (itemDirection == Direction.Horizontal)
            {
                int width = ClientSize.Width;
                int w = 0;
                requiredScrollers = Scrollers.None;

                int count = ItemCount;
                for (int i = firstVisibleItem; i < count; i++)
                {
                    w += GetItemWidth(i);
                    if (w > width && i < count - 1)
                    {
                        requiredScrollers |= Scrollers.Right;
                        break;
                    }
                }
                if (firstVisibleItem > 0)
                    requiredScrollers |= Scrollers.Left;
            }
            Invalidate();
        }

        /// <summary>
        /// Moves the view by one item; the FirstVisibleItem setter then recomputes the scrollers
        /// and repaints.
        /// </summary>
        protected void Scroll(Scrollers scroller)
        {
            if (scroller == Scrollers.Left)
                FirstVisibleItem--;
            else
                FirstVisibleItem++;
        }

        protected void PaintScroller(Graphics g, Rectangle r, Scrollers scroller, bool IsEnabled)
        {
            DrawerState state;
            if (!IsEnabled)
                state = DrawerState.Disabled;
            else
            {
                // A scroller shows pressed only while it is hovered and the left button is held,
                // and shows hover otherwise.
                if (((lastPointInfo.Type == PointType.LeftScroll) && scroller == Scrollers.Left) || ((lastPointInfo.Type == PointType.RightScoll) && scroller == Scrollers.Right))
                    if ((MouseButtons & MouseButtons.Left) != 0)
                        state = DrawerState.Pressed;
                    else
                        state = DrawerState.MouseOver;
                else
                    state = DrawerState.Default;
            }
            // Shrinks the scroller vertically by the spacing so it lines up with the item buttons.
            r.Inflate(0, -spacing);

            ZoneOwner.drawer.DrawScroll(g, r, state, scroller);
        }

        protected virtual void PaintItem(Graphics g, Rectangle r, int Index)
        {
            object item = this.GetItem(Index);
            string itemText = this.GetItemText(item);
            ItemOptions itemOptions = this.GetItemOptions(item);
            SortDirection sort = this.GetItemSortDirection(item);
            DrawerState state;
            // Only the hovered item gets a highlight, pressed while the left button is down.
            if (lastPointInfo.Index == Index)
            {
                if ((MouseButtons & MouseButtons.Left) != 0)
                    state = DrawerState.Pressed;
                else
                    state = DrawerState.MouseOver;
            }
            else
                state = DrawerState.Default;
            int ImageIndex = this.GetItemImageIndex(Index);
            ZoneOwner.drawer.DrawItemButton(g, Font, r, itemText, Images, ImageIndex, itemOptions, sort, state);

            // The drop-down part gets its own state, so it highlights only when the pointer is
            // over the drop-down area itself, not anywhere on the item.
            if ((itemOptions & ItemOptions.DropDown) != 0)
            {
                Rectangle drop = ZoneOwner.drawer.GetItemButtonDropRect(r, itemOptions);
                if (lastPointInfo.Index == Index && lastPointInfo.Type == PointType.DropDownButton)
                    if ((MouseButtons & MouseButtons.Left) != 0)
                        state = DrawerState.Pressed;
                    else
                        state = DrawerState.MouseOver;
                else
                    state = DrawerState.Default;
                ZoneOwner.drawer.DrawDropDownButton(g, drop, itemOptions, sort, state);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle fullRect = ClientRectangle;
            Rectangle rect = GetItemsRectangle();
            // itemRect starts from the full client area, moves past the left scroller, and is
            // clipped to the items area for each item.
            Rectangle itemRect = fullRect;
            ZoneOwner.drawer.DrawGridBody(e.Graphics, fullRect);
            if (requiredScrollers != Scrollers.None)
            {
                Size scrollerSize = ZoneOwner.drawer.GetScrollerSize();
                PaintScroller(e.Graphics, new Rectangle(fullRect.X, fullRect.Y, scrollerSize.Width, fullRect.Height), Scrollers.Left, (requiredScrollers & Scrollers.Left) != 0);
                itemRect.X += scrollerSize.Width;
                itemRect.Width -= scrollerSize.Width;
            }
            itemRect.Inflate(-spacing, -spacing);
            if (itemDirection == Direction.Horizontal)
            {
                for (int i = firstVisibleItem; i < ItemCount; i++)
                {
                    itemRect.Width = GetItemWidth(i);
                    // Clipping to the items area leaves a nonpositive width once an item lies
                    // wholly past the right edge, which ends the loop; a partly visible item is
                    // drawn clipped. Example: width 50 draws 48 wide and the next item starts 2
                    // pixels after its right edge.
                    itemRect.Intersect(rect);
                    itemRect.Width -= spacing;
                    if (itemRect.Width <= 0)
                        break;
                    PaintItem(e.Graphics, itemRect, i);
                    itemRect.X = itemRect.Right + spacing;
                }
            }
            else
            {
                for (int i = firstVisibleItem; i < ItemCount; i++)
                {
                    itemRect.Height = GetItemHeight(i);
                    itemRect.Intersect(rect);
                    itemRect.Height -= spacing;
                    if (itemRect.Height <= 0)
                        break;
                    PaintItem(e.Graphics, itemRect, i);
                    itemRect.Y = itemRect.Bottom + spacing;
                }
            }
            // The right scroller is drawn after the items so it covers any clipped item edge; it
            // shows disabled when the Right flag is not set.
            if (requiredScrollers != Scrollers.None)
            {
                Size scrollerSize = ZoneOwner.drawer.GetScrollerSize();
                PaintScroller(e.Graphics, new Rectangle(fullRect.Right - scrollerSize.Width, fullRect.Y, scrollerSize.Width, fullRect.Height), Scrollers.Right, (requiredScrollers & Scrollers.Right) != 0);
            }
            // With no items, the subclass message is centred in the zone; an empty message draws
            // nothing.
            if (ItemCount == 0)
            {
                string message = this.GetEmptyText();
                if (message != "")
                    Drawer.DrawText(e.Graphics, Font, SystemColors.WindowText, fullRect, message, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }

            DrawSizingLine(e.Graphics);

            // The drop indicator is drawn last so it stays on top of items and scrollers.
            if (!dragIndicator.IsEmpty)
                ZoneOwner.drawer.DrawDropIndicator(e.Graphics, dragIndicator);
        }

        protected virtual PointInfo GetPointInfo(Point pt)
        {
            PointInfo info = new PointInfo(-1);

            Rectangle r = ClientRectangle;
            Size scrollerSize = ZoneOwner.drawer.GetScrollerSize();
            // Scroller strips are tested before items, and a point on the boundary pixel counts as
            // the scroller. After the left strip is removed, the right strip is tested, and then r
            // is narrowed to the items area.
            if (requiredScrollers != Scrollers.None)
            {
                if (pt.X - r.X <= scrollerSize.Width)
                {
                    info.Type = PointType.LeftScroll;
                    return info;
                }
                r.X += scrollerSize.Width; r.Width -= scrollerSize.Width;
                if (r.Right - pt.X <= scrollerSize.Width)
                {
                    info.Type = PointType.RightScoll;
                    return info;
                }
                r.Width -= scrollerSize.Width;
            }

            Rectangle itemRect = r;
            itemRect.Inflate(-spacing, -spacing);
            int count = ItemCount;
            for (int i = FirstVisibleItem; i < count; i++)
            {
                itemRect.Width = GetItemWidth(i) - (itemDirection == Direction.Horizontal ? spacing : 0);
                itemRect.Height = GetItemHeight(i) - (itemDirection == Direction.Vertical ? spacing : 0);
                itemRect.Intersect(r);
                // Split edges are checked before containment, so the pixels within splitThreshold
                // of an item's right or bottom edge start resizing instead of selecting the item.
                if (itemDirection == Direction.Horizontal && Math.Abs(itemRect.Right - pt.X) <= splitThreshold)
                {
                    info.Index = i;
                    info.Type = PointType.HorzSplit;
                    return info;
                }
                else if (itemDirection == Direction.Vertical && Math.Abs(itemRect.Bottom - pt.Y) <= splitThreshold)
                {
                    info.Index = i;
                    info.Type = PointType.VertSplit;
                    return info;
                }
                if (itemRect.Contains(pt))
                {
                    info.Index = i;

                    object item = GetItem(i);
                    ItemOptions options = this.GetItemOptions(item);
                    // For drop-down items, the drop rectangle from the drawer decides whether the
                    // hit is the drop-down button or the item body.
                    if ((options & ItemOptions.DropDown) != 0)
                    {
                        if (ZoneOwner.drawer.GetItemButtonDropRect(itemRect, options).Contains(pt))
                        {
                            info.Type = PointType.DropDownButton;
                            return info;
                        }
                    }
                    info.Type = PointType.Item;
                    return info;
                }
                itemRect.X += (itemDirection == Direction.Horizontal ? itemRect.Width + spacing : 0);
                itemRect.Y += (itemDirection == Direction.Vertical ? itemRect.Height + spacing : 0);
            }
            return info;
        }

        public void DropDown(int Index)
        {
            // Negative indices and zones restricted by DontAllowEditOptions open nothing; a null
            // popup from the subclass also means no drop-down.
            if (Index < 0 || (Restrictions & ZoneRestrictions.DontAllowEditOptions) != 0)
                return;

            dropDownIndex = Index;
            Rectangle r = GetItemRect(Index);
            object item = GetItem(Index);
            popupWindow = this.CreatePopupWindow(item);
            if (popupWindow != null)
            {
                popupWindow.FormClosed += new FormClosedEventHandler(popupClosed);
                popupWindow.UIStyle = ZoneOwner.UIStyle;
                popupWindow.Options = PopupOptions.Resizing | PopupOptions.CloseOnDeactivate;
                // Anchors the popup under the item's bottom-left corner, with resizing allowed and
                // closing when it loses activation.
                popupWindow.PopupAt(this, new Point(r.Left, r.Bottom));
            }
        }

        private delegate void AsynDelegate();

        private void asyncPopupClosed()
        {
            popupWindow = null;
            InvalidateItem(dropDownIndex);
            dropDownIndex = -1;
        }

        /// <summary>
        /// Cleanup is posted with BeginInvoke so it runs after the close notification has finished;
        /// clearing popupWindow is what lets the next click open a popup again.
        /// </summary>
        private void popupClosed(object sender, FormClosedEventArgs e)
        {
            this.BeginInvoke(new AsynDelegate(asyncPopupClosed));
        }

        protected void UpdateCursor()
        {
            switch (LastPointInfo.Type)
            {
                case PointType.HorzSplit:
                    this.Cursor = Cursors.VSplit;
                    break;
                case PointType.VertSplit:
                    this.Cursor = Cursors.HSplit;
                    break;
                case PointType.DropDownButton:
                    this.Cursor = Cursors.Hand;
                    break;
                default:
                    this.Cursor = Cursors.Default;
                    break;
            }
        }

        /// <summary>
        /// Clears the base needsUpdate flag before rebuilding the layout, so a pending update is
        /// treated as done.
        /// </summary>
        public virtual void FullUpdate()
        {
            needsUpdate = false;
            UpdateLayout();
        }

        public override void StartSizing(SizingInfo info)
        {
            // Stores the index of the item whose right edge was grabbed; it comes from the
            // HorzSplit hit recorded on mouse down.
            info.Data = lastPointInfo.Index;
        }

        public override void MoveSizing(SizingInfo info)
        {
            if (info.Type == SizingType.Horizontal)
            {
                int Index = (int)info.Data;
                int Width = GetItemWidth(Index);
                // Keeps the item at least sizingThreshold wide. Example: width 50 and a drag from
                // X 100 to X 40 would give -10, so CurrentPoint.X is clamped to 51, which leaves a
                // width of 1.
                if (info.CurrentPoint.X - info.StartPoint.X + Width < sizingThreshold)
                    info.CurrentPoint.X = info.StartPoint.X - Width + sizingThreshold;
            }
        }

        public override void StopSizing(SizingInfo info)
        {
            if (info.Type == SizingType.Horizontal)
            {
                int Index = (int)info.Data;
                // The new width is the original width plus the horizontal drag distance, and the
                // subclass applies it.
                int Width = GetItemWidth(Index) + (info.CurrentPoint.X - info.StartPoint.X);
                SetItemWidth(Index, Width);
            }
        }

        #region ContextMenu
        protected virtual void PrepareContextMenuFor(ContextMenuStrip menu, int index)
        {
        }

        protected override bool HandleContextPopup(Point pt)
        {
            // A point of (-1, -1) shows no menu here, and neither does a zone restricted by
            // DontShowPopupMenu.
            if (pt.X == -1 && pt.Y == -1)
                return false;
            if ((Restrictions & ZoneRestrictions.DontShowPopupMenu) != 0)
                return false;
            ContextMenuStrip menuStrip = ContextMenuNeeded();
            // Only a menu other than the assigned ContextMenuStrip is prepared, for the item under
            // the point (possibly -1), so a user-assigned menu is shown as it is.
            if (menuStrip != contextMenuStrip)
                PrepareContextMenuFor(menuStrip, GetIndexAt(pt));
            menuStrip.Show(this, pt);
            return true;
        }

        #endregion

        #region Drag-n-drop
        //Moves drag indicator
        protected override void MoveDrag(bool accepted, Point location)
        {
            // Accepted drags move the indicator to the insertion gap; otherwise any visible
            // indicator is erased and cleared.
            if (accepted)
            {
                int Index;
                DragPosition pos = GetDragIndexAt(location, out Index);
                Rectangle r = GetItemRect(Index);
                int x;
                if (Index == -1)
                    x = GetItemsRectangle().X + spacing;
                else if (pos == DragPosition.Before)
                    x = r.X - spacing;
                else
                    x = r.Right;
                // The indicator is a bar 4 pixels wide from one pixel left of the gap, extended
                // one pixel above and below the item.
                r.Y--;
                r.X = x - 1;
                r.Width = 4;
                r.Height += 2;
                // Invalidates the old bar before the new one so the previous position is erased.
                if (!dragIndicator.IsEmpty)
                    Invalidate(dragIndicator);
                dragIndicator = r;
                Invalidate(dragIndicator);
            }
            else if (!dragIndicator.IsEmpty)
            {
                Invalidate(dragIndicator);
                dragIndicator = Rectangle.Empty;
            }
        }

        protected virtual void InitDrag()
        {
            DoDragDrop(GetItem(dragIndex), DragDropEffects.Copy);
        }

        protected virtual bool AllowDrag
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region Mouse & keyboard processing

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Updating LastPointInfo first makes the branches below act on the part under the
            // press.
            LastPointInfo = GetPointInfo(e.Location);
            if (e.Button == MouseButtons.Left)
            {
                // Repaints the pressed part so it shows its pressed state at once.
                InvalidatePointInfo();
                switch (lastPointInfo.Type)
                {
                    case PointType.DropDownButton:
                        if (popupWindow == null)
                            DropDown(lastPointInfo.Index);
                        break;
                    case PointType.HorzSplit:
                        // Only horizontal splits start resizing; vertical splits are detected but
                        // have no press action.
                        ZoneOwner.sizing.Start(this, SizingType.Horizontal, e.Location);
                        break;
                    case PointType.Item:
                        if (dropDownFromItem && popupWindow == null)
                            DropDown(lastPointInfo.Index);
                        else if (AllowDrag && !dropDownFromItem)
                        {
                            // Records a pending drag and captures the mouse so moves outside the
                            // zone still arrive; the drag begins in OnMouseMove.
                            downPos = e.Location;
                            dragIndex = lastPointInfo.Index;
                            Capture = true;
                        }
                        break;
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // While this zone is resizing, mouse releases belong to the sizing operation and are
            // not handled here.
            if (ZoneOwner.sizing.ActiveZone != this)
            {
                // Releasing the button before the drag threshold is reached cancels the pending
                // drag.
                if (downPos.X != -1 && dragIndex != -1)
                    downPos.X = -1;
                Capture = false;

                LastPointInfo = GetPointInfo(e.Location);
                if (e.Button == MouseButtons.Left)
                {
                    InvalidatePointInfo();
                    switch (lastPointInfo.Type)
                    {
                        // Scrolling happens on release and only when that direction is enabled, so
                        // pressing a disabled scroller does nothing.
                        case PointType.LeftScroll:
                            if ((requiredScrollers & Scrollers.Left) != 0)
                                Scroll(Scrollers.Left);
                            break;
                        case PointType.RightScoll:
                            if ((requiredScrollers & Scrollers.Right) != 0)
                                Scroll(Scrollers.Right);
                            break;
                    }
                }
            }
            base.OnMouseUp(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (ZoneOwner.sizing.ActiveZone != this)
            {
                LastPointInfo = GetPointInfo(e.Location);

                if (downPos.X != -1 && dragIndex != -1)
                {
                    // The drag starts once the pointer moves farther than the system drag size on
                    // either axis; resetting downPos first keeps InitDrag from running again on
                    // later moves.
                    if (Math.Abs(downPos.X - e.Location.X) > SystemInformation.DragSize.Width ||
                        Math.Abs(downPos.Y - e.Location.Y) > SystemInformation.DragSize.Height)
                    {
                        downPos.X = -1;
                        InitDrag();
                    }
                }
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Clearing the hovered part removes the highlight and restores the default cursor.
            LastPointInfo = new PointInfo(-1);
            base.OnMouseLeave(e);
        }

        protected PointInfo LastPointInfo
        {
            get
            {
                return lastPointInfo;
            }
            set
            {
                // Repaints the old part before the change and the new part after it, so both lose
                // or gain their highlight.
                if (!lastPointInfo.Equals(value))
                {
                    InvalidatePointInfo();
                    lastPointInfo = value;
                    InvalidatePointInfo();
                    UpdateCursor();
                }
            }
        }
        #endregion

        protected override void OnClientSizeChanged(EventArgs e)
        {
            base.OnClientSizeChanged(e);
            // A width change can add or remove scrollers, so the layout is recomputed.
            UpdateLayout();
        }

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

        #region Properties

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
                    this.Invalidate();
                }
            }
        }

        public virtual Size RequiredSize
        {
            get
            {
                // Width is the leading spacing plus each item's width and trailing gap, or a
                // default column width when empty. Example: spacing 2 and widths 50 and 60 give 2
                // + 52 + 62 = 116. Height is 18 plus twice the spacing plus twice the theme button
                // spacing.
                int width = spacing;
                if (ItemCount == 0)
                    width += ZoneOwner.DefaultColumnWidth;
                else
                    for (int i = 0; i < ItemCount; i++)
                        width += GetItemWidth(i) + spacing;
                return new Size(width, 18 + spacing * 2 + Drawer.ItemButtonThemeSpacing.Height * 2);
            }
        }

        public int Spacing
        {
            get { return spacing; }
        }

        protected enum Direction { Horizontal, Vertical }

        #endregion
    }
}
