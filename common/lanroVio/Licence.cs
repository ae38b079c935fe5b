using System.Data;
using System.Reflection;
using LicService.Abstractions;
using LicService.Client;
using Microsoft.Data.SqlClient;
using sellaVex;

namespace lanroVio;

/// <summary>
/// The module's licence: its row in toolSysLicencja (number, type, date, activation) and the
/// machines it is assigned to in toolSysLicencjaWyk. Activation numbers come only from the
/// licence service; nothing here makes one.
/// </summary>
public class Licence
{
    private readonly string connectionString;

    public Licence(string connectionString)
    {
        this.connectionString = connectionString;
        LicNazwaMod = ModuleOfProgram();
        LicMachineId = Environment.MachineName.ToUpperInvariant();
        string exe = Assembly.GetEntryAssembly()?.Location;
        LicAppBuildDate = string.IsNullOrEmpty(exe) ? DateTime.Today : File.GetLastWriteTime(exe).Date;
        Read();
    }

    /// <summary>The module name of the running program: its assembly name in capitals.</summary>
    public static string ModuleOfProgram() => (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Name.ToUpperInvariant();

    public string LicNazwaMod { get; }
    public string LicNumer { get; private set; } = string.Empty;

    /// <summary>D demo, T for a term, U perpetual with updates until LicData.</summary>
    public string LicTyp { get; private set; } = string.Empty;
    public DateTime LicData { get; private set; }

    /// <summary>The day the licence was issued and the number of workstations it covers, as its row holds them.</summary>
    public DateTime LicDataWyst { get; private set; }
    public int LicLiczba { get; private set; }
    public int LicTypSzczLic { get; private set; }
    public string LicMachineId { get; }
    public DateTime LicAppBuildDate { get; }
    public int LicErrorNo { get; private set; }
    public string LicError { get; private set; } = string.Empty;
    private string activationId = string.Empty;
    private bool rowFound;

    private SqlConnection Open()
    {
        var conn = new SqlConnection(connectionString);
        conn.Open();
        return conn;
    }

    private void Read()
    {
        using SqlConnection conn = Open();
        using var cmd = new SqlCommand("SELECT NrLicencji, TypLic, DataLic, IDAktywacji, DataWyst, LiczbaLic FROM toolSysLicencja WHERE NazwaMod=@Mod", conn);
        cmd.Parameters.AddWithValue("@Mod", LicNazwaMod);
        using SqlDataReader r = cmd.ExecuteReader();
        rowFound = r.Read();
        if (!rowFound) return;
        LicNumer = r.IsDBNull(0) ? string.Empty : r.GetString(0);
        LicTyp = r.IsDBNull(1) ? string.Empty : r.GetString(1).Trim();
        LicData = r.IsDBNull(2) ? DateTime.MinValue : r.GetDateTime(2);
        activationId = r.IsDBNull(3) ? string.Empty : r.GetString(3);
        LicDataWyst = r.IsDBNull(4) ? DateTime.MinValue : r.GetDateTime(4);
        LicLiczba = r.IsDBNull(5) ? 0 : Convert.ToInt32(r.GetValue(5));
    }

    private bool Fail(int no, string text)
    {
        LicErrorNo = no;
        LicError = text;
        return false;
    }

    /// <summary>
    /// Whether the module's licence holds: 1 expired (or updates ended before this build), 2 no
    /// licence, 5 this machine isn't among the ones the licence is assigned to. The service
    /// login (serwis) is only told the state; the caller decides.
    /// </summary>
    public bool LicenceIsValid(bool serwis = false)
    {
        Read();
        LicErrorNo = 0;
        LicError = string.Empty;
        if (!rowFound || string.IsNullOrWhiteSpace(LicNumer)) return Fail(2, "Brak licencji modułu " + LicNazwaMod);
        if (LicTyp == "U" ? LicAppBuildDate > LicData : LicData < DateTime.Today) return Fail(1, "Licencja wygasła " + LicData.ToShortDateString());
        using SqlConnection conn = Open();
        using var cmd = new SqlCommand("SELECT COUNT(*), SUM(CASE WHEN IDMaszyny=@Id THEN 1 ELSE 0 END) FROM toolSysLicencjaWyk WHERE NazwaMod=@Mod", conn);
        cmd.Parameters.AddWithValue("@Mod", LicNazwaMod);
        cmd.Parameters.AddWithValue("@Id", LicMachineId);
        using SqlDataReader r = cmd.ExecuteReader();
        r.Read();
        if (Convert.ToInt32(r.GetValue(0)) > 0 && (r.IsDBNull(1) || Convert.ToInt32(r.GetValue(1)) == 0))
            return Fail(5, "Licencja nie jest przypisana do tego stanowiska (" + LicMachineId + ")");
        return true;
    }

    /// <summary>
    /// The program's demo licence: an expired licence is replaced by a demo one for 30 days from
    /// today (type D). A demo licence is not activated: the activation check still decides.
    /// </summary>
    public void CreateDemoLic()
    {
        using SqlConnection conn = Open();
        using var cmd = new SqlCommand(rowFound
            ? "UPDATE toolSysLicencja SET NrLicencji=@Nr, TypLic='D', DataLic=@Data, IDAktywacji=NULL WHERE NazwaMod=@Mod"
            : "INSERT INTO toolSysLicencja (NazwaMod, NrLicencji, TypLic, DataLic) VALUES (@Mod, @Nr, 'D', @Data)", conn);
        cmd.Parameters.AddWithValue("@Mod", LicNazwaMod);
        cmd.Parameters.AddWithValue("@Nr", "DEMO-" + LicNazwaMod);
        cmd.Parameters.AddWithValue("@Data", DateTime.Today.AddDays(30));
        cmd.ExecuteNonQuery();
        Read();
    }

    private object Scalar(string sql, string login)
    {
        using SqlConnection conn = Open();
        using var cmd = new SqlCommand(sql, conn);
        cmd.Parameters.AddWithValue("@Login", login ?? string.Empty);
        cmd.Parameters.AddWithValue("@Mod", LicNazwaMod);
        return cmd.ExecuteScalar();
    }

    private const string AccessRow = "FROM toolSysAppsAccess SAA INNER JOIN toolSysLicencja LIC ON LIC.IDMod = SAA.IDMod INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog WHERE UPPER(UZ.Login)=@Login AND LIC.NazwaMod=@Mod AND SAA.SubModID=0";

    /// <summary>Whether the login may use the module (its access row with Dostep = 1).</summary>
    public bool CheckDefaultAccess(string login) => Convert.ToInt32(Scalar("SELECT COUNT(*) " + AccessRow + " AND SAA.Dostep=1", login)) > 0;

    /// <summary>The login's right letters in the module.</summary>
    public string GetAppRights(string login) => Scalar("SELECT MAX(SAA.Prawa) " + AccessRow, login) as string ?? string.Empty;

    /// <summary>The activation number of this licence, as the licence service gives it; empty when it gives none.</summary>
    public string LicActivationNumber()
    {
        try
        {
            string id = new LicServiceClient().GetActivationNumber(new GetActivationNumberRequest { LicenceNumber = LicNumer, ModuleName = LicNazwaMod }, CancellationToken.None).GetAwaiter().GetResult();
            return id == null || id.StartsWith("ERR", StringComparison.Ordinal) ? string.Empty : id;
        }
        catch (Exception)
        {
            return string.Empty;
        }
    }

    /// <summary>Whether the stored activation is the one the licence service gives for the licence.</summary>
    public bool LicenceIsActivated()
    {
        Read();
        if (string.IsNullOrEmpty(activationId)) return false;
        return activationId == LicActivationNumber();
    }
}

/// <summary>Licences of single functions of a module.</summary>
public static class LicHelpersClass
{
    /// <summary>
    /// Whether a function is licensed: its row in toolSysLicencja (NazwaMod "module/function")
    /// holds the activation number that the licence service gives for it.
    /// </summary>
    public static bool CheckLic4Function(string functionName, bool showMessage = true, string moduleName = "")
    {
        string module = string.IsNullOrEmpty(moduleName) ? CommonInfo.ModuleName : moduleName;
        bool ok = false;
        try
        {
            using var conn = new SqlConnection(CommonInfo.ConnectionString);
            conn.Open();
            using var cmd = new SqlCommand("SELECT NrLicencji, IDAktywacji FROM toolSysLicencja WHERE NazwaMod=@Mod", conn);
            cmd.Parameters.AddWithValue("@Mod", module + "/" + functionName);
            using SqlDataReader r = cmd.ExecuteReader();
            if (r.Read() && !r.IsDBNull(0) && !r.IsDBNull(1))
            {
                string nr = r.GetString(0), id = r.GetString(1);
                string expected = new LicServiceClient().GetFunctionActivationNumber(
                    new GetFunctionActivationNumberRequest { LicenceNumber = nr, ModuleName = module, FunctionName = functionName }, CancellationToken.None).GetAwaiter().GetResult();
                ok = !string.IsNullOrEmpty(expected) && !expected.StartsWith("ERR", StringComparison.Ordinal) && expected == id;
            }
        }
        catch (Exception) { ok = false; }
        if (!ok && showMessage) MsgBox.Warning("Brak licencji na funkcję: " + functionName);
        return ok;
    }

    /// <summary>
    /// Whether another module (e.g. an add-on sold on its own) has an active licence: its toolSysLicencja row
    /// holds a licence that hasn't expired (type U never does) and the activation number the licence service gives for it.
    /// </summary>
    public static bool CheckIfModuleHasActiveLic(string moduleName)
    {
        try
        {
            using var conn = new SqlConnection(CommonInfo.ConnectionString);
            conn.Open();
            using var cmd = new SqlCommand("SELECT NrLicencji, TypLic, DataLic, IDAktywacji FROM toolSysLicencja WHERE NazwaMod=@Mod", conn);
            cmd.Parameters.AddWithValue("@Mod", moduleName);
            using SqlDataReader r = cmd.ExecuteReader();
            if (!r.Read() || r.IsDBNull(0) || r.IsDBNull(3)) return false;
            string nr = r.GetString(0), id = r.GetString(3);
            if ((r.IsDBNull(1) || r.GetString(1) != "U") && (r.IsDBNull(2) || r.GetDateTime(2) < DateTime.Today)) return false;
            string expected = new LicServiceClient().GetActivationNumber(
                new GetActivationNumberRequest { LicenceNumber = nr, ModuleName = moduleName }, CancellationToken.None).GetAwaiter().GetResult();
            return !string.IsNullOrEmpty(expected) && !expected.StartsWith("ERR", StringComparison.Ordinal) && expected == id;
        }
        catch (Exception) { return false; }
    }
}

/// <summary>
/// The licence of one function of the module: its row in toolSysLicencja (NazwaMod "module/function")
/// holds the activation number that the licence service gives for the module's licence and the function.
/// </summary>
public class LicForFunctions
{
    public LicForFunctions(string moduleName, string licenceNo, DateTime licenceDateExp, string functionName)
    {
        ModuleName = moduleName;
        LicenceNo = licenceNo;
        LicenceDateExp = licenceDateExp;
        FunctionName = functionName;
    }

    public string ModuleName { get; }
    public string LicenceNo { get; }
    public DateTime LicenceDateExp { get; }
    public string FunctionName { get; }
    private string RowName => ModuleName + "/" + FunctionName;

    /// <summary>The activation number stored for the function; empty when there is none.</summary>
    public string GetCurrentActivationNumber(string connectionString)
    {
        using var conn = new SqlConnection(connectionString);
        conn.Open();
        using var cmd = new SqlCommand("SELECT IDAktywacji FROM toolSysLicencja WHERE NazwaMod=@Mod", conn);
        cmd.Parameters.AddWithValue("@Mod", RowName);
        return cmd.ExecuteScalar() as string ?? string.Empty;
    }

    /// <summary>Whether the activation number is the one the licence service gives for the function.</summary>
    public bool LicIsValid(string activationNumber)
    {
        if (string.IsNullOrEmpty(activationNumber)) return false;
        try
        {
            string expected = new LicServiceClient().GetFunctionActivationNumber(
                new GetFunctionActivationNumberRequest { LicenceNumber = LicenceNo, ModuleName = ModuleName, FunctionName = FunctionName }, CancellationToken.None).GetAwaiter().GetResult();
            return !string.IsNullOrEmpty(expected) && !expected.StartsWith("ERR", StringComparison.Ordinal) && expected == activationNumber;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>Stores a valid activation number in the function's row; false when the number isn't valid.</summary>
    public bool Activate(string activationNumber, string connectionString)
    {
        if (!LicIsValid(activationNumber)) return false;
        using var conn = new SqlConnection(connectionString);
        conn.Open();
        using var cmd = new SqlCommand("UPDATE toolSysLicencja SET NrLicencji=@Nr, IDAktywacji=@Id WHERE NazwaMod=@Mod", conn);
        cmd.Parameters.AddWithValue("@Mod", RowName);
        cmd.Parameters.AddWithValue("@Nr", LicenceNo);
        cmd.Parameters.AddWithValue("@Id", activationNumber);
        if (cmd.ExecuteNonQuery() == 0)
        {
            cmd.CommandText = "INSERT INTO toolSysLicencja (NazwaMod, NrLicencji, IDAktywacji) VALUES (@Mod, @Nr, @Id)";
            cmd.ExecuteNonQuery();
        }
        return true;
    }
}

/// <summary>Asks for the activation number of the licence.</summary>
public class F_LicActivator : Form
{
    private readonly TextBox tbNumber = new() { Left = 12, Top = 36, Width = 316, Name = "tbNumber" };

    public F_LicActivator()
    {
        Name = "F_LicActivator";
        Text = "Aktywacja licencji";
        FormBorderStyle = FormBorderStyle.FixedDialog;
        StartPosition = FormStartPosition.CenterScreen;
        ClientSize = new Size(340, 110);
        var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 172, Top = 72, Width = 75 };
        var cancel = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel, Left = 253, Top = 72, Width = 75 };
        Controls.AddRange(new Control[] { new Label { Text = "Numer aktywacji licencji " + CommonInfo.ModuleName + ":", Left = 12, Top = 12, Width = 316 }, tbNumber, ok, cancel });
        AcceptButton = ok;
        CancelButton = cancel;
    }

    public string ActivationNumber => tbNumber.Text;
}

/// <summary>Asks for the activation number of a function of the module and stores it once the licence service confirms it.</summary>
public class F_LicFunctionActivator : F_LicActivator
{
    public F_LicFunctionActivator(string functionName)
    {
        Name = "F_LicFunctionActivator";
        Text = "Aktywacja funkcji " + functionName;
        var lic = new LicForFunctions(CommonInfo.ModuleName, CommonInfo.LicenceNo, CommonInfo.LicenceDateExp, functionName);
        FormClosing += (_, e) =>
        {
            if (DialogResult != DialogResult.OK || lic.Activate(ActivationNumber.Trim(), CommonInfo.ConnectionString)) return;
            MsgBox.Warning("Numer aktywacji funkcji " + functionName + " nie jest zgodny z licencją na serwerze licencji.");
            e.Cancel = true;
        };
    }
}

/// <summary>
/// Reads a licence file (lines "NazwaMod;NrLicencji;TypLic;yyyy-MM-dd") into toolSysLicencja. The
/// activation of what it reads is still checked against the licence service.
/// </summary>
public class F_ReadLicence : Form
{
    private readonly string connectionString;
    private readonly TextBox tbFile = new() { Left = 12, Top = 12, Width = 300, Name = "tbFile" };

    public F_ReadLicence(string connectionString, bool showInfo = false)
    {
        this.connectionString = connectionString;
        Name = "F_ReadLicence";
        Text = "Wczytanie licencji";
        FormBorderStyle = FormBorderStyle.FixedDialog;
        StartPosition = FormStartPosition.CenterScreen;
        ClientSize = new Size(400, 80);
        var browse = new Button { Text = "...", Left = 318, Top = 11, Width = 70 };
        var read = new Button { Text = "Wczytaj", Left = 232, Top = 45, Width = 75 };
        var cancel = new Button { Text = "Zamknij", DialogResult = DialogResult.Cancel, Left = 313, Top = 45, Width = 75 };
        browse.Click += (_, _) =>
        {
            using var dlg = new OpenFileDialog { Filter = "Licencja (*.lic)|*.lic|Wszystkie pliki (*.*)|*.*" };
            if (dlg.ShowDialog(this) == DialogResult.OK) tbFile.Text = dlg.FileName;
        };
        read.Click += (_, _) => { if (ReadFile(tbFile.Text)) { DialogResult = DialogResult.OK; Close(); } };
        Controls.AddRange(new Control[] { tbFile, browse, read, cancel });
        CancelButton = cancel;
    }

    public bool ReadFile(string path)
    {
        if (!File.Exists(path)) { MsgBox.Error("Nie znaleziono pliku licencji."); return false; }
        int count = 0;
        using var conn = new SqlConnection(connectionString);
        conn.Open();
        foreach (string line in File.ReadAllLines(path))
        {
            string[] p = line.Split(';');
            if (p.Length < 4 || !DateTime.TryParse(p[3], System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime date)) continue;
            using var upd = new SqlCommand("UPDATE toolSysLicencja SET NrLicencji=@Nr, TypLic=@Typ, DataLic=@Data, IDAktywacji=NULL WHERE NazwaMod=@Mod", conn);
            upd.Parameters.AddWithValue("@Mod", p[0].Trim());
            upd.Parameters.AddWithValue("@Nr", p[1].Trim());
            upd.Parameters.AddWithValue("@Typ", p[2].Trim());
            upd.Parameters.AddWithValue("@Data", date);
            if (upd.ExecuteNonQuery() == 0)
            {
                upd.CommandText = "INSERT INTO toolSysLicencja (NazwaMod, NrLicencji, TypLic, DataLic) VALUES (@Mod, @Nr, @Typ, @Data)";
                upd.ExecuteNonQuery();
            }
            count++;
        }
        if (count == 0) MsgBox.Error("Plik nie zawiera licencji.");
        else MsgBox.Success("Wczytano licencje: " + count);
        return count > 0;
    }
}

/// <summary>The machines the module's licence is assigned to (toolSysLicencjaWyk): this machine can be added or a machine removed.</summary>
public class F_LicManagement : Form
{
    private readonly DataGridView dgMain = new() { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, Name = "dgMain", SelectionMode = DataGridViewSelectionMode.FullRowSelect };

    public F_LicManagement(bool modal = true)
    {
        Name = "F_LicManagement";
        Text = "Przypisanie licencji " + CommonInfo.ModuleName;
        ClientSize = new Size(420, 260);
        StartPosition = FormStartPosition.CenterScreen;
        var panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
        var close = new Button { Text = "Zamknij", DialogResult = DialogResult.Cancel };
        close.Click += (_, _) => Close(); // the programs open it as an MDI child too, which a DialogResult does not close
        var remove = new Button { Text = "Usuń", Width = 90 };
        var add = new Button { Text = "Przypisz to stanowisko", Width = 150 };
        // Only within the seats of a licence the module holds (a licence with no number of seats covers one), and once a machine.
        add.Click += (_, _) =>
        {
            if (Exec("INSERT INTO toolSysLicencjaWyk (NazwaMod, IDMaszyny) SELECT @Mod, @Id FROM toolSysLicencja L WHERE L.NazwaMod=@Mod AND L.NrLicencji<>'' AND ISNULL(L.LiczbaLic, 1) > (SELECT COUNT(*) FROM toolSysLicencjaWyk W WHERE W.NazwaMod=@Mod) AND NOT EXISTS (SELECT 1 FROM toolSysLicencjaWyk W WHERE W.NazwaMod=@Mod AND W.IDMaszyny=@Id)", Environment.MachineName.ToUpperInvariant()) == 0)
                MsgBox.Warning("Nie przypisano stanowiska: moduł " + CommonInfo.ModuleName + " nie ma licencji, wszystkie jej stanowiska są już przypisane albo to stanowisko już jest przypisane.");
            LoadData();
        };
        remove.Click += (_, _) =>
        {
            if (dgMain.CurrentRow?.DataBoundItem is DataRowView drv && MsgBox.YesNo("Usunąć przypisanie stanowiska " + drv["IDMaszyny"] + "?", "Uwaga"))
            {
                Exec("DELETE FROM toolSysLicencjaWyk WHERE NazwaMod=@Mod AND IDMaszyny=@Id", (string)drv["IDMaszyny"]);
                LoadData();
            }
        };
        panel.Controls.AddRange(new Control[] { close, remove, add });
        Controls.Add(dgMain);
        Controls.Add(panel);
        CancelButton = close;
        Load += (_, _) => LoadData();
    }

    private int Exec(string sql, string machineId)
    {
        using var conn = new SqlConnection(CommonInfo.ConnectionString);
        conn.Open();
        using var cmd = new SqlCommand(sql, conn);
        cmd.Parameters.AddWithValue("@Mod", CommonInfo.ModuleName);
        cmd.Parameters.AddWithValue("@Id", machineId);
        return cmd.ExecuteNonQuery();
    }

    public void LoadData()
    {
        using var conn = new SqlConnection(CommonInfo.ConnectionString);
        using var da = new SqlDataAdapter("SELECT IDMaszyny, Aktualizacja FROM toolSysLicencjaWyk WHERE NazwaMod=@Mod ORDER BY IDMaszyny", conn);
        da.SelectCommand.Parameters.AddWithValue("@Mod", CommonInfo.ModuleName);
        var dt = new DataTable();
        da.Fill(dt);
        dgMain.DataSource = dt;
    }
}
