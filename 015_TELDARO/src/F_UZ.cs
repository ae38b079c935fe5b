/*
 * Lists the rows of stw_slUzytkownicy for the current context in a read-only grid, sorted by Uz.
 * Add and Edit open F_UZ_Add with an empty key or the selected Uz, then reload and select the
 * saved key on OK. Delete asks for confirmation, removes the row by context and key, and reloads.
 * Each load replaces the BindingSource.
 */
using System.Data;
using lanroVio;
using Microsoft.Data.SqlClient;
using sellaVex;

namespace TELDARO;

/// <summary>
/// Dictionary of asset users and places of use of the unit (stw_slUzytkownicy): the list; a row is added or edited in F_UZ_Add.
/// </summary>
public class F_UZ : Form
{
    readonly DataGridView dgMain = new() { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
    /// <summary>
    /// Replaced by every LoadData; the handlers read bs when clicked, so they always see the newest
    /// source.
    /// </summary>
    BindingSource bs = new();

    public F_UZ()
    {
        Text = "Użytkownicy środków trwałych";
        Size = new Size(560, 420);
        // Right-to-left flow puts the first added button, Zamknij, at the right edge.
        var pan = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
        var btnExit = new Button { Text = "Zamknij" };
        var btnDel = new Button { Text = "Usuń" };
        var btnEdit = new Button { Text = "Popraw" };
        var btnAdd = new Button { Text = "Dodaj" };
        btnExit.Click += (s, e) => Close();
        btnDel.Click += (s, e) => DeleteIt();
        btnEdit.Click += (s, e) => { if (bs.Current is DataRowView row) AddEdit(Convert.ToString(row["Uz"])); };
        btnAdd.Click += (s, e) => AddEdit(string.Empty);
        // A double-click goes through the edit button, with the same selection and rights checks.
        dgMain.CellDoubleClick += (s, e) => btnEdit.PerformClick();
        pan.Controls.AddRange(new Control[] { btnExit, btnDel, btnEdit, btnAdd });
        Controls.Add(dgMain);
        Controls.Add(pan);
        CommonInfo.DataGridDoubleBuffered(dgMain, true);
        LoadData(string.Empty);
    }

    public void LoadData(string Uz)
    {
        bs = new BindingSource { DataSource = CommonInfo.OpenSQLDataTable($"select Uz, Nazwa, Osoba, Aktualizacja, Uzytkownik from stw_slUzytkownicy WHERE JK={CommonInfo.CurrentIDContext} ORDER BY Uz") };
        dgMain.DataSource = bs;
        // Find gives -1 for a missing key, which Math.Max turns into the first row.
        if (Uz.Length > 0) bs.Position = Math.Max(0, bs.Find("Uz", Uz));
    }

    private void AddEdit(string Uz)
    {
        // A true result from the rights check ends the action before the dialog opens.
        if (CommonInfo.LoginHasAppsRights("T", true, true)) return;
        using var frm = new F_UZ_Add(Uz);
        if (frm.ShowDialog() == DialogResult.OK)
            LoadData(frm.CurrUz);
    }

    private void DeleteIt()
    {
        // Does nothing when the rights check returns true or no row is current.
        if (CommonInfo.LoginHasAppsRights("T", true, true) || bs.Current is not DataRowView row) return;
        if (!MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!")) return;
        try
        {
            using var cmd = new SqlCommand("DELETE FROM stw_slUzytkownicy WHERE JK=@JK AND Uz=@Uz", CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@JK", CommonInfo.CurrentIDContext);
            cmd.Parameters.AddWithValue("@Uz", row["Uz"]);
            cmd.ExecuteNonQuery();
            LoadData(string.Empty);
        }
        catch (SqlException ex)
        {
            CommonInfo.SQLErrorHandlerMsg(ex);
        }
    }
}
