/*
 * Gives the grid zones a shared owner and their common behaviour. The owner control holds one
 * Drawer, one SizingInfo and the default row height and column width, and its style setter pushes
 * a new style to every child zone. A resize runs through the owner's SizingInfo: Start records the
 * resize and captures the mouse, the zone's mouse-move and mouse-up handlers forward to Move and
 * Stop while it is the active zone, and SizingInfo calls back the zone's StartSizing, MoveSizing
 * and StopSizing hooks. The base zone also turns drag-over into a Copy or None effect through
 * AcceptDrag, and opens its context popup on a right-button release when no resize is running.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FastReport.Olap.Styling;

namespace FastReport.Olap.Controls
{
    /// <summary>
    /// The control that holds zones: it gives them the drawer, the sizing state and the default cell sizes.
    /// </summary>
    [ToolboxItem(false)]
    public class CustomZoneOwner : Control, IDrawerOwner
    {
        /// <summary>
        /// The single drawer shared by all zones of this owner; zones reach it through
        /// zoneOwner.drawer when they paint.
        /// </summary>
        internal Drawer drawer;
        /// <summary>
        /// One sizing state per owner, so at most one zone of the owner can run a resize at a time.
        /// </summary>
        internal SizingInfo sizing = new SizingInfo();
        private UIStyle uiStyle = UIStyle.Office2007Blue;
        private int defaultRowHeight = 20;
        private int defaultColumnWidth = 100;
        private bool autoExpandPopups = true;

        public CustomZoneOwner()
        {
            drawer = UIStyleUtils.NewDrawer();
            drawer.UIStyle = uiStyle;
        }

        public Drawer Drawer
        {
            get { return drawer; }
        }

        /// <summary>
        /// Gets or sets the visual style of the zones.
        /// </summary>
        [DefaultValue(UIStyle.Office2007Blue)]
        public UIStyle UIStyle
        {
            get { return uiStyle; }
            set
            {
                uiStyle = value;
                drawer.UIStyle = value;
                // Only children that are CustomZone get UpdateUIStyle. Invalidate(true) then
                // repaints the owner together with all its child controls.
                foreach (Control c in Controls)
                    if (c is CustomZone)
                        ((CustomZone)c).UpdateUIStyle();
                Invalidate(true);
            }
        }

        [DefaultValue(20)]
        public int DefaultRowHeight
        {
            get { return defaultRowHeight; }
            set { defaultRowHeight = value; Invalidate(true); }
        }

        [DefaultValue(100)]
        public int DefaultColumnWidth
        {
            get { return defaultColumnWidth; }
            set { defaultColumnWidth = value; Invalidate(true); }
        }

        /// <summary>
        /// Whether the popups of the zones open expanded.
        /// </summary>
        [DefaultValue(true)]
        public bool AutoExpandPopups
        {
            get { return autoExpandPopups; }
            set { autoExpandPopups = value; }
        }
    }

    /// <summary>
    /// The state of a column, row or item resize that a zone runs with the mouse.
    /// </summary>
    public class SizingInfo
    {
        public SizingType Type;
        public Point StartPoint;
        public Point CurrentPoint;
        /// <summary>
        /// Data and ObjData are cleared by every Start and are filled, if at all, by the zone's
        /// sizing hooks.
        /// </summary>
        public object Data;
        public object ObjData;
        public bool ResizeSibling;
        /// <summary>
        /// Non-null only between Start and Stop; the zones compare it with themselves to decide
        /// whether to forward mouse events and draw the sizing line.
        /// </summary>
        private CustomZone activeZone;

        public CustomZone ActiveZone
        {
            get { return activeZone; }
        }

        /// <summary>
        /// Resets the per-resize data and reads whether Ctrl is held at the start into
        /// ResizeSibling. It captures the mouse so move and up events reach the zone even outside
        /// its bounds. StartSizing runs last, so the zone sees the fully reset state.
        /// </summary>
        public void Start(CustomZone zone, SizingType type, Point location)
        {
            activeZone = zone;
            Type = type;
            StartPoint = location;
            CurrentPoint = location;
            Data = null;
            ObjData = null;
            ResizeSibling = (Control.ModifierKeys & Keys.Control) != 0;
            zone.Capture = true;
            zone.StartSizing(this);
        }

        internal void Move(Point location)
        {
            CurrentPoint = location;
            // Invalidate follows MoveSizing so that DrawSizingLine repaints the line at the new
            // CurrentPoint.
            activeZone.MoveSizing(this);
            activeZone.Invalidate();
        }

        internal void Stop(Point location)
        {
            // The zone is kept in a local because activeZone is cleared before StopSizing. A last
            // MoveSizing applies the release point first. Once activeZone is null, the zone's
            // mouse handlers stop forwarding and DrawSizingLine stops drawing the line. The parent
            // then repaints with all its children so sibling zones redraw too.
            CustomZone zone = activeZone;
            CurrentPoint = location;
            zone.MoveSizing(this);
            activeZone = null;
            zone.Capture = false;
            zone.StopSizing(this);
            if (zone.Parent != null)
                zone.Parent.Invalidate(true);
            else
                zone.Invalidate();
        }
    }

    /// <summary>
    /// The base of every zone of a grid: sizing, drag and drop, context menu and restrictions.
    /// </summary>
    [ToolboxItem(false)]
    public class CustomZone : Control
    {
        protected CustomZoneOwner zoneOwner;
        protected ContextMenuStrip contextMenuStrip;
        protected bool needsUpdate;
        private ContextMenuStrip defaultMenu;
        private ZoneRestrictions restrictions;

        public CustomZone(CustomZoneOwner zoneOwner)
        {
            this.zoneOwner = zoneOwner;
            // AllowDrop is required for the drag events below to reach this control.
            AllowDrop = true;
            if (zoneOwner != null)
                Font = zoneOwner.Font;
        }

        public CustomZoneOwner ZoneOwner
        {
            get { return zoneOwner; }
        }

        /// <summary>
        /// What the user may not do in this zone.
        /// </summary>
        [DefaultValue(typeof(ZoneRestrictions), "0")]
        public ZoneRestrictions Restrictions
        {
            get { return restrictions; }
            set { restrictions = value; Invalidate(); }
        }

        internal virtual void UpdateUIStyle()
        {
            Invalidate();
        }

        #region sizing
        public virtual void StartSizing(SizingInfo info) { }
        public virtual void MoveSizing(SizingInfo info) { }
        public virtual void StopSizing(SizingInfo info) { }

        /// <summary>
        /// Draws the line that shows where a resized edge will end.
        /// </summary>
        protected void DrawSizingLine(Graphics g)
        {
            // Only the zone that owns the running resize draws the line. A horizontal resize draws
            // a vertical line at CurrentPoint.X over the full client height, for example from
            // (120,0) to (120,ClientSize.Height) for CurrentPoint (120,40). Any other type draws a
            // horizontal line at CurrentPoint.Y.
            SizingInfo info = zoneOwner.sizing;
            if (info.ActiveZone != this)
                return;
            if (info.Type == SizingType.Horizontal)
                zoneOwner.drawer.DrawSizingLine(g, new Point(info.CurrentPoint.X, 0), new Point(info.CurrentPoint.X, ClientSize.Height));
            else
                zoneOwner.drawer.DrawSizingLine(g, new Point(0, info.CurrentPoint.Y), new Point(ClientSize.Width, info.CurrentPoint.Y));
        }
        #endregion

        #region context menu
        protected virtual ContextMenuStrip CreateContextMenu()
        {
            return null;
        }

        /// <summary>
        /// The menu set on ContextMenuStrip, else the zone's own, made once.
        /// </summary>
        protected ContextMenuStrip ContextMenuNeeded()
        {
            // A menu assigned to contextMenuStrip wins. Otherwise the zone's own menu is built
            // once and cached, and an empty ContextMenuStrip is cached when CreateContextMenu
            // gives null, so this method never returns null.
            if (contextMenuStrip != null)
                return contextMenuStrip;
            if (defaultMenu == null)
                defaultMenu = CreateContextMenu() ?? new ContextMenuStrip();
            return defaultMenu;
        }

        protected virtual bool HandleContextPopup(Point pt)
        {
            return false;
        }
        #endregion

        #region drag and drop
        protected virtual bool AcceptDrag(object dragItem)
        {
            return false;
        }

        protected virtual void MoveDrag(bool accepted, Point location)
        {
        }

        protected object GetDragObject(DragEventArgs e)
        {
            // Only the first format the data object offers is read. With no data or no formats the
            // result is null, and AcceptDrag judges that null.
            if (e.Data == null)
                return null;
            string[] formats = e.Data.GetFormats();
            return formats.Length > 0 ? e.Data.GetData(formats[0]) : null;
        }

        protected override void OnDragEnter(DragEventArgs drgevent)
        {
            base.OnDragEnter(drgevent);
            DoDragOver(drgevent);
        }

        protected override void OnDragOver(DragEventArgs drgevent)
        {
            base.OnDragOver(drgevent);
            DoDragOver(drgevent);
        }

        /// <summary>
        /// Runs on both enter and over, so the effect and the drag feedback are set from the first
        /// event on. The event's screen coordinates are converted to client coordinates for
        /// MoveDrag.
        /// </summary>
        private void DoDragOver(DragEventArgs drgevent)
        {
            bool accepted = AcceptDrag(GetDragObject(drgevent));
            drgevent.Effect = accepted ? DragDropEffects.Copy : DragDropEffects.None;
            MoveDrag(accepted, PointToClient(new Point(drgevent.X, drgevent.Y)));
        }

        protected override void OnDragLeave(EventArgs e)
        {
            // Leave and drop both call MoveDrag(false, Point.Empty) to clear the drag feedback.
            // The drop itself is left to the base class and to overrides.
            MoveDrag(false, Point.Empty);
            base.OnDragLeave(e);
        }

        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            MoveDrag(false, Point.Empty);
            base.OnDragDrop(drgevent);
        }
        #endregion

        #region mouse
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Moves are forwarded only while this zone owns the resize. The capture taken in Start
            // keeps these events coming here.
            if (zoneOwner.sizing.ActiveZone == this)
                zoneOwner.sizing.Move(e.Location);
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // A release ends a running resize. Only without one does a right-button release open
            // the context popup, and the popup handler's result is not used here.
            if (zoneOwner.sizing.ActiveZone == this)
                zoneOwner.sizing.Stop(e.Location);
            else if (e.Button == MouseButtons.Right)
                HandleContextPopup(e.Location);
            base.OnMouseUp(e);
        }
        #endregion
    }

    /// <summary>
    /// The restrictions of a cube grid, named as the zone restrictions they are.
    /// </summary>
    public static class GridRestrictions
    {
        /// <summary>
        /// An alias only: the same flag value as ZoneRestrictions.DontShowDropDown under a
        /// grid-level name.
        /// </summary>
        public const ZoneRestrictions NoDropDownGridOptions = ZoneRestrictions.DontShowDropDown;
    }
}
