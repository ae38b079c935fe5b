using Microsoft.Data.SqlClient;
using sellaVex;

namespace RENRONEX.SqlFolderBrowser;

/// <summary>
/// Picks a folder on the database server (not on this machine), as BACKUP DATABASE ... TO DISK needs: the drives come
/// from xp_fixeddrives, each folder's subfolders from xp_dirtree when it is opened.
/// </summary>
public class SqlFolderBrowserDialog : Form
{
    private readonly string _connectionString;
    private readonly TreeView _tree = new() { Dock = DockStyle.Fill, HideSelection = false };
    private readonly TextBox _path = new() { Dock = DockStyle.Top };

    public SqlFolderBrowserDialog(string connectionString)
    {
        _connectionString = connectionString;
        Text = "Wybierz folder na serwerze";
        StartPosition = FormStartPosition.CenterParent;
        MinimizeBox = MaximizeBox = ShowInTaskbar = false;
        Size = new Size(420, 480);

        var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Right | AnchorStyles.Top, Location = new Point(230, 6), Width = 80 };
        var cancel = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Right | AnchorStyles.Top, Location = new Point(316, 6), Width = 80 };
        var buttons = new Panel { Dock = DockStyle.Bottom, Height = 38 };
        buttons.Controls.AddRange([ok, cancel]);
        Controls.Add(_tree);
        Controls.Add(_path);
        Controls.Add(buttons);
        AcceptButton = ok;
        CancelButton = cancel;

        _tree.BeforeExpand += (_, e) => LoadChildren(e.Node);
        _tree.AfterSelect += (_, e) => _path.Text = (string)e.Node.Tag;
        Load += (_, _) => LoadDrives();
    }

    public string SelectedPath
    {
        get => _path.Text;
        set => _path.Text = value ?? "";
    }

    private void LoadDrives()
    {
        try
        {
            foreach (var drive in Query("EXEC xp_fixeddrives", null))
                AddFolder(_tree.Nodes, drive + ":\\");
        }
        catch (SqlException ex)
        {
            MsgBox.Error("Nie można odczytać folderów serwera:" + Environment.NewLine + ex.Message);
        }
    }

    private void LoadChildren(TreeNode node)
    {
        // A node holds one empty placeholder until it is first opened.
        if (node.Nodes.Count != 1 || node.Nodes[0].Tag != null) return;
        node.Nodes.Clear();
        try
        {
            foreach (var folder in Query("EXEC xp_dirtree @path, 1, 0", (string)node.Tag))
                AddFolder(node.Nodes, ((string)node.Tag).TrimEnd('\\') + "\\" + folder);
        }
        catch (SqlException ex)
        {
            MsgBox.Error(ex.Message);
        }
    }

    private static void AddFolder(TreeNodeCollection nodes, string path)
    {
        var node = nodes.Add(path.TrimEnd('\\').Split('\\').Last() is { Length: > 0 } name && !name.EndsWith(":") ? name : path);
        node.Tag = path;
        node.Nodes.Add("");
    }

    private List<string> Query(string sql, string path)
    {
        using var connection = new SqlConnection(_connectionString);
        connection.Open();
        using var command = new SqlCommand(sql, connection);
        if (path != null) command.Parameters.AddWithValue("@path", path);
        using var reader = command.ExecuteReader();
        var result = new List<string>();
        while (reader.Read()) result.Add(Convert.ToString(reader.GetValue(0)));
        return result;
    }
}
