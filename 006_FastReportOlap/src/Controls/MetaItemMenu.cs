using System;
using System.Collections.Generic;
using System.Linq;

namespace FastReport.Olap.Controls
{
    /// <summary>
    /// Represents the item of the menu to create the <see cref="T:FastReport.Olap.Controls.Toolbar" /> hierarchy.
    /// </summary>
    public class MetaItem
    {
        /// <summary>
        /// Items form a tree through parent links; clicks and checked state are passed up to the
        /// parent to decide.
        /// </summary>
        private ItemOption options;
        private MetaItem parent;
        protected List<MetaItem> subItems;
        private object data;
        /// <summary>
        /// Gets or sets the text of the current <see cref="T:FastReport.Olap.Controls.MetaItem" />.
        /// </summary>
        public virtual string Text { get { return text; } set { text = value; Update(); } }
        /// <summary>
        /// Gets or sets the index of the icon of the current <see cref="T:FastReport.Olap.Controls.MetaItem" />.
        /// </summary>
        public virtual int ImageIndex { get { return imageIndex; } set { imageIndex = value; Update(); } }
        /// <summary>
        /// Gets the tooltip text of the current <see cref="T:FastReport.Olap.Controls.MetaItem" />.
        /// </summary>
        public virtual string Tooltip { get { return tooltip; } }
        /// <summary>
        /// Gets or sets the status of the current <see cref="T:FastReport.Olap.Controls.MetaItem" />.
        /// </summary>
        public virtual ItemOption Options { get { return options; } set { options = value; UpdateOptions(); } }
        /// <summary>
        /// Gets the index of the current <see cref="T:FastReport.Olap.Controls.MetaItem" />.
        /// </summary>
        public virtual int Index { get { return index; } }
        /// <summary>
        /// Gets the access to the data stored in the current <see cref="T:FastReport.Olap.Controls.MetaItem" />.
        /// </summary>
        public object Data { get { return data; } }
        #region Private Fields
        private string text = "";
        private int imageIndex = -1;
        private string tooltip = "";
        private int index = -1;
        #endregion // Private Fields
        /// <summary>
        /// Initializes a new instance of the <see cref="T:FastReport.Olap.Controls.MetaItem" /> class.
        /// </summary>
        public MetaItem() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="T:FastReport.Olap.Controls.MetaItem" /> class with specified data.
        /// </summary>
        /// <param name="text">The text of the <see cref="T:FastReport.Olap.Controls.MetaItem" />.</param>
        /// <param name="options">The status of the <see cref="T:FastReport.Olap.Controls.MetaItem" />.</param>
        /// <param name="parent">The item of the <see cref="T:FastReport.Olap.Controls.Toolbar" /> hierarchy which contains the current <see cref="T:FastReport.Olap.Controls.MetaItem" />.</param>
        /// <param name="imageIndex">The index of the image of the <see cref="T:FastReport.Olap.Controls.MetaItem" />.</param>
        /// <param name="tooltip">The text of the tooltip of the <see cref="T:FastReport.Olap.Controls.MetaItem" />.</param>
        /// <param name="data">The access to the arbitrary data to the <see cref="T:FastReport.Olap.Controls.MetaItem" />.</param>
        public MetaItem(string text, ItemOption options = ItemOption.None, MetaItem parent = null, int imageIndex = -1, string tooltip = "", object data = null) : this()
        {
            this.parent = parent;
            this.options = options;
            this.text = text;
            this.imageIndex = imageIndex;
            this.tooltip = tooltip;
            this.data = data;
            UpdateOptions();            
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="T:FastReport.Olap.Controls.MetaItem" /> class with specified data.
        /// </summary>
        /// <param name="text">The text of the <see cref="T:FastReport.Olap.Controls.MetaItem" />.</param>
        /// <param name="parent">The item of the <see cref="T:FastReport.Olap.Controls.Toolbar" /> hierarchy which contains the current <see cref="T:FastReport.Olap.Controls.MetaItem" />.</param>
        public MetaItem(string text, MetaItem parent) : this(text, ItemOption.None, parent) { }
        /// <summary>
        /// Initializes a new instance of the <see cref="T:FastReport.Olap.Controls.MetaItem" /> class with specified data.
        /// </summary>
        /// <param name="text">The text of the <see cref="T:FastReport.Olap.Controls.MetaItem" />.</param>
        /// <param name="data">The access to the arbitrary data to the <see cref="T:FastReport.Olap.Controls.MetaItem" />.</param>
        /// <param name="parent">The item of the <see cref="T:FastReport.Olap.Controls.Toolbar" /> hierarchy which contains the current <see cref="T:FastReport.Olap.Controls.MetaItem" />.</param>
        public MetaItem(string text, MetaItem parent, object data) : this(text, ItemOption.None, parent, -1, "", data) { }
        /// <summary>
        /// Returns the array of the items which are contained in the current <see cref="T:FastReport.Olap.Controls.MetaItem" />.
        /// </summary>
        /// <returns>The array of the items which are contained in the current <see cref="T:FastReport.Olap.Controls.MetaItem" />.</returns>
        public virtual MetaItem[] GetSubItems()
        {
            // Returns a copy, so changing the array does not change the item; null means the item
            // has no drop-down.
            if (subItems != null)
                return subItems.ToArray();
            else
                return null;
        }
        /// <summary>
        /// Appends the child item to the item list of the current <see cref="T:FastReport.Olap.Controls.MetaItem" />.
        /// </summary>
        /// <param name="subItem">The child item to append.</param>
        public virtual void AddSubItem(MetaItem subItem)
        {
            // Works only for items with HasDropDown, the only case in which the list exists. The
            // child's Index is its position in this list, but its Parent is not set here.
            subItems.Add(subItem);
            subItem.index = subItems.Count - 1;
        }
        /// <summary>
        /// Method which calls when the child item of the current <see cref="T:FastReport.Olap.Controls.MetaItem" /> has clicked down.
        /// </summary>
        /// <param name="toolbar">The menu which uses.</param>
        /// <param name="child">The child item has clicked down.</param>
        public virtual void DoChildClick(Toolbar toolbar, MetaItem child)
        {
            // Each level hands the click up unchanged, so the first ancestor that overrides this
            // method handles clicks for the whole branch; at the root the click is dropped.
            if (Parent != null)
            {
                Parent.DoChildClick(toolbar, child);
            }
        }
        /// <summary>
        /// Method which calls when the current <see cref="T:FastReport.Olap.Controls.MetaItem" /> has clicked down.
        /// </summary>
        /// <param name="toolbar">The menu which uses.</param>
        public virtual void DoClick(Toolbar toolbar)
        {
            // By default an item does nothing itself and reports the click to its parent.
            if (Parent != null)
            {
                Parent.DoChildClick(toolbar, this);
            }
        }
        /// <summary>
        /// Method which returns whether the current <see cref="T:FastReport.Olap.Controls.MetaItem" /> is enabled or not.
        /// </summary>
        /// <param name="toolbar">The menu which uses.</param>
        /// <returns>True - the current <see cref="T:FastReport.Olap.Controls.MetaItem" /> is enabled, false - the item is not enabled.</returns>
        public virtual bool GetEnabled(Toolbar toolbar)
        {
            return true;
        }
        /// <summary>
        /// Method which returns whether the current <see cref="T:FastReport.Olap.Controls.MetaItem" /> is checked or not.
        /// </summary>
        /// <param name="toolbar">The menu which uses.</param>
        /// <returns>The current <see cref="T:FastReport.Olap.Controls.MetaItem" /> is checked, false - the item is not checked.</returns>
        public virtual bool GetChecked(Toolbar toolbar)
        {
            // The parent decides whether a child is checked; a root item is never checked unless
            // overridden.
            if (Parent != null)
                return Parent.GetChildChecked(toolbar, this);
            else
                return false;
        }
        /// <summary>
        /// Method which returns whether the child item of the current <see cref="T:FastReport.Olap.Controls.MetaItem" /> is checked or not.
        /// </summary>
        /// <param name="toolbar">The menu which uses.</param>
        /// <param name="child">The child item.</param>
        /// <returns>The child item is checked, false - the item is not checked.</returns>
        public virtual bool GetChildChecked(Toolbar toolbar, MetaItem child)
        {
            return false;
        }
        /// <summary>
        /// Gets the parent item of the current <see cref="T:FastReport.Olap.Controls.Toolbar" /> hierarchy.
        /// </summary>
        public MetaItem Parent { get { return parent; } }
        /// <summary>
        /// Updates the current <see cref="T:FastReport.Olap.Controls.MetaItem" />
        /// </summary>
        protected void UpdateOptions()
        {
            // Keeps the child list while the item drops down (HasDropDown, or CheckedSubItems: a
            // choice among sub-items); setting Options again keeps the children already added.
            if ((Options & (ItemOption.HasDropDown | ItemOption.CheckedSubItems)) != 0)
            {
                if (subItems == null)
                    subItems = new List<MetaItem>();
            }
            else
                subItems = null;
        }
        /// <summary>
        /// Occurs when some properties items has been changed.
        /// </summary>
        public event EventHandler OnUpdate;
        /// <summary>
        /// Raised by Text and ImageIndex changes so a toolbar showing this item can redraw.
        /// </summary>
        protected void Update()
        {
            if (OnUpdate != null)
                OnUpdate(this, new EventArgs());
        }
    }
}
