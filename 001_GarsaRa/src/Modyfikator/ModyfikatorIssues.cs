/*
 * Lists migration preflight issues in a grid and lets the user choose, per row, to skip or enable
 * the step, leave it, or send it to the SQL editor. The constructor maps each issue to a
 * MigrationIssueRow, builds the columns and binds them, and DataBindingComplete gives each combo
 * cell its own option list. Combo changes are committed at once so UpdateButtons can re-check
 * whether Continue is allowed. FinalizeResults runs on Continue, or on Close in review-only mode,
 * and fills the public results before the dialog returns OK.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace GarsaRa.Modyfikator;

public partial class ModyfikatorIssues : Form
{
    #region Properties

    /// <summary>
    /// True only after FinalizeResults found at least one row set to the SQL editor action, and
    /// SqlEditorIssues then holds those rows.
    /// </summary>
    public bool ShouldOpenSqlEditor { get; private set; }

    /// <summary>
    /// These lists are filled only by FinalizeResults and stay empty when the dialog is cancelled
    /// outside review-only mode.
    /// </summary>
    public List<string> SkippedStepIds { get; } = [];

    public List<string> EnabledStepIds { get; } = [];

    public List<Migration.MigrationPreflightIssue> SqlEditorIssues { get; } = [];

    #endregion

    #region Fields

    /// <summary>
    /// Three options share the None value with different texts, so a row left on None shows
    /// 'Wykonaj', 'Pomiń' or 'Brak' depending on its cell's list. Each list below holds None
    /// exactly once, so the combo maps a value back to one entry.
    /// </summary>
    private static readonly MigrationIssueActionOption ExecuteAction = new(MigrationIssueAction.None, "Wykonaj");
    private static readonly MigrationIssueActionOption SkipChoiceAction = new(MigrationIssueAction.None, "Pomiń");
    private static readonly MigrationIssueActionOption NoneAction = new(MigrationIssueAction.None, "Brak");
    private static readonly MigrationIssueActionOption SkipAction = new(MigrationIssueAction.Skip, "Pomiń");
    private static readonly MigrationIssueActionOption EnableAction = new(MigrationIssueAction.Enable, "Wykonaj");
    private static readonly MigrationIssueActionOption SqlEditorAction = new(MigrationIssueAction.SqlEditor, "Edytor SQL");

    /// <summary>
    /// Cells share these static lists by reference, so changing one would change the choices of
    /// every cell using it.
    /// </summary>
    private static readonly List<MigrationIssueActionOption> SkipOnlyActions = [ExecuteAction, SkipAction, SqlEditorAction];
    private static readonly List<MigrationIssueActionOption> EnableOnlyActions = [SkipChoiceAction, EnableAction, SqlEditorAction];
    private static readonly List<MigrationIssueActionOption> SkipAndEnableActions = [NoneAction, SkipAction, EnableAction, SqlEditorAction];
    private static readonly List<MigrationIssueActionOption> NoActions = [NoneAction];
    private static readonly List<MigrationIssueActionOption> ReviewOnlyActions = [NoneAction, SqlEditorAction];
    /// <summary>
    /// Bound to the grid, so combo edits write Action straight into these row objects, which
    /// FinalizeResults then reads.
    /// </summary>
    private readonly BindingList<MigrationIssueRow> _rows;
    private readonly bool _reviewOnly;

    #endregion

    #region Constructors

    public ModyfikatorIssues(List<Migration.MigrationPreflightIssue> issues, bool reviewOnly = false)
    {
        _reviewOnly = reviewOnly;
        InitializeComponent();

        if (_reviewOnly)
        {
            Text = "Problemy blokujące migrację";
            btnContinue.Visible = false;
            btnCancel.Text = "Zamknij";
        }

        // Example: an issue that can only be disabled gets CanSelect true and defaults to Skip.
        // Outside review-only mode, one with neither flag gets CanSelect false, is greyed and
        // blocks Continue. Review-only mode makes every row selectable.
        _rows = new BindingList<MigrationIssueRow>(issues.Select(x => new MigrationIssueRow
        {
            CanSelect = reviewOnly || x.CanDisableStep || x.CanEnableStep,
            Action = GetDefaultAction(x.CanDisableStep, x.CanEnableStep, reviewOnly),
            StepId = x.StepId,
            StepTitle = x.StepTitle,
            Operation = x.StepTitle,
            Problem = x.Message,
            Message = x.Message,
            Sql = x.Sql,
            Count = x.Count,
            Kind = x.Kind,
            CanDisableStep = x.CanDisableStep,
            CanEnableStep = x.CanEnableStep
        }).ToList());

        // Columns are built before DataSource is set, so AutoGenerateColumns is already off when
        // binding happens. The option lists are attached later, in DataBindingComplete.
        ConfigureGrid();
        dgMain.DataSource = _rows;
        UpdateButtons();
    }

    #endregion

    #region Methods

    private void ConfigureGrid()
    {
        // Overrides the designer's read-only grid so the action combo can be edited while the two
        // text columns stay read-only. EditOnEnter opens the combo as soon as its cell is entered.
        dgMain.AutoGenerateColumns = false;
        dgMain.AllowUserToAddRows = false;
        dgMain.AllowUserToDeleteRows = false;
        dgMain.MultiSelect = false;
        dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dgMain.RowHeadersVisible = false;
        dgMain.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        dgMain.ReadOnly = false;
        dgMain.EditMode = DataGridViewEditMode.EditOnEnter;
        dgMain.Columns.Clear();
        // The column has no DataSource of its own. Each cell gets its list in DataBindingComplete,
        // and options are matched by Value against the row's Action.
        dgMain.Columns.Add(new DataGridViewComboBoxColumn
        {
            Name = "colAction",
            HeaderText = "Akcja",
            DataPropertyName = nameof(MigrationIssueRow.Action),
            DisplayMember = nameof(MigrationIssueActionOption.Text),
            ValueMember = nameof(MigrationIssueActionOption.Value),
            DisplayStyleForCurrentCellOnly = true,
            FlatStyle = FlatStyle.Flat,
            Width = 100,
            FillWeight = 15
        });

        dgMain.Columns.Add(new DataGridViewTextBoxColumn
        {
            Name = "colOperation",
            HeaderText = "Operacja",
            DataPropertyName = nameof(MigrationIssueRow.Operation),
            ReadOnly = true,
            FillWeight = 30
        });

        dgMain.Columns.Add(new DataGridViewTextBoxColumn
        {
            Name = "colProblem",
            HeaderText = "Problem",
            DataPropertyName = nameof(MigrationIssueRow.Problem),
            ReadOnly = true,
            FillWeight = 45
        });
    }

    private void dgMain_DataBindingComplete(object? sender, DataGridViewBindingCompleteEventArgs e)
    {
        foreach (DataGridViewRow row in dgMain.Rows)
        {
            if (row.DataBoundItem is not MigrationIssueRow issue)
            {
                continue;
            }

            if (row.Cells["colAction"] is DataGridViewComboBoxCell actionCell)
            {
                actionCell.DisplayMember = nameof(MigrationIssueActionOption.Text);
                actionCell.ValueMember = nameof(MigrationIssueActionOption.Value);
                actionCell.DataSource = GetAvailableActions(issue);
                // A combo cell whose value is missing from its list raises DataError, so an Action
                // not offered for this row falls back to None, which every list contains.
                if (!GetAvailableActions(issue).Any(x => x.Value == issue.Action))
                {
                    issue.Action = MigrationIssueAction.None;
                }
            }

            // Rows with no real choice are locked and greyed, and CellBeginEdit also cancels edits
            // on them.
            row.Cells["colAction"].ReadOnly = !issue.CanSelect;
            if (!issue.CanSelect)
            {
                row.DefaultCellStyle.ForeColor = SystemColors.GrayText;
            }
        }

        // MigrationIssueRow raises no change notifications, so the grid is repainted to show any
        // Action reset above.
        dgMain.Refresh();
    }

    private void dgMain_CellBeginEdit(object? sender, DataGridViewCellCancelEventArgs e)
    {
        if (dgMain.Columns[e.ColumnIndex].Name != "colAction")
        {
            return;
        }

        if (dgMain.Rows[e.RowIndex].DataBoundItem is not MigrationIssueRow issue)
        {
            return;
        }

        if (!issue.CanSelect)
        {
            e.Cancel = true;
        }
    }

    private void dgMain_CurrentCellDirtyStateChanged(object? sender, EventArgs e)
    {
        if (dgMain.CurrentCell == null)
        {
            return;
        }

        if (dgMain.Columns[dgMain.CurrentCell.ColumnIndex].Name != "colAction")
        {
            return;
        }

        // A combo selection otherwise stays pending until the cell loses focus. Committing it at
        // once writes Action to the row and raises CellValueChanged, so the buttons update
        // immediately.
        if (dgMain.IsCurrentCellDirty)
        {
            dgMain.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }
    }

    private void dgMain_CellValueChanged(object? sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex < 0)
        {
            return;
        }

        UpdateButtons();
    }

    private void btnCancel_Click(object? sender, EventArgs e)
    {
        // In review-only mode the Close button still collects SQL editor choices and returns OK,
        // because Continue is hidden.
        if (_reviewOnly)
        {
            FinalizeResults();
            DialogResult = DialogResult.OK;
            return;
        }

        DialogResult = DialogResult.Cancel;
    }

    private void btnContinue_Click(object? sender, EventArgs e)
    {
        FinalizeResults();
        DialogResult = DialogResult.OK;
    }

    private void FinalizeResults()
    {
        // Commits any pending cell edit first, so the last combo choice is in _rows before it is
        // read.
        dgMain.EndEdit();
        SkippedStepIds.Clear();
        EnabledStepIds.Clear();
        SqlEditorIssues.Clear();
        ShouldOpenSqlEditor = false;
        // Skip and Enable count only where the row allows them. Example: rows A (Skip, can
        // disable), B (Enable, can enable) and C (SqlEditor) give SkippedStepIds [A],
        // EnabledStepIds [B], SqlEditorIssues [C] and ShouldOpenSqlEditor true.
        SkippedStepIds.AddRange(_rows.Where(x => x is { Action: MigrationIssueAction.Skip, CanDisableStep: true })
            .Select(x => x.StepId));
        EnabledStepIds.AddRange(_rows.Where(x => x is { Action: MigrationIssueAction.Enable, CanEnableStep: true })
            .Select(x => x.StepId));

        var sqlEditorIssues = _rows.Where(x => x.Action == MigrationIssueAction.SqlEditor)
            .Select(ToPreflightIssue).ToList();
        if (sqlEditorIssues.Count == 0)
        {
            return;
        }

        ShouldOpenSqlEditor = true;
        SqlEditorIssues.AddRange(sqlEditorIssues);
    }

    private void UpdateButtons()
    {
        // Continue is hidden in review-only mode, so its state is not maintained there.
        if (_reviewOnly)
        {
            return;
        }

        // Blocking rows take precedence over the missing-choice message; a row that can be both
        // skipped and enabled and is still on None must be decided explicitly before continuing.
        var hasBlockingIssues = _rows.Any(x => !x.CanSelect);
        // A row set to SqlEditor counts as decided, since only None is treated as missing.
        var missingSelection = _rows.Any(x => x is { CanDisableStep: true, CanEnableStep: true, Action: MigrationIssueAction.None });

        if (hasBlockingIssues)
        {
            btnContinue.Enabled = false;
            btnContinue.Text = "Nie można kontynuować";
            return;
        }

        if (missingSelection)
        {
            btnContinue.Enabled = false;
            btnContinue.Text = "Wybierz akcje";
            return;
        }

        btnContinue.Enabled = true;
        btnContinue.Text = "Kontynuuj";
    }

    private static MigrationIssueAction GetDefaultAction(bool canDisableStep, bool canEnableStep, bool reviewOnly)
    {
        if (reviewOnly)
        {
            return MigrationIssueAction.None;
        }

        // Only rows that can be disabled but not enabled start on Skip. Rows with both options
        // start on None so the user must decide, and enable-only rows start on None, shown as
        // 'Pomiń'.
        return canDisableStep && !canEnableStep
            ? MigrationIssueAction.Skip
            : MigrationIssueAction.None;
    }

    private List<MigrationIssueActionOption> GetAvailableActions(MigrationIssueRow row)
    {
        if (_reviewOnly)
        {
            return ReviewOnlyActions;
        }

        if (!row.CanSelect)
        {
            return NoActions;
        }

        if (row is { CanDisableStep: true, CanEnableStep: true })
        {
            return SkipAndEnableActions;
        }

        if (row.CanDisableStep)
        {
            return SkipOnlyActions;
        }

        if (row.CanEnableStep)
        {
            return EnableOnlyActions;
        }

        return NoActions;
    }

    private static Migration.MigrationPreflightIssue ToPreflightIssue(MigrationIssueRow row)
    {
        // Rebuilds the issue from the row's copied fields. Operation, Problem, CanSelect and
        // Action are display or choice data and are not carried over.
        return new Migration.MigrationPreflightIssue
        {
            StepId = row.StepId,
            StepTitle = row.StepTitle,
            Message = row.Message,
            Count = row.Count,
            Sql = row.Sql,
            Kind = row.Kind,
            CanDisableStep = row.CanDisableStep,
            CanEnableStep = row.CanEnableStep
        };
    }

    #endregion
}
