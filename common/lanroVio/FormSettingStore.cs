/*
 * Keeps settings in two stores. Form and program-wide values sit in an XML file of Section
 * elements, found by their Name attribute, each holding Value elements found by their Key
 * attribute. Every read and write loads the whole file again, and every write saves it, so between
 * calls only formName and the settable SettingsFile path hold state. System and per-login
 * variables sit in the toolSysVars and toolSysUsersVars tables. Each call opens its own
 * connection, and each write tries an UPDATE first and INSERTs only when no row matched.
 * AcceleratorKey and Parametry.accelHash map shortcut keys to actions, so that a Keys value and an
 * AcceleratorKey find the same entry.
 */
using System.Collections;
using System.Data;
using System.Globalization;
using System.Xml.Linq;
using Microsoft.Data.SqlClient;

namespace lanroVio;

/// <summary>
/// Settings: a form's own values (window place and size, named values) and the program's global
/// values, kept per Windows user in an XML file; the system variables of the database
/// (toolSysVars) and the per-login variables (toolSysUsersVars).
/// </summary>
public class FormSettingStore
{
    /// <summary>
    /// Name of the section shared by the global methods and by any store built without a form name.
    /// </summary>
    private const string GlobalSection = "_Global";
    /// <summary>
    /// The section that the form-less Get/Set overloads read and write.
    /// </summary>
    private readonly string formName;

    public FormSettingStore() : this(GlobalSection) { }

    /// <summary>
    /// A null or empty name falls back to "_Global", so such a store shares its values with
    /// GetGlobalAppSettingValue and SetGlobalAppSettingValue.
    /// </summary>
    public FormSettingStore(string formName) => this.formName = string.IsNullOrEmpty(formName) ? GlobalSection : formName;

    /// <summary>The settings file: per user, per program.</summary>
    public static string SettingsFile { get; set; } = Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "lanroVio",
        Path.GetFileNameWithoutExtension(System.Reflection.Assembly.GetEntryAssembly()?.Location ?? "lanroVio") + ".settings.xml");

    #region File-based values

    /// <summary>
    /// A missing file gives an empty Settings root, so every Read on it returns null and the
    /// callers return their defaults.
    /// </summary>
    private static XDocument Load()
        => File.Exists(SettingsFile) ? XDocument.Load(SettingsFile) : new XDocument(new XElement("Settings"));

    /// <summary>
    /// Null when either the section or the key is absent. An existing key with an empty value gives
    /// "" instead, and the default is not used.
    /// </summary>
    private static string Read(string section, string key)
        => Load().Root.Elements("Section").FirstOrDefault(e => (string)e.Attribute("Name") == section)
            ?.Elements("Value").FirstOrDefault(e => (string)e.Attribute("Key") == key)?.Value;

    /// <summary>
    /// Reloads the file and rewrites all of it, so values another store wrote in between are kept.
    /// </summary>
    private static void Write(string section, string key, string value)
    {
        XDocument doc = Load();
        XElement sec = doc.Root.Elements("Section").FirstOrDefault(e => (string)e.Attribute("Name") == section);
        // Creates the section on its first write.
        if (sec == null) doc.Root.Add(sec = new XElement("Section", new XAttribute("Name", section)));
        XElement val = sec.Elements("Value").FirstOrDefault(e => (string)e.Attribute("Key") == key);
        if (val == null) sec.Add(val = new XElement("Value", new XAttribute("Key", key)));
        // A null value is stored as empty text. It then reads back as "", not as the caller's
        // default.
        val.Value = value ?? string.Empty;
        // Creates the settings folder on the first save.
        Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
        doc.Save(SettingsFile);
    }

    public string GetSettingValue(string key, string defaultValue = "") => Read(formName, key) ?? defaultValue;

    public string GetSettingValue(Form form, string key, string defaultValue = "") => Read(form.Name, key) ?? defaultValue;

    /// <summary>
    /// Parses with the invariant culture, to match SetSettingValue(string, int). A missing or
    /// non-numeric value gives defaultValue.
    /// </summary>
    public int GetSettingValue(string key, int defaultValue)
        => int.TryParse(Read(formName, key), NumberStyles.Integer, CultureInfo.InvariantCulture, out int v) ? v : defaultValue;

    public void SetSettingValue(string key, string value) => Write(formName, key, value);

    public void SetSettingValue(string key, int value) => Write(formName, key, value.ToString(CultureInfo.InvariantCulture));

    public void SetSettingValue(Form form, string key, string value) => Write(form.Name, key, value);

    public string GetGlobalAppSettingValue(string key, string defaultValue = "") => Read(GlobalSection, key) ?? defaultValue;

    public void SetGlobalAppSettingValue(string key, string value) => Write(GlobalSection, key, value);

    /// <summary>Puts the form back where SaveSettings left it (while that place is on a screen).</summary>
    public void ApplySettings(Form form)
    {
        string bounds = Read(form.Name, "Bounds");
        if (!string.IsNullOrEmpty(bounds))
        {
            // Bounds is "X,Y,W,H", as SaveSettings writes it, for example "100,50,800,600". A
            // piece that isn't an integer becomes 0.
            int[] b = bounds.Split(',').Select(s => int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out int v) ? v : 0).ToArray();
            var rect = new Rectangle(b[0], b[1], b[2], b[3]);
            // Restores only a positive size that overlaps the working area of some screen, so a
            // window saved on a screen that is now gone doesn't open out of sight.
            if (b.Length == 4 && rect.Width > 0 && rect.Height > 0 && Screen.AllScreens.Any(s => s.WorkingArea.IntersectsWith(rect)))
            {
                // Fixed-border forms keep their designed size, and only their place is restored.
                if (form.FormBorderStyle is FormBorderStyle.Sizable or FormBorderStyle.SizableToolWindow) form.Size = rect.Size;
                // A top-level form ignores Location on showing unless StartPosition is Manual.
                if (!form.IsMdiChild) form.StartPosition = FormStartPosition.Manual;
                form.Location = rect.Location;
            }
        }
        // Only Maximized is restored. Any other stored state leaves the form's own WindowState.
        if (Read(form.Name, "WindowState") == nameof(FormWindowState.Maximized)) form.WindowState = FormWindowState.Maximized;
    }

    /// <summary>Keeps the form's place, size and state.</summary>
    public void SaveSettings(Form form)
    {
        // When the form is maximized or minimized, RestoreBounds gives its normal place and size,
        // so those are kept instead of the screen-sized or hidden bounds.
        Rectangle r = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
        Write(form.Name, "Bounds", string.Join(",", r.X, r.Y, r.Width, r.Height));
        // A minimized form is stored as Normal, so it never reopens minimized.
        Write(form.Name, "WindowState", form.WindowState == FormWindowState.Minimized ? nameof(FormWindowState.Normal) : form.WindowState.ToString());
    }

    #endregion

    #region System variables (toolSysVars)

    /// <summary>
    /// An empty or null connection string falls back to CommonInfo.ConnectionString. The connection
    /// is disposed after the job returns, so the job must finish reading before that.
    /// </summary>
    private static T WithConnection<T>(string connectionString, Func<SqlConnection, T> job)
    {
        using var conn = new SqlConnection(string.IsNullOrEmpty(connectionString) ? CommonInfo.ConnectionString : connectionString);
        conn.Open();
        return job(conn);
    }

    /// <summary>
    /// A null value is sent as DBNull.Value, because SqlClient treats a parameter whose value is
    /// null as not supplied.
    /// </summary>
    private static SqlCommand Command(SqlConnection conn, string sql, params (string Name, object Value)[] args)
    {
        var cmd = new SqlCommand(sql, conn);
        foreach (var (name, value) in args) cmd.Parameters.AddWithValue(name, value ?? DBNull.Value);
        return cmd;
    }

    private const string SysVarWhere = "NazwaMod=@Mod AND VAR_Group=@Grp AND VAR_Name=@Name AND IsNull(JK,-1)=@JK";

    /// <summary>The currency (group WAL) is the database's one, whatever module a program names: the seller queries read it with no module.</summary>
    private static string SysVarModule(string module, string group) => group == "WAL" ? string.Empty : module ?? string.Empty;

    /// <summary>
    /// column is put into the SQL text as it stands. The callers pass only VAR_ValueT or
    /// VAR_ValueI.
    /// </summary>
    private static object ReadSysVar(string module, string group, string name, string connectionString, string column, int jk)
        => WithConnection(connectionString, conn =>
        {
            using SqlCommand cmd = Command(conn, $"SELECT TOP 1 {column} FROM toolSysVars WHERE {SysVarWhere}",
                ("@Mod", SysVarModule(module, group)), ("@Grp", group), ("@Name", name), ("@JK", jk));
            // Null when no row matches, and DBNull.Value when the row holds NULL. The Get methods
            // turn both into the default.
            return cmd.ExecuteScalar();
        });

    private static void WriteSysVar(string module, string group, string name, string description, string connectionString, string text, int? number, int jk)
        => WithConnection(connectionString, conn =>
        {
            var args = new (string, object)[] { ("@Mod", SysVarModule(module, group)), ("@Grp", group), ("@Name", name), ("@JK", jk),
                ("@Descr", description), ("@T", text), ("@I", number), ("@JKv", jk == -1 ? null : jk) };
            using SqlCommand upd = Command(conn, $"UPDATE toolSysVars SET VAR_ValueT=@T, VAR_ValueI=@I, VAR_Description=IsNull(@Descr, VAR_Description), Updated=GETDATE() WHERE {SysVarWhere}", args);
            // Zero rows updated means the variable doesn't exist yet. The INSERT reuses the same
            // parameters.
            if (upd.ExecuteNonQuery() == 0)
            {
                using SqlCommand ins = Command(conn, "INSERT INTO toolSysVars (JK, NazwaMod, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated) VALUES (@JKv, @Mod, @Grp, @Name, @T, @I, @Descr, GETDATE())", args);
                ins.ExecuteNonQuery();
            }
            // The returned 0 only satisfies WithConnection's Func signature.
            return 0;
        });

    public static string GetSysVarsText(string module, string group, string name, string connectionString, string defaultValue = "", int jk = -1)
        => ReadSysVar(module, group, name, connectionString, "VAR_ValueT", jk) is string s ? s : defaultValue;

    public static int GetSysVarsInt(string module, string group, string name, string connectionString, int defaultValue = 0, int jk = -1)
        => ReadSysVar(module, group, name, connectionString, "VAR_ValueI", jk) is object o && o != DBNull.Value ? Convert.ToInt32(o) : defaultValue;

    public static void SetSysVarsText(string module, string group, string name, string description, string connectionString, string value, int jk = -1)
        => WriteSysVar(module, group, name, description, connectionString, value, null, jk);

    public static void SetSysVarsInt(string module, string group, string name, string description, string connectionString, int value, int jk = -1)
        => WriteSysVar(module, group, name, description, connectionString, null, value, jk);

    /// <summary>The texts kept in a group (a list of hints), in the order they were added.</summary>
    public static List<string> GetSysVarsTextList(string module, string group, string connectionString)
        => WithConnection(connectionString, conn =>
        {
            using SqlCommand cmd = Command(conn, "SELECT VAR_ValueT FROM toolSysVars WHERE NazwaMod=@Mod AND VAR_Group=@Grp ORDER BY ID", ("@Mod", module ?? string.Empty), ("@Grp", group));
            // Rows whose VAR_ValueT is NULL are skipped. Unlike ReadSysVar, the module is used as
            // given, with no WAL rule.
            var list = new List<string>();
            using SqlDataReader r = cmd.ExecuteReader();
            while (r.Read()) if (!r.IsDBNull(0)) list.Add(r.GetString(0));
            return list;
        });

    /// <summary>Adds a text to a group's list unless the list holds it already.</summary>
    public static void SetSysVarsTextToList(string module, string group, string description, string connectionString, string value)
    {
        // Skips blank text and text the list already holds, compared by exact case-sensitive
        // equality. The check and the insert use two separate connections.
        if (string.IsNullOrWhiteSpace(value) || GetSysVarsTextList(module, group, connectionString).Contains(value)) return;
        WithConnection(connectionString, conn =>
        {
            using SqlCommand cmd = Command(conn, "INSERT INTO toolSysVars (NazwaMod, VAR_Group, VAR_Name, VAR_ValueT, VAR_Description, Updated) VALUES (@Mod, @Grp, @Name, @T, @Descr, GETDATE())",
                ("@Mod", module ?? string.Empty), ("@Grp", group), ("@Name", Guid.NewGuid().ToString("N")), ("@T", value), ("@Descr", description));
            // Each item gets a fresh 32-hex-digit GUID as VAR_Name and a NULL JK, so list items
            // never match one another under SysVarWhere.
            return cmd.ExecuteNonQuery();
        });
    }

    #endregion

    #region Login variables (toolSysUsersVars)

    /// <summary>
    /// Same as SysVarWhere, with the login added. There is no WAL rule for these variables.
    /// </summary>
    private const string UserVarWhere = "NazwaMod=@Mod AND LoginUzytk=@Login AND VAR_Group=@Grp AND VAR_Name=@Name AND IsNull(JK,-1)=@JK";

    private static object ReadUserVar(string module, string login, string group, string name, string connectionString, string column, int jk)
        => WithConnection(connectionString, conn =>
        {
            using SqlCommand cmd = Command(conn, $"SELECT TOP 1 {column} FROM toolSysUsersVars WHERE {UserVarWhere}",
                ("@Mod", module ?? string.Empty), ("@Login", login ?? string.Empty), ("@Grp", group), ("@Name", name), ("@JK", jk));
            // Null for no row and DBNull.Value for a NULL column, handled as in ReadSysVar.
            return cmd.ExecuteScalar();
        });

    /// <summary>
    /// Same UPDATE-then-INSERT as WriteSysVar, but without a description column.
    /// </summary>
    private static void WriteUserVar(string module, string login, string group, string name, string connectionString, string text, int? number, int jk)
        => WithConnection(connectionString, conn =>
        {
            var args = new (string, object)[] { ("@Mod", module ?? string.Empty), ("@Login", login ?? string.Empty), ("@Grp", group), ("@Name", name),
                ("@JK", jk), ("@T", text), ("@I", number), ("@JKv", jk == -1 ? null : jk) };
            using SqlCommand upd = Command(conn, $"UPDATE toolSysUsersVars SET VAR_ValueT=@T, VAR_ValueI=@I, Updated=GETDATE() WHERE {UserVarWhere}", args);
            if (upd.ExecuteNonQuery() == 0)
            {
                using SqlCommand ins = Command(conn, "INSERT INTO toolSysUsersVars (JK, NazwaMod, LoginUzytk, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, Updated) VALUES (@JKv, @Mod, @Login, @Grp, @Name, @T, @I, GETDATE())", args);
                ins.ExecuteNonQuery();
            }
            return 0;
        });

    /// <summary>
    /// A missing row or a NULL text gives defaultValue.
    /// </summary>
    public static string GetUsersVarsText(string module, string login, string group, string name, string connectionString, string defaultValue = "", int jk = -1)
        => ReadUserVar(module, login, group, name, connectionString, "VAR_ValueT", jk) is string s ? s : defaultValue;

    public static void SetUsersVarsText(string module, string login, string group, string name, string connectionString, string value, int jk = -1)
        => WriteUserVar(module, login, group, name, connectionString, value, null, jk);

    /// <summary>
    /// A null connectionString means CommonInfo.ConnectionString, through WithConnection.
    /// </summary>
    public int GetUsersVarsInt(string module, string login, string group, string name, string connectionString = null, int defaultValue = 0, int jk = -1)
        => ReadUserVar(module, login, group, name, connectionString, "VAR_ValueI", jk) is object o && o != DBNull.Value ? Convert.ToInt32(o) : defaultValue;

    public void SetUsersVarsInt(string module, string login, string group, string name, string connectionString, int value, int jk = -1)
        => WriteUserVar(module, login, group, name, connectionString, null, value, jk);

    #endregion
}

/// <summary>A key (with its modifiers) as the key of Parametry.accelHash.</summary>
public sealed class AcceleratorKey : IEquatable<AcceleratorKey>
{
    public AcceleratorKey(Keys keyData) => KeyData = keyData;

    public Keys KeyData { get; }

    /// <summary>
    /// Equal when both wrap the same keys, modifiers included.
    /// </summary>
    public bool Equals(AcceleratorKey other) => other != null && other.KeyData == KeyData;
    /// <summary>
    /// Also equal to a bare Keys value of the same keys, so lookups done either way agree.
    /// </summary>
    public override bool Equals(object obj) => obj is AcceleratorKey k ? Equals(k) : obj is Keys keys && keys == KeyData;
    /// <summary>
    /// Hashes the same as KeyComparer does for the same keys, so both key types land in one bucket.
    /// </summary>
    public override int GetHashCode() => ((int)KeyData).GetHashCode();
    public override string ToString() => KeyData.ToString();
}

/// <summary>The program's parameters: the shortcut keys of the forms.</summary>
public static class Parametry
{
    /// <summary>Equal for a Keys value and an AcceleratorKey of the same keys.</summary>
    private sealed class KeyComparer : IEqualityComparer
    {
        /// <summary>
        /// Any object that is neither an AcceleratorKey nor a Keys value counts as Keys.None, so
        /// all such objects compare equal to one another.
        /// </summary>
        private static Keys Of(object o) => o is AcceleratorKey k ? k.KeyData : o is Keys keys ? keys : Keys.None;
        /// <summary>
        /// Uses new to hide the static object.Equals(object, object) while implementing
        /// IEqualityComparer.Equals.
        /// </summary>
        public new bool Equals(object x, object y) => Of(x) == Of(y);
        /// <summary>
        /// Hashes the underlying Keys value, so Keys.F1 and new AcceleratorKey(Keys.F1) find the
        /// same entry.
        /// </summary>
        public int GetHashCode(object obj) => ((int)Of(obj)).GetHashCode();
    }

    /// <summary>Shortcut keys to their actions; indexed by Keys or by AcceleratorKey.</summary>
    public static readonly Hashtable accelHash = new(new KeyComparer())
    {
        [Keys.F1] = Accelerators.Help,
        [Keys.Escape] = Accelerators.Exit,
        [Keys.Insert] = Accelerators.Insert,
        [Keys.F4] = Accelerators.Edit,
        [Keys.Control | Keys.Enter] = Accelerators.Save,
        [Keys.F10] = Accelerators.Save,
        [Keys.Delete] = Accelerators.Delete,
        [Keys.Control | Keys.P] = Accelerators.Print,
        [Keys.F5] = Accelerators.Refresh,
        [Keys.Control | Keys.F] = Accelerators.Filter,
        [Keys.Control | Keys.S] = Accelerators.Search,
        [Keys.Control | Keys.I] = Accelerators.InsertDict,
        [Keys.F12] = Accelerators.SpecialFunct
    };
}
