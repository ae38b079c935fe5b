/*
 * Lists every row of stw_slZF in a read-only grid, sorted by ZF, with no context filter. Add and
 * Edit open F_ZF_Add with an empty key or the selected ZF, then reload and select the saved key on
 * OK. Delete asks for confirmation, removes the row by ZF alone, and reloads. Each load replaces
 * the BindingSource.
 */
using System.Data;
using lanroVio;
using Microsoft.Data.SqlClient;
using sellaVex;

namespace TELDARO;

/// <summary>
/// Dictionary of sources of financing (stw_slZF): the list; a row is added or edited in F_ZF_Add.
/// </summary>
public class F_ZF : Form
{
    readonly DataGridView dgMain = new() { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
    /// <summary>
    /// Replaced by every LoadData; the button handlers read bs when clicked.
    /// </summary>
    BindingSource bs = new();

    public F_ZF()
    {
        Text = "Źródła finansowania";
        Size = new Size(560, 420);
        // Right-to-left flow puts Zamknij, the first added button, at the right edge.
        var pan = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
        var btnExit = new Button { Text = "Zamknij" };
        var btnDel = new Button { Text = "Usuń" };
        var btnEdit = new Button { Text = "Popraw" };
        var btnAdd = new Button { Text = "Dodaj" };
        btnExit.Click += (s, e) => Close();
        btnDel.Click += (s, e) => DeleteIt();
        btnEdit.Click += (s, e) => { if (bs.Current is DataRowView row) AddEdit(Convert.ToString(row["ZF"])); };
        btnAdd.Click += (s, e) => AddEdit(string.Empty);
        // A double-click reuses the edit button's handler, including its selection check.
        dgMain.CellDoubleClick += (s, e) => btnEdit.PerformClick();
        pan.Controls.AddRange(new Control[] { btnExit, btnDel, btnEdit, btnAdd });
        Controls.Add(dgMain);
        Controls.Add(pan);
        CommonInfo.DataGridDoubleBuffered(dgMain, true);
        LoadData(string.Empty);
    }

    public void LoadData(string ZF)
    {
        bs = new BindingSource { DataSource = CommonInfo.OpenSQLDataTable("select ZF, Nazwa, Aktualizacja, Uzytkownik from stw_slZF ORDER BY ZF") };
        dgMain.DataSource = bs;
        // A key not found gives -1 from Find, which becomes the first row.
        if (ZF.Length > 0) bs.Position = Math.Max(0, bs.Find("ZF", ZF));
    }

    private void AddEdit(string ZF)
    {
        // A true result from the rights check stops the action before F_ZF_Add opens.
        if (CommonInfo.LoginHasAppsRights("T", true, true)) return;
        using var frm = new F_ZF_Add(ZF);
        if (frm.ShowDialog() == DialogResult.OK)
            LoadData(frm.CurrZF);
    }

    private void DeleteIt()
    {
        // Nothing happens when the rights check returns true or no row is current.
        if (CommonInfo.LoginHasAppsRights("T", true, true) || bs.Current is not DataRowView row) return;
        if (!MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!")) return;
        try
        {
            using var cmd = new SqlCommand("DELETE FROM stw_slZF WHERE ZF=@ZF", CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@ZF", row["ZF"]);
            cmd.ExecuteNonQuery();
            LoadData(string.Empty);
        }
        catch (SqlException ex)
        {
            CommonInfo.SQLErrorHandlerMsg(ex);
        }
    }
}
