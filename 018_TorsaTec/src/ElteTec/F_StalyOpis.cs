/*
 * Edits a conditional description entry: free text plus a list of conditions, each pairing a field
 * column with a value and its looked-up name. When opened with an entry, the form works on a copy
 * held in Entry, and only Save_Click writes the description and the checked conditions into it.
 * The grid is bound through the BindingSource to the conditions list, and that list's ListChanged
 * events keep the delete and search buttons in step. Editing a value cell looks up its name over a
 * new database connection, while changing the field clears both the value and the name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using lanroVio;

namespace ElteTec;
public partial class F_StalyOpis : Form
{
    // Wpis edytowany w oknie.
    internal StalyOpisWpis Entry { get; }

    // Wskazuje usunięcie całego wpisu dopisku warunkowego.
    internal bool DeleteEntry { get; private set; }

    // Warunki wybrane w siatce edytora.
    private readonly BindingList<StalyOpisWarunekWiersz> conditions = new();

    // Tworzy okno pustego wpisu.
    public F_StalyOpis()
    {
        Entry = new StalyOpisWpis();
        InitializeComponent();
        // The combo lists fields by Name but stores their Column into the row's Column property.
        fieldColumn.DataSource = StalyOpisWarunek.Fields;
        fieldColumn.DisplayMember = nameof(StalyOpisPole.Name);
        fieldColumn.ValueMember = nameof(StalyOpisPole.Column);
        // A cleared value cell writes an empty string back into the row's Value instead of a null.
        valueColumn.DefaultCellStyle.DataSourceNullValue = string.Empty;
        conditions.ListChanged += (_, _) => UpdateButtons();
        source.DataSource = conditions;
        UpdateButtons();
    }

    // Tworzy okno kopii wpisu, aby anulowanie nie zmieniło wartości.
    internal F_StalyOpis(StalyOpisWpis entry) : this()
    {
        // this() has already bound the grid, so each row added below shows up in it at once.
        Entry = entry.Copy();
        description.Text = Entry.Description;
        foreach (var condition in Entry.Conditions)
            conditions.Add(new StalyOpisWarunekWiersz
            {
                Column = condition.Column,
                Value = condition.Value,
                Name = condition.ValueName
            });
    }

    // Pobiera wiersz warunku bieżącego rekordu.
    private StalyOpisWarunekWiersz CurrentCondition =>
        grid.CurrentRow?.DataBoundItem as StalyOpisWarunekWiersz;

    // Włącza przyciski wymagające wskazanego warunku.
    private void UpdateButtons()
    {
        // Both actions work on the current row, so with zero conditions there is nothing to act
        // on.
        deleteButton.Enabled = conditions.Count > 0;
        searchButton.Enabled = conditions.Count > 0;
    }

    // Dodaje nowy wiersz z pierwszym nieużywanym polem.
    private void Add_Click(object sender, EventArgs e)
    {
        // EndEdit commits any pending cell edit before the list changes. With fields A, B and C
        // and rows already using A and C, the new row gets B. When every field is taken it falls
        // back to the first field, and Save rejects that duplicate once both rows have values.
        grid.EndEdit();
        var field = StalyOpisWarunek.Fields.FirstOrDefault(item =>
            conditions.All(row => row.Column != item.Column)) ?? StalyOpisWarunek.Fields[0];
        conditions.Add(new StalyOpisWarunekWiersz { Column = field.Column });
        // Focusing the value cell of the new last row opens its editor, because EditOnEnter is
        // set.
        grid.CurrentCell = grid.Rows[conditions.Count - 1].Cells[valueColumn.Index];
    }

    // Usuwa aktualny warunek.
    private void Delete_Click(object sender, EventArgs e)
    {
        // Cancelling first keeps a half-typed value from being committed to a row that is about to
        // be removed.
        grid.CancelEdit();
        var current = CurrentCondition;
        if (current != null)
            conditions.Remove(current);
    }

    // Wyszukuje wartość dla pola aktualnego warunku.
    private void Search_Click(object sender, EventArgs e)
    {
        grid.EndEdit();
        var current = CurrentCondition;
        if (current == null)
            return;

        try
        {
            // A null result means nothing was chosen, and the row is left unchanged.
            var condition = StaleOpisy.SearchValue(this, current.Column);
            if (condition == null)
                return;
            current.Value = condition.Value;
            current.Name = condition.ValueName;
            // ResetItem raises ListChanged for this row so the grid redraws the new value and
            // name.
            conditions.ResetItem(conditions.IndexOf(current));
        }
        catch (Exception ex)
        {
            MessageBox.Show(this, "Nie można wyszukać wartości: " + ex.Message,
                Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    // Natychmiast publikuje wybór w komórce rozwijanej.
    private void grid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
    {
        // Without this commit, a combo choice is only stored when the cell loses focus. Committing
        // at once fires CellValueChanged, so the old value is cleared as soon as the field is
        // picked.
        if (grid.IsCurrentCellDirty && grid.CurrentCell is DataGridViewComboBoxCell)
            grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
    }

    // Synchronizuje nazwę wiersza i usuwa wartość po zmianie pola.
    private void grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
        // A negative RowIndex belongs to the header row.
        if (e.RowIndex < 0 || grid.Rows[e.RowIndex].DataBoundItem is not StalyOpisWarunekWiersz row)
            return;

        if (e.ColumnIndex == fieldColumn.Index)
        {
            // A value chosen for the previous field does not carry over to the new one.
            row.Value = string.Empty;
            row.Name = string.Empty;
        }
        else if (e.ColumnIndex == valueColumn.Index)
        {
            row.Name = ResolveName(row);
        }
        else
        {
            return;
        }

        grid.InvalidateRow(e.RowIndex);
    }

    // Odczytuje nazwę rozpoznanej wartości.
    private string ResolveName(StalyOpisWarunekWiersz row)
    {
        // When Create returns null for a value that fails to parse, the name stays blank and no
        // connection is opened.
        var condition = StalyOpisWarunek.Create(row.Column, row.Value);
        if (condition == null)
            return string.Empty;

        try
        {
            using var connection = CommonInfo.NewConnection(CommonInfo.ConnectionString);
            return StaleOpisy.ResolveName(connection, condition).ValueName;
        }
        catch (Exception ex)
        {
            MessageBox.Show(this, "Nie można odczytać nazwy: " + ex.Message,
                Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            // On failure the typed value is kept and only the name stays blank.
            return string.Empty;
        }
    }

    // Tłumi wyjątki błędów danych w komórkach.
    private void grid_DataError(object sender, DataGridViewDataErrorEventArgs e) =>
        e.ThrowException = false;

    // Obsługuje lokalne skróty klawiaturowe edytora.
    private void F_StalyOpis_KeyDown(object sender, KeyEventArgs e)
    {
        // When the lookup gives no Accelerators value, the key is left unhandled. KeyPreview lets
        // the form see keys before the focused control does.
        if (Parametry.accelHash[new AcceleratorKey(e.KeyData)] is not Accelerators accelerator)
            return;

        switch (accelerator)
        {
            case Accelerators.Exit: Close(); break;
            case Accelerators.Save: Save_Click(sender, EventArgs.Empty); break;
            case Accelerators.Insert: Add_Click(sender, EventArgs.Empty); break;
            case Accelerators.Delete: Delete_Click(sender, EventArgs.Empty); break;
            case Accelerators.Search: Search_Click(sender, EventArgs.Empty); break;
            default: return;
        }

        e.Handled = true;
    }

    // Sprawdza wiersze i akceptuje puste okno jako usunięcie wpisu.
    private void Save_Click(object sender, EventArgs e)
    {
        grid.EndEdit();
        var resolved = new List<StalyOpisWarunek>();
        foreach (var row in conditions)
        {
            // Rows with a blank value are dropped without any warning.
            if (string.IsNullOrWhiteSpace(row.Value))
                continue;

            var condition = StalyOpisWarunek.Create(row.Column, row.Value);
            // Duplicates are checked only against rows already kept, so rows A=5 and A=7 stop the
            // save at the second one.
            var error = condition == null ? "Nieprawidłowa wartość warunku: " + row.Value :
                resolved.Any(item => item.Column == condition.Column) ?
                    "Warunek " + condition.TypeName + " występuje więcej niż raz." : null;
            if (error != null)
            {
                grid.CurrentCell = grid.Rows[conditions.IndexOf(row)].Cells[valueColumn.Index];
                MessageBox.Show(this, error, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The copy keeps the name shown in the grid instead of looking it up again.
            resolved.Add(condition with { ValueName = row.Name });
        }

        if (string.IsNullOrWhiteSpace(description.Text) || resolved.Count == 0)
        {
            // No is the default button, and declining leaves Entry untouched.
            if (MessageBox.Show(this, "Opis jest pusty lub nie wybrano żadnego warunku. Zapisanie spowoduje usunięcie wpisu. Czy kontynuować?",
                Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;
            DeleteEntry = true;
        }

        // Entry is written even when DeleteEntry is set. OK tells the caller the dialog ended in a
        // save rather than a cancel.
        Entry.Description = description.Text;
        Entry.Conditions.Clear();
        Entry.Conditions.AddRange(resolved);
        Entry.IsEdited = true;
        DialogResult = DialogResult.OK;
        Close();
    }
}
