using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace FastReport.Olap.Controls
{
    /// <summary>
    /// The base of the grids: a set of zones that scroll and select together.
    /// </summary>
    [ToolboxItem(false)]
    public class CustomGrid : CustomZoneOwner
    {
        public CustomGrid()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            BackColor = System.Drawing.SystemColors.Window;
        }

        /// <summary>
        /// A zone's selection changed: the other zones follow it.
        /// </summary>
        internal virtual void ZoneSelectionChanged(CustomZone sender)
        {
        }

        /// <summary>
        /// A data zone is about to scroll: the zones beside it follow.
        /// </summary>
        internal virtual void ZoneScrollChanged(CustomZone sender, ScrollEventArgs e)
        {
        }

        /// <summary>
        /// The selected cells as text, as the data zone gives them.
        /// </summary>
        protected virtual string GetClipboardText()
        {
            return "";
        }

        /// <summary>
        /// Copies the selected cells to the clipboard as tab-separated text.
        /// </summary>
        public void CopyToClipboard()
        {
            ClipboardEventArgs e = new ClipboardEventArgs(GetClipboardText());
            if (OnCopyToClipboard != null)
                OnCopyToClipboard(this, e);
            if (!e.Handled && !string.IsNullOrEmpty(e.Text))
                Clipboard.SetText(e.Text);
        }

        /// <summary>
        /// Occurs before the selection goes to the clipboard.
        /// </summary>
        public event ClipboardEventHandler OnCopyToClipboard;

        /// <summary>
        /// Occurs when the grid or its slice changed.
        /// </summary>
        public event EventHandler Change;

        protected void DoChange()
        {
            if (Change != null)
                Change(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// The text a grid puts on the clipboard.
    /// </summary>
    public class ClipboardEventArgs : EventArgs
    {
        public string Text;
        public bool Handled;

        public ClipboardEventArgs(string text)
        {
            Text = text;
        }
    }

    /// <summary>
    /// An export a grid is about to run.
    /// </summary>
    public class ExportEventArgs : EventArgs
    {
        public Export.ExportBase Export;
        public bool Cancel;

        public ExportEventArgs(Export.ExportBase export)
        {
            Export = export;
        }
    }
}
