/*
 * Shows a WinForms window for browsing a database schema file: a path box, a browse button and a
 * load button sit above a tree of schema objects and two read-only text tabs. LoadSchema reads the
 * file into _schema and builds the tree, grouping objects into sorted categories. It then selects
 * the first node. Each tree selection fires ObjectTree_AfterSelect, which switches on the node's
 * Tag and has the Append* helpers write a plain-text description into a StringBuilder. For views,
 * procedures, functions and triggers, FormatSqlDefinition puts the object's SQL on the second tab.
 */
using System.Text;
using System.Text.RegularExpressions;
using sellaVex;
using GarsaRa.Schema;

namespace GarsaRa.TemplateInfo
{
    public sealed partial class TemplateInfoForm : Form
    {
        /// <summary>
        /// The currently loaded schema, or null when nothing is loaded or the last load failed.
        /// ObjectTree_AfterSelect does nothing while it is null. AppendTableDetails searches it for
        /// objects tied to the selected table.
        /// </summary>
        private DatabaseSchema? _schema;

        /// <summary>
        /// Matches the whitespace before a listed SQL keyword so that the whitespace can be
        /// replaced with a line break. The keyword itself sits in a lookahead, so it stays in the
        /// text. The trailing \b stops partial words from matching, so "ASC" is not taken for AS
        /// and "ORDER" is not taken for OR. The lookbehind on the bare JOIN branch blocks a break
        /// between INNER/LEFT/RIGHT/FULL and JOIN. Example: "SELECT a FROM t INNER JOIN u ON x"
        /// becomes four lines: "SELECT a", "FROM t", "INNER JOIN u", "ON x".
        /// </summary>
        private static readonly Regex SqlDefinitionLineBreakRegex = new(
            "\\s+(?=(CREATE|ALTER|AS|BEGIN|END|SELECT|FROM|WHERE|INNER\\s+JOIN|LEFT\\s+JOIN|RIGHT\\s+JOIN|FULL\\s+JOIN|(?<!\\b(?:INNER|LEFT|RIGHT|FULL)\\s+)JOIN|ON|AND|OR|GROUP\\s+BY|ORDER\\s+BY|HAVING|UNION|INSERT|UPDATE|DELETE|VALUES|SET)\\b)",
            RegexOptions.IgnoreCase
        );
        private readonly TextBox _pathTextBox = new();
        private readonly Button _browseButton = new();
        private readonly Button _loadButton = new();
        private readonly Label _summaryLabel = new();
        private readonly Label _treeGroupLabel = new();
        private readonly TreeView _objectTree = new();
        private readonly TextBox _detailsTextBox = new();
        private readonly TextBox _definitionTextBox = new();

        public TemplateInfoForm(string defaultPath)
        {
            Text = "Informacje o Template.p88db";
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            ShowInTaskbar = false;
            Size = new Size(1100, 760);
            MinimumSize = new Size(900, 600);

            // The path is stored before layout and before the Load handler runs, so the first
            // automatic load uses the caller's default path.
            _pathTextBox.Text = defaultPath;
            InitializeLayout();
            // The first load is deferred to the Load event so it runs once the form and its
            // controls exist. Any error message can then be shown over a visible window.
            Load += (_, _) => LoadSchema();
        }

        private void InitializeLayout()
        {
            // Top bar with four columns: label, path box, browse button, load button. Only the
            // path column stretches, taking 100% of the spare width; the others size to their
            // content.
            var topPanel = new TableLayoutPanel
            {
                Dock = DockStyle.Top,
                AutoSize = true,
                ColumnCount = 4,
                Padding = new Padding(8)
            };
            topPanel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            topPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            topPanel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            topPanel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));

            var fileLabel = new Label
            {
                Text = "Plik:",
                Anchor = AnchorStyles.Left,
                AutoSize = true
            };

            _pathTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            _browseButton.Text = "...";
            _browseButton.AutoSize = true;
            _browseButton.Click += BrowseButton_Click;

            _loadButton.Text = "Wczytaj";
            _loadButton.AutoSize = true;
            _loadButton.Click += (_, _) => LoadSchema();

            topPanel.Controls.Add(fileLabel, 0, 0);
            topPanel.Controls.Add(_pathTextBox, 1, 0);
            topPanel.Controls.Add(_browseButton, 2, 0);
            topPanel.Controls.Add(_loadButton, 3, 0);

            _summaryLabel.Dock = DockStyle.Top;
            _summaryLabel.AutoSize = true;
            _summaryLabel.Padding = new Padding(8, 0, 8, 8);

            // SplitterDistance is in pixels and sets the starting width of the tree panel.
            var split = new SplitContainer
            {
                Dock = DockStyle.Fill,
                SplitterDistance = 40
            };

            _treeGroupLabel.Dock = DockStyle.Top;
            _treeGroupLabel.AutoSize = false;
            _treeGroupLabel.Height = 26;
            _treeGroupLabel.Padding = new Padding(6, 4, 6, 0);
            _treeGroupLabel.BorderStyle = BorderStyle.FixedSingle;

            _objectTree.Dock = DockStyle.Fill;
            _objectTree.HideSelection = false;
            _objectTree.AfterSelect += ObjectTree_AfterSelect;
            // The Fill tree is added before the Top label. WinForms docks the later-added control
            // first, so the label claims the top strip and the tree fills what is left below it.
            split.Panel1.Controls.Add(_objectTree);
            split.Panel1.Controls.Add(_treeGroupLabel);

            var tabs = new TabControl
            {
                Dock = DockStyle.Fill
            };

            _detailsTextBox.Dock = DockStyle.Fill;
            _detailsTextBox.Multiline = true;
            _detailsTextBox.ReadOnly = true;
            _detailsTextBox.ScrollBars = ScrollBars.Both;
            _detailsTextBox.WordWrap = false;
            // Monospace font keeps the right-aligned ordinals and column listings built by the
            // Append* helpers lined up.
            _detailsTextBox.Font = new Font(FontFamily.GenericMonospace, 9F);

            _definitionTextBox.Dock = DockStyle.Fill;
            _definitionTextBox.Multiline = true;
            _definitionTextBox.ReadOnly = true;
            _definitionTextBox.ScrollBars = ScrollBars.Both;
            _definitionTextBox.WordWrap = false;
            _definitionTextBox.Font = new Font(FontFamily.GenericMonospace, 9F);

            var detailsTab = new TabPage("Szczegóły");
            detailsTab.Controls.Add(_detailsTextBox);

            var definitionTab = new TabPage("Definicja SQL");
            definitionTab.Controls.Add(_definitionTextBox);

            tabs.TabPages.Add(detailsTab);
            tabs.TabPages.Add(definitionTab);
            split.Panel2.Controls.Add(tabs);

            // Added in this order so docking places topPanel at the very top, _summaryLabel
            // beneath it, and lets the split container fill the remaining area.
            Controls.Add(split);
            Controls.Add(_summaryLabel);
            Controls.Add(topPanel);
        }

        private void BrowseButton_Click(object? sender, EventArgs e)
        {
            // The dialog opens on the current file name, in the current file's folder when that
            // folder exists.
            using var dialog = new OpenFileDialog
            {
                FileName = Path.GetFileName(_pathTextBox.Text),
                InitialDirectory = GetInitialDirectory(_pathTextBox.Text),
                Filter = "RENRONEX database schema (*.p88db)|*.p88db|Wszystkie pliki (*.*)|*.*",
                Title = "Wybierz Template.p88db"
            };

            // Cancelling leaves the path and the loaded schema unchanged.
            if (dialog.ShowDialog(this) != DialogResult.OK)
                return;

            _pathTextBox.Text = dialog.FileName;
            // A file picked in the dialog is loaded at once, with no need to press the load
            // button.
            LoadSchema();
        }

        /// <summary>
        /// Falls back to the application folder when the path has no directory part or the folder
        /// does not exist. Example: "Template.p88db" alone gives an empty directory, so the startup
        /// path is used.
        /// </summary>
        private static string GetInitialDirectory(string path)
        {
            var directory = Path.GetDirectoryName(path);
            return string.IsNullOrWhiteSpace(directory) || !Directory.Exists(directory)
                ? Application.StartupPath
                : directory;
        }

        /// <summary>
        /// Loads the file named in the path box and rebuilds the whole view. Both the null result
        /// and an exception reset the tree, the text boxes and the group header, so no details from
        /// an earlier file remain on screen.
        /// </summary>
        private void LoadSchema()
        {
            try
            {
                _schema = DatabaseSchema.Load(_pathTextBox.Text);
                // Per the message shown here, a null result from DatabaseSchema.Load means the
                // file was not found. No error dialog is raised, only the summary line changes.
                if (_schema is null)
                {
                    _objectTree.Nodes.Clear();
                    _detailsTextBox.Clear();
                    _definitionTextBox.Clear();
                    _treeGroupLabel.Text = string.Empty;
                    _summaryLabel.Text = "Nie znaleziono pliku.";
                    return;
                }

                // _schema is assigned before the tree is built, because selecting the first node
                // below fires AfterSelect, which returns early while _schema is null.
                BuildTree(_schema);
                _summaryLabel.Text = BuildSummary(_schema);
                if (_objectTree.Nodes.Count > 0)
                    _objectTree.SelectedNode = _objectTree.Nodes[0];
            }
            catch (Exception ex)
            {
                // _schema is cleared so later tree events and table lookups cannot use a
                // half-loaded or stale schema.
                _schema = null;
                _objectTree.Nodes.Clear();
                _detailsTextBox.Clear();
                _definitionTextBox.Clear();
                _treeGroupLabel.Text = string.Empty;
                _summaryLabel.Text = "Nie udało się wczytać pliku.";
                MsgBox.Error("Nie udało się wczytać pliku Template.p88db." + Environment.NewLine + ex.Message);
            }
        }

        private void BuildTree(DatabaseSchema schema)
        {
            // BeginUpdate suspends redrawing while hundreds of nodes may be added. The finally
            // block makes EndUpdate run even if a selector throws, so the tree does not stay
            // frozen.
            _objectTree.BeginUpdate();
            try
            {
                _objectTree.Nodes.Clear();

                // Nine categories in fixed order. Each tag selector returns the object itself, and
                // ObjectTree_AfterSelect matches on that tag's type to pick the right formatter.
                AddCategory("Aplikacje", schema.Apps.OrderBy(x => x.Name), x => x.Name, x => x);
                AddCategory("Tabele", schema.Tables.OrderBy(x => x.Name), x => x.Name, x => x);
                AddCategory("Widoki", schema.Views.OrderBy(x => x.Name), x => x.Name, x => x);
                AddCategory("Procedury", schema.Procedures.OrderBy(x => x.Name), x => x.Name, x => x);
                // Function nodes show the kind after the name, so functions of different kinds can
                // be told apart in the tree.
                AddCategory("Funkcje", schema.Functions.OrderBy(x => x.Name), x => $"{x.Name} ({x.Kind})", x => x);
                AddCategory("Triggery", schema.Triggers.OrderBy(x => x.Name), x => x.Name, x => x);
                // Indexes, constraints and foreign keys are sorted by table and then by name.
                // Their text is "Table.Name", which keeps objects with the same name on different
                // tables apart.
                AddCategory("Indeksy", schema.Indexes.OrderBy(x => x.Table).ThenBy(x => x.Name), x => $"{x.Table}.{x.Name}", x => x);
                AddCategory("Ograniczenia", schema.Constraints.OrderBy(x => x.Table).ThenBy(x => x.Name), x => $"{x.Table}.{x.Name}", x => x);
                AddCategory("Klucze obce", schema.ForeignKeys.OrderBy(x => x.Table).ThenBy(x => x.Name), x => $"{x.Table}.{x.Name}", x => x);

                _objectTree.ExpandAll();
            }
            finally
            {
                _objectTree.EndUpdate();
            }
        }

        /// <summary>
        /// Adds one top-level node holding one child per value. The category node is tagged with a
        /// CategoryNode, so a selection can tell a group header from an object.
        /// </summary>
        private void AddCategory<T>(
            string name,
            IEnumerable<T> values,
            Func<T, string> textSelector,
            Func<T, object> tagSelector)
        {
            // Materialised once so the count in the label and the children come from the same
            // pass. A null sequence yields an empty category labelled with (0).
            var list = (values ?? Array.Empty<T>()).ToList();
            // Example: twelve tables give a node text of "Tabele (12)", and CategoryNode("Tabele",
            // 12) as the tag.
            var categoryNode = new TreeNode($"{name} ({list.Count})")
            {
                Tag = new CategoryNode(name, list.Count)
            };

            foreach (var value in list)
            {
                categoryNode.Nodes.Add(new TreeNode(textSelector(value))
                {
                    Tag = tagSelector(value)
                });
            }

            _objectTree.Nodes.Add(categoryNode);
        }

        /// <summary>
        /// One-line summary for the label. It counts tables, views, procedures, functions and
        /// triggers only; apps, indexes, constraints and foreign keys are not counted here.
        /// </summary>
        private static string BuildSummary(DatabaseSchema schema)
        {
            return $"Wersja: {schema.Version}  |  Utworzono: {schema.CreatedAt.ToLocalTime():yyyy-MM-dd HH:mm:ss}  |  " +
                   $"Tabele: {schema.Tables.Count}, widoki: {schema.Views.Count}, procedury: {schema.Procedures.Count}, " +
                   $"funkcje: {schema.Functions.Count}, triggery: {schema.Triggers.Count}";
        }

        /// <summary>
        /// Rebuilds both tabs from scratch on every selection. A tag that matches no case leaves
        /// both boxes empty. Objects without SQL text leave definition empty, so the SQL tab is
        /// cleared for them.
        /// </summary>
        private void ObjectTree_AfterSelect(object? sender, TreeViewEventArgs e)
        {
            if (_schema is null)
                return;

            var details = new StringBuilder();
            var definition = string.Empty;
            // The header follows the selection, for both a category node and one of its children.
            _treeGroupLabel.Text = GetGroupHeaderText(e.Node);

            switch (e.Node?.Tag)
            {
                case CategoryNode category:
                    AppendCategoryDetails(details, category);
                    break;

                case AppInfo app:
                    details.AppendLine($"Aplikacja: {app.Name}");
                    details.AppendLine($"Wersja: {app.Version}");
                    break;

                case TableSchema table:
                    AppendTableDetails(details, table);
                    break;

                case ViewSchema view:
                    AppendModuleDetails(details, "Widok", view.Name, view.DefinitionHash, view.Columns, view.Dependencies, view.Options);
                    definition = view.Definition;
                    break;

                case ProcedureSchema procedure:
                    AppendModuleDetails(details, "Procedura", procedure.Name, procedure.DefinitionHash, procedure.Parameters, procedure.Dependencies, procedure.Options);
                    definition = procedure.Definition;
                    break;

                case FunctionSchema function:
                    AppendFunctionDetails(details, function);
                    definition = function.Definition;
                    break;

                case TriggerSchema trigger:
                    AppendTriggerDetails(details, trigger);
                    definition = trigger.Definition;
                    break;

                case IndexSchema index:
                    AppendIndexDetails(details, index);
                    break;

                case ConstraintSchema constraint:
                    AppendConstraintDetails(details, constraint);
                    break;

                case ForeignKeySchema foreignKey:
                    AppendForeignKeyDetails(details, foreignKey);
                    break;
            }

            _detailsTextBox.Text = details.ToString();
            _definitionTextBox.Text = FormatSqlDefinition(definition);
        }

        /// <summary>
        /// A category node shows its own text. An object node shows its parent's text, for example
        /// "Tabele (12)" for any table. A null node gives an empty string.
        /// </summary>
        private static string GetGroupHeaderText(TreeNode? node)
        {
            if (node?.Tag is CategoryNode)
                return node.Text;

            return node?.Parent?.Text ?? string.Empty;
        }

        private static void AppendCategoryDetails(StringBuilder details, CategoryNode category)
        {
            details.AppendLine(category.Name);
            details.AppendLine($"Liczba obiektów: {category.Count}");
        }

        /// <summary>
        /// An instance method, unlike most helpers, because it reads _schema to gather the objects
        /// linked to this table.
        /// </summary>
        private void AppendTableDetails(StringBuilder details, TableSchema table)
        {
            details.AppendLine($"Tabela: {table.Name}");
            details.AppendLine();
            AppendColumns(details, table.Columns);

            if (_schema is null)
                return;

            // Related objects are matched by a case-insensitive name comparison through Same, so
            // "Orders" and "ORDERS" count as the same table.
            AppendIndexes(details, _schema.Indexes.Where(x => Same(x.Table, table.Name)));
            AppendConstraints(details, _schema.Constraints.Where(x => Same(x.Table, table.Name)));
            // Foreign keys are listed twice: those owned by this table and those pointing at it. A
            // self-referencing key appears in both lists.
            AppendForeignKeys(details, "Klucze obce z tabeli", _schema.ForeignKeys.Where(x => Same(x.Table, table.Name)));
            AppendForeignKeys(details, "Klucze obce do tabeli", _schema.ForeignKeys.Where(x => Same(x.ReferencedTable, table.Name)));
            AppendTriggers(details, _schema.Triggers.Where(x => Same(x.Table, table.Name)));
        }

        /// <summary>
        /// Shared layout for views and procedures. columnsOrParameters is typed as
        /// IEnumerable&lt;object&gt; so either list can be passed. The switch below checks the
        /// runtime element type to choose the column or parameter formatter, and any other sequence
        /// prints neither section.
        /// </summary>
        private static void AppendModuleDetails(
            StringBuilder details,
            string kind,
            string name,
            string definitionHash,
            IEnumerable<object> columnsOrParameters,
            IEnumerable<SqlObjectReference> dependencies,
            ModuleOptionsSchema options)
        {
            details.AppendLine($"{kind}: {name}");
            details.AppendLine($"Hash definicji: {definitionHash}");
            AppendModuleOptions(details, options);
            details.AppendLine();

            switch (columnsOrParameters)
            {
                case IEnumerable<ViewColumnSchema> columns:
                    AppendViewColumns(details, columns);
                    break;

                case IEnumerable<SqlParameterSchema> parameters:
                    AppendParameters(details, parameters);
                    break;
            }

            AppendDependencies(details, dependencies);
        }

        private static void AppendFunctionDetails(StringBuilder details, FunctionSchema function)
        {
            details.AppendLine($"Funkcja: {function.Name}");
            details.AppendLine($"Rodzaj: {function.Kind}");
            details.AppendLine($"Hash definicji: {function.DefinitionHash}");
            AppendModuleOptions(details, function.Options);
            // The return-type line is omitted when ReturnType is null.
            if (function.ReturnType is not null)
                details.AppendLine($"Typ zwracany: {function.ReturnType}");
            details.AppendLine();

            AppendParameters(details, function.Parameters);
            AppendReturnColumns(details, function.ReturnColumns);
            AppendDependencies(details, function.Dependencies);
        }

        private static void AppendTriggerDetails(StringBuilder details, TriggerSchema trigger)
        {
            details.AppendLine($"Trigger: {trigger.Name}");
            details.AppendLine($"Rodzaj: {trigger.Kind}");
            // A null table is shown as "(database/server)" instead of an empty value.
            details.AppendLine($"Tabela: {trigger.Table ?? "(database/server)"}");
            details.AppendLine($"Moment: {trigger.Timing}");
            details.AppendLine($"Zdarzenia: {string.Join(", ", trigger.Events)}");
            details.AppendLine($"Wyłączony: {YesNo(trigger.IsDisabled)}");
            details.AppendLine($"Not for replication: {YesNo(trigger.IsNotForReplication)}");
            details.AppendLine($"Hash definicji: {trigger.DefinitionHash}");
            AppendModuleOptions(details, trigger.Options);
            details.AppendLine();
            AppendDependencies(details, trigger.Dependencies);
        }

        /// <summary>
        /// The "Kolumny:" header is always written, even when the sequence is null or empty. Rows
        /// are in Ordinal order.
        /// </summary>
        private static void AppendColumns(StringBuilder details, IEnumerable<ColumnSchema> columns)
        {
            details.AppendLine("Kolumny:");
            foreach (ColumnSchema column in (columns ?? Enumerable.Empty<ColumnSchema>()).OrderBy(x => x.Ordinal))
            {
                string nullability = column.IsNullable ? "NULL" : "NOT NULL";
                // When a column is an identity but no identity details are present, seed and
                // increment each default to 1.
                string identity = column.IsIdentity
                    ? $" IDENTITY({column.Identity?.SeedValue ?? 1},{column.Identity?.IncrementValue ?? 1})"
                    : string.Empty;
                string computed = !string.IsNullOrWhiteSpace(column.ComputedDefinition)
                    ? $" AS {column.ComputedDefinition}" + (column.IsPersistedComputedColumn ? " PERSISTED" : string.Empty)
                    : string.Empty;
                string collation = !string.IsNullOrWhiteSpace(column.Collation)
                    ? $" COLLATE {column.Collation}"
                    : string.Empty;

                // The ordinal is right-aligned in three characters. Example: ordinal 1, Id, int,
                // not null, identity with seed 1 and increment 1 gives "    1. Id int NOT NULL
                // IDENTITY(1,1)". Collation follows the type; the computed expression comes last.
                details.AppendLine($"  {column.Ordinal,3}. {column.Name} {column.Type}{collation} {nullability}{identity}{computed}");
            }
            details.AppendLine();
        }

        private static void AppendViewColumns(StringBuilder details, IEnumerable<ViewColumnSchema> columns)
        {
            details.AppendLine("Kolumny:");
            foreach (ViewColumnSchema column in (columns ?? Enumerable.Empty<ViewColumnSchema>()).OrderBy(x => x.Ordinal))
            {
                string nullability = column.IsNullable ? "NULL" : "NOT NULL";
                // A view column with no type shows the placeholder "(brak typu)" instead of an
                // empty gap.
                details.AppendLine($"  {column.Ordinal,3}. {column.Name} {column.Type?.ToString() ?? "(brak typu)"} {nullability}");
            }
            details.AppendLine();
        }

        private static void AppendParameters(StringBuilder details, IEnumerable<SqlParameterSchema> parameters)
        {
            // Unlike table and view columns, a null or empty parameter list writes nothing at all,
            // not even the header.
            var parameterList = parameters?.OrderBy(x => x.Ordinal).ToList();
            if (parameterList is null || parameterList.Count == 0)
                return;

            details.AppendLine("Parametry:");
            foreach (SqlParameterSchema parameter in parameterList)
            {
                var flags = new List<string>();
                if (parameter.IsOutput)
                    flags.Add("OUTPUT");
                if (parameter.IsReadonly)
                    flags.Add("READONLY");
                if (parameter.HasDefaultValue)
                    flags.Add("DEFAULT");

                // TrimEnd removes the trailing space left when no flags apply. "@id int" stays
                // clean, while an output parameter ends in "OUTPUT".
                details.AppendLine($"  {parameter.Ordinal,3}. {parameter.Name} {parameter.Type} {string.Join(" ", flags)}".TrimEnd());
            }
            details.AppendLine();
        }

        /// <summary>
        /// Writes nothing for a null or empty list, so functions without return columns get no
        /// section.
        /// </summary>
        private static void AppendReturnColumns(StringBuilder details, List<FunctionReturnColumnSchema>? columns)
        {
            if (columns is null || columns.Count == 0)
                return;

            details.AppendLine("Kolumny zwracane:");
            foreach (FunctionReturnColumnSchema column in columns.OrderBy(x => x.Ordinal))
            {
                string nullability = column.IsNullable ? "NULL" : "NOT NULL";
                details.AppendLine($"  {column.Ordinal,3}. {column.Name} {column.Type} {nullability}");
            }
            details.AppendLine();
        }

        private static void AppendIndexes(StringBuilder details, IEnumerable<IndexSchema> indexes)
        {
            // The null-or-empty check is shared by every list helper below. A table with no
            // indexes therefore gets no "Indeksy:" section.
            var list = indexes?.OrderBy(x => x.Name).ToList();
            if (list is null || list.Count == 0)
                return;

            details.AppendLine("Indeksy:");
            foreach (IndexSchema index in list)
                details.AppendLine($"  {FormatIndex(index)}");
            details.AppendLine();
        }

        private static void AppendIndexDetails(StringBuilder details, IndexSchema index)
        {
            details.AppendLine($"Indeks: {index.Name}");
            details.AppendLine($"Tabela: {index.Table}");
            details.AppendLine($"Rodzaj: {index.Kind}");
            details.AppendLine($"Unikalny: {YesNo(index.IsUnique)}");
            details.AppendLine($"Kolumny: {FormatIndexColumns(index.Columns)}");
            details.AppendLine($"Kolumny INCLUDE: {FormatList(index.IncludedColumns)}");
            // A null filter shows "(brak)". The compact FormatIndex form omits the WHERE clause
            // when the filter is null or whitespace.
            details.AppendLine($"Filtr: {index.FilterDefinition ?? "(brak)"}");
        }

        /// <summary>
        /// Builds a one-line description. Example: a unique index IX_A on A ascending and B
        /// descending that includes C gives "IX_A: UNIQUE &lt;Kind&gt; (A ASC, B DESC) INCLUDE
        /// (C)". A WHERE part is added only when a filter exists.
        /// </summary>
        private static string FormatIndex(IndexSchema index)
        {
            string unique = index.IsUnique ? "UNIQUE " : string.Empty;
            string includes = index.IncludedColumns.Count > 0 ? $" INCLUDE ({FormatList(index.IncludedColumns)})" : string.Empty;
            string filter = !string.IsNullOrWhiteSpace(index.FilterDefinition) ? $" WHERE {index.FilterDefinition}" : string.Empty;
            return $"{index.Name}: {unique}{index.Kind} ({FormatIndexColumns(index.Columns)}){includes}{filter}";
        }

        private static string FormatIndexColumns(IEnumerable<IndexColumnSchema>? columns)
        {
            // Each key column gets an explicit ASC or DESC. A null sequence gives an empty string.
            return string.Join(", ", columns?.Select(x => $"{x.Name} {(x.IsDescending ? "DESC" : "ASC")}") ?? Array.Empty<string>());
        }

        private static void AppendConstraints(StringBuilder details, IEnumerable<ConstraintSchema> constraints)
        {
            var list = constraints?.OrderBy(x => x.Name).ToList();
            if (list is null || list.Count == 0)
                return;

            details.AppendLine("Ograniczenia:");
            foreach (ConstraintSchema constraint in list)
                details.AppendLine($"  {constraint.Name}: {constraint.Kind} ({FormatList(constraint.Columns)}) {constraint.Definition}");
            details.AppendLine();
        }

        private static void AppendConstraintDetails(StringBuilder details, ConstraintSchema constraint)
        {
            details.AppendLine($"Ograniczenie: {constraint.Name}");
            details.AppendLine($"Tabela: {constraint.Table}");
            details.AppendLine($"Rodzaj: {constraint.Kind}");
            // IndexKind is nullable here, and a missing kind shows "(brak)".
            details.AppendLine($"Rodzaj indeksu: {constraint.IndexKind?.ToString() ?? "(brak)"}");
            details.AppendLine($"Kolumny: {FormatList(constraint.Columns)}");
            details.AppendLine($"Definicja: {constraint.Definition ?? "(brak)"}");
        }

        /// <summary>
        /// The header parameter lets one helper print both the outgoing and the incoming
        /// foreign-key lists for a table.
        /// </summary>
        private static void AppendForeignKeys(StringBuilder details, string header, IEnumerable<ForeignKeySchema> foreignKeys)
        {
            var list = foreignKeys?.OrderBy(x => x.Name).ToList();
            if (list is null || list.Count == 0)
                return;

            details.AppendLine($"{header}:");
            foreach (ForeignKeySchema foreignKey in list)
            {
                details.AppendLine(
                    $"  {foreignKey.Name}: {foreignKey.Table}({FormatList(foreignKey.Columns)}) -> {foreignKey.ReferencedTable}({FormatList(foreignKey.ReferencedColumns)})");
            }
            details.AppendLine();
        }

        private static void AppendForeignKeyDetails(StringBuilder details, ForeignKeySchema foreignKey)
        {
            details.AppendLine($"Klucz obcy: {foreignKey.Name}");
            details.AppendLine($"Tabela: {foreignKey.Table}");
            details.AppendLine($"Kolumny: {FormatList(foreignKey.Columns)}");
            details.AppendLine($"Tabela referencyjna: {foreignKey.ReferencedTable}");
            details.AppendLine($"Klucz referencyjny: {foreignKey.ReferencedKeyName}");
            details.AppendLine($"Kolumny referencyjne: {FormatList(foreignKey.ReferencedColumns)}");
            details.AppendLine($"ON DELETE: {foreignKey.OnDelete}");
            details.AppendLine($"ON UPDATE: {foreignKey.OnUpdate}");
            details.AppendLine($"Wyłączony: {YesNo(foreignKey.IsDisabled)}");
            details.AppendLine($"Niezaufany: {YesNo(foreignKey.IsNotTrusted)}");
            details.AppendLine($"Not for replication: {YesNo(foreignKey.IsNotForReplication)}");
        }

        private static void AppendTriggers(StringBuilder details, IEnumerable<TriggerSchema> triggers)
        {
            var list = triggers?.OrderBy(x => x.Name).ToList();
            if (list is null || list.Count == 0)
                return;

            details.AppendLine("Triggery:");
            foreach (TriggerSchema trigger in list)
                details.AppendLine($"  {trigger.Name}: {trigger.Timing} {string.Join(", ", trigger.Events)}");
            details.AppendLine();
        }

        private static void AppendDependencies(StringBuilder details, IEnumerable<SqlObjectReference> dependencies)
        {
            // Sorted by name only, so dependencies of different kinds are mixed together in name
            // order.
            var list = dependencies?.OrderBy(x => x.Name).ToList();
            if (list is null || list.Count == 0)
                return;

            details.AppendLine("Zależności:");
            foreach (SqlObjectReference dependency in list)
                details.AppendLine($"  {dependency.Kind}: {dependency.Name}");
            details.AppendLine();
        }

        /// <summary>
        /// All four option lines are always written, whatever their values.
        /// </summary>
        private static void AppendModuleOptions(StringBuilder details, ModuleOptionsSchema options)
        {
            details.AppendLine("Opcje:");
            details.AppendLine($"  ANSI NULLS: {YesNo(options.UsesAnsiNulls)}");
            details.AppendLine($"  QUOTED IDENTIFIER: {YesNo(options.UsesQuotedIdentifier)}");
            details.AppendLine($"  SCHEMABINDING: {YesNo(options.IsSchemaBound)}");
            details.AppendLine($"  DATABASE COLLATION: {YesNo(options.UsesDatabaseCollation)}");
        }

        /// <summary>
        /// Null-tolerant join used by the formatters. A null or empty list gives an empty string,
        /// never an exception.
        /// </summary>
        private static string FormatList(IEnumerable<string>? values)
        {
            return string.Join(", ", values ?? Array.Empty<string>());
        }

        private static bool Same(string left, string right)
        {
            // Ordinal, case-insensitive comparison, so the result does not depend on the current
            // culture.
            return string.Equals(left, right, StringComparison.OrdinalIgnoreCase);
        }

        private static string YesNo(bool value)
        {
            // Maps a flag to one of the two fixed labels used across the details text.
            return value ? "tak" : "nie";
        }

        /// <summary>
        /// Returns an empty string for null or whitespace-only input, which clears the SQL tab.
        /// </summary>
        private static string FormatSqlDefinition(string? definition)
        {
            if (string.IsNullOrWhiteSpace(definition))
                return string.Empty;

            // Converts CRLF and lone CR to LF first, so mixed line endings are handled as one kind
            // before the check below.
            var normalized = definition.Replace("\r\n", "\n").Replace('\r', '\n').Trim();
            // Text that already has line breaks keeps its own layout, with LF widened to
            // Environment.NewLine because the multiline TextBox only breaks lines on CRLF. Only
            // single-line text is reflowed by the keyword regex.
            if (normalized.Contains('\n'))
                return normalized.Replace("\n", Environment.NewLine);

            // Every whitespace run before a listed keyword becomes a line break. Example: "CREATE
            // VIEW v AS SELECT a FROM t" becomes "CREATE VIEW v", "AS", "SELECT a", "FROM t".
            var formatted = SqlDefinitionLineBreakRegex
                .Replace(normalized, Environment.NewLine);

            return formatted.TrimStart();
        }

        /// <summary>
        /// Tag for category nodes, carrying the group name and the number of children for the
        /// details tab. Being a distinct type lets the AfterSelect switch and GetGroupHeaderText
        /// tell category nodes from object nodes.
        /// </summary>
        private sealed record CategoryNode(string Name, int Count);
    }
}
