// Stand-in for the toolbar and status-bar items of the DotNetBar library that ships inside the report engine's assembly
// (namespace FastReport.DevComponents.DotNetBar), as the OLAP component uses them: a Bar is a Windows Forms ToolStrip,
// its items (buttons, labels, containers of items) are ToolStrip items, drop-down sub-items are drop-down items, and
// the grid scroll bars are the plain scroll bars. No Office colour schemes are drawn.
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace FastReport.DevComponents.DotNetBar
{
    public enum eBarType { Toolbar, StatusBar, Menu }

    public enum eGrabHandleStyle { None, ResizeHandle }

    public enum eItemAlignment { Near, Far }

    public enum eButtonStyle { Default, TextOnlyAlways, ImageAndText }

    public enum eCornerType { Square, Rounded }

    public enum eVerticalItemsAlignment { Top, Middle, Bottom }

    public enum eDotNetBarStyle { Office2007, Office2010, StyleManagerControlled }

    public class PopupOpenEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
    }

    /// <summary>The sub-items of an item or the items of a bar; a change rebuilds the owner's strip.</summary>
    public class SubItemsCollection : Collection<BaseItem>
    {
        private readonly Action changed;

        internal SubItemsCollection(Action changed) { this.changed = changed; }

        protected override void InsertItem(int index, BaseItem item) { base.InsertItem(index, item); item.changedParent = changed; changed(); }

        protected override void SetItem(int index, BaseItem item) { base.SetItem(index, item); item.changedParent = changed; changed(); }

        protected override void RemoveItem(int index) { base.RemoveItem(index); changed(); }

        protected override void ClearItems() { base.ClearItems(); changed(); }
    }

    /// <summary>An item of a bar, shown by a ToolStrip item.</summary>
    public abstract class BaseItem : Component
    {
        internal Action changedParent;
        private bool beginGroup;

        protected BaseItem()
        {
            SubItems = new SubItemsCollection(SubItemsChanged);
        }

        /// <summary>The ToolStrip item that shows this item.</summary>
        internal abstract ToolStripItem StripItem { get; }

        internal virtual void SubItemsChanged() => changedParent?.Invoke();

        /// <summary>The ToolStrip items this item puts on a strip: its own, or its sub-items' for a container.</summary>
        internal virtual IEnumerable<ToolStripItem> StripItems()
        {
            if (beginGroup) yield return new ToolStripSeparator { Alignment = StripItem.Alignment };
            yield return StripItem;
        }

        public SubItemsCollection SubItems { get; }

        public virtual string Text { get => StripItem.Text; set => StripItem.Text = value; }

        public bool Visible { get => StripItem.Available; set => StripItem.Available = value; }

        public bool Enabled { get => StripItem.Enabled; set => StripItem.Enabled = value; }

        public string Tooltip { get => StripItem.ToolTipText; set => StripItem.ToolTipText = value; }

        public bool BeginGroup
        {
            get => beginGroup;
            set { if (beginGroup != value) { beginGroup = value; changedParent?.Invoke(); } }
        }

        public eItemAlignment ItemAlignment
        {
            get => StripItem.Alignment == ToolStripItemAlignment.Right ? eItemAlignment.Far : eItemAlignment.Near;
            set => StripItem.Alignment = value == eItemAlignment.Far ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
        }

        public int PaddingLeft
        {
            get => StripItem.Padding.Left;
            set => StripItem.Padding = new Padding(value, StripItem.Padding.Top, StripItem.Padding.Right, StripItem.Padding.Bottom);
        }

        public int PaddingRight
        {
            get => StripItem.Padding.Right;
            set => StripItem.Padding = new Padding(StripItem.Padding.Left, StripItem.Padding.Top, value, StripItem.Padding.Bottom);
        }

        public Size Size => StripItem.Size;
    }

    public class LabelItem : BaseItem
    {
        private readonly ToolStripLabel label = new ToolStripLabel();

        internal override ToolStripItem StripItem => label;
    }

    /// <summary>A button; with sub-items it opens them as a drop-down.</summary>
    public class ButtonItem : BaseItem
    {
        private readonly ToolStripMenuItem button = new ToolStripMenuItem();

        public ButtonItem()
        {
            button.Click += (s, e) => { if (button.DropDownItems.Count == 0) OnClick(); };
            button.DropDownOpening += (s, e) => OnPopupOpen(new PopupOpenEventArgs());
        }

        internal override ToolStripItem StripItem => button;

        internal override void SubItemsChanged()
        {
            button.DropDownItems.Clear();
            foreach (BaseItem item in SubItems)
                foreach (ToolStripItem s in item.StripItems())
                    button.DropDownItems.Add(s);
        }

        public eButtonStyle ButtonStyle
        {
            get => button.DisplayStyle == ToolStripItemDisplayStyle.ImageAndText ? eButtonStyle.ImageAndText : eButtonStyle.Default;
            set => button.DisplayStyle = value == eButtonStyle.TextOnlyAlways ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
        }

        public Image Image { get => button.Image; set => button.Image = value; }

        public bool Checked { get => button.Checked; set => button.Checked = value; }

        public event EventHandler Click;

        protected virtual void OnClick() => Click?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// This hook is empty, so the drop-down opens even if Cancel is set. In DotNetBar, setting
        /// Cancel on the popup-open arguments stops the popup.
        /// </summary>
        protected virtual void OnPopupOpen(PopupOpenEventArgs e) { }
    }

    public class ElementStyle
    {
        public eCornerType CornerType { get; set; }
    }

    /// <summary>A group of items laid out in line on the bar.</summary>
    public class ItemContainer : BaseItem
    {
        private readonly ToolStripLabel anchor = new ToolStripLabel();

        internal override ToolStripItem StripItem => anchor;

        internal override IEnumerable<ToolStripItem> StripItems() => SubItems.SelectMany(i => i.StripItems());

        public ElementStyle TitleStyle { get; } = new ElementStyle();

        /// <summary>
        /// This setting is only stored. The container's sub-items go straight onto the owning
        /// strip, whereas DotNetBar's ItemContainer uses it to align its items vertically.
        /// </summary>
        public eVerticalItemsAlignment VerticalItemAlignment { get; set; }
    }

    /// <summary>A toolbar or status bar.</summary>
    public class Bar : ToolStrip, ISupportInitialize
    {
        private eBarType barType;
        private int initCount;

        public Bar()
        {
            Items = new SubItemsCollection(Rebuild);
            GripStyle = ToolStripGripStyle.Hidden;
        }

        private void Rebuild()
        {
            if (initCount > 0) return;
            SuspendLayout();
            base.Items.Clear();
            foreach (BaseItem item in Items)
            {
                item.changedParent = Rebuild;
                foreach (ToolStripItem s in item.StripItems())
                    base.Items.Add(s);
            }
            ResumeLayout();
        }

        public new SubItemsCollection Items { get; }

        public eBarType BarType
        {
            get => barType;
            set
            {
                barType = value;
                if (value == eBarType.StatusBar) Dock = DockStyle.Bottom;
            }
        }

        public eGrabHandleStyle GrabHandleStyle
        {
            get => GripStyle == ToolStripGripStyle.Visible ? eGrabHandleStyle.ResizeHandle : eGrabHandleStyle.None;
            set => GripStyle = value == eGrabHandleStyle.ResizeHandle ? ToolStripGripStyle.Visible : ToolStripGripStyle.Hidden;
        }

        public eDotNetBarStyle Style { get; set; }

        public void BeginInit() => initCount++;

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            Rebuild();
        }
    }
}

namespace FastReport.DevComponents.DotNetBar.Controls
{
    public class DGVScrollBar : VScrollBar
    {
        public bool AppStyleScrollBar { get; set; }
    }

    public class DGHScrollBar : HScrollBar
    {
        public bool AppStyleScrollBar { get; set; }
    }
}
