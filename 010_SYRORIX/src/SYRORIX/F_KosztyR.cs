/*
 * Maintains, per unit _JK, report-layout data in two tables: fktKosztyWykaz holds headers and
 * fktKoszty holds their rows. Tab 1 lists the unit's headers with Nr above zero. Tab 2 lists the
 * rows of the header chosen on tab 1, except those with Lp = -1. Tab 3 lists group names, stored
 * as Lp = -1 rows under a single Nr = -1 header per unit, which is created on first load. Each tab
 * owns a BindingSource, DataTable and SqlDataAdapter that LoadDataN rebuilds; AddEditN opens a
 * dialog and reloads on OK, and DeleteItN removes the current row and writes that removal through
 * SaveDataN.
 */
namespace SYRORIX;

using Microsoft.Data.SqlClient;

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using gnCommonControls;

using sellaVex;

using lanroVio;
public partial class F_KosztyR : System.Windows.Forms.Form {
    #region Obiekty aplikacji
    /// <summary>
    /// Applied in the Shown handler and saved in FormClosed, keyed by the form's Name.
    /// </summary>
    private readonly FormSettingStore frmSettings;
    /// <summary>
    /// Tab 1 set: bs1 feeds dgMain1 and bindingNavi1, dt1 is replaced on each load, and da1 is
    /// rebuilt alongside it so that da1.Update writes removals from dt1.
    /// </summary>
    private readonly BindingSource bs1 = new();
    private DataTable dt1 = new();
    private SqlDataAdapter da1;

    /// <summary>
    /// Tab 2 set; its rows belong to the header held in _UIDz.
    /// </summary>
    private readonly BindingSource bs2 = new();
    private DataTable dt2 = new();
    private SqlDataAdapter da2;

    /// <summary>
    /// Tab 3 set; its rows belong to the header held in _UIDg.
    /// </summary>
    private readonly BindingSource bs3 = new();
    private DataTable dt3 = new();
    private SqlDataAdapter da3;

    /// <summary>
    /// Scratch key for AddEditN: empty means a new row, otherwise the row being edited; after an
    /// add it takes the dialog's CurrUID so the reload can select the new row.
    /// </summary>
    System.Guid _UID = System.Guid.Empty;
    /// <summary>
    /// Header whose rows tab 2 shows; set in Tc1_Selecting from tab 1's current row and passed to
    /// F_KosztyR_Add2.
    /// </summary>
    System.Guid _UIDz = System.Guid.Empty;
    /// <summary>
    /// UID of the unit's Nr = -1 header that owns the group rows; set by LoadData3, which inserts
    /// that header when it is missing.
    /// </summary>
    System.Guid _UIDg = System.Guid.Empty;
    /// <summary>
    /// Unit list bound to cbJedn, filled by Slowniki.
    /// </summary>
    DataTable dtJedn;
    /// <summary>
    /// Unit being edited; starts from the application's current context and is replaced by the
    /// constructor argument or by a user choice in cbJedn.
    /// </summary>
    short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
    #endregion

    #region Konstruktor
    public F_KosztyR(short JK)
    {
        InitializeComponent();
        // A negative argument keeps the context unit: new F_KosztyR(-1) keeps it, while new
        // F_KosztyR(5) edits unit 5.
        if (JK > -1) {
            _JK = JK;
        }

        frmSettings = new FormSettingStore(Name);

        #region Zestawienia - Nr = 0
        dgMain1.DataSource = bs1;
        // With AutoGenerateColumns off, only the designer columns show, and they are matched to
        // table columns by DataPropertyName.
        dgMain1.AutoGenerateColumns = false;
        CommonInfo.DataGridDoubleBuffered(dgMain1, true);
        dgcNr1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        // One 10-point font object is shared by every header cell of this grid.
        dgcNr1.HeaderCell.Style.Font = new Font(dgMain1.Font.Name, 10, FontStyle.Regular);
        dgcNazwa1.HeaderCell.Style.Font = dgcNr1.HeaderCell.Style.Font;
        #endregion Zestawienia - Nr = 0

        #region Zestawienia - Lp > -1
        dgMain2.DataSource = bs2;
        dgMain2.AutoGenerateColumns = false;
        CommonInfo.DataGridDoubleBuffered(dgMain2, true);
        dgcGrupa2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcLp2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcLp2.HeaderCell.Style.Font = new Font(dgMain2.Font.Name, 10, FontStyle.Regular);
        dgcGrupa2.HeaderCell.Style.Font = dgcLp2.HeaderCell.Style.Font;
        dgcNazwa2.HeaderCell.Style.Font = dgcLp2.HeaderCell.Style.Font;
        dgcAlgorytm.HeaderCell.Style.Font = dgcLp2.HeaderCell.Style.Font;
        dgcAlgorytm1.HeaderCell.Style.Font = dgcLp2.HeaderCell.Style.Font;
        #endregion Zestawienia - Lp > -1

        #region Zestawienia - Lp = -1
        dgMain3.DataSource = bs1;
        dgMain3.AutoGenerateColumns = false;
        CommonInfo.DataGridDoubleBuffered(dgMain3, true);
        dgcGrupa3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcGrupa3.HeaderCell.Style.Font = new Font(dgMain3.Font.Name, 10, FontStyle.Regular);
        dgcNazwa3.HeaderCell.Style.Font = dgcGrupa3.HeaderCell.Style.Font;
        #endregion Zestawienia - Lp = -1
    }
    #endregion Konstruktor

    #region Dane - Zestawienia - Nr = 0
    public void LoadData1(System.Guid UID)
    {
        // A fresh table on each load, so rows and schema from an earlier unit are not kept.
        dt1 = new();
        try {
            // _JK is a short and goes into the text as a plain number; ORDER BY Nr sets the grid
            // order.
            string sqlText = string.Format("SELECT *  FROM fktKosztyWykaz   WHERE (JK = {0}) AND (Nr>0)  ORDER BY Nr", _JK);
            SqlCommand cmd = new(sqlText, CommonInfo.Conn);
            da1 = new(cmd);
            // AddWithKey also loads the primary key of fktKosztyWykaz into dt1's schema during
            // Fill.
            da1.MissingSchemaAction = MissingSchemaAction.AddWithKey;

            // Only a DeleteCommand is set; it removes a header by its UID column, which is the
            // change SaveData1 writes after DeleteIt1.
            SqlCommand cmdDel = new("DELETE FROM fktKosztyWykaz WHERE UID=@UID", CommonInfo.Conn);
            string sourceColumn = "UID";
            cmdDel.Parameters.Add(new SqlParameter("@" + sourceColumn, SqlDbType.UniqueIdentifier));
            cmdDel.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
            cmdDel.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

            da1.DeleteCommand = cmdDel;

            // Fill opens CommonInfo.Conn itself when it is closed, and closes it again afterwards.
            da1.Fill(dt1);

            bs1.DataSource = dt1;
        }
        catch (SqlException ex) {
            // Only SqlException is caught; after the message, bs1 still holds the table it had
            // before this call.
            _ = MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        // Mono's grid binds its columns only as its data source is set: set again once bs1 holds its table.
        dgMain1.DataSource = null;
        dgMain1.DataSource = bs1;
        // From here the navigator shows bs1's position and count.
        bindingNavi1.BindingSource = bs1;

        // An empty UID, or one not found, leaves the position the new data gave bs1, normally the
        // first row.
        if (UID != Guid.Empty) {
            int position = bs1.Find("UID", UID);
            if (position >= 0) {
                bs1.Position = position;
            }
        }
    }


    public void SaveData1(System.Guid UIDp)
    {
        // Validate checks the focused control; when it fails nothing is written, but the reload
        // below still runs, so a row removed by DeleteIt1 reappears.
        if (Validate()) {
            try {
                // Commits any pending edit on bs1 into dt1 before the adapter reads the row
                // states.
                bs1.EndEdit();
                da1.Update(dt1);
            }
            catch (Exception ex) {
                _ = MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        // Reloads from the database in every case, including after an error, and reselects UIDp.
        LoadData1(UIDp);

    }
    #endregion Dane - Zestawienia - Nr = 0

    #region Dane - Zestawienia - Lp > -1
    public void LoadData2(System.Guid UID)
    {
        dt2 = new();
        try {
            // The header UID is embedded as a quoted string; rows with Lp = -1 are group names
            // shown on tab 3, so they are left out here; sorted by Grupa, then Lp.
            string sqlText = string.Format(@"SELECT UID,Grupa,Lp,Nazwa,Algorytm,Algorytm1,UID_fktKosztyWykaz,Aktualizacja,Uzytkownik
                    FROM fktKoszty WHERE (UID_fktKosztyWykaz='{0}') AND (Lp<>-1) ORDER BY Grupa, Lp",
                _UIDz);
            SqlCommand cmd = new(sqlText, CommonInfo.Conn);
            da2 = new(cmd);
            da2.MissingSchemaAction = MissingSchemaAction.AddWithKey;

            SqlCommand cmdDel = new("DELETE FROM fktKoszty WHERE UID=@UID", CommonInfo.Conn);
            string sourceColumn = "UID";
            cmdDel.Parameters.Add(new SqlParameter("@" + sourceColumn, SqlDbType.UniqueIdentifier));
            cmdDel.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
            cmdDel.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

            da2.DeleteCommand = cmdDel;

            da2.Fill(dt2);

            bs2.DataSource = dt2;
        }
        catch (SqlException ex) {
            _ = MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        // Mono's grid binds its columns only as its data source is set: set again once bs2 holds its table.
        dgMain2.DataSource = null;
        dgMain2.DataSource = bs2;
        bindingNavi2.BindingSource = bs2;

        if (UID != Guid.Empty) {
            int position = bs2.Find("UID", UID);
            if (position >= 0) {
                bs2.Position = position;
            }
        }
    }
    public void SaveData2(System.Guid UIDp)
    {
        if (Validate()) {
            try {
                bs2.EndEdit();
                // Writes the removal from DeleteIt2 as a DELETE by UID on fktKoszty.
                da2.Update(dt2);
            }
            catch (Exception ex) {
                _ = MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        LoadData2(UIDp);

    }
    #endregion Dane - Zestawienia - Lp > -1

    #region Dane - Zestawienia - Lp = -1 - Grupy
    public void LoadData3(System.Guid UID)
    {
        dt3 = new();
        try {
            // Looks up the unit's Nr = -1 header, under which the group names are kept.
            string sqlText = string.Format("select UID FROM fktKosztyWykaz WHERE (JK={0}) AND (Nr=-1)", _JK);
            dt3 = new();
            dt3 = CommonInfo.OpenSQLDataTable(sqlText,false,null);

            // On first use for a unit, a header with a fresh Guid, Nr -1 and a fixed name is
            // inserted, so the group rows have an owner.
            if (dt3.Rows.Count == 0) {
                _UIDg = System.Guid.NewGuid();
                sqlText = string.Format(@"INSERT INTO fktKosztyWykaz (UID,JK,Nr,Nazwa)
	                        Values ('{0}',{1},-1,'Nazwy grup')", _UIDg, _JK);
                CommonInfo.ExecuteNonQuerySQL(sqlText);
            }
            else {
                // If several Nr = -1 headers exist, the first one returned is used.
                _UIDg = (Guid)dt3.Rows[0]["UID"];
            }

            dt3 = new();
           // Reads only the Lp = -1 rows under that header, ordered by group.
           sqlText = string.Format(@"SELECT UID,Grupa,Nazwa,Aktualizacja,Uzytkownik
                    FROM fktKoszty WHERE (UID_fktKosztyWykaz='{0}') AND (Lp=-1) ORDER BY Grupa", _UIDg);
            SqlCommand cmd = new(sqlText, CommonInfo.Conn);
            da3 = new(cmd);
            da3.MissingSchemaAction = MissingSchemaAction.AddWithKey;

            SqlCommand cmdDel = new("DELETE FROM fktKoszty WHERE UID=@UID", CommonInfo.Conn);
            string sourceColumn = "UID";
            cmdDel.Parameters.Add(new SqlParameter("@" + sourceColumn, SqlDbType.UniqueIdentifier));
            cmdDel.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
            cmdDel.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

            da3.DeleteCommand = cmdDel;

            da3.Fill(dt3);

            bs3.DataSource = dt3;
        }
        catch (SqlException ex) {
            _ = MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        // Tab 3 is rebound on every load, without the null reset done for tabs 1 and 2.
        dgMain3.DataSource = bs3;
        bindingNavi3.BindingSource = bs3;

        if (UID != Guid.Empty) {
            int position = bs3.Find("UID", UID);
            if (position >= 0) {
                bs3.Position = position;
            }
        }
    }

    public void SaveData3(System.Guid UIDp)
    {
        if (Validate()) {
            try {
                bs3.EndEdit();
                da3.Update(dt3);
            }
            catch (Exception ex) {
                _ = MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        LoadData3(UIDp);
    }

    #endregion Dane - Zestawienia - Lp = -1 - Grupy
    #region Zdarzenia

    private void F_KosztyR_Shown(object sender, EventArgs e)
    {
        // Settings are applied and the unit list filled before tabs 1 and 3 load; tab 2 waits
        // until it is selected.
        frmSettings.ApplySettings(this);
        Slowniki();
        LoadData1(System.Guid.Empty);
        LoadData3(System.Guid.Empty);
    }
    private void F_KosztyR_FormClosed(object sender, FormClosedEventArgs e)
    {
        frmSettings.SaveSettings(this);
    }

    private void F_KosztyR_KeyDown(object sender, KeyEventArgs e)
    {
        // KeyPreview is on in the designer, so this handler sees keys before the focused control.
        e.Handled = false;
        AcceleratorKey acc = new(e.KeyData);
        // A mapped key runs the action for the current tab and is marked handled; Filter and
        // unlisted accelerators do nothing but are still consumed.
        if (Parametry.accelHash.ContainsKey(acc)) {
            switch ((Accelerators)Parametry.accelHash[e.KeyData]) {
                case Accelerators.Exit:
                    Close();
                    break;
                case Accelerators.Insert:
                    if (Tc1.SelectedTab == Ts1) {
                        AddEdit1(true);
                    }
                    else if (Tc1.SelectedTab == Ts2) {
                        AddEdit2(true);
                    }
                    else if (Tc1.SelectedTab == Ts3) {
                        AddEdit3(true);
                    }
                    break;
                case Accelerators.Edit:
                    if (Tc1.SelectedTab == Ts1) {
                        AddEdit1(false);
                    }
                    else if (Tc1.SelectedTab == Ts2) {
                        AddEdit2(false);
                    }
                    else if (Tc1.SelectedTab == Ts3) {
                        AddEdit3(false);
                    }
                    break;
                case Accelerators.Delete:
                    if (Tc1.SelectedTab == Ts1) {
                        DeleteIt1();
                    }
                    else if (Tc1.SelectedTab == Ts2) {
                        DeleteIt2();
                    }
                    else if (Tc1.SelectedTab == Ts3) {
                        DeleteIt3();
                    }
                    break;
                case Accelerators.Refresh:
                    if (Tc1.SelectedTab == Ts1) {
                        RefreshIt1();
                    }
                    else if (Tc1.SelectedTab == Ts2) {
                        RefreshIt2();
                    }
                    else if (Tc1.SelectedTab == Ts3) {
                        RefreshIt3();
                    }
                    break;
                case Accelerators.Filter:
                    break;
                default:
                    break;
            }
            e.Handled = true;
        }
        else {
            // Escape closes the form only when it is not itself a mapped accelerator.
            if (e.KeyCode == Keys.Escape) {
                Close();
                e.Handled = true;
            }
        }
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }
    #endregion Zdarzenia

    #region Słowniki
    private void Slowniki()
    {
        // spis rozliczanych jednostek
        dtJedn = new();
        string sqlText = "SELECT ";
        // A User login sees only units granted in the access tables: the left join keeps units
        // whose Dostep for this login and module equals 1. Any other login type sees every unit.
        if (CommonInfo.LoginType == TypesOfLogin.User) {
            // Single quotes in the login and module names are doubled before they go into the SQL
            // text.
            sqlText += string.Format(
                @" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK"
                , CommonInfo.LoginName?.Replace("'", "''"), CommonInfo.ModuleName?.Replace("'", "''"));
        }
        else {
            sqlText += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
        }

        dtJedn = CommonInfo.OpenSQLDataTable(sqlText,false,null);
        cbJedn.DisplayMember = "Nazwa";
        cbJedn.ValueMember = "JK";

        cbJedn.DisplayMemberColList = ["Nazwa", "JK"];

        cbJedn.DataSource = dtJedn;
        // Selects the current unit; the SelectedIndexChanged handler reloads only when the combo
        // has focus.
        cbJedn.SelectedValue = _JK;

    }

    #endregion Słowniki
    #region  Obsługa zdarzeń nawigacji 

    private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
    {
        //zmieniona jednostka?
        if (cbJedn.Focused) {
            // Requiring focus limits reloads to user choices, so values set from code do not
            // reload the tabs.
            Nalicz();
        }
    }

    void Nalicz()
    {
        // The unboxing cast needs JK to arrive as a short; a boxed value of another type throws
        // InvalidCastException.
        short newJK = (short)cbJedn.SelectedValue;
        // Choosing the unit that is already active does nothing.
        if (_JK != newJK) {
            _JK = newJK;
            LoadData1(System.Guid.Empty);
            LoadData3(System.Guid.Empty);
            // Tab 2 still shows rows of a header from the previous unit, so the user is moved back
            // to tab 1.
            if (Tc1.SelectedTab == Ts2) {
                Tc1.SelectedTab = Ts1;
            }
        }
    }


    #endregion Obsługa zdarzeń nawigacji 

    #region Dodaj , popraw , usuń i odśwież


    #region  Zestawienia - Nr=0

    private void btnAdd1_Click(object sender, EventArgs e)
    {
        AddEdit1(true);
    }
    private void btnEdit1_Click(object sender, EventArgs e)
    {
        AddEdit1(false);
    }
    private void btnDelete1_Click(object sender, EventArgs e)
    {
        DeleteIt1();
    }
    private void btnExportToCSV1_Click(object sender, EventArgs e)
    {
        CommonInfo.ExtractDatagridToCSV(dgMain1, ";", false, true, false, false);
    }

    private void btnRefresh1_Click(object sender, EventArgs e)
    {
        RefreshIt1();
    }
    private void btnExit1_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void AddEdit1(bool addNew)
    {
        // A true result from the rights check ends the action before anything else.
        if (CommonInfo.LoginHasAppsRights("Z", true, false)) {
            return;
        }

        // For a new row _UID stays empty, and the dialog opens with no row to edit.
        _UID = System.Guid.Empty;
        DataRowView rv;
        rv = (DataRowView)bs1.Current;
        if (!addNew) {
            // Editing with no current row, for example in an empty list, does nothing.
            if (rv == null) {
                return;
            }
            _UID = (Guid)rv["UID"];
        }

        using F_KosztyR_Add1 f = new(_JK, _UID);
        // On OK the list reloads and selects the edited row or, for a new one, the dialog's
        // CurrUID; any other result leaves the list untouched.
        if (f.ShowDialog() == DialogResult.OK) {
            if (_UID == System.Guid.Empty) {
                _UID = f.CurrUID;
            }

            LoadData1(_UID);
        }
    }

    private void DeleteIt1()
    {
        if (CommonInfo.LoginHasAppsRights("Z", true, false)) {
            return;
        }

        // Nothing happens when there is no current row or the user answers No.
        if (bs1.Current != null && MsgBox.YesNo("Czy na pewno chcesz usunąć tę pozycje  ?", "Uwaga!!!")) {
            Guid nextUID = Guid.Empty;
            // Remembers the row above for reselection: with rows A, B and C and C current at
            // position 2, B is selected after the reload; deleting A at position 0 leaves nextUID
            // empty, so the first row is shown.
            if (bs1.Count > 1 && bs1.Position > 0) {
                nextUID = (Guid)((DataRowView)bs1[bs1.Position - 1])["UID"];
            }

            // Marks the row deleted in dt1; SaveData1 then sends it through da1's DeleteCommand.
            bs1.RemoveCurrent();
            SaveData1(nextUID);
        }
    }

    private void RefreshIt1()
    {
        Guid currUID = Guid.Empty;
        if (bs1.Current != null) {
            // Keeps the current row selected across the reload if it still exists.
            currUID = (Guid)((DataRowView)bs1.Current)["UID"];
        }

        LoadData1(currUID);
    }
    #endregion

    #region Zestawienia - Lp > -1

    private void btnAdd2_Click(object sender, EventArgs e)
    {
        AddEdit2(true);
    }
    private void btnEdit2_Click(object sender, EventArgs e)
    {
        AddEdit2(false);
    }
    private void btnDelete2_Click(object sender, EventArgs e)
    {
        DeleteIt2();
    }

    private void btnRefresh2_Click(object sender, EventArgs e)
    {
        RefreshIt2();
    }

    private void AddEdit2(bool addNew)
    {
        if (CommonInfo.LoginHasAppsRights("Z", true, false)) {
            return;
        }

        _UID = System.Guid.Empty;
        DataRowView rv;
        rv = (DataRowView)bs2.Current;
        if (!addNew) {
            if (rv == null) {
                return;
            }
            _UID = (Guid)rv["UID"];
        }

        using F_KosztyR_Add2 f = new(_JK, _UID, _UIDz,_UIDg);
        // The dialog receives the unit, the row, the tab 2 header _UIDz and the groups header
        // _UIDg.
        if (f.ShowDialog() == DialogResult.OK) {
            if (_UID == System.Guid.Empty) {
                _UID = f.CurrUID;
            }

            LoadData2(_UID);
        }
    }

    private void DeleteIt2()
    {
        if (CommonInfo.LoginHasAppsRights("Z", true, false)) {
            return;
        }

        if (bs2.Current != null && MsgBox.YesNo("Czy na pewno chcesz usunąć tę pozycje  ?", "Uwaga!!!")) {
            Guid nextUID = Guid.Empty;
            // Same reselection rule as DeleteIt1, applied to bs2.
            if (bs2.Count > 1 && bs2.Position > 0) {
                nextUID = (Guid)((DataRowView)bs2[bs2.Position - 1])["UID"];
            }

            bs2.RemoveCurrent();
            SaveData2(nextUID);
        }
    }

    private void RefreshIt2()
    {
        Guid currUID = Guid.Empty;
        if (bs2.Current != null) {
            currUID = (Guid)((DataRowView)bs2.Current)["UID"];
        }

        LoadData2(currUID);
    }
    private void btnExportToCSV2_Click(object sender, EventArgs e)
    {
        CommonInfo.ExtractDatagridToCSV(dgMain2, ";", false, true, false, false);
    }
    #endregion

    #region Zestawienia - Lp = -1 grupy
    private void btnAdd3_Click(object sender, EventArgs e)
    {
        AddEdit3(true);
    }
    private void btnEdit3_Click(object sender, EventArgs e)
    {
        AddEdit3(false);
    }
    private void btnDelete3_Click(object sender, EventArgs e)
    {
        DeleteIt3();
    }

    private void btnRefresh3_Click(object sender, EventArgs e)
    {
        RefreshIt3();
    }

    private void AddEdit3(bool addNew)
    {
        if (CommonInfo.LoginHasAppsRights("Z", true, false)) {
            return;
        }

        _UID = System.Guid.Empty;
        DataRowView rv;
        rv = (DataRowView)bs3.Current;
        if (!addNew) {
            if (rv == null) {
                return;
            }
            _UID = (Guid)rv["UID"];
        }

        using F_KosztyR_Add3 f = new(_JK, _UID,_UIDg);
        // The group dialog receives the groups header _UIDg, in addition to the unit and the row.
        if (f.ShowDialog() == DialogResult.OK) {
            if (_UID == System.Guid.Empty) {
                _UID = f.CurrUID;
            }

            LoadData3(_UID);
        }
    }

    private void DeleteIt3()
    {
        if (CommonInfo.LoginHasAppsRights("Z", true, false)) {
            return;
        }

        if (bs3.Current != null && MsgBox.YesNo("Czy na pewno chcesz usunąć tę pozycje  ?", "Uwaga!!!")) {
            Guid nextUID = Guid.Empty;
            // Same reselection rule as DeleteIt1, applied to bs3.
            if (bs3.Count > 1 && bs3.Position > 0) {
                nextUID = (Guid)((DataRowView)bs3[bs3.Position - 1])["UID"];
            }

            bs3.RemoveCurrent();
            SaveData3(nextUID);
        }
    }

    private void RefreshIt3()
    {
        Guid currUID = Guid.Empty;
        if (bs3.Current != null) {
            currUID = (Guid)((DataRowView)bs3.Current)["UID"];
        }

        LoadData3(currUID);
    }
    private void btnExportToCSV3_Click(object sender, EventArgs e)
    {
        CommonInfo.ExtractDatagridToCSV(dgMain3, ";", false, true, false, false);
    }

    #endregion

    #endregion Dodaj , popraw , usuń i odśwież

    private void Tc1_Selecting(object sender, TabControlCancelEventArgs e)
    {
        // Applies only when SelectedTab is tab 2 at the time Selecting fires.
        if (Tc1.SelectedTab == Ts2) {
            // With no header on tab 1 there is nothing to show, so the tab change is cancelled.
            if (bs1.Count == 0) {
                e.Cancel = true;
                return;
            }
            // A local that shadows the field: it holds the header UID of tab 1's current row, and
            // the field is reached through this.
            Guid _UIDz = (Guid)((DataRowView)bs1.Current)["UID"];

            // Tab 2 reloads only for a different header, so moving between tabs keeps its rows and
            // position.
            if (this._UIDz == Guid.Empty || this._UIDz != _UIDz) {
                this._UIDz = _UIDz;
                Guid lastUIDr = Guid.Empty;
                // The previously current tab 2 row is passed for reselection; if the new header's
                // rows do not contain it, the position stays at the first row.
                if (bs2.Count > 0) {
                    lastUIDr = (Guid)((DataRowView)bs2.Current)["UID"];
                }
                LoadData2(lastUIDr);
            }
        }
    }
}
