using System.Data;
using Microsoft.Data.SqlClient;
using sellaVex;

namespace SolbeVan;

/// <summary>
/// The administrator's SQL editor: the given text in an editor, run on the given connection with F5 (the selection,
/// or all of it when nothing is selected); the rows of the last result show in the grid below.
/// </summary>
public class F_ADM_EdytorSQL : Form
{
    private readonly string _connectionString;
    private readonly TextBox _sql = new() { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, AcceptsTab = true, Font = new Font(FontFamily.GenericMonospace, 10F) };
    private readonly DataGridView _grid = new() { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
    private readonly Label _status = new() { Dock = DockStyle.Bottom, Height = 20 };

    public F_ADM_EdytorSQL(string sql, string connectionString)
    {
        _connectionString = connectionString;
        Text = "Edytor SQL - " + new SqlConnectionStringBuilder(connectionString).InitialCatalog;
        Size = new Size(900, 650);
        StartPosition = FormStartPosition.CenterScreen;
        KeyPreview = true;

        var run = new Button { Text = "Wykonaj (F5)", Dock = DockStyle.Top, Height = 28 };
        run.Click += (_, _) => Execute();
        var split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal, SplitterDistance = 300 };
        split.Panel1.Controls.Add(_sql);
        split.Panel2.Controls.Add(_grid);
        Controls.Add(split);
        Controls.Add(run);
        Controls.Add(_status);
        KeyDown += (_, e) => { if (e.KeyCode == Keys.F5) { e.Handled = true; Execute(); } };

        _sql.Text = sql?.Replace("\r\n", "\n").Replace("\n", Environment.NewLine) ?? "";
    }

    private void Execute()
    {
        string sql = _sql.SelectionLength > 0 ? _sql.SelectedText : _sql.Text;
        if (string.IsNullOrWhiteSpace(sql)) return;
        try
        {
            using var connection = new SqlConnection(_connectionString);
            connection.Open();
            using var command = new SqlCommand(sql, connection) { CommandTimeout = 0 };
            var table = new DataTable();
            using (var adapter = new SqlDataAdapter(command))
                adapter.Fill(table);
            _grid.DataSource = table;
            _status.Text = $"Wierszy: {table.Rows.Count}";
        }
        catch (SqlException ex)
        {
            _status.Text = "Błąd";
            MsgBox.Error(ex.Message);
        }
    }
}
