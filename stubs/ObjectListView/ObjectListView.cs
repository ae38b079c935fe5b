// Replacement of ObjectListView's list control (BrightIdeasSoftware.ObjectListView) on the Windows Forms ListView: one
// row a model object, cells from the OLVColumns' aspects, selection by model and in-place editing of a cell.
using System.Collections;
using System.ComponentModel;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// Rows come only from VisibleModels, which yields nothing unless a subclass overrides it, so
    /// BuildList on this class alone shows an empty list. A rebuild keeps the selection by matching
    /// the Identity of the old and new models. The level stored for each item is passed to Prefix
    /// and is reused by RefreshObject. A cell is edited in a plain TextBox, and the typed string
    /// goes to the column's PutValue.
    /// </summary>
    public class ObjectListView : ListView, ISupportInitialize
    {
        public enum CellEditActivateMode
        {
            None,
            SingleClick,
            DoubleClick,
            F2Only,
        }

        private readonly Dictionary<ListViewItem, int> levels = new();
        private TextBox editor;
        private CellEditEventArgs editing;

        public ObjectListView()
        {
            View = View.Details;
            FullRowSelect = true;
        }

        /// <summary>Every column, shown or not; RebuildColumns shows those that are visible.</summary>
        public List<OLVColumn> AllColumns { get; } = new();

        public bool AutoGenerateColumns { get; set; } = true;

        public CellEditActivateMode CellEditActivation { get; set; }

        public bool CellEditUseWholeCell { get; set; }

        public bool HeaderWordWrap { get; set; }

        /// <summary>
        /// This stub only stores these menu labels, along with ShowCommandMenuOnRightClick,
        /// HeaderWordWrap, ShowImagesOnSubItems, CellEditUseWholeCell and AutoGenerateColumns, and
        /// nothing reads them; in ObjectListView the labels and ShowCommandMenuOnRightClick build
        /// the header's right-click menu.
        /// </summary>
        public string MenuLabelColumns { get; set; }

        public string MenuLabelGroupBy { get; set; }

        public string MenuLabelLockGroupingOn { get; set; }

        public string MenuLabelSelectColumns { get; set; }

        public string MenuLabelSortAscending { get; set; }

        public string MenuLabelSortDescending { get; set; }

        public string MenuLabelTurnOffGroups { get; set; }

        public string MenuLabelUnlockGroupingOn { get; set; }

        public bool ShowCommandMenuOnRightClick { get; set; }

        public bool ShowImagesOnSubItems { get; set; }

        /// <summary>Kept as set; the rows are always real ListView items.</summary>
        public new bool VirtualMode { get; set; }

        public event CellEditEventHandler CellEditStarting;

        public event CellEditEventHandler CellEditFinished;

        public object SelectedObject
        {
            get => SelectedItems.Count > 0 ? SelectedItems[0].Tag : null;
            set => SelectObject(value);
        }

        public IList SelectedObjects => new ArrayList(SelectedItems.Cast<ListViewItem>().Select(i => i.Tag).ToList());

        /// <summary>The model objects shown, in order.</summary>
        protected virtual IEnumerable<(object Model, int Level)> VisibleModels() => Enumerable.Empty<(object, int)>();

        /// <summary>Indentation text and expander of a row in the first column.</summary>
        protected virtual string Prefix(object model, int level) => string.Empty;

        /// <summary>What identifies a model across reloads of its source.</summary>
        protected virtual object Identity(object model) => model;

        public void BuildList()
        {
            object selected = SelectedObject == null ? null : Identity(SelectedObject);
            BeginUpdate();
            Items.Clear();
            levels.Clear();
            foreach ((object model, int level) in VisibleModels())
            {
                ListViewItem item = Items.Add(new ListViewItem { Tag = model });
                levels[item] = level;
                Fill(item, level);
                if (selected != null && Equals(Identity(model), selected))
                {
                    item.Selected = true;
                    item.Focused = true;
                }
            }
            EndUpdate();
        }

        private void Fill(ListViewItem item, int level)
        {
            object model = item.Tag;
            OLVColumn[] columns = Columns.OfType<OLVColumn>().ToArray();
            item.SubItems.Clear();
            item.Text = columns.Length == 0 ? model?.ToString() : Prefix(model, level) + columns[0].GetStringValue(model);
            for (int i = 1; i < columns.Length; i++)
            {
                item.SubItems.Add(columns[i].GetStringValue(model));
            }
            object image = columns.FirstOrDefault()?.ImageGetter?.Invoke(model);
            if (image is string key)
            {
                item.ImageKey = key;
            }
            else if (image is int index)
            {
                item.ImageIndex = index;
            }
        }

        protected int LevelOf(ListViewItem item) => levels.TryGetValue(item, out int level) ? level : 0;

        /// <summary>Shows the columns of AllColumns that are visible.</summary>
        public void RebuildColumns()
        {
            Columns.Clear();
            Columns.AddRange(AllColumns.Where(c => c.IsVisible).Cast<ColumnHeader>().ToArray());
            BuildList();
        }

        public virtual void ClearObjects()
        {
            Items.Clear();
            levels.Clear();
        }

        public int GetItemCount() => Items.Count;

        public object GetModelObject(int index) => index >= 0 && index < Items.Count ? Items[index].Tag : null;

        public int IndexOf(object model) => model == null ? -1
            : Items.Cast<ListViewItem>().ToList().FindIndex(i => Equals(Identity(i.Tag), Identity(model)));

        public void SelectObject(object model)
        {
            SelectedItems.Clear();
            int index = IndexOf(model);
            if (index >= 0)
            {
                Items[index].Selected = true;
                Items[index].Focused = true;
                Items[index].EnsureVisible();
            }
        }

        public void EnsureModelVisible(object model)
        {
            int index = IndexOf(model);
            if (index >= 0)
            {
                Items[index].EnsureVisible();
            }
        }

        /// <summary>Shows the model's current values again.</summary>
        public void RefreshObject(object model)
        {
            int index = IndexOf(model);
            if (index >= 0)
            {
                Items[index].Tag = model;
                Fill(Items[index], LevelOf(Items[index]));
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (CellEditActivation == CellEditActivateMode.SingleClick)
            {
                StartCellEdit(e.Location);
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (CellEditActivation == CellEditActivateMode.DoubleClick)
            {
                StartCellEdit(e.Location);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.F2 && CellEditActivation != CellEditActivateMode.None && SelectedItems.Count > 0)
            {
                StartCellEdit(SelectedItems[0], 0);
            }
        }

        private void StartCellEdit(Point location)
        {
            ListViewHitTestInfo hit = HitTest(location);
            if (hit.Item != null && hit.SubItem != null)
            {
                StartCellEdit(hit.Item, hit.Item.SubItems.IndexOf(hit.SubItem));
            }
        }

        /// <summary>Raises CellEditStarting and, unless cancelled, edits the cell in a text box.</summary>
        public void StartCellEdit(ListViewItem item, int subItemIndex)
        {
            if (subItemIndex < 0 || subItemIndex >= Columns.Count || Columns[subItemIndex] is not OLVColumn column || !column.IsEditable)
            {
                return;
            }
            var e = new CellEditEventArgs(column, item.Tag, column.GetValue(item.Tag), subItemIndex);
            CellEditStarting?.Invoke(this, e);
            if (e.Cancel)
            {
                return;
            }
            editing = e;
            Rectangle bounds = item.SubItems[subItemIndex].Bounds;
            if (subItemIndex == 0)
            {
                bounds.Width = column.Width;
            }
            editor = new TextBox { Bounds = bounds, Text = e.NewValue is DBNull ? string.Empty : Convert.ToString(e.NewValue) };
            editor.KeyDown += (s, k) =>
            {
                if (k.KeyCode == Keys.Enter || k.KeyCode == Keys.Escape)
                {
                    k.SuppressKeyPress = true;
                    FinishCellEdit(k.KeyCode == Keys.Escape);
                }
            };
            editor.Leave += (s, a) => FinishCellEdit(false);
            Controls.Add(editor);
            editor.Focus();
        }

        /// <summary>Writes the edited text to the model and raises CellEditFinished.</summary>
        public void FinishCellEdit(bool cancel)
        {
            if (editing == null)
            {
                return;
            }
            CellEditEventArgs e = editing;
            TextBox box = editor;
            string text = box.Text;
            editing = null;
            editor = null;
            Controls.Remove(box);
            box.Dispose();
            if (cancel)
            {
                return;
            }
            // The value written is always the raw text, and no CellEditFinishing or
            // CellEditValidating event lets a handler change or reject it first, unlike
            // ObjectListView.
            e.NewValue = text;
            e.Column.PutValue(e.RowObject, e.NewValue);
            RefreshObject(e.RowObject);
            CellEditFinished?.Invoke(this, e);
            Focus();
        }
    }
}
