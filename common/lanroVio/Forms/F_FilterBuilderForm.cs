/*
 * FilterDefinition turns one field, operator and typed value into a DataColumn expression string,
 * and FilterDefinitionBuilder collects definitions in a chain that converts implicitly to an
 * array. F_FilterBuilderForm lets the user pick one condition over those definitions. It keeps the
 * built expression only when the dialog closes with OK, and the caller reads it through
 * GetFiter(). F_SearchForm4DT maps its own field list onto FilterDefinition, applies the built
 * expression as the RowFilter of a DataView over a table, and reports the chosen row as its index
 * in that table. Both forms fill their operator lists in AllowedOperators order, so a list index
 * picks the operator directly.
 */
using System.Data;
using System.Globalization;

namespace lanroVio
{
    /// <summary>One field offered by F_FilterBuilderForm: its column (FieldName), caption (ColumnName) and kind.</summary>
    public class FilterDefinition
    {
        public enum FieldTypes { String, Number, Date, Boolean }
        public enum Operators { Contains, StartsWith, Equal, NotEqual, BiggerThan, SmallerThan }

        public string FieldName { get; set; }
        public string ColumnName { get; set; }
        public FieldTypes Type { get; set; }

        public static FilterDefinitionBuilder Builder() => new FilterDefinitionBuilder();

        public override string ToString() => ColumnName;

        /// <summary>The operators that fit the field's kind.</summary>
        public Operators[] AllowedOperators() => Type == FieldTypes.String
            ? new[] { Operators.Contains, Operators.StartsWith, Operators.Equal, Operators.NotEqual }
            : Type == FieldTypes.Boolean ? new[] { Operators.Equal }
            : new[] { Operators.Equal, Operators.NotEqual, Operators.BiggerThan, Operators.SmallerThan };

        /// <summary>
        /// The DataView/BindingSource filter expression for this field, operator and value; "" for an empty value,
        /// null for a value that does not fit the field's kind.
        /// </summary>
        public string BuildFilter(Operators op, string value)
        {
            // A string rejects only a zero-length value, so a run of spaces still filters; other
            // kinds treat blank text as empty too. An empty result means no condition, which as a
            // RowFilter shows every row.
            if (value == null || (Type != FieldTypes.String && value.Trim().Length == 0) || value.Length == 0) return "";
            // Brackets let a column name hold spaces or symbols; a closing bracket inside the name
            // is escaped with a backslash, as DataColumn expressions require.
            string col = "[" + FieldName.Replace("]", "\\]") + "]";
            // Contains, StartsWith and Equal all map to "=" here; the string branch below replaces
            // the first two with LIKE.
            string cmp = op == Operators.NotEqual ? "<>" : op == Operators.BiggerThan ? ">" : op == Operators.SmallerThan ? "<" : "=";
            switch (Type)
            {
                case FieldTypes.Number:
                    // Ordinary and non-breaking spaces are dropped and a comma becomes a dot
                    // before an invariant parse, so "1 234,5" becomes 1234.5 and is written as
                    // 1234.5. Text with both separators, such as "1.234,5", turns into two dots,
                    // fails, and yields null.
                    if (!decimal.TryParse(value.Replace(" ", "").Replace('\u00A0'.ToString(), "").Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out var n)) return null;
                    return col + " " + cmp + " " + n.ToString(CultureInfo.InvariantCulture);
                case FieldTypes.Date:
                    // The current culture is tried first, matching the "d" format Accept writes
                    // from the picker; the invariant culture is a fallback for other typed forms.
                    if (!DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d)
                        && !DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return null;
                    // Comparisons work on whole days: the time part is dropped and the next
                    // midnight closes the day.
                    string day = DateLiteral(d.Date), next = DateLiteral(d.Date.AddDays(1));
                    // For a day D, equal becomes D <= col < D+1 and not-equal is anything outside
                    // that span. Bigger-than starts at D+1, so any time on D itself is excluded,
                    // and smaller-than ends before D.
                    switch (cmp)
                    {
                        case "=": return "(" + col + " >= " + day + " AND " + col + " < " + next + ")";
                        case "<>": return "(" + col + " < " + day + " OR " + col + " >= " + next + ")";
                        case ">": return col + " >= " + next;
                        default: return col + " < " + day;
                    }
                case FieldTypes.Boolean:
                    // Only these answers, trimmed and lower-cased, count as true; any other text,
                    // including "nie" from the check box, filters for false.
                    bool yes = new[] { "tak", "t", "1", "true", "yes", "y" }.Contains(value.Trim().ToLowerInvariant());
                    return col + " = " + (yes ? "true" : "false");
                default:
                    // Single quotes are doubled so the value stays one string literal: O'Neil
                    // becomes 'O''Neil'.
                    string text = value.Replace("'", "''");
                    if (op == Operators.Contains || op == Operators.StartsWith)
                    {
                        var like = new System.Text.StringBuilder();
                        // In LIKE, * and % are wildcards and brackets start an escape, so each is
                        // wrapped in brackets to match literally. "50%" gives LIKE '%50[%]%' for
                        // Contains and LIKE '50[%]%' for StartsWith.
                        foreach (char c in text) like.Append(c == '*' || c == '%' || c == '[' || c == ']' ? "[" + c + "]" : c.ToString());
                        return col + " LIKE '" + (op == Operators.Contains ? "%" : "") + like + "%'";
                    }
                    return col + " " + cmp + " '" + text + "'";
            }
        }

        /// <summary>
        /// DataColumn expressions read dates between # signs in month/day/year order, hence the
        /// invariant format whatever the user's culture.
        /// </summary>
        private static string DateLiteral(DateTime d) => "#" + d.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";
    }

    /// <summary>Collects FilterDefinitions: FilterDefinition.Builder().AddString(field, caption)...; converts to FilterDefinition[].</summary>
    public class FilterDefinitionBuilder
    {
        private readonly List<FilterDefinition> _items = new List<FilterDefinition>();

        /// <summary>
        /// Returns the builder itself so calls chain; definitions keep their call order, which is
        /// the order the forms list them in.
        /// </summary>
        private FilterDefinitionBuilder Add(string fieldName, string columnName, FilterDefinition.FieldTypes type)
        {
            _items.Add(new FilterDefinition { FieldName = fieldName, ColumnName = columnName, Type = type });
            return this;
        }

        public FilterDefinitionBuilder AddString(string FieldName, string ColumnName) => Add(FieldName, ColumnName, FilterDefinition.FieldTypes.String);
        public FilterDefinitionBuilder AddNumber(string FieldName, string ColumnName) => Add(FieldName, ColumnName, FilterDefinition.FieldTypes.Number);
        public FilterDefinitionBuilder AddDate(string FieldName, string ColumnName) => Add(FieldName, ColumnName, FilterDefinition.FieldTypes.Date);
        public FilterDefinitionBuilder AddBoolean(string FieldName, string ColumnName) => Add(FieldName, ColumnName, FilterDefinition.FieldTypes.Boolean);

        public FilterDefinition[] ToArray() => _items.ToArray();

        /// <summary>
        /// Lets a builder be passed where an array is expected; a null builder becomes a null
        /// array, which F_FilterBuilderForm turns into an empty field list.
        /// </summary>
        public static implicit operator FilterDefinition[](FilterDefinitionBuilder builder) => builder?.ToArray();
    }

    /// <summary>
    /// Asks for one condition (field, operator, value) over the FilterDefinitions; GetFiter() gives it as a
    /// BindingSource.Filter expression, or "" when the dialog was cancelled or the value left empty.
    /// </summary>
    public class F_FilterBuilderForm : Form
    {
        private readonly FilterDefinition[] _defs;
        protected readonly ComboBox cbField = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(12, 30), Width = 180 };
        protected readonly ComboBox cbOperator = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(198, 30), Width = 120 };
        protected readonly TextBox tbValue = new TextBox { Location = new Point(324, 30), Width = 200 };
        protected readonly DateTimePicker dtpValue = new DateTimePicker { Location = new Point(324, 30), Width = 200, Format = DateTimePickerFormat.Short, Visible = false };
        protected readonly CheckBox chbValue = new CheckBox { Location = new Point(324, 30), Width = 200, Text = "Tak", Visible = false };
        /// <summary>
        /// Set only in Accept and cleared on any close that is not OK, so GetFiter() gives "" after
        /// Cancel.
        /// </summary>
        private string _filter = "";

        public F_FilterBuilderForm(FilterDefinition[] definitions)
        {
            _defs = definitions ?? new FilterDefinition[0];
            Text = "Filtr";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(540, 110);
            var lbl = new Label { Text = "Pole / warunek / wartość:", Location = new Point(12, 10), AutoSize = true };
            var btnOK = new Button { Text = "OK", Location = new Point(358, 72), Width = 80 };
            var btnCancel = new Button { Text = "Anuluj", Location = new Point(444, 72), Width = 80, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { lbl, cbField, cbOperator, tbValue, dtpValue, chbValue, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            // Adding items selects none; DefaultField or OnLoad picks one, and selecting raises
            // SelectedIndexChanged, which fills the operators and shows the right value control.
            cbField.Items.AddRange(_defs);
            cbField.SelectedIndexChanged += (s, e) => FieldChanged();
            btnOK.Click += (s, e) => Accept();
        }

        /// <summary>The FieldName (or caption) of the field chosen first; after OK, the one used.</summary>
        public string DefaultField
        {
            get => SelectedField?.FieldName;
            set
            {
                // FieldName is matched first, then the caption; no match leaves the selection as
                // it was.
                int i = Array.FindIndex(_defs, d => string.Equals(d.FieldName, value, StringComparison.OrdinalIgnoreCase));
                if (i < 0) i = Array.FindIndex(_defs, d => string.Equals(d.ColumnName, value, StringComparison.OrdinalIgnoreCase));
                if (i >= 0) cbField.SelectedIndex = i;
            }
        }

        public FilterDefinition SelectedField => cbField.SelectedItem as FilterDefinition;

        /// <summary>
        /// The preferred operator is kept apart from the combo box so it survives field changes and
        /// can be set before or after DefaultField.
        /// </summary>
        private FilterDefinition.Operators? _operand;

        /// <summary>The operator chosen first (where the field allows it); after OK, the one used.</summary>
        public FilterDefinition.Operators? DefaultFieldOperand
        {
            get => _operand;
            set { _operand = value; SelectOperand(); }
        }

        private void SelectOperand()
        {
            // The index is valid because cbOperator lists names in AllowedOperators order. An
            // operator the field does not allow, such as BiggerThan on a string, gives -1 and
            // keeps the current pick.
            int i = SelectedField == null || _operand == null ? -1 : Array.IndexOf(SelectedField.AllowedOperators(), _operand.Value);
            if (i >= 0) cbOperator.SelectedIndex = i;
        }

        public string GetFiter() => _filter;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (cbField.SelectedIndex < 0 && cbField.Items.Count > 0) cbField.SelectedIndex = 0;
        }

        protected override void OnShown(EventArgs e)
        {
            // Focus goes to whichever value control FieldChanged left visible.
            base.OnShown(e);
            (tbValue.Visible ? (Control)tbValue : dtpValue.Visible ? dtpValue : chbValue).Focus();
        }

        /// <summary>
        /// Every Operators value has a caption here, so the lookup in FieldChanged finds each
        /// allowed operator.
        /// </summary>
        private static readonly Dictionary<FilterDefinition.Operators, string> OperatorNames = new Dictionary<FilterDefinition.Operators, string>
        {
            { FilterDefinition.Operators.Contains, "zawiera" }, { FilterDefinition.Operators.StartsWith, "zaczyna się od" },
            { FilterDefinition.Operators.Equal, "równe" }, { FilterDefinition.Operators.NotEqual, "różne od" },
            { FilterDefinition.Operators.BiggerThan, "większe od" }, { FilterDefinition.Operators.SmallerThan, "mniejsze od" },
        };

        private void FieldChanged()
        {
            var def = SelectedField;
            if (def == null) return;
            cbOperator.Items.Clear();
            foreach (var op in def.AllowedOperators()) cbOperator.Items.Add(OperatorNames[op]);
            // Index 0 is set first, so a preferred operator this field does not allow still leaves
            // a valid choice.
            cbOperator.SelectedIndex = 0;
            SelectOperand();
            tbValue.Visible = def.Type == FilterDefinition.FieldTypes.String || def.Type == FilterDefinition.FieldTypes.Number;
            dtpValue.Visible = def.Type == FilterDefinition.FieldTypes.Date;
            chbValue.Visible = def.Type == FilterDefinition.FieldTypes.Boolean;
        }

        private void Accept()
        {
            var def = SelectedField;
            if (def == null) { DialogResult = DialogResult.Cancel; return; }
            // Math.Max turns an unselected combo box (-1) into the field's first operator.
            var op = def.AllowedOperators()[Math.Max(cbOperator.SelectedIndex, 0)];
            // Picker and check box values become text that BuildFilter parses back: the date in
            // the current culture's short format, and the box as "tak" or "nie".
            string value = def.Type == FilterDefinition.FieldTypes.Date ? dtpValue.Value.ToString("d")
                : def.Type == FilterDefinition.FieldTypes.Boolean ? (chbValue.Checked ? "tak" : "nie") : tbValue.Text;
            var filter = def.BuildFilter(op, value);
            // OK has no DialogResult of its own, so returning here keeps the dialog open for the
            // user to correct the value.
            if (filter == null)
            {
                MessageBox.Show(this, "Wpisana wartość nie pasuje do pola " + def.ColumnName + ".", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            _filter = filter;
            // Records the operator used, so DefaultFieldOperand reports it after OK.
            _operand = op;
            DialogResult = DialogResult.OK;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (DialogResult != DialogResult.OK) _filter = "";
            base.OnFormClosed(e);
        }
    }

    /// <summary>
    /// Search in a DataTable already on screen: the field (Fields4Filter, found by DisplayName in DefaultField) and a
    /// value filter the rows; OK gives CurrentPos(), the index in the table of the chosen row.
    /// </summary>
    public class F_SearchForm4DT : Form
    {
        /// <summary>
        /// AsFilter maps these kinds to Number, Date and String; there is no boolean kind here.
        /// </summary>
        public enum FieldTypes { S, N, D }

        public class FieldsDefinition
        {
            public string FieldName { get; set; }
            public string DisplayName { get; set; }
            public FieldTypes Type { get; set; }
            public int ColWidth { get; set; } = 100;
            public override string ToString() => DisplayName;
        }

        /// <summary>
        /// CurrentPos must report table positions, while the grid shows _view, whose rows are
        /// filtered and may be ordered differently.
        /// </summary>
        private readonly DataTable _dt;
        private readonly DataView _view;
        protected readonly ComboBox cbField = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(8, 8), Width = 170 };
        protected readonly ComboBox cbOperator = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(184, 8), Width = 110 };
        protected readonly TextBox tbValue = new TextBox { Location = new Point(300, 8), Width = 220 };
        protected readonly DataGridView dgResult = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, MultiSelect = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersVisible = false, AutoGenerateColumns = false
        };
        private string _defaultField;

        public F_SearchForm4DT(DataTable dt)
        {
            _dt = dt;
            _view = new DataView(dt);
            Text = "Wyszukiwanie";
            Size = new Size(720, 480);
            StartPosition = FormStartPosition.Manual;
            var top = new Panel { Dock = DockStyle.Top, Height = 38 };
            var btnSearch = new Button { Text = "Szukaj", Location = new Point(526, 7), Width = 80 };
            top.Controls.AddRange(new Control[] { cbField, cbOperator, tbValue, btnSearch });
            var bottom = new Panel { Dock = DockStyle.Bottom, Height = 38 };
            var btnOK = new Button { Text = "OK", Width = 80, Anchor = AnchorStyles.Top | AnchorStyles.Right, Location = new Point(bottom.Width - 176, 6) };
            var btnCancel = new Button { Text = "Anuluj", Width = 80, Anchor = AnchorStyles.Top | AnchorStyles.Right, Location = new Point(bottom.Width - 88, 6), DialogResult = DialogResult.Cancel };
            bottom.Controls.AddRange(new Control[] { btnOK, btnCancel });
            // Docking is laid out from the last-added control backwards, so the panels claim their
            // edges first and the grid, added first, fills the rest.
            Controls.AddRange(new Control[] { dgResult, bottom, top });
            CancelButton = btnCancel;
            btnSearch.Click += (s, e) => Search();
            // OK closes only while a row is current, so a row is chosen whenever the dialog
            // returns OK.
            btnOK.Click += (s, e) => { if (dgResult.CurrentRow != null) DialogResult = DialogResult.OK; };
            dgResult.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) DialogResult = DialogResult.OK; };
            tbValue.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; Search(); } };
            cbField.SelectedIndexChanged += (s, e) => FieldChanged();
        }

        /// <summary>
        /// This must be set before the form loads, because OnLoad builds the grid columns and the
        /// field list from it once.
        /// </summary>
        public List<FieldsDefinition> Fields4Filter { get; set; } = new List<FieldsDefinition>();

        public string DefaultField
        {
            get => (cbField.SelectedItem as FieldsDefinition)?.DisplayName ?? _defaultField;
            set => _defaultField = value;
        }

        public FieldsDefinition SelectedField => cbField.SelectedItem as FieldsDefinition;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            foreach (var f in Fields4Filter)
                dgResult.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = f.FieldName, HeaderText = f.DisplayName, Width = f.ColWidth });
            dgResult.DataSource = _view;
            cbField.Items.AddRange(Fields4Filter.ToArray());
            // DefaultField may name a field by caption or by column; no match falls back to the
            // first field.
            int i = Fields4Filter.FindIndex(f => string.Equals(f.DisplayName, _defaultField, StringComparison.OrdinalIgnoreCase) || string.Equals(f.FieldName, _defaultField, StringComparison.OrdinalIgnoreCase));
            if (cbField.Items.Count > 0) cbField.SelectedIndex = Math.Max(i, 0);
        }

        /// <summary>
        /// A search field is recast as a FilterDefinition, so searching reuses the same operators
        /// and expression building; any type other than N or D is treated as text.
        /// </summary>
        private static FilterDefinition AsFilter(FieldsDefinition f) => new FilterDefinition
        {
            FieldName = f.FieldName, ColumnName = f.DisplayName,
            Type = f.Type == FieldTypes.N ? FilterDefinition.FieldTypes.Number : f.Type == FieldTypes.D ? FilterDefinition.FieldTypes.Date : FilterDefinition.FieldTypes.String
        };

        private void FieldChanged()
        {
            cbOperator.Items.Clear();
            if (SelectedField == null) return;
            // Operators are shown by their enum names, in AllowedOperators order, so Search can
            // index that array with the combo box position.
            foreach (var op in AsFilter(SelectedField).AllowedOperators()) cbOperator.Items.Add(op);
            cbOperator.SelectedIndex = 0;
        }

        /// <summary>Filters the rows by the chosen field, operator and value.</summary>
        public void Search()
        {
            if (SelectedField == null) return;
            var def = AsFilter(SelectedField);
            var op = def.AllowedOperators()[Math.Max(cbOperator.SelectedIndex, 0)];
            var filter = def.BuildFilter(op, tbValue.Text);
            if (filter == null)
            {
                MessageBox.Show(this, "Wpisana wartość nie pasuje do pola " + def.ColumnName + ".", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // An empty value gives "", which clears the filter and shows all rows again.
            _view.RowFilter = filter;
            if (_view.Count > 0) dgResult.Focus();
        }

        /// <summary>The index in the table of the chosen row; -1 when none.</summary>
        public int CurrentPos()
        {
            if (dgResult.CurrentRow == null || !(dgResult.CurrentRow.DataBoundItem is DataRowView drv)) return -1;
            // The view row is mapped back to its position in the table itself; IndexOf searches
            // the rows one by one.
            return _dt.Rows.IndexOf(drv.Row);
        }
    }
}
