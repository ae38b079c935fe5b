// Replacement of ObjectListView's tree controls (BrightIdeasSoftware.TreeListView and DataTreeListView): the rows of a
// tree of model objects, from roots and a children getter or from a data source's key and parent-key columns, shown
// indented in the first column with an expander that a click on it (or the +/- keys) opens and closes.
using System.Collections;
using System.ComponentModel;
using System.Data;

namespace BrightIdeasSoftware
{
    public delegate bool CanExpandGetterDelegate(object model);

    public delegate IEnumerable ChildrenGetterDelegate(object model);

    public class TreeListView : ObjectListView
    {
        private const int IndentChars = 3;
        private readonly HashSet<object> expanded = new();
        private IEnumerable roots = Array.Empty<object>();

        public CanExpandGetterDelegate CanExpandGetter { get; set; }

        public ChildrenGetterDelegate ChildrenGetter { get; set; }

        public virtual IEnumerable Roots
        {
            get => roots;
            set
            {
                roots = value ?? Array.Empty<object>();
                BuildList();
            }
        }

        protected virtual bool CanExpand(object model) => CanExpandGetter?.Invoke(model) ?? Children(model).Cast<object>().Any();

        protected virtual IEnumerable Children(object model) => ChildrenGetter?.Invoke(model) ?? Array.Empty<object>();

        protected override IEnumerable<(object Model, int Level)> VisibleModels() => Walk(Roots.Cast<object>(), 0, true);

        private IEnumerable<(object Model, int Level)> Walk(IEnumerable<object> models, int level, bool onlyExpanded)
        {
            foreach (object model in models)
            {
                yield return (model, level);
                if ((!onlyExpanded || expanded.Contains(Identity(model))) && CanExpand(model))
                {
                    foreach (var child in Walk(Children(model).Cast<object>(), level + 1, onlyExpanded))
                    {
                        yield return child;
                    }
                }
            }
        }

        /// <summary>
        /// The indentation and the expander are text put in front of the first column's value
        /// (three spaces a level, then "+ ", "- " or two spaces when the row can't expand).
        /// ObjectListView's TreeListView instead draws them with its tree renderer and leaves the
        /// value's text as it is.
        /// </summary>
        protected override string Prefix(object model, int level) =>
            new string(' ', level * IndentChars) + (CanExpand(model) ? (IsExpanded(model) ? "- " : "+ ") : "  ");

        public bool IsExpanded(object model) => expanded.Contains(Identity(model));

        public void Expand(object model)
        {
            expanded.Add(Identity(model));
            BuildList();
        }

        public void Collapse(object model)
        {
            expanded.Remove(Identity(model));
            BuildList();
        }

        public void ExpandAll()
        {
            foreach ((object model, _) in Walk(Roots.Cast<object>(), 0, false))
            {
                if (CanExpand(model))
                {
                    expanded.Add(Identity(model));
                }
            }
            BuildList();
        }

        public void CollapseAll()
        {
            expanded.Clear();
            BuildList();
        }

        /// <summary>Expands the model's ancestors so that it is shown, and selects it if asked.</summary>
        public void Reveal(object model, bool selectAfterReveal)
        {
            List<object> path = PathTo(Roots.Cast<object>(), Identity(model));
            if (path != null)
            {
                path.Take(path.Count - 1).ToList().ForEach(m => expanded.Add(Identity(m)));
                BuildList();
                EnsureModelVisible(model);
                if (selectAfterReveal)
                {
                    SelectObject(model);
                }
            }
        }

        private List<object> PathTo(IEnumerable<object> models, object identity)
        {
            foreach (object model in models)
            {
                if (Equals(Identity(model), identity))
                {
                    return new List<object> { model };
                }
                List<object> path = CanExpand(model) ? PathTo(Children(model).Cast<object>(), identity) : null;
                if (path != null)
                {
                    path.Insert(0, model);
                    return path;
                }
            }
            return null;
        }

        public override void ClearObjects()
        {
            roots = Array.Empty<object>();
            base.ClearObjects();
        }

        /// <summary>A click on a row's expander opens or closes it.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            ListViewHitTestInfo hit = HitTest(e.Location);
            if (hit.Item != null && hit.Item.SubItems.IndexOf(hit.SubItem) == 0 && CanExpand(hit.Item.Tag))
            {
                string expander = new string(' ', LevelOf(hit.Item) * IndentChars) + "+ ";
                // Because the expander is text, a click toggles a row only when it falls within
                // the measured width of that row's indent plus "+ ", plus the small image width.
                // For a level-1 row that is the width of the five characters "   + ". Any other
                // click goes on to the base handling.
                if (e.X - hit.Item.Bounds.Left < TextRenderer.MeasureText(expander, Font).Width + (SmallImageList?.ImageSize.Width ?? 0))
                {
                    Toggle(hit.Item.Tag);
                    return;
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (SelectedObject != null && (e.KeyCode == Keys.Add || e.KeyCode == Keys.Subtract) && CanExpand(SelectedObject))
            {
                Toggle(SelectedObject);
                e.Handled = true;
                return;
            }
            base.OnKeyDown(e);
        }

        private void Toggle(object model)
        {
            if (IsExpanded(model))
            {
                Collapse(model);
            }
            else
            {
                Expand(model);
            }
        }
    }

    /// <summary>A tree over the rows of a data source: the rows whose parent key is RootKeyValue are the roots and each
    /// row's children are the rows whose parent key is its key.</summary>
    public class DataTreeListView : TreeListView
    {
        private object dataSource;
        private IBindingList bound;
        private ILookup<object, object> byParent;

        private ILookup<object, object> ByParent => byParent ??= Rows().Cast<object>().ToLookup(r => KeyOf(r, ParentKeyAspectName) ?? string.Empty);

        public string KeyAspectName { get; set; }

        public string ParentKeyAspectName { get; set; }

        public object RootKeyValue { get; set; }

        public string RootKeyValueString
        {
            get => Convert.ToString(RootKeyValue);
            set => RootKeyValue = value;
        }

        public bool ShowKeyColumns { get; set; } = true;

        /// <summary>A DataTable, DataView, BindingSource or other list of DataRowViews.</summary>
        public object DataSource
        {
            get => dataSource;
            set
            {
                if (bound != null)
                {
                    bound.ListChanged -= OnListChanged;
                }
                dataSource = value;
                byParent = null;
                bound = Rows() as IBindingList;
                if (bound != null)
                {
                    bound.ListChanged += OnListChanged;
                }
                if (AutoGenerateColumns && Columns.Count == 0 && Rows().OfType<DataRowView>().FirstOrDefault() is DataRowView first)
                {
                    foreach (DataColumn column in first.DataView.Table.Columns)
                    {
                        if (ShowKeyColumns || (column.ColumnName != KeyAspectName && column.ColumnName != ParentKeyAspectName))
                        {
                            var olvColumn = new OLVColumn(column.ColumnName, column.ColumnName);
                            AllColumns.Add(olvColumn);
                            Columns.Add(olvColumn);
                        }
                    }
                }
                BuildList();
            }
        }

        private IList Rows() => dataSource switch
        {
            DataTable table => table.DefaultView,
            DataSet set when set.Tables.Count > 0 => set.Tables[0].DefaultView,
            IList list => list,
            IListSource source => source.GetList(),
            _ => Array.Empty<object>(),
        };

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            byParent = null;
            if (e.ListChangedType != ListChangedType.ItemChanged)
            {
                BuildList();
            }
        }

        private object KeyOf(object row, string aspect) => row is DataRowView view && aspect != null && view.DataView.Table.Columns.Contains(aspect)
            ? Convert.ToString(view[aspect])
            : null;

        protected override object Identity(object model) => KeyOf(model, KeyAspectName) ?? model;

        protected override IEnumerable<(object Model, int Level)> VisibleModels()
        {
            byParent = null;
            return base.VisibleModels();
        }

        public override IEnumerable Roots
        {
            get => ByParent[Convert.ToString(RootKeyValue)].ToList();
            set => DataSource = value;
        }

        protected override IEnumerable Children(object model)
        {
            object key = KeyOf(model, KeyAspectName);
            return key == null ? Array.Empty<object>() : ByParent[key].ToList();
        }

        protected override bool CanExpand(object model) => KeyOf(model, KeyAspectName) is object key && ByParent.Contains(key);

        public override void ClearObjects()
        {
            DataSource = null;
            base.ClearObjects();
        }
    }
}
