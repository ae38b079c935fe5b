/*
 * A popup window whose whole client area is a TreeContent. The popup passes its data provider and
 * UI style on to that tree, and builds the tree's context menu. Its height is set to DropDownCount
 * rows of the tree, plus the status bar when the footer option is on. Showing the popup calls the
 * provider's DoBeforePopup before the base opens the window. Closing calls DoAfterCloseUp after
 * the base closes it. A provider must therefore be assigned before either happens.
 */
using System.Drawing;
using System.Windows.Forms;
using FastReport.Olap.Types;

namespace FastReport.Olap.Controls
{
    public class CustomNodePopup : PopupWindow
    {

        /// <summary>
        /// This is the number of tree rows the popup height is sized for. Changing it through
        /// DropDownCount reruns UpdateConstraints.
        /// </summary>
        int dropDownCount = 10;

        protected TreeContent content = new TreeContent();

        public CustomNodePopup(Form ownerForm) : base(ownerForm)
        {
        }

        protected override void UpdateUIStyle()
        {
            base.UpdateUIStyle();
            content.UIStyle = UIStyle;
        }

        public int DropDownCount
        {
            get
            {
                return dropDownCount;
            }
            set
            {
                if (dropDownCount != value)
                {
                    dropDownCount = value;
                    UpdateConstraints();
                }
            }
        }

        public CustomNodeProvider DataProvider
        {
            get
            {
                return content.DataProvider;
            }

            set
            {
                content.DataProvider = value;
            }
        }

        protected override void UpdateConstraints()
        {
            // With 10 rows and a RowHeight of 18, HH is 180, plus the status bar's minimum height
            // when the footer shows. HH becomes both the current and the minimum client height;
            // the width is left as it was.
            int HH = dropDownCount * content.RowHeight;

            if ((Options & PopupOptions.ShowFooter) != 0) HH += statusBar.MinimumSize.Height;
                
            ClientSize = new Size(ClientSize.Width, HH);
            MinimumSize = new Size(MinimumSize.Width, HH);
            base.UpdateConstraints();
        }

        public override void PopupAt(Point pt)
        {
            DataProvider.DoBeforePopup();
            base.PopupAt(pt);
        }

        public override void PopupAt(Control ctl, Point pt)
        {
            DataProvider.DoBeforePopup();
            base.PopupAt(ctl, pt);
        }

        public override void CloseUp(bool Cancel)
        {
            base.CloseUp(Cancel);
            DataProvider.DoAfterCloseUp(Cancel);
        }

        public void ExpandAll()
        {
            // Only tree providers can expand nodes, so for any other provider ExpandAll and
            // CollapseAll do nothing.
            if (DataProvider is CustomTreeProvider)
                (DataProvider as CustomTreeProvider).SetAllNodeExpanded(true);
        }

        public void CollapseAll()
        {
            if (DataProvider is CustomTreeProvider)
                (DataProvider as CustomTreeProvider).SetAllNodeExpanded(false);
        }

        protected override void InitializeComponent()
        {
            content.Parent = this;
            content.Dock = DockStyle.Fill;
            content.OnContextPopup += new ContextPopupEventHandler(Content_OnContextPopup);
            base.InitializeComponent();
        }

        void Content_OnContextPopup(object sender, ContextPopupEventArgs e)
        {
            // With the context-menu option off, Handled stays false. TreeContent's DoContextPopup
            // then returns false and its own mouse or key handling goes on.
            if ((Options & PopupOptions.HasContextMenu) == 0)
            {
                e.Handled = false;
                return;
            }

            ContextMenuStrip contextMenu = CreateContextMenu();

            Point mp = e.Location;

            // TreeContent passes (-1, -1) when the Apps key opens the menu. The menu is then
            // prepared for the active node and shown at that node's lower-right corner instead of
            // at a mouse position.
            if (mp.X == -1 && mp.Y == -1)
            {
                PrepareContextMenuFor(contextMenu, content.ActiveNode);
                Rectangle nodeRect = content.GetNodeRect(content.ActiveNode);
                mp = new Point(nodeRect.Right, nodeRect.Bottom);
            }
            else
            {
                PrepareContextMenuFor(contextMenu, content.GetNodeAt(mp));
            }

            contextMenu.Show(this, mp);

            e.Handled = true;
        }
    }
}
