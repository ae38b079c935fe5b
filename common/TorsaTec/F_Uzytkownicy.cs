/*
 * Manages logins and their access. Moving the position in the logins grid reloads the modules
 * grid, and moving in the modules grid reloads the units grid; the queries share CommonInfo.Conn
 * and read the current IDs from the binding sources. Zapisz replaces one access row per listed
 * module (SubModID 0) and one per unit of the current module. Adding or editing a login opens
 * F_Slownik_Add with PolaLoginu, then reloads the list positioned on the saved login.
 */
using System.Data;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace TorsaTec
{
    /// <summary>
    /// Zarządzanie dostępem: loginy (toolSysUzytkownicy), dostęp i litery praw loginu w modułach
    /// (toolSysAppsAccess, SubModID = 0) oraz dostęp do jednostek modułu (toolSysAppsAccess, SubModID = JK).
    /// </summary>
    public partial class F_Uzytkownicy : Form
    {
        /// <summary>
        /// The identity key makes F_Slownik_Add omit ID from the INSERT and read the new ID back;
        /// Typ defaults to "U".
        /// </summary>
        internal static readonly Pole[] PolaLoginu =
        {
            new("ID", "ID", typeof(int), 50, klucz: true, identity: true),
            new("Login", "Login", maxDlugosc: 50, wymagane: true),
            new("Nazwa", "Użytkownik", szerokosc: 150, maxDlugosc: 100),
            new("Typ", "Typ (A - administrator, S - serwis, U - użytkownik)", maxDlugosc: 1, wymagane: true, domyslna: "U"),
        };

        /// <summary>
        /// When true, the modules query is filtered to CommonInfo.ModuleName.
        /// </summary>
        private readonly bool _biezacyModul;
        private BindingSource bsLoginy = new();
        public BindingSource bsModuly = new();
        private BindingSource bsJednostki = new();

        /// <param name="biezacyModul">true - tylko moduł bieżącego programu, false - wszystkie moduły z licencji</param>
        public F_Uzytkownicy(bool biezacyModul)
        {
            InitializeComponent();
            _biezacyModul = biezacyModul;
            CommonInfo.DataGridDoubleBuffered(dgLoginy, true);
            // These handlers keep the lower grids in step when the user moves between rows.
            bsLoginy.CurrentChanged += (s, e) => LoadModuly();
            bsModuly.CurrentChanged += (s, e) => LoadJednostki();
        }

        /// <summary>
        /// -1 keeps the default position after loading.
        /// </summary>
        private void F_Uzytkownicy_Load(object sender, EventArgs e) => LoadData(-1);

        private static DataTable Tabela(string sql, params (string, object)[] parametry)
        {
            var dt = new DataTable();
            using var cmd = new SqlCommand(sql, CommonInfo.Conn);
            foreach (var (nazwa, wartosc) in parametry)
                cmd.Parameters.AddWithValue(nazwa, wartosc ?? DBNull.Value);
            using var da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            return dt;
        }

        /// <summary>Ładuje loginy i ustawia pozycję na loginie o podanym ID (-1 - bez zmiany)</summary>
        public void LoadData(int idLog)
        {
            try
            {
                // If the query fails, the error is shown and the previous data source stays.
                bsLoginy.DataSource = Tabela("SELECT ID, Login, Nazwa, Typ FROM toolSysUzytkownicy ORDER BY Login");
            }
            catch (SqlException err)
            {
                CommonInfo.SQLErrorHandlerMsg(err);
            }
            dgLoginy.DataSource = bsLoginy;
            if (idLog > 0)
            {
                // Find returns -1 when the ID is not in the list; the position is then left as it
                // is.
                int nr = bsLoginy.Find("ID", idLog);
                if (nr >= 0) bsLoginy.Position = nr;
            }
            LoadModuly();
        }

        /// <summary>
        /// -1 when no login is current; a -1 ID matches no access row, so every module and unit
        /// shows unticked.
        /// </summary>
        private int IDLog => bsLoginy.Current is DataRowView r ? Convert.ToInt32(r["ID"]) : -1;

        private int IDMod => bsModuly.Current is DataRowView r ? Convert.ToInt32(r["IDMod"]) : -1;

        private void LoadModuly()
        {
            // The LEFT JOIN lists every licensed module even without an access row; the CASE gives
            // false for a missing row or any Dostep other than 1, which suits the check box
            // column.
            var dt = Tabela(@"SELECT LIC.IDMod, LIC.NazwaMod, CAST(CASE WHEN SAA.Dostep = 1 THEN 1 ELSE 0 END AS bit) AS Dostep, SAA.Prawa
                FROM toolSysLicencja LIC
                LEFT JOIN toolSysAppsAccess SAA ON SAA.IDMod = LIC.IDMod AND SAA.IDLog = @IDLog AND SAA.SubModID = 0"
                + (_biezacyModul ? " WHERE LIC.NazwaMod = @Modul" : string.Empty) + " ORDER BY LIC.NazwaMod",
                ("@IDLog", (object)IDLog), ("@Modul", (object)CommonInfo.ModuleName));
            bsModuly.DataSource = dt;
            dgModuly.DataSource = bsModuly;
            LoadJednostki();
        }

        private void LoadJednostki()
        {
            // Lists every unit of fksJednKalk with its JK as SubModID, ticked only where the
            // current login has access in the current module.
            var dt = Tabela(@"SELECT J.JK AS SubModID, J.Nazwa, CAST(CASE WHEN SAA.Dostep = 1 THEN 1 ELSE 0 END AS bit) AS Dostep
                FROM fksJednKalk J
                LEFT JOIN toolSysAppsAccess SAA ON SAA.SubModID = J.JK AND SAA.IDLog = @IDLog AND SAA.IDMod = @IDMod
                ORDER BY J.JK", ("@IDLog", (object)IDLog), ("@IDMod", (object)IDMod));
            bsJednostki.DataSource = dt;
            dgJednostki.DataSource = bsJednostki;
        }

        /// <summary>
        /// Delete then insert leaves one row per login, module and sub-module. The row is written
        /// even when access is false.
        /// </summary>
        private static void ZapiszDostep(int idLog, int idMod, int subModID, bool dostep, object prawa)
        {
            using var del = new SqlCommand("DELETE FROM toolSysAppsAccess WHERE IDLog=@IDLog AND IDMod=@IDMod AND SubModID=@SubModID", CommonInfo.Conn);
            del.Parameters.AddWithValue("@IDLog", idLog);
            del.Parameters.AddWithValue("@IDMod", idMod);
            del.Parameters.AddWithValue("@SubModID", subModID);
            del.ExecuteNonQuery();
            using var ins = new SqlCommand("INSERT INTO toolSysAppsAccess (IDLog, IDMod, SubModID, Dostep, Prawa) VALUES (@IDLog, @IDMod, @SubModID, @Dostep, @Prawa)", CommonInfo.Conn);
            ins.Parameters.AddWithValue("@IDLog", idLog);
            ins.Parameters.AddWithValue("@IDMod", idMod);
            ins.Parameters.AddWithValue("@SubModID", subModID);
            ins.Parameters.AddWithValue("@Dostep", dostep);
            // Rights text is trimmed; anything that is not a string, such as DBNull from an empty
            // cell, is stored as NULL.
            ins.Parameters.AddWithValue("@Prawa", prawa is string s ? s.Trim() : (object)DBNull.Value);
            ins.ExecuteNonQuery();
        }

        /// <summary>Zapisuje dostęp i prawa bieżącego loginu do modułów oraz do jednostek bieżącego modułu</summary>
        public void Zapisz()
        {
            if (IDLog < 0) return;
            // Validate and EndEdit push the cell being edited, such as a just-clicked check box,
            // into the DataRow before it is read.
            Validate();
            bsModuly.EndEdit();
            bsJednostki.EndEdit();
            try
            {
                foreach (DataRowView m in bsModuly)
                    ZapiszDostep(IDLog, Convert.ToInt32(m["IDMod"]), 0, m["Dostep"] is bool b && b, m["Prawa"]);
                // Only units of the current module are saved; IDMod is -1 when no module is
                // current.
                if (IDMod >= 0)
                    foreach (DataRowView j in bsJednostki)
                        ZapiszDostep(IDLog, IDMod, Convert.ToInt32(j["SubModID"]), j["Dostep"] is bool b && b, null);
            }
            catch (SqlException err)
            {
                CommonInfo.SQLErrorHandlerMsg(err);
            }
        }

        /// <summary>Okno dodawania (idLog -1) lub edycji loginu</summary>
        public F_Slownik_Add OknoLoginu(int idLog) => new("toolSysUzytkownicy", PolaLoginu, idLog < 1 ? null : (object)idLog) { Text = "Login" };

        private void AddEdit(bool addNew)
        {
            if (!addNew && IDLog < 0) return;
            using var f = OknoLoginu(addNew ? -1 : IDLog);
            if (f.ShowDialog(this) == DialogResult.OK)
                LoadData(Convert.ToInt32(f.CurrKlucz));
        }

        public void DeleteIt(bool pytaj = true)
        {
            // && binds tighter than ||, so the question is asked only when a login is current and
            // pytaj is true.
            if (IDLog < 0 || pytaj && !sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć ten login wraz z jego prawami?", "Uwaga!!!"))
                return;
            try
            {
                // Access rows are deleted before the login row itself.
                foreach (var sql in new[] { "DELETE FROM toolSysAppsAccess WHERE IDLog=@ID", "DELETE FROM toolSysUzytkownicy WHERE ID=@ID" })
                {
                    using var cmd = new SqlCommand(sql, CommonInfo.Conn);
                    cmd.Parameters.AddWithValue("@ID", IDLog);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException err)
            {
                CommonInfo.SQLErrorHandlerMsg(err);
            }
            LoadData(-1);
        }

        private void btnAdd_Click(object sender, EventArgs e) => AddEdit(true);
        private void btnEdit_Click(object sender, EventArgs e) => AddEdit(false);
        /// <summary>
        /// RowIndex -1 is the header row.
        /// </summary>
        private void dgLoginy_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) AddEdit(false); }
        private void btnDelete_Click(object sender, EventArgs e) => DeleteIt();
        private void btnSave_Click(object sender, EventArgs e) => Zapisz();
        /// <summary>
        /// Refreshing keeps the current login selected.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e) => LoadData(IDLog);
        private void btnExit_Click(object sender, EventArgs e) => Close();
    }
}
