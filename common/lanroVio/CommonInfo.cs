using System.Data;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Text;
using Microsoft.Data.SqlClient;
using sellaVex;

namespace lanroVio;

/// <summary>
/// What every program shares after the start: the connection, the login and its rights, the chosen
/// unit (context), the company, mail and licence values, and the helpers the forms call.
/// </summary>
public static partial class CommonInfo
{
    #region Start

    static CommonInfo() => BindingValidating.Install();

    /// <summary>
    /// Starts a program: visual styles, Polish culture, handlers for unhandled exceptions, then the
    /// main form that the factory makes. The flag tells whether the program asks for licence
    /// activation; programs started without it show their own licence path.
    /// </summary>
    public static void Run(Func<Form> createMainForm, bool withoutLicenseActivation = false)
    {
        WithoutLicenseActivation = withoutLicenseActivation;
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        var culture = new CultureInfo("pl-PL");
        Thread.CurrentThread.CurrentCulture = culture;
        Thread.CurrentThread.CurrentUICulture = culture;
        CultureInfo.DefaultThreadCurrentCulture = culture;
        CultureInfo.DefaultThreadCurrentUICulture = culture;
        Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
        Application.ThreadException += (_, e) => ShowUnhandled(e.Exception);
        AppDomain.CurrentDomain.UnhandledException += (_, e) => ShowUnhandled(e.ExceptionObject as Exception);
        var context = new ApplicationContext(createMainForm());
        // Under Mono a window that opens after Application.ExitThread (a dialog that the main window's Shown handler shows
        // after the licence check stopped it) takes the quit message in its own loop, and a quit posted later goes to the
        // destroyed main window: Application.Run waits on with no window. Once the main window is gone, the loop is ended
        // from within it with no main window named (Mono then posts the quit to its hidden parent window of the
        // program's thread), as Windows ends it.
        using var exitWatch = new System.Windows.Forms.Timer { Interval = 250 };
        exitWatch.Tick += (_, _) =>
        {
            if (context.MainForm?.IsDisposed != true) return;
            context.MainForm = null;
            Application.ExitThread();
        };
        exitWatch.Start();
        Application.Run(context);
    }

    public static bool WithoutLicenseActivation { get; private set; }

    private static void ShowUnhandled(Exception ex)
    {
        if (ex == null) return;
        if (ex is SqlException sqlEx) SQLErrorHandlerMsg(sqlEx);
        else MsgBox.Exception(ex.Message + Environment.NewLine + ex.StackTrace);
    }

    #endregion

    #region Connection and SQL

    public static string ConnectionString { get; set; } = string.Empty;

    /// <summary>The program's shared connection, opened by OpenConnection.</summary>
    public static SqlConnection Conn { get; set; }

    public static int SQLCommandTimeout { get; set; } = 300;

    /// <summary>A new connection on the given connection string, already open.</summary>
    public static SqlConnection NewConnection(string connectionString)
    {
        var conn = new SqlConnection(connectionString);
        conn.Open();
        return conn;
    }

    /// <summary>Opens the shared connection on ConnectionString; false (and a message unless silent) when it fails.</summary>
    public static bool OpenConnection(bool silent = false)
    {
        try
        {
            if (Conn != null && Conn.State == ConnectionState.Open && Conn.ConnectionString == ConnectionString)
                return true;
            Conn?.Dispose();
            Conn = NewConnection(ConnectionString);
            return true;
        }
        catch (Exception ex)
        {
            if (!silent) MsgBox.Error("Nie udało się połączyć z bazą danych:" + Environment.NewLine + ex.Message);
            return false;
        }
    }

    private static SqlConnection OpenConn()
    {
        if (Conn == null || Conn.State != ConnectionState.Open) OpenConnection(true);
        return Conn ?? throw new InvalidOperationException("Brak połączenia z bazą danych.");
    }

    private static SqlCommand NewCommand(string sql, string connectionString, out SqlConnection own)
    {
        own = connectionString == null ? null : NewConnection(connectionString);
        return new SqlCommand(sql, own ?? OpenConn()) { CommandTimeout = SQLCommandTimeout };
    }

    /// <summary>The rows the query returns; on an SQL error the message is shown and the table is empty.</summary>
    public static DataTable OpenSQLDataTable(string sql, bool wLacznikPodrzedny)
        => OpenSQLDataTable(sql, wLacznikPodrzedny, null);

    /// <summary>
    /// The rows the query returns, read on the shared connection, or on its own connection when a
    /// connection string is given. A second flag true keeps the columns writable (the table may be
    /// edited and handed to an adapter); false marks them read only.
    /// </summary>
    public static DataTable OpenSQLDataTable(string sql, bool multirecords = true, string connectionString = null)
    {
        OpenSQLDataTable(sql, out DataTable dt, !multirecords, connectionString);
        return dt;
    }

    /// <summary>The rows the query returns into dt; false when the query fails (the message is shown).</summary>
    public static bool OpenSQLDataTable(string sql, out DataTable dt, bool tylkoOdczyt = false, string connectionString = null)
    {
        dt = new DataTable();
        SqlConnection own = null;
        try
        {
            using var cmd = NewCommand(sql, connectionString, out own);
            using var da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            if (tylkoOdczyt)
                foreach (DataColumn c in dt.Columns) c.ReadOnly = true;
            return true;
        }
        catch (SqlException ex)
        {
            SQLErrorHandlerMsg(ex);
            return false;
        }
        finally
        {
            own?.Dispose();
        }
    }

    /// <summary>Runs a statement on the shared connection; the rows it touched, or -1 after an SQL error (shown).</summary>
    public static int ExecuteNonQuerySQL(string sql)
    {
        try
        {
            using var cmd = new SqlCommand(sql, OpenConn()) { CommandTimeout = SQLCommandTimeout };
            return cmd.ExecuteNonQuery();
        }
        catch (SqlException ex)
        {
            SQLErrorHandlerMsg(ex);
            return -1;
        }
    }

    /// <summary>
    /// The first column of the first row; null when there is no row, when the value is NULL (the callers convert it with
    /// Convert.ToInt32/ToDecimal as a 0, and test for null), or when the query fails (shown).
    /// </summary>
    public static object ReturnSingleValueFromSQL(this string sql, string connectionString = null)
    {
        SqlConnection own = null;
        try
        {
            using var cmd = NewCommand(sql, connectionString, out own);
            object value = cmd.ExecuteScalar();
            return value == DBNull.Value ? null : value;
        }
        catch (SqlException ex)
        {
            SQLErrorHandlerMsg(ex);
            return null;
        }
        finally
        {
            own?.Dispose();
        }
    }

    /// <summary>The first column of the first row as T; default(T) when there is no row, the value is NULL or the query fails (shown).</summary>
    public static T ReturnSingleValueFromSQL<T>(string sql, string connectionString = null)
    {
        object v = ReturnSingleValueFromSQL(sql, connectionString);
        if (v == null || v == DBNull.Value) return default;
        return (T)Convert.ChangeType(v, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T), CultureInfo.InvariantCulture);
    }

    /// <summary>Shows an SQL error with its number and the lines the server gave.</summary>
    public static void SQLErrorHandlerMsg(Exception ex)
    {
        if (ex == null) return;
        var sb = new StringBuilder();
        if (ex is SqlException sql)
        {
            sb.Append("Błąd SQL nr ").Append(sql.Number).AppendLine(":");
            foreach (SqlError err in sql.Errors) sb.AppendLine(err.Message);
            if (sql.Errors.Count == 0) sb.AppendLine(sql.Message);
        }
        else sb.AppendLine(ex.Message);
        MsgBox.Show(sb.ToString().TrimEnd(), "Błąd bazy danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    /// <summary>The database's identity: its service broker GUID; Guid.Empty when it can't be read.</summary>
    public static Guid GetDatabaseSID()
        => ReturnSingleValueFromSQL("SELECT service_broker_guid FROM sys.databases WHERE name = DB_NAME()") is object v && Guid.TryParse(v.ToString(), out Guid g) ? g : Guid.Empty;

    #endregion

    #region Login, rights and session

    public static string LoginName { get; set; } = string.Empty;
    public static string UserName { get; set; } = string.Empty;
    public static TypesOfLogin LoginType { get; set; } = TypesOfLogin.User;

    /// <summary>The login's right letters in the module: upper case full, lower case read only.</summary>
    public static string AppsRights { get; set; } = string.Empty;

    /// <summary>
    /// With readOnlyCheck true: whether the login may NOT change what the right covers (read only
    /// or none). With false (and in the one-argument form): whether it has the right at all. Admin and
    /// service logins hold every right in full. showMessage tells the user when the answer stops them.
    /// </summary>
    public static bool LoginHasAppsRights(string right, bool readOnlyCheck = false, bool showMessage = false)
    {
        TypesOfRights level = RightLevel(right);
        bool result = readOnlyCheck ? level != TypesOfRights.Full : level != TypesOfRights.None;
        bool refused = readOnlyCheck ? result : !result;
        if (refused && showMessage)
            MsgBox.Show(level == TypesOfRights.None ? "Brak uprawnień do tej funkcji" : "Masz tylko prawo odczytu w tej funkcji",
                "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return result;
    }

    private static TypesOfRights RightLevel(string right)
    {
        if (LoginType != TypesOfLogin.User) return TypesOfRights.Full;
        if (string.IsNullOrEmpty(right) || string.IsNullOrEmpty(AppsRights)) return TypesOfRights.None;
        if (AppsRights.IndexOf(right.ToUpperInvariant(), StringComparison.Ordinal) >= 0) return TypesOfRights.Full;
        if (AppsRights.IndexOf(right.ToLowerInvariant(), StringComparison.Ordinal) >= 0) return TypesOfRights.ReadOnly;
        return TypesOfRights.None;
    }

    private static readonly Dictionary<string, TypesOfRights> specialRights = new(StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// Reads the login's special rights in the module: toolSysVars rows of the group
    /// 'PrawaSpecjalne' with Property = login, VAR_Name = the right, VAR_ValueI = TypesOfRights.
    /// </summary>
    public static void InitSpecialRightsTable(string moduleName, string loginName, int jk = -1)
    {
        specialRights.Clear();
        using var cmd = new SqlCommand(
            "SELECT VAR_Name, VAR_ValueI FROM toolSysVars WHERE NazwaMod=@Mod AND VAR_Group='PrawaSpecjalne' AND Property=@Login AND (@JK=-1 OR IsNull(JK,-1) IN (-1,@JK))",
            OpenConn());
        cmd.Parameters.AddWithValue("@Mod", moduleName ?? string.Empty);
        cmd.Parameters.AddWithValue("@Login", loginName ?? string.Empty);
        cmd.Parameters.AddWithValue("@JK", jk);
        using var r = cmd.ExecuteReader();
        while (r.Read())
            specialRights[r.GetString(0)] = r.IsDBNull(1) ? TypesOfRights.None : (TypesOfRights)Convert.ToInt32(r.GetValue(1));
    }

    /// <summary>The login's level in a special right; admin and service logins hold all in full.</summary>
    public static TypesOfRights LoginHasSpecialRight(string rightName, bool showMessage = false)
    {
        TypesOfRights level = LoginType != TypesOfLogin.User ? TypesOfRights.Full
            : specialRights.TryGetValue(rightName ?? string.Empty, out var l) ? l : TypesOfRights.None;
        if (showMessage && level == TypesOfRights.None)
            MsgBox.Show("Brak uprawnienia: " + rightName, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return level;
    }

    private static string sessionId;

    public static void ResetSessionId() => sessionId = null;

    /// <summary>The id of this login's session, made once and kept on the connection's session context.</summary>
    public static string EnsureSessionId(SqlConnection conn)
    {
        sessionId ??= Guid.NewGuid().ToString();
        if (conn != null && conn.State == ConnectionState.Open)
        {
            using var cmd = new SqlCommand("EXEC sp_set_session_context @key = N'SessionId', @value = @Id", conn);
            cmd.Parameters.AddWithValue("@Id", sessionId);
            try { cmd.ExecuteNonQuery(); } catch (SqlException) { }
        }
        return sessionId;
    }

    #endregion

    #region Module, version and context

    public static string ModuleName { get; set; } = string.Empty;

    /// <summary>The running program's version, major.minor.build.</summary>
    public static string AppVersion
    {
        get
        {
            Version v = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version;
            return $"{v.Major}.{v.Minor}.{Math.Max(v.Build, 0)}";
        }
    }

    /// <summary>The chosen unit (JK) or store (Nr_Mag), boxed; null before a choice.</summary>
    public static object CurrentIDContext { get; set; }

    /// <summary>The chosen period (year or period symbol).</summary>
    public static string CurrentStringContext { get; set; } = string.Empty;

    /// <summary>The second chosen period (the fiscal year of the bookkeeping).</summary>
    public static string CurrentStringContext2 { get; set; } = string.Empty;

    #endregion

    #region Company, mail and licence values

    public static string CompanyName { get; set; } = string.Empty;
    public static string CompanyStreet { get; set; } = string.Empty;
    public static string CompanyCity { get; set; } = string.Empty;
    public static string CompanyPostCode { get; set; } = string.Empty;
    public static string CompanyVatID { get; set; } = string.Empty;
    public static string CompanyREGON { get; set; } = string.Empty;
    public static string CompanyPhone { get; set; } = string.Empty;
    public static string CompanyInternalID { get; set; } = string.Empty;

    /// <summary>The encryption of an SMTP connection; the value is the mode SendSMTPMail takes.</summary>
    public enum SMTPEncType
    {
        brak = 0,
        SSL = 1,
        StartTLS = 2,
        SslOnConnect = 3,
        StartTLSWhenAvailable = 4
    }

    public static string SMTPSerwer { get; set; } = string.Empty;
    public static int SMTPPort { get; set; } = 25;
    public static string SMTPEmail { get; set; } = string.Empty;
    public static string SMTPEmailBcc { get; set; } = string.Empty;
    public static string SMTPAccount { get; set; } = string.Empty;
    public static string SMTPPwd { get; set; } = string.Empty;
    public static bool SMTPAuth { get; set; }
    public static string SMTPEnc { get; set; } = "brak";
    public static int SMTPProtocol { get; set; }
    public static int SMTPDelay { get; set; }
    public static bool SMTPOAuthEnabled { get; set; }
    public static string SMTPOAuthTenantId { get; set; } = string.Empty;
    public static string SMTPOAuthClientId { get; set; } = string.Empty;
    public static string SMTPOAuthClientSecret { get; set; } = string.Empty;
    public static string SMTPOAuthMailbox { get; set; } = string.Empty;

    /// <summary>SMTPEnc as the number of its SMTPEncType; an unknown name is 0 (none).</summary>
    public static int SMTPEncAsInt()
        => Enum.TryParse(SMTPEnc ?? string.Empty, true, out SMTPEncType t) ? (int)t : 0;

    public static DateTime LicenceDateExp { get; set; }
    public static string LicenceNo { get; set; } = string.Empty;
    public static string LicenceType { get; set; } = string.Empty;
    public static int LicenceDetailType { get; set; }
    public static string MachineID { get; set; } = string.Empty;

    #endregion

    #region Forms and controls

    /// <summary>The open form of that name, or null; a minimised one is restored unless restore is false.</summary>
    public static Form FindFormOpen(string formName, bool restore = true)
    {
        foreach (Form f in OpenForms())
            if (string.Equals(f.Name, formName, StringComparison.OrdinalIgnoreCase) || f.GetType().Name == formName)
                return Restore(f, restore);
        return null;
    }

    /// <summary>The open form of type T, or null.</summary>
    public static T FindFormOpen<T>(bool restore = true) where T : Form
        => OpenForms().OfType<T>().Select(f => (T)Restore(f, restore)).FirstOrDefault();

    /// <summary>
    /// The open forms now. A form of another thread (SplashInfoThread's notice) comes and goes while the list is read:
    /// Mono's Application changes it under a lock on the list itself, so it is copied under that lock.
    /// </summary>
    private static List<Form> OpenForms()
    {
        lock (Application.OpenForms)
            return Application.OpenForms.Cast<Form>().ToList();
    }

    private static Form Restore(Form f, bool restore)
    {
        if (restore && f.WindowState == FormWindowState.Minimized) f.WindowState = FormWindowState.Normal;
        return f;
    }

    /// <summary>Shows the form as a child of the program's MDI window (or alone when there is none) and hands it back.</summary>
    public static T CreateForm<T>(T form) where T : Form
    {
        Form mdi = OpenForms().FirstOrDefault(f => f.IsMdiContainer);
        if (mdi != null && !form.Modal) form.MdiParent = mdi;
        form.Show();
        form.BringToFront();
        return form;
    }

    /// <summary>Whether the control is shown and its centre isn't covered by another control or outside its form.</summary>
    public static bool IsControlVisibleToUser(Control control)
    {
        if (control == null || !control.Visible || !control.IsHandleCreated) return false;
        Form form = control.FindForm();
        if (form == null || !form.Visible) return false;
        Point centre = control.PointToScreen(new Point(control.Width / 2, control.Height / 2));
        Control atPoint = form.GetChildAtPoint(form.PointToClient(centre), GetChildAtPointSkip.Invisible);
        while (atPoint != null && atPoint != control)
        {
            if (atPoint.Contains(control))
                atPoint = atPoint.GetChildAtPoint(atPoint.PointToClient(centre), GetChildAtPointSkip.Invisible);
            else return false;
        }
        return atPoint == control || form.ClientRectangle.Contains(form.PointToClient(centre));
    }

    /// <summary>Adds one line per control that the error provider marks: its name (or tag) and the error.</summary>
    public static void ProcessControls4Errors(ErrorProvider errorProvider, Control parent, ref StringBuilder sb)
    {
        sb ??= new StringBuilder();
        // Mono's ErrorProvider puts an error window beside each control it is asked about (a TabControl refuses one for
        // a TabPage): the controls are read from a copy, so those windows are not asked about in turn.
        foreach (Control c in parent.Controls.Cast<Control>().ToList())
        {
            string err = c is TabPage ? null : errorProvider.GetError(c);
            if (!string.IsNullOrEmpty(err))
                sb.AppendLine("- " + (c.Tag as string ?? c.AccessibleName ?? c.Name) + ": " + err);
            if (c.HasChildren) ProcessControls4Errors(errorProvider, c, ref sb);
        }
    }

    /// <summary>Switches the grid's double buffering, which WinForms keeps protected.</summary>
    public static void DataGridDoubleBuffered(DataGridView dgv, bool setting = true)
        => typeof(DataGridView).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic)?.SetValue(dgv, setting, null);

    /// <summary>The grid's column order as "name:displayIndex:width;..." for the user's settings.</summary>
    public static string DataGridSaveColumnOrder(DataGridView dgv)
        => string.Join(";", dgv.Columns.Cast<DataGridViewColumn>().Select(c => $"{c.Name}:{c.DisplayIndex}:{c.Width}"));

    /// <summary>Puts the columns in the order (and widths) that DataGridSaveColumnOrder wrote; empty leaves the grid.</summary>
    public static void DataGridSetColumnOrder(DataGridView dgv, string order)
    {
        if (string.IsNullOrEmpty(order)) return;
        var items = order.Split(';').Select(s => s.Split(':')).Where(p => p.Length >= 2 && dgv.Columns.Contains(p[0]))
            .OrderBy(p => int.TryParse(p[1], out int i) ? i : 0);
        foreach (string[] p in items)
        {
            DataGridViewColumn col = dgv.Columns[p[0]];
            if (int.TryParse(p[1], out int idx) && idx >= 0 && idx < dgv.Columns.Count) col.DisplayIndex = idx;
            if (p.Length > 2 && int.TryParse(p[2], out int w) && w > 0) col.Width = w;
        }
    }

    /// <summary>Sets every column to programmatic sorting, so the form sorts its data source itself.</summary>
    public static void DataGridSetColSortProgrammaticMode(ref DataGridView dgv)
    {
        foreach (DataGridViewColumn c in dgv.Columns) c.SortMode = DataGridViewColumnSortMode.Programmatic;
    }

    /// <summary>
    /// After a click on a column header: the sort text "DataPropertyName ASC|DESC" for that column,
    /// descending when it was sorted ascending, with the header's glyph set.
    /// </summary>
    public static string DataGridGetSortedColumn(ref DataGridView dgv, int columnIndex)
    {
        DataGridViewColumn col = dgv.Columns[columnIndex];
        bool desc = col.HeaderCell.SortGlyphDirection == SortOrder.Ascending;
        foreach (DataGridViewColumn c in dgv.Columns) c.HeaderCell.SortGlyphDirection = SortOrder.None;
        col.HeaderCell.SortGlyphDirection = desc ? SortOrder.Descending : SortOrder.Ascending;
        string name = string.IsNullOrEmpty(col.DataPropertyName) ? col.Name : col.DataPropertyName;
        return name + (desc ? " DESC" : " ASC");
    }

    /// <summary>Shows the sort glyph that a sort text ("column ASC|DESC") names.</summary>
    public static void DataGridSetSortedColumnFromString(ref DataGridView dgv, string sortString)
    {
        if (string.IsNullOrWhiteSpace(sortString)) return;
        string[] parts = sortString.Trim().Split(' ');
        foreach (DataGridViewColumn c in dgv.Columns)
        {
            bool match = string.Equals(c.DataPropertyName, parts[0], StringComparison.OrdinalIgnoreCase) || string.Equals(c.Name, parts[0], StringComparison.OrdinalIgnoreCase);
            c.HeaderCell.SortGlyphDirection = !match ? SortOrder.None
                : parts.Length > 1 && parts[1].Equals("DESC", StringComparison.OrdinalIgnoreCase) ? SortOrder.Descending : SortOrder.Ascending;
        }
    }

    #endregion

    #region Export

    /// <summary>The separator of the CSV files the programs write (the list separator of the culture).</summary>
    public static string CSVSeparator { get; set; } = ";";

    /// <summary>Asks for a file name and writes the grid there as CSV; the path written, or null when cancelled.</summary>
    public static string ExtractDatagridToCSV(DataGridView dg, string separator = null, bool removebr = false, bool includeHeaders = true, bool bom = false, bool includeHiddenColumns = false)
    {
        using var dlg = new SaveFileDialog { Filter = "Pliki CSV (*.csv)|*.csv|Wszystkie pliki (*.*)|*.*", FileName = GetSafeFileName((dg.FindForm()?.Text ?? dg.Name) + ".csv") };
        if (dlg.ShowDialog() != DialogResult.OK) return null;
        WriteDatagridToCSV(dg, dlg.FileName, separator, removebr, includeHeaders, bom, includeHiddenColumns);
        return dlg.FileName;
    }

    /// <summary>The same export under the parameter names that 010's F_WalutyKonta gives, slot for slot.</summary>
    public static string ExtractDatagridToCSV(DataGridView dg, object caption, bool ExportAllRows, bool ExportCaption, bool UseDelimiterInfo, bool VisibleColumns)
        => ExtractDatagridToCSV(dg, caption as string, ExportAllRows, ExportCaption, UseDelimiterInfo, VisibleColumns);

    /// <summary>Writes the grid's rows (shown columns, in display order) to a CSV file.</summary>
    public static void WriteDatagridToCSV(DataGridView dg, string path, string separator = null, bool removebr = false, bool includeHeaders = true, bool bom = false, bool includeHiddenColumns = false)
    {
        File.WriteAllText(path, DatagridToText(dg, separator ?? CSVSeparator, removebr, includeHeaders, includeHiddenColumns), new UTF8Encoding(bom));
    }

    /// <summary>Copies the grid to the clipboard as tab separated text with headers.</summary>
    public static void ExtractDatagridToClipboard(DataGridView dg, bool includeHidden = false)
        => Clipboard.SetText(DatagridToText(dg, "\t", true, true, includeHidden));

    private static string DatagridToText(DataGridView dg, string sep, bool removebr, bool headers, bool hidden)
    {
        var cols = dg.Columns.Cast<DataGridViewColumn>().Where(c => hidden || c.Visible).OrderBy(c => c.DisplayIndex).ToList();
        var sb = new StringBuilder();
        if (headers) sb.AppendLine(string.Join(sep, cols.Select(c => CsvField(c.HeaderText, sep, removebr))));
        foreach (DataGridViewRow row in dg.Rows)
        {
            if (row.IsNewRow) continue;
            sb.AppendLine(string.Join(sep, cols.Select(c => CsvField(row.Cells[c.Index].FormattedValue?.ToString(), sep, removebr))));
        }
        return sb.ToString();
    }

    private static string CsvField(string value, string sep, bool removebr)
    {
        value ??= string.Empty;
        if (removebr) value = value.Replace("\r\n", " ").Replace('\n', ' ').Replace('\r', ' ');
        return value.Contains(sep) || value.Contains("\"") || value.Contains("\n")
            ? "\"" + value.Replace("\"", "\"\"") + "\"" : value;
    }

    /// <summary>Asks for a file name and writes the table as CSV with its column names.</summary>
    public static string ExtractDataTableToCSV(DataTable dt, string separator = null)
    {
        using var dlg = new SaveFileDialog { Filter = "Pliki CSV (*.csv)|*.csv", FileName = GetSafeFileName((dt.TableName ?? "dane") + ".csv") };
        if (dlg.ShowDialog() != DialogResult.OK) return null;
        string sep = separator ?? CSVSeparator;
        var sb = new StringBuilder();
        sb.AppendLine(string.Join(sep, dt.Columns.Cast<DataColumn>().Select(c => CsvField(c.ColumnName, sep, false))));
        foreach (DataRow r in dt.Rows)
            sb.AppendLine(string.Join(sep, r.ItemArray.Select(v => CsvField(Convert.ToString(v, CultureInfo.CurrentCulture), sep, false))));
        File.WriteAllText(dlg.FileName, sb.ToString(), new UTF8Encoding(false));
        return dlg.FileName;
    }

    /// <summary>Asks for a file name and writes the tree as CSV, one node a line, its depth as leading columns.</summary>
    public static string ExtractTreeViewToCSV(TreeView tv)
    {
        using var dlg = new SaveFileDialog { Filter = "Pliki CSV (*.csv)|*.csv", FileName = GetSafeFileName(tv.Name + ".csv") };
        if (dlg.ShowDialog() != DialogResult.OK) return null;
        var sb = new StringBuilder();
        void Walk(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                sb.Append(string.Concat(Enumerable.Repeat(CSVSeparator, n.Level))).AppendLine(CsvField(n.Text, CSVSeparator, true));
                Walk(n.Nodes);
            }
        }
        Walk(tv.Nodes);
        File.WriteAllText(dlg.FileName, sb.ToString(), new UTF8Encoding(false));
        return dlg.FileName;
    }

    #endregion

    #region Files and plug-ins

    /// <summary>The programs' shared files folder: FilesRoot in toolSysVars (GLOBAL) or the folder beside the program.</summary>
    public static string GetFilesRoot()
    {
        string root = null;
        try
        {
            if (!string.IsNullOrEmpty(ConnectionString))
                root = FormSettingStore.GetSysVarsText("GLOBAL", "Pliki", "FilesRoot", ConnectionString, string.Empty);
        }
        catch (Exception) { }
        return string.IsNullOrEmpty(root) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Pliki") : root;
    }

    /// <summary>The path of a folder (and file) under the files root; the folder is made when missing.</summary>
    public static string GetFilesPath(params string[] parts)
    {
        string path = Path.Combine(new[] { GetFilesRoot() }.Concat(parts.Where(p => !string.IsNullOrEmpty(p))).ToArray());
        string dir = parts.Length > 0 && Path.HasExtension(parts[parts.Length - 1]) ? Path.GetDirectoryName(path) : path;
        Directory.CreateDirectory(dir);
        return path;
    }

    /// <summary>The path of a plug-in's DLL: in the module's folder where registration (F_PlugIns) keeps it, <FilesRoot>\Wtyczki\<module>,
    /// beside the program, or in its PlugIns folder (of the module when given); with mustExist, null when the file is missing.</summary>
    public static string GetPluginPath(string pluginName, string moduleName = null, bool mustExist = true)
    {
        string file = pluginName.EndsWith(".dll", StringComparison.OrdinalIgnoreCase) ? pluginName : pluginName + ".dll";
        string baseDir = AppDomain.CurrentDomain.BaseDirectory;
        string module = moduleName ?? ModuleName ?? string.Empty;
        string registered = Path.Combine(GetFilesRoot(), "Wtyczki");
        // The module's folder is found whatever the case of its name, as on Windows.
        registered = (Directory.Exists(registered) ? Directory.GetDirectories(registered).FirstOrDefault(d => string.Equals(Path.GetFileName(d), module, StringComparison.OrdinalIgnoreCase)) : null)
            ?? Path.Combine(registered, module);
        string[] candidates =
        {
            Path.Combine(registered, file),
            Path.Combine(baseDir, "PlugIns", module, file),
            Path.Combine(baseDir, "PlugIns", file),
            Path.Combine(baseDir, file)
        };
        string found = candidates.FirstOrDefault(File.Exists);
        return found ?? (mustExist ? null : candidates[moduleName == null ? 2 : 1]);
    }

    public static bool PluginExists(string pluginName, string moduleName = null) => GetPluginPath(pluginName, moduleName, true) != null;

    /// <summary>Loads a plug-in assembly from its path; null (and a message) when it can't be loaded.</summary>
    public static Assembly LoadLibrary(string path)
    {
        try
        {
            return Assembly.LoadFrom(path);
        }
        catch (Exception ex)
        {
            MsgBox.Error("Nie udało się załadować biblioteki " + path + Environment.NewLine + ex.Message);
            return null;
        }
    }

    /// <summary>The name with the characters a file name can't hold replaced by '_'.</summary>
    public static string GetSafeFileName(string name)
    {
        var invalid = Path.GetInvalidFileNameChars().Concat(new[] { ':', '*', '?', '"', '<', '>', '|', '/', '\\' }).ToArray();
        return new string((name ?? string.Empty).Select(c => invalid.Contains(c) ? '_' : c).ToArray());
    }

    /// <summary>The path itself when no file holds it, else the first "name (n).ext" that is free.</summary>
    public static string GetNextFileName(string path)
    {
        if (!File.Exists(path)) return path;
        string dir = Path.GetDirectoryName(path), name = Path.GetFileNameWithoutExtension(path), ext = Path.GetExtension(path);
        for (int i = 1; ; i++)
        {
            string p = Path.Combine(dir, $"{name} ({i}){ext}");
            if (!File.Exists(p)) return p;
        }
    }

    /// <summary>Whether a file can be written in the folder.</summary>
    public static bool DirectoryHasPermission(string path)
    {
        try
        {
            if (!Directory.Exists(path)) return false;
            string probe = Path.Combine(path, "." + Guid.NewGuid().ToString("N"));
            File.WriteAllText(probe, string.Empty);
            File.Delete(probe);
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    #endregion
}
