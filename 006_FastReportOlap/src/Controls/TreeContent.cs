/*
 * A custom-painted, scrollable tree or list control that draws nodes supplied by a
 * CustomNodeProvider. Each row can show connector lines, an expand button, a check or radio box,
 * and text with the incremental-search length passed to the drawer. Painting walks the provider's
 * visible nodes from FirstVisibleRow and records each painted row's node and bounds in a
 * NodeCache. That cache serves hit testing and later repaints until InvalidateNodes marks it
 * stale. Mouse movement keeps ActiveNode and ActivePart matched to whatever is under the pointer,
 * and clicks, keys and the wheel act through the provider. The provider's change events come back
 * into UpdateNodes. Many of these paths dereference DataProvider, so it should be set before input
 * or painting.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using FastReport.Olap.Types;
using CheckState = FastReport.Olap.Types.CheckState;
using FastReport.Olap.Styling;

namespace FastReport.Olap.Controls
{
    [ToolboxItem(false)]
    public class TreeContent : Control
    {

        /// <summary>
        /// These are fixed pixel sizes for the expand button and the check or radio box, with their
        /// margins. expandMargin pads the button so connector lines stop short of it.
        /// </summary>
        static readonly Size expandSize = new Size(8, 8);
        static readonly int expandMargin = 2;
        static readonly Size checkSize = new Size(12, 12);
        static readonly int checkMargin = 2;

        /// <summary>
        /// These are the regions of a row used for hit testing and hover drawing. Tree is the
        /// indentation cell that holds the connectors and the expand button.
        /// </summary>
        public enum NodePart
        {
            None,
            Tree,
            Expand,
            Check,
            Item
        }

        private CustomNodeProvider dataProvider;

        /// <summary>
        /// This is the node under the mouse, used for hover. It is separate from focusedNode, which
        /// is the selection that gets highlighted and scrolled into view.
        /// </summary>
        private object activeNode;

        private object focusedNode;

        /// <summary>
        /// This is the index, among visible nodes, of the top painted row. It is kept equal to the
        /// scroll bar's value.
        /// </summary>
        private int firstVisibleRow;

        private NodePart activePart = NodePart.None;

        /// <summary>
        /// This holds the text typed so far for incremental search. Its length is handed to the
        /// drawer only for the focused node.
        /// </summary>
        private string searchString = "";

        private VScrollBar VerticalScroll;

        /// <summary>
        /// This holds the rows painted last time together with their bounds. Hit testing reads only
        /// this cache, so a node that has not been painted has no usable rectangle.
        /// </summary>
        private NodeCache nodeCache = new NodeCache();

        /// <summary>
        /// This is the mouse-down position used for drag detection. An X of -1 means no drag is
        /// pending.
        /// </summary>
        private Point downPos = new Point(-1, -1);

        private object dragNode = null;

        private Drawer drawer = UIStyleUtils.NewDrawer();

        public TreeContent()
        {
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ContainerControl, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            // The scroll bar is a child control on the right edge. The ClientSize declared below
            // subtracts its width even while the bar is hidden.
            VerticalScroll = UIStyleUtils.NewVScrollBar();
            VerticalScroll.Width = SystemInformation.VerticalScrollBarWidth;
            VerticalScroll.Visible = false;
            VerticalScroll.Scroll += new ScrollEventHandler(this.VScrollBarScroll);
            Controls.Add(VerticalScroll);
        }

        private void VScrollBarScroll(object sender, ScrollEventArgs e)
        {
            OnScroll(e);
        }

        /// <summary>
        /// This member hides the base one, so code in this class measures only the area left of the
        /// scroll bar. base.ClientSize still gives the full area, and callers holding a plain
        /// Control reference get the base version.
        /// </summary>
        public Rectangle ClientRectangle
        {
            get
            {
                return new Rectangle(new Point(0, 0), ClientSize);
            }
        }

        public Size ClientSize
        {
            get
            {
                return new Size(base.ClientSize.Width - VerticalScroll.Width, base.ClientSize.Height);
            }
        }

        protected override void OnClientSizeChanged(EventArgs e)
        {
            base.OnClientSizeChanged(e);
            // This keeps the scroll bar pinned to the right edge at full height. It uses
            // base.ClientSize because the hiding ClientSize already excludes the bar.
            VerticalScroll.Location = new Point(base.ClientSize.Width - VerticalScroll.Width, 0);
            VerticalScroll.Height = base.ClientSize.Height;
        }

        [DefaultValue(FastReport.Olap.Styling.UIStyle.Office2007Blue)]
        public UIStyle UIStyle
        {
            get
            {
                return drawer.UIStyle;
            }
            set
            {
                drawer.UIStyle = value;
            }
        }

        protected void DoExpandChanged(object sender, NodeEventArgs e)
        {
            UpdateNodes();
        }

        /// <summary>
        /// A null node means the change may touch many rows, so everything is recounted and
        /// repainted. Otherwise only that node's cached row is invalidated.
        /// </summary>
        protected void DoStateChanged(object sender, NodeEventArgs e)
        {
            if (e.Node == null)
            {
                UpdateNodes();
                return;
            }

            InvalidateNode(e.Node);
        }

        public void UpdateNodes()
        {
            UpdateScrolls();
            InvalidateNodes();
        }

        protected void UpdateScrolls()
        {
            // ARC is the number of rows that do not fit. For example, 25 visible nodes and 10
            // fully visible rows give a Maximum of 15. LargeChange is 1 so that the highest value
            // a WinForms scroll bar can reach (Maximum - LargeChange + 1) equals Maximum, which
            // lets the last page fill the view.
            int VisRows = GetVisibleRowCount(true);
            int ARC = RowCount - VisRows;
            VerticalScroll.Visible = ARC > 0;
            if (VerticalScroll.Visible)
            {
                VerticalScroll.Minimum = 0;
                VerticalScroll.Maximum = ARC;
                VerticalScroll.LargeChange = 1;
                // This clamps the current top row, since nodes may have been removed or the
                // control may have grown.
                VerticalScroll.Value = Math.Min(ARC, FirstVisibleRow);
                FirstVisibleRow = VerticalScroll.Value;
            }
            else
            {
                // When every row fits, the scroll range collapses to zero and the view returns to
                // the top.
                VerticalScroll.Minimum = 0;
                VerticalScroll.Maximum = 0;
                VerticalScroll.LargeChange = 0;
                VerticalScroll.Value = 0;
                FirstVisibleRow = 0;
            }
        }

        /// <summary>
        /// Only the node's cached row is repainted. When GetBounds yields an empty rectangle,
        /// nothing is invalidated.
        /// </summary>
        protected void InvalidateNode(object Node)
        {
            if (Node == null)
                return;
            Rectangle r = GetNodeRect(Node);
            if (!r.IsEmpty)
                Invalidate(r);
        }

        protected void InvalidateNodes()
        {
            // An invalid cache makes the next OnPaint rebuild the rows by traversing the provider
            // instead of replaying the cached ones.
            nodeCache.Valid = false;
            Invalidate();
        }

        /// <summary>
        /// The method steps up through GetParent until it reaches the requested depth. For example,
        /// a level-3 node asked for level 1 takes two steps. A node already at or above that level
        /// is returned unchanged.
        /// </summary>
        private object GetParentAtLevel(object node, int level)
        {
            object n = node;
            int nl = DataProvider.GetNodeLevel(n);
            while (nl > level)
            {
                n = DataProvider.GetParent(n);
                nl--;
            }
            return n;
        }

        public Rectangle GetNodeRect(object Node)
        {
            return nodeCache.GetBounds(Node);
        }


        public object GetNodeAt(Point p)
        {
            NodeInfo n = nodeCache.FindByPosition(p);
            if(null != n)
                return n.Node;
            else
                return null;
        }

        /// <summary>
        /// Returns a sub-rectangle of the row rectangle r for the given part. Tree and Expand are
        /// empty for providers that are not tree-like. Check is empty unless the node is a check or
        /// radio node. Any other part returns r itself.
        /// </summary>
        private Rectangle GetNodePartRect(object Node, Rectangle r, NodePart part)
        {
            Rectangle s;
            Rectangle IsectR;

            switch (part)
            {

                case NodePart.Tree:
                    // TreeArea

                    if (!DataProvider.IsTreeLike())
                        return Rectangle.Empty;

                    // Take r = (0, 40, 200, 20) at level 2. The width is 0 + 20 + 5 = 25, minus 5
                    // gives 20, and Inflate(-3) gives (3, 43, 14, 14). Shifting right by 2 × 20
                    // then puts X at 43, so each level indents by one row height.
                    IsectR = new Rectangle(r.X, r.Y, r.X + r.Height + (r.Height >> 2), r.Height);
                    IsectR.Width -= r.Height >> 2;
                    IsectR.Inflate(-3, -3);
                    IsectR.X += DataProvider.GetNodeLevel(Node) * r.Height;
                    return IsectR;


                case NodePart.Expand:
                    // ExpandArea

                    IsectR = GetNodePartRect(Node, r, NodePart.Tree);

                    // The expand button is centred in the tree cell. For the 14x14 cell at (43,
                    // 43) and an 8x8 button, both left and top are (43 + 57 - 8) >> 1 = 46.
                    if (IsectR.IsEmpty)
                        return IsectR;
                    else
                        return new Rectangle(new Point((IsectR.Left + IsectR.Right - expandSize.Width) >> 1,
                                                      (IsectR.Top + IsectR.Bottom - expandSize.Height) >> 1),
                                            expandSize);

                case NodePart.Check:
                    // CheckArea

                    NodeKind k = DataProvider.GetNodeKind(Node);

                    if (k == NodeKind.Check || k == NodeKind.Radio)
                    {

                        // The box starts after the tree cell plus a gap of height/4 + 6, the same
                        // offset PaintNode uses for content. Without a tree cell it starts at the
                        // row's left. Continuing the example, the tree cell's Right of 57 gives X
                        // = 68, the box left is 70, and the box top is 40 + ((20 - 12) >> 1) = 44.
                        IsectR = r;

                        s = GetNodePartRect(Node, r, NodePart.Tree);
                        if (!s.IsEmpty)
                        {
                            IsectR.X = s.Right + (r.Height >> 2) + 6;
                        }

                        int h = IsectR.Height;
                        return new Rectangle(new Point(IsectR.Left + checkMargin, IsectR.Top + ((h - checkSize.Height) >> 1)), checkSize);

                    }
                    else
                        return Rectangle.Empty;

                default:
                    return r;

            }
        }


        /// <summary>
        /// Draws one row. For tree providers it draws vertical lines for ancestor levels, then this
        /// node's expand button and connectors. After that come the focus highlight, the check box,
        /// and the text clipped to the content area.
        /// </summary>
        private void PaintNode(object Node, Graphics g, Rectangle bounds)
        {
            int dx = bounds.Height;
            Rectangle r = bounds;

            if (DataProvider.IsTreeLike())
            {
                int lvl = DataProvider.GetNodeLevel(Node);
                // Draw level lines

                for (int l = 0; l < lvl; l++)
                {
                    // A vertical line is drawn at a level only when that level's ancestor has a
                    // next sibling, so each trunk ends after a branch's last child. r.X advances
                    // one row height per level either way.
                    if (DataProvider.GetNextSibling(GetParentAtLevel(Node, l)) != null)
                    {
                        Point P1 = new Point(r.Left + (dx >> 1), r.Top);
                        Point P2 = new Point(P1.X, r.Bottom);
                        // When the top Y is even, both ends move down one pixel, so these
                        // connectors always start on an odd Y.
                        if (P1.Y % 2 == 0) { P1.Y++; P2.Y++; };
                        drawer.DrawConnector(g, P1, P2);

                    }
                    r.X += dx;
                }

                Rectangle branchR = GetNodePartRect(Node, bounds, NodePart.Tree);

                // Content starts after the tree cell, using the same gap that GetNodePartRect
                // applies to the check box.
                r.X = branchR.Right + (dx >> 2) + 6;

                Size expandInfo;

                if (DataProvider.GetFirstChild(Node) != null)
                {
                    drawer.DrawExpandButton(g,
                          GetNodePartRect(Node, bounds, NodePart.Expand),
                          DataProvider.GetNodeExpanded(Node),
                          ActiveNode == Node && ActivePart == NodePart.Expand);
                    // expandInfo is the button size plus margins. The vertical connectors above
                    // and below stop half its height away from the cell centre. The horizontal
                    // connector starts half its width to the right, so no line runs under the
                    // button. For a leaf it is zero and the lines meet at the centre.
                    expandInfo = new Size(expandSize.Width + expandMargin * 2, expandSize.Height + expandMargin * 2);

                }
                else
                {
                    expandInfo = new Size(0, 0);
                }

                // Every node except the provider's first node gets a line from the row top down to
                // the tree cell.
                if (Node != DataProvider.GetFirstNode()) // Line to root
                {
                    Point P1 = new Point((branchR.Left + branchR.Right) >> 1, r.Top);
                    Point P2 = new Point(P1.X, (branchR.Top + branchR.Bottom - expandInfo.Height) >> 1);
                    if (P1.Y % 2 == 0) { P1.Y++; P2.Y++; };
                    drawer.DrawConnector(g, P1, P2);

                }

                if (DataProvider.GetNextSibling(Node) != null) // Line down to the next sibling
                {
                    Point P1 = new Point((branchR.Left + branchR.Right) >> 1, (branchR.Top + branchR.Bottom + expandInfo.Height) >> 1);
                    Point P2 = new Point(P1.X, r.Bottom);
                    drawer.DrawConnector(g, P1, P2);

                }

                Point PP1 = new Point((branchR.Left + branchR.Right + expandInfo.Width) >> 1, (r.Top + r.Bottom) >> 1);

                // This draws a short horizontal line from the centre, or from beside the button,
                // to just past the tree cell.
                drawer.DrawConnector(g, PP1, new Point(branchR.Right + (dx >> 2) + 1, PP1.Y));

            }

            // Draw node rect

            r.Width = bounds.Width - (r.X - bounds.X);

            // nodeRect starts as the content area. It is moved past the check box and then
            // intersected with r before the text is drawn.
            Rectangle nodeRect = r;

            if (Node == focusedNode)
            {
                Rectangle hr = r;
                hr.Inflate(-1, -1);
                // The highlight is inset by one pixel and shifted one pixel left. Focused tells
                // the drawer whether the control itself has focus.
                hr.Offset(-1, 0);
                drawer.PaintHighlight(g, hr, Focused);
            }

            // Draw check rect

            Rectangle checkRect = GetNodePartRect(Node, bounds, NodePart.Check);

            if (!checkRect.IsEmpty)
            {
                NodeKind kind = DataProvider.GetNodeKind(Node);

                // The text starts as far to the right of the box as the box sits from r's left, so
                // the gap on both sides of the box is equal.
                nodeRect.X = checkRect.Right + (checkRect.Left - r.Left);

                DrawerState ds;

                // The pressed look appears only while the left button is down over this node's
                // box. Otherwise the hover look is used.
                if (ActiveNode == Node && ActivePart == NodePart.Check)
                {
                    if ((MouseButtons & MouseButtons.Left) != 0)
                        ds = DrawerState.Pressed;
                    else
                        ds = DrawerState.MouseOver;
                }
                else
                {
                    ds = DrawerState.Default;
                }
                drawer.PaintCheckBox(g, checkRect, DataProvider.GetNodeState(Node), kind == NodeKind.Radio, ds);
            }

            // Draw text

            TextFormatFlags nodeFormat =
                TextFormatFlags.NoPadding |
                TextFormatFlags.SingleLine |
                TextFormatFlags.VerticalCenter;

            string s = DataProvider.GetNodeText(Node);
            string ssearch = "";

            // Only the focused row passes the search string's length to DrawSelText; every other
            // row passes 0.
            if (Node == focusedNode)
                ssearch = searchString;

            nodeRect.Intersect(r);

            drawer.DrawSelText(g, Font, nodeRect, s, nodeFormat, 2, 0, ssearch.Length);

                
        }

        /// <summary>
        /// This is the taller of the check box and the measured text height, padded to an even
        /// number. Text height 15 gives 20, and 16 also gives 20.
        /// </summary>
        public int RowHeight
        {
            get
            {
                var h = Math.Max(checkSize.Height, TextRenderer.MeasureText("Wj", Font).Height);
                if (h % 2 == 0)
                    return h + 4;
                else
                    return h + 5;
            }
        }

        /// <summary>
        /// With a valid cache, the recorded rows are repainted exactly as stored. Otherwise the
        /// provider's visible nodes are walked from the first node. Rows before FirstVisibleRow are
        /// counted but skipped. Painted rows are stacked from the top of the clip rectangle and
        /// each one is added to the cache.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                Rectangle WndR;

                WndR = e.ClipRectangle;

                e.Graphics.FillRectangle(SystemBrushes.Window, WndR);

                if (nodeCache.Valid)
                {
                    foreach (NodeInfo ni in nodeCache)
                        PaintNode(ni.Node, e.Graphics, ni.Bounds);
                    return;
                }

				int CurRow = 0;
				var rowHeight = RowHeight;
                Rectangle Dest = WndR;

				nodeCache.Clear();

				DataProvider.TraverseVisible(DataProvider.GetFirstNode(), delegate(object TraverseNode) 
                { 
					// Once the next row would start at or below the clip bottom, nothing more is
					// painted or cached. The callback returns true here and false everywhere else.
					if (Dest.Top >= WndR.Bottom)
					{
						return true;
					}

					if (CurRow >= FirstVisibleRow)
					{
						Dest.Height = rowHeight;
						NodeInfo info = nodeCache.AddNodeInfo();
						info.Node = TraverseNode;
						info.Bounds = Dest;
						PaintNode(TraverseNode, e.Graphics, Dest);
						Dest.Y = Dest.Bottom;
					}

					CurRow++;
				  
                    return false;
                });
				// The cache is marked valid only after the walk finishes. If painting throws, the
				// finally block still calls base.OnPaint, but the cleared cache stays invalid.
				nodeCache.Valid = true;
			}
            finally
            {
                base.OnPaint(e);
            }
        }

        /// <summary>
        /// For example, a height of 185 with 20-pixel rows gives 9 fully visible rows, or 10 when
        /// the partial row is counted.
        /// </summary>
        private int GetVisibleRowCount(bool FullyVisible)
        {
            int rowHeight = RowHeight;
            int result = this.ClientSize.Height / rowHeight;

            if (!FullyVisible)
            {
                // Convert.ToInt32 turns the bool into 1 when a partial trailing row exists and 0
                // otherwise.
                result += Convert.ToInt32(ClientSize.Height % rowHeight != 0);
            }

            return result;
        }

        /// <summary>
        /// Returns whether the provider found a node for the new text. An empty string clears the
        /// search. Text with no match leaves both the old search string and the focus untouched, so
        /// an unmatched keystroke has no effect.
        /// </summary>
        private bool IncSearch(string NewSearchString)
        {
            if (NewSearchString == "")
            {
                searchString = "";
                InvalidateNode(focusedNode);
                return false;
            }

            object Node = DataProvider.SearchNode(NewSearchString);

            bool result = Node != null;

            if (result)
            {
                searchString = NewSearchString;
                if (Node != focusedNode)
                {
                    // The match is cast to Node so its Parent chain can be walked and every
                    // ancestor expanded. This makes the match visible before FocusedNode scrolls
                    // to it, and it requires the provider's nodes to be Node instances.
                    object p = ((FastReport.Olap.Types.Node)Node).Parent;
                    while (p != null)
                    {
                        DataProvider.SetNodeExpanded(p, true);
						p = ((FastReport.Olap.Types.Node)p).Parent;
                    }
                    FocusedNode = Node;
                }
                else
                {
                    // When the same node matches a longer string, only its row is repainted to
                    // show the new search length.
                    InvalidateNode(Node);
                }
            }

            return result;
        }

        // Properties

        public CustomNodeProvider DataProvider
        {
            get
            {
                return dataProvider;
            }

            set
            {
                // The handlers move from the old provider to the new one, so a replaced provider
                // no longer triggers updates here. Assigning the same provider again does nothing.
                if (this.dataProvider != value)
                {
                    if (dataProvider != null)
                    {
                        dataProvider.DataChanged -= DoDataChanged;
                        dataProvider.ExpandChanged -= DoExpandChanged;
                        dataProvider.StateChanged -= DoStateChanged;
                    }

                    dataProvider = value;

                    if (dataProvider != null)
                    {
                        dataProvider.DataChanged += DoDataChanged;
                        dataProvider.ExpandChanged += DoExpandChanged;
                        dataProvider.StateChanged += DoStateChanged;
                    }

                    UpdateNodes();
                }
            }
        }

        protected void DoDataChanged(object sender, EventArgs e)
        {
            UpdateNodes();
        }

        private int RowCount
        {
            get
            {
                if (this.dataProvider != null)
                {
                    return dataProvider.GetVisibleNodeCount();
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Setting this also sets the scroll bar and invalidates the cache. The value is not
        /// clamped here, and a WinForms scroll bar rejects values outside Minimum to Maximum, so
        /// callers must stay within the range UpdateScrolls set.
        /// </summary>
        public int FirstVisibleRow
        {
            get
            {
                return firstVisibleRow;
            }

            set
            {
                if (this.firstVisibleRow != value)
                {
                    this.firstVisibleRow = value;
                    VerticalScroll.Value = value;
                    InvalidateNodes();
                }
            }
        }

        /// <summary>
        /// This is the index of the last row that is at least partly shown, capped at the last
        /// node. For example, top 5 with 10 rows counting the partial one and 12 nodes gives
        /// min(14, 11) = 11.
        /// </summary>
        public int LastVisibleRow
        {
            get
            {
                return Math.Min(FirstVisibleRow + GetVisibleRowCount(false) - 1, RowCount - 1);
            }
        }

        public object ActiveNode
        {
            get
            {
                return activeNode;
            }

            // The old and new rows are both repainted so the hover look moves between them.
            // Clearing the node also resets the part to None.
            set
            {
                if (this.activeNode != value)
                {
                    InvalidateNode(this.activeNode);
                    this.activeNode = value;
                    if (this.activeNode == null) this.activePart = NodePart.None;
                    InvalidateNode(this.activeNode);
                }
            }
        }

        public object FocusedNode
        {
            get
            {
                return focusedNode;
            }

            // After repainting, the view scrolls just enough to show the new focus. A node above
            // the view becomes the top row; a node below the last fully visible row becomes the
            // bottom row. For example, with 10 rows, top 0 and focus index 14, the new top is 5.
            set
            {
                if (this.focusedNode != value)
                {
                    InvalidateNode(this.focusedNode);

                    this.focusedNode = value;

                    if (this.focusedNode != null)
                    {
                        InvalidateNode(this.focusedNode);

                        if (DataProvider.GetVisibleIndex(value) < FirstVisibleRow)
                        {
                            this.FirstVisibleRow = DataProvider.GetVisibleIndex(value);
                            return;
                        }

                        if (DataProvider.GetVisibleIndex(value) > FirstVisibleRow + GetVisibleRowCount(true) - 1)
                        {
                            this.FirstVisibleRow = DataProvider.GetVisibleIndex(value) - GetVisibleRowCount(true) + 1;
                        }
                    }
                }
            }
        }

        protected NodePart ActivePart
        {
            get
            {
                return activePart;
            }

            set
            {
                if (this.activePart != value)
                {
                    this.activePart = value;
                    InvalidateNode(ActiveNode);
                }
            }
        }

        // Mouse processing

        protected void UpdateActiveNode(Point p)
        {
            // Hit testing uses only the cache. Expand is checked before Check, and any other point
            // inside the row counts as Item.
            ActiveNode = GetNodeAt(p);
            if (ActiveNode != null)
            {
                Rectangle r = GetNodeRect(activeNode);
                if (GetNodePartRect(activeNode, r, NodePart.Expand).Contains(p))
                {
                    ActivePart = NodePart.Expand;
                    return;
                }
                if (GetNodePartRect(activeNode, r, NodePart.Check).Contains(p))
                {
                    ActivePart = NodePart.Check;
                    return;
                }
                ActivePart = NodePart.Item;
            }
            else
            {
                ActivePart = NodePart.None;
            }

        }


        /// <summary>
        /// Radio nodes are always set to Checked. ForceSingleCheck calls SetSingleCheck and
        /// repaints every row. Otherwise a Checked node becomes Unchecked and a node in any other
        /// state becomes Checked.
        /// </summary>
        protected void ClickNodeCheck(object Node, bool ForceSingleCheck)
        {
            if (dataProvider.GetNodeKind(Node) == NodeKind.Radio)
            {
                dataProvider.SetNodeState(Node, CheckState.Checked);
                return;
            }

            if (ForceSingleCheck)
            {
                dataProvider.SetSingleCheck(Node);
                InvalidateNodes();
                return;
            }

            if (dataProvider.GetNodeState(Node) == CheckState.Checked)
            {
                dataProvider.SetNodeState(Node, CheckState.Unchecked);
            }
            else
            {
                dataProvider.SetNodeState(Node, CheckState.Checked);
            }
        }

        protected object GetDragItem()
        {
            return dataProvider.GetDragItem(dragNode);
        }

        /// <summary>
        /// Starts a copy drag-and-drop of whatever the provider returns for the pressed node.
        /// </summary>
        protected virtual void InitDrag()
        {
            DoDragDrop(GetDragItem(), DragDropEffects.Copy);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Clearing ActiveNode removes the hover look once the mouse leaves the control.
            ActiveNode = null;
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            UpdateActiveNode(e.Location);
            // The node under the pointer is passed on, and it is null when the double-click lands
            // below the last row.
            dataProvider.PerformNodeDblClick(ActiveNode);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // A drag begins only after the pointer moves beyond the system drag size from the
            // press point. downPos.X is reset first, so one press starts at most one drag.
            if (downPos.X != -1 && dragNode != null)
            {
                if (Math.Abs(downPos.X - e.Location.X) > SystemInformation.DragSize.Width ||
                    Math.Abs(downPos.Y - e.Location.Y) > SystemInformation.DragSize.Height)
                {
                    downPos.X = -1;
                    InitDrag();
                }
            }
            UpdateActiveNode(e.Location);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            if (!Focused)
                Focus();
            UpdateActiveNode(e.Location);

            if ((e.Button & (MouseButtons.Left | MouseButtons.Right)) != 0 && ActiveNode != null)
            {
                FocusedNode = ActiveNode;
            }

            // On a right-click, focus moves to the node first. A context popup that reports
            // Handled then ends processing.
            if (e.Button == MouseButtons.Right && DoContextPopup(e.Location))
                return;

            // A single left press on a node arms drag detection when the provider allows dragging.
            // Capture keeps mouse moves arriving even outside the control.
            if (e.Button == MouseButtons.Left && e.Clicks == 1)
            {
                if (ActiveNode != null)
                {
                    if (dataProvider.AllowDrag)
                    {
                        downPos = e.Location;
                        dragNode = ActiveNode;
                        Capture = true;
                    }
                }
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Releasing the button disarms any pending drag. dragNode is kept, but X = -1 blocks
            // OnMouseMove from starting a drag.
            if (downPos.X != -1 && dragNode != null)
            {
                downPos.X = -1;
            }

            UpdateActiveNode(e.Location);

            // Expand toggles and check clicks act on release, using the part under the pointer at
            // release time.
            if (e.Button == MouseButtons.Left && ActiveNode != null)
            {
                switch (ActivePart)
                {
                    case NodePart.Expand:
                        dataProvider.SetNodeExpanded(ActiveNode, !dataProvider.GetNodeExpanded(ActiveNode));
                        break;

                    case NodePart.Check:
                        // Ctrl held on its own, with no other modifier, forces a single check.
                        ClickNodeCheck(ActiveNode, ModifierKeys == Keys.Control);
                        break;
                }
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            int oldv = VerticalScroll.Value;
            // One wheel notch is MouseWheelScrollDelta and moves SmallChange rows. For example, a
            // Delta of -240 with SmallChange 1 scrolls two rows down. The result is clamped to the
            // scroll range, and OnScroll then moves the top row.
            int newValue = (oldv - e.Delta / SystemInformation.MouseWheelScrollDelta * VerticalScroll.SmallChange);

            VerticalScroll.Value = Math.Min(Math.Max(VerticalScroll.Minimum, newValue), VerticalScroll.Maximum);
            OnScroll(new ScrollEventArgs(ScrollEventType.ThumbPosition, oldv, VerticalScroll.Value, ScrollOrientation.VerticalScroll));
        }

        // Keyboard
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            // Only characters above space extend the search here; space is handled in
            // ProcessCmdKey.
            if (e.KeyChar > ' ')
            {
                IncSearch(searchString + e.KeyChar.ToString());
            }

        }

        /// <summary>
        /// Keys pick a new focus candidate starting from the current focus. If it differs from the
        /// old focus, the search is cleared and FocusedNode scrolls to the new node. Apart from an
        /// Apps key whose popup was handled, the key is then passed to the base.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            object newSel = focusedNode;

            object oldSel = focusedNode;

            // Apps opens the context menu at (-1, -1), which popup handlers treat as a keyboard
            // request.
            if (keyData == Keys.Apps && DoContextPopup(new Point(-1, -1)))
                return true;

            if ((keyData & Keys.Control) != 0)
            {
                // Ctrl+Home and Ctrl+End jump to the first and last visible node. Ctrl+Space
                // forces a single check, and Ctrl+Insert searches for the clipboard text.
                switch (keyData & ~Keys.Control)
                {
                    case Keys.PageDown:
                        break;
                    case Keys.PageUp:
                        break;
                    case Keys.Home:
                        newSel = (DataProvider.GetFirstNode());
                        break;
                    case Keys.End:
                        newSel = (DataProvider.GetVisibleByIndex(RowCount - 1));
                        break;
                    case Keys.Space:

                        // The node kind is tested as flags, so only check and radio nodes react.
                        if ((DataProvider.GetNodeKind(focusedNode) & (NodeKind.Radio | NodeKind.Check)) != 0)
                            ClickNodeCheck(focusedNode, true);

                        break;
                    case Keys.Insert:
                        IncSearch(Clipboard.GetText());
                        break;
                }
            }
            else
            {
                if ((keyData & Keys.Shift) != 0)
                {
                    if ((keyData & ~Keys.Shift) == Keys.Insert)
                        IncSearch(Clipboard.GetText());
                }
                else
                {
                    switch (keyData)
                    {
                        case Keys.End:
                            break;
                        case Keys.Home:
                            break;
                        case Keys.Up:
                            // Up and Down move one visible row, with the index clamped to 0 and
                            // RowCount - 1.
                            newSel = (DataProvider.GetVisibleByIndex(Math.Max(0, DataProvider.GetVisibleIndex(focusedNode) - 1)));
                            break;
                        case Keys.Down:
                            newSel = (DataProvider.GetVisibleByIndex(Math.Min(RowCount - 1, DataProvider.GetVisibleIndex(focusedNode) + 1)));
                            break;
                        case Keys.Left:
                            dataProvider.SetNodeExpanded(focusedNode, false);
                            break;
                        case Keys.Right:
                            dataProvider.SetNodeExpanded(focusedNode, true);
                            break;
                        case Keys.PageDown:
                            // Page Down moves by the row count (including a partial row) minus
                            // one. For example, focus at 3 with 10 rows moves to 12, capped at the
                            // last node.
                            newSel = (DataProvider.GetVisibleByIndex(Math.Min(RowCount - 1, DataProvider.GetVisibleIndex(focusedNode) + GetVisibleRowCount(false) - 1)));
                            break;
                        case Keys.PageUp:
                            newSel = (DataProvider.GetVisibleByIndex(Math.Max(0, DataProvider.GetVisibleIndex(focusedNode) - GetVisibleRowCount(false) + 1)));
                            break;
                        case Keys.Back:
                            if (searchString.Length > 0)
                            {
                                // Backspace removes the last search character. Reaching an empty
                                // string clears the search.
                                IncSearch(searchString.Substring(0, searchString.Length - 1));
                            }
                            break;
                        case Keys.Space:
                            // Space first tries to extend the search. Only when no node matches
                            // does it toggle the focused check or radio node.
                            if (!IncSearch(searchString + " "))
                            {
                                if ((DataProvider.GetNodeKind(focusedNode) & (NodeKind.Radio | NodeKind.Check)) != 0)
                                    ClickNodeCheck(focusedNode, false);                               
                            }                        
                            break;
                    }
                    
                }
            }

            if (oldSel != newSel)
            {
                // The search is cleared before the focus moves, so the search length does not
                // carry over to the new node.
                IncSearch("");
                FocusedNode = newSel;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        // UI

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateNodes();
        }

        /// <summary>
        /// The top row moves only when the scroll value really changed.
        /// </summary>
        protected virtual void OnScroll(ScrollEventArgs e)
        {
            if (e.NewValue != e.OldValue)
            {
                FirstVisibleRow = e.NewValue;
            }
        }

        /// <summary>
        /// Returns whether a handler consumed the request, and false when nobody is subscribed.
        /// </summary>
        private bool DoContextPopup(Point location)
        {
            if (OnContextPopup != null)
            {
                ContextPopupEventArgs args = new ContextPopupEventArgs(location);

                OnContextPopup(this, args);

                return args.Handled;
            }

            return false;
        }

        public event ContextPopupEventHandler OnContextPopup;
    }
}
