using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using FastReport.DevComponents.DotNetBar.Controls;

namespace FastReport.Olap.Styling
{
    /// <summary>
    /// Utilites for work with style of user interface
    /// </summary>
    public static class UIStyleUtils
    {
        /// <summary>
        /// Create new drawer
        /// </summary>
        /// <returns></returns>
        public static Drawer NewDrawer()
        {
            // The drawer that needs no Office colour tables of the toolbar library.
            return new MonoDrawer();
        }
        /// <summary>
        /// Create new VScrollBar
        /// </summary>
        /// <returns></returns>
        public static VScrollBar NewVScrollBar()
        {
            return new DGVScrollBar() { AppStyleScrollBar = true };
        }

        /// <summary>
        /// Create new HScrollBar
        /// </summary>
        /// <returns></returns>
        public static HScrollBar NewHScrollBar()
        {
            return new DGHScrollBar() { AppStyleScrollBar = true };
        }

        /// <summary>
        /// Create new StatusBar
        /// </summary>
        /// <returns></returns>
        public static Control NewStatusBar()
        {
            // The status helpers below cast with "as". They expect this Bar, or items it created,
            // and throw NullReferenceException on any other control or item.
            return new FastReport.DevComponents.DotNetBar.Bar() { BarType = FastReport.DevComponents.DotNetBar.eBarType.StatusBar };
        }

        /// <summary>
        /// Clear status bar
        /// </summary>
        /// <param name="statusBar"></param>
        public static void StatusClear(Control statusBar)
        {
            (statusBar as FastReport.DevComponents.DotNetBar.Bar).Items.Clear();
        }

        /// <summary>
        /// Set status bar grip
        /// </summary>
        /// <param name="statusBar"></param>
        /// <param name="Grip"></param>
        public static void SetStatusGrip(Control statusBar, bool Grip)
        {
            (statusBar as FastReport.DevComponents.DotNetBar.Bar).GrabHandleStyle = Grip ? 
                FastReport.DevComponents.DotNetBar.eGrabHandleStyle.ResizeHandle : 
                FastReport.DevComponents.DotNetBar.eGrabHandleStyle.None;
        }

        /// <summary>
        /// Add text to status bar and return newly created item
        /// </summary>
        /// <param name="statusBar"></param>
        /// <param name="beginGroup"></param>
        /// <returns></returns>
        public static Component AddStatusText(Control statusBar, bool beginGroup)
        {
            // Far alignment with two pixels of padding on each side. beginGroup asks the bar to
            // start a new group before this label.
            var item = new FastReport.DevComponents.DotNetBar.LabelItem()
            {
                ItemAlignment = FastReport.DevComponents.DotNetBar.eItemAlignment.Far,
                PaddingLeft = 2,
                PaddingRight = 2,
                BeginGroup = beginGroup
            };
            (statusBar as FastReport.DevComponents.DotNetBar.Bar).Items.Add(item);
            // Keep the returned item. SetStatusText, SetStatusVisible, SetStatusAlignment and
            // GetStatusSize take it as their handle.
            return item;
        }

        /// <summary>
        /// Add button to status bar and return newly created item
        /// </summary>
        /// <param name="statusBar"></param>
        /// <param name="e"></param>
        /// <param name="text"></param>
        /// <param name="img"></param>
        /// <param name="toolTip"></param>
        /// <returns></returns>
        public static Component AddStatusButton(Control statusBar, EventHandler e, String text = null, Image img = null, String toolTip = null)
        {
            // text, img and toolTip may each be null, so a button can be icon-only or text-only.
            var item = new FastReport.DevComponents.DotNetBar.ButtonItem()
            {
                Text = text,
                Image = img,
                Tooltip = toolTip
            };
            // Subscribe before adding, so the handler is in place by the time the bar shows the
            // button.
            item.Click += e;
            (statusBar as FastReport.DevComponents.DotNetBar.Bar).Items.Add(item);
            // Only items returned here are ButtonItems, which SetStatusChecked requires. Passing a
            // label item there throws.
            return item;
        }

        /// <summary>
        /// Set status text
        /// </summary>
        /// <param name="statusText"></param>
        /// <param name="Text"></param>
        public static void SetStatusText(Component statusText, string Text)
        {
            (statusText as FastReport.DevComponents.DotNetBar.BaseItem).Text = Text;
        }

        /// <summary>
        /// Set if button checked
        /// </summary>
        /// <param name="statusText"></param>
        /// <param name="Checked"></param>
        public static void SetStatusChecked(Component statusText, bool Checked)
        {
            (statusText as FastReport.DevComponents.DotNetBar.ButtonItem).Checked = Checked;
        }

        /// <summary>
        /// Set status visibility
        /// </summary>
        /// <param name="statusText"></param>
        /// <param name="Visible"></param>
        public static void SetStatusVisible(Component statusText, bool Visible)
        {
            (statusText as FastReport.DevComponents.DotNetBar.BaseItem).Visible = Visible;
        }

        /// <summary>
        /// Set item aligment
        /// </summary>
        /// <param name="statusText"></param>
        /// <param name="Alignment"></param>
        public static void SetStatusAlignment(Component statusText, ToolStripItemAlignment Alignment)
        {
            (statusText as FastReport.DevComponents.DotNetBar.BaseItem).ItemAlignment = 
                Alignment == ToolStripItemAlignment.Left ? 
                FastReport.DevComponents.DotNetBar.eItemAlignment.Near : 
                FastReport.DevComponents.DotNetBar.eItemAlignment.Far;
        }

        /// <summary>
        /// Get item size
        /// </summary>
        /// <param name="statusText"></param>
        /// <returns></returns>
        public static Size GetStatusSize(Component statusText)
        {
            // The size comes from the item's last layout, so it may be stale before the bar has
            // arranged its items.
            return (statusText as FastReport.DevComponents.DotNetBar.BaseItem).Size;
        }
    }
}
