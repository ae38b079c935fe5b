using System.Collections.ObjectModel;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Data.SqlClient;
using sellaVex;

namespace lanroVio;

/// <summary>One entry of the connection list: a server and database, with the credentials kept encoded.</summary>
public class ConnectionString
{
    public string Name { get; set; } = string.Empty;
    public string DataSource { get; set; } = string.Empty;
    public string InitialCatalog { get; set; } = string.Empty;
    public string UserID { get; set; } = string.Empty;

    /// <summary>The password as CodeLicLine(password, 2) wrote it.</summary>
    public string Password { get; set; } = string.Empty;

    /// <summary>The SQL connection string of the entry, for another database when one is named.</summary>
    public string ToConnectionString(string initialCatalog = null)
        => ToConnectionString(UserID, DecodeLicLine(Password, 2), initialCatalog);

    /// <summary>The SQL connection string of the entry with the given login and password.</summary>
    public string ToConnectionString(string userId, string password, string initialCatalog = null)
        => new SqlConnectionStringBuilder
        {
            DataSource = DataSource,
            InitialCatalog = initialCatalog ?? InitialCatalog,
            UserID = userId ?? string.Empty,
            Password = password ?? string.Empty,
            IntegratedSecurity = false,
            PersistSecurityInfo = true
        }.ToString();

    /// <summary>A new (not opened) connection on the entry, to another database when one is named.</summary>
    public SqlConnection ToConnection(string initialCatalog = null) => new(ToConnectionString(initialCatalog));

    public override string ToString() => Name;

    // The suite's own reversible encoding of a stored password (not a protection, only so that the
    // file doesn't show it in plain text): UTF-8 bytes XOR a repeating pad that depends on the level,
    // then Base64.
    private static byte[] Pad(int level) => Encoding.ASCII.GetBytes("lanroVio-conn-" + level);

    public static string CodeLicLine(string text, int level)
    {
        if (string.IsNullOrEmpty(text)) return string.Empty;
        byte[] b = Encoding.UTF8.GetBytes(text), pad = Pad(level);
        for (int i = 0; i < b.Length; i++) b[i] ^= pad[i % pad.Length];
        return Convert.ToBase64String(b);
    }

    public static string DecodeLicLine(string text, int level)
    {
        if (string.IsNullOrEmpty(text)) return string.Empty;
        byte[] b, pad = Pad(level);
        try { b = Convert.FromBase64String(text); }
        catch (FormatException) { return string.Empty; }
        for (int i = 0; i < b.Length; i++) b[i] ^= pad[i % pad.Length];
        return Encoding.UTF8.GetString(b);
    }
}

/// <summary>A list of connections that the caller can read but not change.</summary>
public class ReadOnlyConnectionList<T> : ReadOnlyCollection<T>
{
    public ReadOnlyConnectionList(IList<T> list) : base(list) { }
}

/// <summary>The list of connections, kept per user in an XML file, and the one used last.</summary>
public class ConnectionStringConfig
{
    /// <summary>The file of the list (the variable LANROVIO_CONNECTIONS, when set, names another).</summary>
    public static string DefaultFile =>
        Environment.GetEnvironmentVariable("LANROVIO_CONNECTIONS") is { Length: > 0 } f ? f
        : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "lanroVio", "Connections.xml");

    public List<ConnectionString> Connections { get; set; } = new();

    public string LastConnection { get; set; } = string.Empty;

    public string LastLogin { get; set; } = string.Empty;

    public static ConnectionStringConfig Create() => new();

    /// <summary>The list from the file (the default one when none is named); empty when there is no file.</summary>
    public static ConnectionStringConfig LoadFromFile(string path = null)
    {
        path ??= DefaultFile;
        if (!File.Exists(path)) return Create();
        using var stream = File.OpenRead(path);
        return (ConnectionStringConfig)new XmlSerializer(typeof(ConnectionStringConfig)).Deserialize(stream);
    }

    public void SaveToFile(string path = null)
    {
        path ??= DefaultFile;
        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
        using var stream = File.Create(path);
        new XmlSerializer(typeof(ConnectionStringConfig)).Serialize(stream, this);
    }
}

/// <summary>
/// The login: the user picks a connection and gives the database login and its password. The
/// login must be a user of the program (toolSysUzytkownicy), whose name and type (A admin,
/// S service, U user) the caller reads.
/// </summary>
public class F_Login : Form
{
    private readonly ComboBox cbConnection = new() { DropDownStyle = ComboBoxStyle.DropDownList, Left = 110, Top = 15, Width = 200, Name = "cbConnection" };
    private readonly TextBox tbLogin = new() { Left = 110, Top = 45, Width = 200, Name = "tbLogin" };
    private readonly TextBox tbPassword = new() { Left = 110, Top = 75, Width = 200, UseSystemPasswordChar = true, Name = "tbPassword" };
    private readonly Button btnOK = new() { Text = "Zaloguj", Left = 154, Top = 110, Width = 75, Name = "btnOK" };
    private readonly Button btnCancel = new() { Text = "Anuluj", Left = 235, Top = 110, Width = 75, DialogResult = DialogResult.Cancel, Name = "btnCancel" };
    private readonly Button btnNew = new() { Text = "Nowe...", Left = 15, Top = 110, Width = 75, Name = "btnNew" };
    private ConnectionStringConfig config;

    public F_Login() : this(null) { }

    /// <summary>The login window with the named connection chosen (null: the one used last).</summary>
    public F_Login(string connectionName)
    {
        Name = "F_Login";
        Text = "Logowanie";
        FormBorderStyle = FormBorderStyle.FixedDialog;
        StartPosition = FormStartPosition.CenterScreen;
        MaximizeBox = MinimizeBox = false;
        ClientSize = new Size(325, 145);
        Controls.AddRange(new Control[]
        {
            new Label { Text = "Połączenie:", Left = 15, Top = 18, Width = 90 }, cbConnection,
            new Label { Text = "Login:", Left = 15, Top = 48, Width = 90 }, tbLogin,
            new Label { Text = "Hasło:", Left = 15, Top = 78, Width = 90 }, tbPassword,
            btnOK, btnCancel, btnNew
        });
        AcceptButton = btnOK;
        CancelButton = btnCancel;
        btnOK.Click += (_, _) => TryLogin();
        btnNew.Click += (_, _) => AddConnection();
        LoadConnections(connectionName);
    }

    public string LoginName { get; private set; } = string.Empty;
    public string UserName { get; private set; } = string.Empty;
    public string ConnString { get; private set; } = string.Empty;
    public string ConnectionName { get; private set; } = string.Empty;

    /// <summary>"A" admin, "S" service, "U" user, as toolSysUzytkownicy.Typ holds it.</summary>
    public string LoginType { get; private set; } = "U";

    private void LoadConnections(string connectionName)
    {
        config = ConnectionStringConfig.LoadFromFile();
        cbConnection.Items.Clear();
        cbConnection.Items.AddRange(config.Connections.Cast<object>().ToArray());
        string wanted = connectionName ?? config.LastConnection;
        cbConnection.SelectedItem = config.Connections.FirstOrDefault(c => c.Name == wanted) ?? config.Connections.FirstOrDefault();
        if (tbLogin.Text.Length == 0) tbLogin.Text = config.LastLogin;
    }

    private void AddConnection()
    {
        using var f = new dbKonfig.F_NewConnection();
        if (f.ShowDialog(this) != DialogResult.OK) return;
        config.Connections.Add(new ConnectionString
        {
            Name = f.NazwaPolaczenia,
            DataSource = f.Serwer,
            InitialCatalog = f.BazaDanych,
            UserID = f.Login,
            Password = ConnectionString.CodeLicLine(f.Haslo, 2)
        });
        config.SaveToFile();
        LoadConnections(f.NazwaPolaczenia);
    }

    private void TryLogin()
    {
        if (cbConnection.SelectedItem is not ConnectionString entry)
        {
            MsgBox.Warning("Wybierz połączenie lub utwórz nowe.");
            return;
        }
        string error = CheckLogin(entry, tbLogin.Text.Trim(), tbPassword.Text);
        if (error != null)
        {
            MsgBox.Error(error);
            tbPassword.Focus();
            return;
        }
        config.LastConnection = entry.Name;
        config.LastLogin = LoginName;
        try { config.SaveToFile(); } catch (IOException) { }
        DialogResult = DialogResult.OK;
        Close();
    }

    /// <summary>
    /// Connects with the login and password and reads the login's row; null when the login is
    /// accepted (the properties then hold it), else the reason it isn't.
    /// </summary>
    public string CheckLogin(ConnectionString entry, string login, string password)
    {
        if (string.IsNullOrEmpty(login)) return "Podaj login.";
        string connString = entry.ToConnectionString(login, password);
        try
        {
            using var conn = new SqlConnection(connString);
            conn.Open();
            using var cmd = new SqlCommand("SELECT Login, Nazwa, Typ FROM toolSysUzytkownicy WHERE Login=@Login", conn);
            cmd.Parameters.AddWithValue("@Login", login);
            using SqlDataReader r = cmd.ExecuteReader();
            if (!r.Read()) return "Użytkownik " + login + " nie jest użytkownikiem programu.";
            LoginName = r.GetString(0);
            UserName = r.IsDBNull(1) ? LoginName : r.GetString(1);
            LoginType = r.IsDBNull(2) ? "U" : r.GetString(2).Trim().ToUpperInvariant();
        }
        catch (SqlException ex)
        {
            return "Logowanie nie powiodło się:" + Environment.NewLine + ex.Message;
        }
        ConnString = connString;
        ConnectionName = entry.Name;
        return null;
    }
}
