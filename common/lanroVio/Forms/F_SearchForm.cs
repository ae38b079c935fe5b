/*
 * A modal search dialog fills two placeholders in a caller-supplied SQL text and shows the
 * resulting rows in a grid. OnLoad loads the field list from Fields4Filter and selects the default
 * field and operand. Search builds the select list with BuildDisplayFields and the filter with
 * BuildSearchCondition, runs the query through SqlDataAdapter, binds the table through a
 * BindingSource, and lets ApplyColumns turn column names back into captions. Choose, reached by
 * OK, double-click or Enter in the grid, reads the key and descriptions from the current row and
 * sets DialogResult. The field arrays are parallel: index i in each describes the same field.
 */
using System.Data;
using System.Globalization;
using Microsoft.Data.SqlClient;

namespace lanroVio
{
    /// <summary>
    /// Search dialog over a SQL query. SearchQuery holds &lt;DisplayFields&gt; (the key, FieldsNames and AddOnFields)
    /// and &lt;SearchFields&gt; (the condition on the chosen field, its value passed as a parameter). Fields4Filter are
    /// the captions of FieldsNames, Fields4FilterType their kinds: S text, N number, D date, B yes/no.
    /// OK returns KeyValue (the KeyField of the chosen row), CurrentRow() and KeyDescr (KeyFieldColDescr joined by ';').
    /// </summary>
    public class F_SearchForm : Form
    {
        /// <summary>
        /// The values double as indexes into OperandNames and cbOperand, so their order must match
        /// OperandNames.
        /// </summary>
        public enum Operands { Contains, StartsWith, Equal, BiggerThan, SmallerThan }

        protected readonly ComboBox cbField = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(8, 8), Width = 170 };
        protected readonly ComboBox cbOperand = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(184, 8), Width = 110 };
        protected readonly TextBox tbValue = new TextBox { Location = new Point(300, 8), Width = 220 };
        protected readonly Button btnSearch = new Button { Text = "Szukaj", Location = new Point(526, 7), Width = 80 };
        protected readonly DataGridView dgResult = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, MultiSelect = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells
        };
        private readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// Holds a caption or SQL name as given; OnLoad resolves it through FieldIndex.
        /// </summary>
        private string _defaultField;
        private Operands _defaultOperand = Operands.Contains;

        protected static readonly string[] OperandNames = { "zawiera", "zaczyna się od", "równe", "większe od", "mniejsze od" };

        public F_SearchForm()
        {
            Text = "Wyszukiwanie";
            Size = new Size(720, 480);
            StartPosition = FormStartPosition.CenterParent;
            KeyPreview = true;
            cbOperand.Items.AddRange(OperandNames);
            var top = new Panel { Dock = DockStyle.Top, Height = 38 };
            top.Controls.AddRange(new Control[] { cbField, cbOperand, tbValue, btnSearch });
            var bottom = new Panel { Dock = DockStyle.Bottom, Height = 38 };
            var btnOK = new Button { Text = "OK", Width = 80, Anchor = AnchorStyles.Top | AnchorStyles.Right, Location = new Point(bottom.Width - 176, 6) };
            var btnCancel = new Button { Text = "Anuluj", Width = 80, Anchor = AnchorStyles.Top | AnchorStyles.Right, Location = new Point(bottom.Width - 88, 6), DialogResult = DialogResult.Cancel };
            bottom.Controls.AddRange(new Control[] { btnOK, btnCancel });
            // dgResult is added first, so it is docked last and fills the space between the two
            // panels.
            Controls.AddRange(new Control[] { dgResult, bottom, top });
            CancelButton = btnCancel;
            dgResult.DataSource = bs;
            btnSearch.Click += (s, e) => Search();
            btnOK.Click += (s, e) => Choose();
            // RowIndex is -1 for the header row, so double-clicking a header does not choose.
            dgResult.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Choose(); };
            cbField.SelectedIndexChanged += (s, e) => FieldChanged();
            // SuppressKeyPress stops Enter from going further once the search has started.
            tbValue.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; Search(); } };
            dgResult.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; Choose(); } };
        }

        public string ConnectionString { get; set; }
        public string SearchQuery { get; set; }
        public string KeyField { get; set; }
        /// <summary>
        /// Used by ApplyColumns only when the key column is not also a search or add-on column.
        /// </summary>
        public bool KeyFieldVisble { get; set; } = true;
        public bool AddKeyFieldToFields { get; set; } = true;
        public string[] KeyFieldColDescr { get; set; }
        public string[] Fields4Filter { get; set; } = new string[0];
        public string[] Fields4FilterType { get; set; }
        public string[] FieldsNames { get; set; }
        public string[] AlternativeFieldNames { get; set; }
        public string[] AddOnFields { get; set; }
        public string[] AddOnFieldsNames { get; set; }
        public string[] DefaultValues { get; set; }
        /// <summary>
        /// A non-null entry forces that operand whenever its field is selected.
        /// </summary>
        public Operands?[] FieldOperands { get; set; }
        /// <summary>
        /// Searches as soon as the dialog is shown, and lets an empty value through Search's guard.
        /// </summary>
        public bool AutoSearch { get; set; }
        /// <summary>
        /// Lets a search with an empty value run, which matches all rows through "1=1".
        /// </summary>
        public bool AlwaysReturnResults { get; set; }

        /// <summary>The caption of the field searched (set before showing; after OK, the one the user chose).</summary>
        public string DefaultField
        {
            // After OnLoad, this returns the selected caption; before that, the stored value as it
            // was given.
            get => cbField.SelectedIndex >= 0 ? Fields4Filter[cbField.SelectedIndex] : _defaultField;
            set => _defaultField = value;
        }

        public Operands DefaultFieldOperand
        {
            get => cbOperand.SelectedIndex >= 0 ? (Operands)cbOperand.SelectedIndex : _defaultOperand;
            // The combo is changed only once its handle exists; before that, OnLoad applies the
            // stored operand.
            set { _defaultOperand = value; if (cbOperand.Items.Count > 0 && IsHandleCreated) cbOperand.SelectedIndex = (int)value; }
        }

        /// <summary>The KeyField value of the chosen row; null when none was chosen.</summary>
        public object KeyValue { get; private set; }

        /// <summary>The KeyFieldColDescr values of the chosen row joined by ';'.</summary>
        public string KeyDescr { get; private set; } = "";

        /// <summary>
        /// Returns null when the grid has no rows.
        /// </summary>
        public DataRowView CurrentRow() => bs.Current as DataRowView;

        public DataTable Result => bs.DataSource as DataTable;

        public void SetTitle(string title) => Text = title;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            cbField.Items.Clear();
            cbField.Items.AddRange(Fields4Filter ?? new string[0]);
            int idx = FieldIndex(_defaultField);
            // An unknown default falls back to the first field; an empty list leaves nothing
            // selected.
            cbField.SelectedIndex = cbField.Items.Count == 0 ? -1 : Math.Max(idx, 0);
            // Setting cbField above already fired FieldChanged without the first flag, which may
            // have switched the operand to Equal. This line restores the default, and
            // FieldChanged(true) then applies only a per-field operand and default value.
            cbOperand.SelectedIndex = (int)_defaultOperand;
            FieldChanged(true);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            tbValue.Focus();
            if (AutoSearch) Search();
        }

        /// <summary>The index of a field given by caption or by SQL name; -1 when unknown.</summary>
        public int FieldIndex(string field)
        {
            // Captions are searched first, then SQL names, then aliases, all ignoring case, so a
            // grid column named by its alias still finds its field.
            if (string.IsNullOrEmpty(field) || Fields4Filter == null) return -1;
            int i = Array.FindIndex(Fields4Filter, f => string.Equals(f, field, StringComparison.OrdinalIgnoreCase));
            if (i < 0 && FieldsNames != null) i = Array.FindIndex(FieldsNames, f => string.Equals(f, field, StringComparison.OrdinalIgnoreCase));
            if (i < 0 && AlternativeFieldNames != null) i = Array.FindIndex(AlternativeFieldNames, f => string.Equals(f, field, StringComparison.OrdinalIgnoreCase));
            return i;
        }

        private void FieldChanged(bool first = false)
        {
            int i = cbField.SelectedIndex;
            if (i < 0) return;
            // A per-field operand wins. Otherwise, when the user picks a field that is not text,
            // the operand switches to Equal.
            if (FieldOperands != null && i < FieldOperands.Length && FieldOperands[i].HasValue) cbOperand.SelectedIndex = (int)FieldOperands[i].Value;
            else if (!first && FieldType(i) != "S") cbOperand.SelectedIndex = (int)Operands.Equal;
            // A non-empty default value replaces the typed text; otherwise the typed text stays.
            if (DefaultValues != null && i < DefaultValues.Length && !string.IsNullOrEmpty(DefaultValues[i])) tbValue.Text = DefaultValues[i];
        }

        /// <summary>
        /// A missing or null type counts as text "S", and lowercase letters are accepted.
        /// </summary>
        private string FieldType(int i) => Fields4FilterType != null && i < Fields4FilterType.Length ? (Fields4FilterType[i] ?? "S").ToUpperInvariant() : "S";

        /// <summary>
        /// Without an SQL name, the caption itself serves as the column expression.
        /// </summary>
        private string FieldExpr(int i) => FieldsNames != null && i < FieldsNames.Length ? FieldsNames[i] : Fields4Filter[i];

        private string AddOnExpr(int i) => AddOnFieldsNames != null && i < AddOnFieldsNames.Length ? AddOnFieldsNames[i] : AddOnFields[i];

        /// <summary>The select list that replaces &lt;DisplayFields&gt;.</summary>
        public string BuildDisplayFields()
        {
            var cols = new List<string>();
            var names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            void Add(string expr, string alias)
            {
                // Names are compared by alias, or by expression when there is none, ignoring case,
                // so repeats and empty expressions are skipped.
                if (string.IsNullOrEmpty(expr) || !names.Add(string.IsNullOrEmpty(alias) ? expr : alias)) return;
                cols.Add(string.IsNullOrEmpty(alias) ? expr : expr + " AS [" + alias + "]");
            }
            // Loops over FieldsNames, or over Fields4Filter when FieldsNames is null. FieldsNames
            // {"RP.Name"}, KeyField "RP.ID" and AddOnFields {"Qty"} give "RP.Name, RP.ID, Qty".
            for (int i = 0; i < (FieldsNames ?? Fields4Filter ?? new string[0]).Length; i++)
                Add(FieldExpr(i), AlternativeFieldNames != null && i < AlternativeFieldNames.Length ? AlternativeFieldNames[i] : null);
            if (AddKeyFieldToFields && !string.IsNullOrEmpty(KeyField)) Add(KeyField, null);
            for (int i = 0; i < (AddOnFields ?? new string[0]).Length; i++) Add(AddOnExpr(i), null);
            foreach (var f in KeyFieldColDescr ?? new string[0]) if (!names.Contains(f)) Add(f, null);
            return string.Join(", ", cols);
        }

        /// <summary>
        /// The condition that replaces &lt;SearchFields&gt; for field i, operand and the typed value; the value goes into
        /// parameters. An empty value gives "1=1"; a value that does not fit the field's kind gives null.
        /// </summary>
        public string BuildSearchCondition(int i, Operands op, string value, List<SqlParameter> parameters)
        {
            // No selected field, or a blank value, matches every row.
            if (i < 0 || string.IsNullOrWhiteSpace(value)) return "1=1";
            string expr = FieldExpr(i);
            value = value.Trim();
            // Contains, StartsWith and Equal all map to "="; the text branch sends the first two
            // to LIKE instead.
            string cmp = op == Operands.BiggerThan ? ">" : op == Operands.SmallerThan ? "<" : "=";
            switch (FieldType(i))
            {
                case "N":
                    // Spaces are removed and a comma becomes a dot before an invariant parse, so
                    // "1 234,50" becomes 1234.50.
                    if (!decimal.TryParse(value.Replace(" ", "").Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out var n)) return null;
                    parameters.Add(new SqlParameter("@p0", n));
                    return expr + " " + cmp + " @p0";
                case "D":
                    // The current culture is tried first, then the invariant one.
                    if (!DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d)
                        && !DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return null;
                    parameters.Add(new SqlParameter("@p0", SqlDbType.DateTime) { Value = d.Date });
                    // Dates compare by whole day. Bigger than uses >= so the typed day is
                    // included, and smaller than uses < the day's midnight.
                    if (cmp != "=") return expr + " " + (cmp == ">" ? ">=" : "<") + " @p0";
                    parameters.Add(new SqlParameter("@p1", SqlDbType.DateTime) { Value = d.Date.AddDays(1) });
                    // Equal, Contains and StartsWith match from the day's midnight up to, but not
                    // including, the next midnight.
                    return "(" + expr + " >= @p0 AND " + expr + " < @p1)";
                case "B":
                    // Any word not in this list counts as false, and the operand is ignored.
                    var yes = new[] { "tak", "t", "1", "true", "yes", "y" }.Contains(value.ToLowerInvariant());
                    parameters.Add(new SqlParameter("@p0", yes));
                    return expr + " = @p0";
                default:
                    // Equal and the two comparisons compare the text directly; only Contains and
                    // StartsWith use LIKE.
                    if (cmp != "=" || op == Operands.Equal)
                    {
                        parameters.Add(new SqlParameter("@p0", value));
                        return expr + " " + cmp + " @p0";
                    }
                    // Brackets make typed wildcards literal: "50%" becomes "%50[%]%". "[" is
                    // escaped first so the brackets added after it are not escaped again.
                    var escaped = value.Replace("[", "[[]").Replace("%", "[%]").Replace("_", "[_]");
                    parameters.Add(new SqlParameter("@p0", (op == Operands.StartsWith ? "" : "%") + escaped + "%"));
                    return expr + " LIKE @p0";
            }
        }

        /// <summary>Runs the search for the chosen field and typed value and lists the rows.</summary>
        public void Search()
        {
            // A blank value without either flag only refocuses the box, and no query runs.
            if (string.IsNullOrWhiteSpace(tbValue.Text) && !AlwaysReturnResults && !AutoSearch)
            {
                tbValue.Focus();
                return;
            }
            var pars = new List<SqlParameter>();
            string cond = BuildSearchCondition(cbField.SelectedIndex, DefaultFieldOperand, tbValue.Text, pars);
            // A null condition means the value did not parse for the field's kind.
            if (cond == null)
            {
                MessageBox.Show(this, "Wpisana wartość nie pasuje do wybranego pola.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only the placeholders are replaced with built text; the typed value travels in the
            // parameters.
            string sql = SearchQuery.Replace("<DisplayFields>", BuildDisplayFields()).Replace("<SearchFields>", cond);
            var dt = new DataTable();
            try
            {
                Cursor = Cursors.WaitCursor;
                using (var conn = new SqlConnection(ConnectionString))
                using (var cmd = new SqlCommand(sql, conn))
                using (var da = new SqlDataAdapter(cmd))
                {
                    cmd.Parameters.AddRange(pars.ToArray());
                    // Fill opens the closed connection and closes it again after reading.
                    da.Fill(dt);
                }
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught; the grid keeps its previous result.
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally { Cursor = Cursors.Default; }
            // The new table replaces the old binding, and the grid regenerates its columns before
            // ApplyColumns runs.
            bs.DataSource = dt;
            ApplyColumns();
            // Focus moves to the grid only when rows came back, so Enter there chooses a row.
            if (dt.Rows.Count > 0) dgResult.Focus();
        }

        private void ApplyColumns()
        {
            foreach (DataGridViewColumn c in dgResult.Columns)
            {
                // DataPropertyName is the result column name, which is the alias or SQL name that
                // FieldIndex recognizes.
                int i = FieldIndex(c.DataPropertyName);
                if (i >= 0) c.HeaderText = Fields4Filter[i];
                int a = -1;
                // Add-on columns are matched through the column name their expression produces.
                for (int k = 0; a < 0 && k < (AddOnFields ?? new string[0]).Length; k++)
                    if (string.Equals(ColumnName(AddOnExpr(k)), c.DataPropertyName, StringComparison.OrdinalIgnoreCase)) a = k;
                if (a >= 0) c.HeaderText = AddOnFields[a];
                // The key column's visibility is set only when it is not also shown as a search or
                // add-on field.
                if (string.Equals(c.DataPropertyName, ColumnName(KeyField), StringComparison.OrdinalIgnoreCase) && i < 0 && a < 0) c.Visible = KeyFieldVisble;
            }
        }

        /// <summary>The result column of a select-list item: its alias, or the name after a table alias ("RP.ID" gives "ID").</summary>
        private static string ColumnName(string expr)
        {
            if (string.IsNullOrEmpty(expr)) return expr;
            int p = expr.LastIndexOf(" AS ", StringComparison.OrdinalIgnoreCase);
            // "RP.ID" gives "ID", and "Code AS [Kod]" gives "Kod"; a name with neither keeps the
            // whole text.
            string name = p >= 0 ? expr.Substring(p + 4) : expr.Substring(expr.LastIndexOf('.') + 1);
            return name.Trim().Trim('[', ']');
        }

        private void Choose()
        {
            var row = CurrentRow();
            if (row == null) return;
            string key = ColumnName(KeyField);
            // Null when there is no key field, the column is missing, or the value is DBNull.
            KeyValue = !string.IsNullOrEmpty(key) && row.Row.Table.Columns.Contains(key) && row[key] != DBNull.Value ? row[key] : null;
            // A description column missing from the result contributes an empty part, so the
            // positions between ';' stay aligned.
            KeyDescr = string.Join(";", (KeyFieldColDescr ?? new string[0])
                .Select(c => row.Row.Table.Columns.Contains(c) ? Convert.ToString(row[c]) : ""));
            // Setting DialogResult closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
        }
    }
}
