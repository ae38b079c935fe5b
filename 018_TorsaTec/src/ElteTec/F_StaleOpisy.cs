/*
 * Loads every row of tslStaleOpisy through one adapter into a DataTable and splits the rows into a
 * default note, shown in a text box, and StalyOpisWpis entries bound to a read-only grid. Add and
 * Edit open F_StalyOpis and change only the binding list, so nothing reaches the database until
 * Save. Save passes the loaded table, the default row, the edited text and the entries to
 * StaleOpisy.PrepareChanges, then writes the returned changes through the adapter that filled the
 * table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace ElteTec;

/// <summary>
/// The fixed notes (tslStaleOpisy) the sales invoice adds to its description: the default note, and the notes with
/// conditions (payer, country, factor), each edited in F_StalyOpis. Saved together through StaleOpisy.PrepareChanges.
/// </summary>
public class F_StaleOpisy : Form
{
    private readonly SqlDataAdapter adapter;
    private readonly DataTable data = new DataTable();
    private readonly DataRow defaultRow;
    private readonly BindingList<StalyOpisWpis> entries = new BindingList<StalyOpisWpis>();
    private readonly TextBox defaultDescription = new TextBox { Multiline = true, Dock = DockStyle.Top, Height = 60, ScrollBars = ScrollBars.Vertical };
    private readonly DataGridView grid = new DataGridView
    {
        Dock = DockStyle.Fill,
        AutoGenerateColumns = false,
        ReadOnly = true,
        AllowUserToAddRows = false,
        SelectionMode = DataGridViewSelectionMode.FullRowSelect,
        MultiSelect = false,
    };

    public F_StaleOpisy()
    {
        Text = "Stałe dopiski na fakturze";
        Size = new System.Drawing.Size(720, 420);
        StartPosition = FormStartPosition.CenterParent;
        grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(StalyOpisWpis.DisplayConditions), HeaderText = "Warunek", Width = 220 });
        grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(StalyOpisWpis.Description), HeaderText = "Dopisek", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
        grid.CellDoubleClick += (_, e) => { if (e.RowIndex >= 0) Edit(); };
        var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
        // With RightToLeft flow the first button added, Anuluj, sits at the right edge and Dodaj,
        // added last, at the left.
        buttons.Controls.Add(Button("Anuluj", (_, _) => DialogResult = DialogResult.Cancel));
        buttons.Controls.Add(Button("Zapisz", (_, _) => Save()));
        buttons.Controls.Add(Button("Popraw", (_, _) => Edit()));
        buttons.Controls.Add(Button("Dodaj", (_, _) => Add()));
        // Docked controls are laid out in reverse order of adding, so the Fill grid, added first,
        // gets the space left by the bottom buttons and the label, text box and label stacked from
        // the top.
        Controls.Add(grid);
        Controls.Add(new Label { Text = "Dopiski z warunkami:", Dock = DockStyle.Top, AutoSize = true });
        Controls.Add(defaultDescription);
        Controls.Add(new Label { Text = "Dopisek domyślny (każda faktura):", Dock = DockStyle.Top, AutoSize = true });
        Controls.Add(buttons);

        adapter = StaleOpisy.CreateAdapter(CommonInfo.Conn);
        adapter.Fill(data);
        foreach (DataRow row in data.Rows)
        {
            string condition = Convert.ToString(row["Warunek"]) ?? string.Empty;
            // Only the first blank-condition row becomes the default. Later blank rows fall
            // through to the entry list. If no blank row exists, defaultRow stays null and Save
            // passes that null on.
            if (condition.Trim().Length == 0 && defaultRow == null)
            {
                defaultRow = row;
                defaultDescription.Text = Convert.ToString(row["Opis"]);
                continue;
            }
            // A condition TryParse can't read still becomes a listed entry, marked unsupported so
            // Edit won't open it.
            bool supported = StaleOpisy.TryParse(condition, out List<StalyOpisWarunek> conditions);
            var entry = new StalyOpisWpis
            {
                Description = Convert.ToString(row["Opis"]) ?? string.Empty,
                OriginalRow = row,
                IsSupported = supported,
                Updated = row["Aktualizacja"] as DateTime?,
                User = Convert.ToString(row["Uzytkownik"]) ?? string.Empty,
            };
            entry.Conditions.AddRange(conditions);
            entries.Add(entry);
        }
        grid.DataSource = entries;
    }

    private static Button Button(string text, EventHandler click)
    {
        var button = new Button { Text = text, AutoSize = true };
        button.Click += click;
        return button;
    }

    private void Add()
    {
        using var f = new F_StalyOpis();
        // OK with DeleteEntry set adds nothing, since a new entry has nothing to delete.
        if (f.ShowDialog(this) == DialogResult.OK && !f.DeleteEntry)
        {
            entries.Add(f.Entry);
        }
    }

    private void Edit()
    {
        // Without a current row, or on an unsupported entry, Edit does nothing, so conditions this
        // form can't read are never rewritten through the dialog.
        if (grid.CurrentRow?.DataBoundItem is not StalyOpisWpis entry || !entry.IsSupported)
        {
            return;
        }
        using var f = new F_StalyOpis(entry);
        if (f.ShowDialog(this) != DialogResult.OK)
        {
            return;
        }
        int index = entries.IndexOf(entry);
        if (f.DeleteEntry)
        {
            entries.RemoveAt(index);
        }
        else
        {
            // The list item is replaced by whatever Entry the dialog returns, at the position the
            // edited entry held.
            entries[index] = f.Entry;
        }
    }

    /// <summary>Writes the default note and the entries (added, changed, removed) to tslStaleOpisy.</summary>
    private void Save()
    {
        using DataTable changes = StaleOpisy.PrepareChanges(data, defaultRow, defaultDescription.Text, entries.ToList(), CommonInfo.LoginName, DateTime.Now);
        // The builder derives the insert, update and delete commands from the adapter's select
        // command, and it stays alive through the Update call.
        using var builder = new SqlCommandBuilder(adapter);
        adapter.Update(changes);
        DialogResult = DialogResult.OK;
    }
}
