/*
 * Lets the user keep a list of account masks for the selected unit (_JK), flag VAT groups to be
 * skipped, and open a report with the chosen period, scope and VAT-group option. On Shown, saved
 * layout is applied, Slowniki fills the three combos, and then LoadData1 and LoadData2 fill the
 * two grids, so _JK must already be set when the grids load. Account rows are added and edited
 * through the F_ZgodnRej_Add dialog, and deletions go back through da1. The VAT-group flag is
 * toggled with a direct UPDATE. Changing the unit combo reloads both grids.
 */
namespace SYRORIX;

public partial class F_ZgodnRej : Form {
    /// <summary>
    /// Keyed by the form Name. It restores layout on Shown, saves it on close, and keeps the last
    /// cbCo choice under the key "Co".
    /// </summary>
    private readonly FormSettingStore frmSettings;

    //Konta
    private Microsoft.Data.SqlClient.SqlDataAdapter? da1;
    private readonly BindingSource bs1 = new ();
    private System.Data.DataTable dt1 = new ();

    // Ograniczenie grup VAT
    private Microsoft.Data.SqlClient.SqlDataAdapter? da2;
    private readonly BindingSource bs2 = new ();
    private System.Data.DataTable dt2 = new ();

    /// <summary>
    /// Key of the row being edited in AddEdit1; Guid.Empty means a new row.
    /// </summary>
    private Guid _UID = Guid.Empty;
    private System.Data.DataTable? dtOkr;
    private System.Data.DataTable? dtJedn;
    private System.Data.DataTable? dtCo;
    private string _OkrSpr = CommonInfo.CurrentStringContext;
    /// <summary>
    /// Unit whose account masks are listed. It starts from the current context and is changed only
    /// by Nalicz.
    /// </summary>
    private short _JK= Convert.ToInt16(CommonInfo.CurrentIDContext);

    public F_ZgodnRej() {
        InitializeComponent();
        frmSettings = new FormSettingStore(this.Name);

        // Columns come only from the designer, each mapped by DataPropertyName, so extra columns
        // from SELECT * stay hidden.
        dgMain1.DataSource = bs1;
        dgMain1.AutoGenerateColumns = false;
        CommonInfo.DataGridDoubleBuffered(dgMain1, true);
        dgcStronaN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        // One Font object is shared by all three header cells of the grid.
        dgcKonto.HeaderCell.Style.Font = new Font(dgMain1.Font.Name, 10, FontStyle.Regular);
        dgcStronaN.HeaderCell.Style.Font = dgcKonto.HeaderCell.Style.Font;
        dgcCo.HeaderCell.Style.Font = dgcKonto.HeaderCell.Style.Font;

        dgMain2.DataSource = bs2;
        dgMain2.AutoGenerateColumns = false;
        CommonInfo.DataGridDoubleBuffered(dgMain2, true);
        dgcBezKontroli.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcBezKontroli.HeaderCell.Style.Font = new Font(dgMain2.Font.Name, 10, FontStyle.Regular);
        dgcNazwa.HeaderCell.Style.Font = dgcBezKontroli.HeaderCell.Style.Font;
        dgcTyp.HeaderCell.Style.Font = dgcBezKontroli.HeaderCell.Style.Font;
    }

    /// <summary>
    /// Does nothing when no period is selected. Any open print form is closed first, so only one
    /// report window exists at a time.
    /// </summary>
    private void SaveData() {
        if (cbOkr.Text.Length == 0) return;
        string okr = (string)cbOkr.SelectedValue!;
        CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>()?.Close();
        FRPrintingForm.F_PrintFR frmpr = new (FRPrintingForm.F_PrintFR.zest.fk_ZgodnRej);
        frmpr.Text = $"{frmpr.Text}   Kontrola zgodności rejestrów z dowodami księgowymi  ({okr})";
        frmpr.CurrJK = _JK;
        frmpr.CurrOkrSpr = okr;
        // Passes the combo's index, not its text: 0 WSZYSTKO, 1 VAT, 2 NETTO, in the row order
        // built by Slowniki, so reordering those rows changes what the report receives.
        frmpr.CurrID = cbCo.SelectedIndex;
        frmpr.CurrBoolValue = xOgrVat.Checked;
        frmpr.ReportFriendlyName = "ZgodnRej";
        frmpr.MdiParent = MdiParent;
        frmpr.Show();
    }

    //------------------------------------------------------------------------------
    public void LoadData1(Guid UID) {
        // A fresh table on every call, so rows from a previous unit never mix with the current
        // one.
        dt1 = new System.Data.DataTable();
        try {
            // _JK is a short, so it goes into the SQL as a bare number. StronaN maps Strona 0 to
            // Ma, 1 to Wn and anything else to an empty string.
            Microsoft.Data.SqlClient.SqlCommand cmd = new (string.Format(@"SELECT *,
                StronaN=CASE WHEN Strona=0 THEN 'Ma'  WHEN Strona=1 THEN 'Wn'  ELSE '' END
                FROM fksRejestrKontrola   WHERE JK = {0}  ORDER BY Konto", _JK), CommonInfo.Conn);

            da1 = new Microsoft.Data.SqlClient.SqlDataAdapter(cmd);
            // AddWithKey loads the primary key, which bs1.Find on UID and the adapter's row
            // matching depend on.
            da1.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;

            var prifx = "UID";
            Microsoft.Data.SqlClient.SqlCommand delCommand = new ("DELETE FROM fksRejestrKontrola WHERE UID=@" + prifx, CommonInfo.Conn);
            delCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + prifx, System.Data.SqlDbType.UniqueIdentifier));
            delCommand.Parameters["@" + prifx].SourceVersion = System.Data.DataRowVersion.Current;
            delCommand.Parameters["@" + prifx].SourceColumn = prifx;
            // Only a DeleteCommand is set, so Update here persists deletions alone; inserts and
            // edits are written by the add/edit dialog.
            da1.DeleteCommand = delCommand;

            da1.Fill(dt1);
            this.bs1.DataSource = dt1;

        } catch (Microsoft.Data.SqlClient.SqlException exc) {
            MessageBox.Show(exc.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        dgMain1.DataSource = bs1;
        bindingNavi1.BindingSource = bs1;
        // Find returns -1 when the UID is gone, for example after its deletion; the position then
        // stays on the first row.
        if (UID != Guid.Empty) {
            int pos = bs1.Find("UID", UID);
            if (pos >= 0) bs1.Position = pos;
        }
    }

    public void SaveData1(Guid UIDp) {
        // When validation fails the update is skipped, but the reload still runs and brings back
        // the database state, including any row only removed locally.
        if (Validate()) {
            try {
                bs1.EndEdit();
                da1!.Update(dt1);
            } catch (Exception exc) {
                MessageBox.Show(exc.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        LoadData1(UIDp);
    }

    // Ograniczenie grup VAT
    public void LoadData2(Guid UID) {
        dt2 = new System.Data.DataTable();
        try {
            // Lists every VAT group, not only those of _JK. The LEFT JOIN keeps groups whose type
            // has no match in Fn_fkTypyRej, leaving Typ null.
            Microsoft.Data.SqlClient.SqlCommand cmd = new (@"SELECT Typ= TR.Nazwa,
	                Nazwa = GVat+' - '+GV.Nazwa, GV.BezKontroli,GV.UID
                    FROM fksGrupyVat GV
					LEFT JOIN dbo.Fn_fkTypyRej() TR ON TR.Typ = GV.Typ ORDER BY Typ, GVat", CommonInfo.Conn);

            da2 = new Microsoft.Data.SqlClient.SqlDataAdapter(cmd);
            da2.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
            da2.Fill(dt2);
            this.bs2.DataSource = dt2;

        } catch (Microsoft.Data.SqlClient.SqlException exc) {
            MessageBox.Show(exc.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        dgMain2.DataSource = bs2;
        bindingNavi2.BindingSource = bs2;
    }


    private void F_ZgodnRej_Shown(object? sender, EventArgs e) {
        frmSettings.ApplySettings(this);
        // Combos are filled before the grids load; cbJedn is set from _JK here.
        Slowniki();
        LoadData1(Guid.Empty);
        LoadData2(Guid.Empty);
    }

    private void F_ZgodnRej_FormClosed(object? sender, FormClosedEventArgs e) {
        frmSettings.SaveSettings(this);
        // Closes an open add/edit dialog found by its name so it does not outlive this form.
        CommonInfo.FindFormOpen("F_ZgodnRej_Add")?.Close();
        // The choice is stored only when the combo shows a value, so an empty combo keeps the
        // previously saved setting.
        if (cbCo.Text.Length > 0) {
            frmSettings.SetSettingValue("Co", Convert.ToString(cbCo.SelectedValue));
        }
    }

    /// <summary>
    /// KeyPreview is on, so this runs before the focused control sees the key. Insert, edit and
    /// delete act only on the accounts tab, and refresh acts on whichever grid tab is open.
    /// </summary>
    private void F_ZgodnRej_KeyDown(object? sender, KeyEventArgs e) {
        e.Handled = false;
        AcceleratorKey key = new (e.KeyData);

        if (Parametry.accelHash.ContainsKey(key)) {
            switch ((Accelerators)Parametry.accelHash[e.KeyData]!) {
                case Accelerators.Exit:
                    Close();
                    break;
                case Accelerators.Insert:
                    if (Tc1.SelectedTab == Ts2) {
                        AddEdit1(true);
                    }
                    break;
                case Accelerators.Edit:
                    if (Tc1.SelectedTab == Ts2) {
                        AddEdit1(false);
                    }
                    break;
                case Accelerators.Delete:
                    if (Tc1.SelectedTab == Ts2) {
                        DeleteIt1();
                    }
                    break;
                case Accelerators.Refresh:
                    if (Tc1.SelectedTab == Ts2) {
                        RefreshIt1();
                    } else if (Tc1.SelectedTab == Ts3) {
                        RefreshIt2();
                    }
                    break;
                case Accelerators.Filter:
                    break;
            }

            // Any mapped accelerator is consumed, even when the current tab gives it no action.
            e.Handled = true;
            return;
        }

        if (e.KeyCode == Keys.Escape) {
            this.Close();
            e.Handled = true;
        }
    }

    private void btnExit_Click(object? sender, EventArgs e) {
        this.Close();
    }

    private void Slowniki() {
        dtJedn = new System.Data.DataTable();
        string cmd = "SELECT ";
        // User logins see only units whose access row has Dostep = 1 for this login and module
        // name. Single quotes are doubled before being embedded in the SQL. Other login types see
        // all units.
        if (CommonInfo.LoginType == TypesOfLogin.User) {
            cmd += $@" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{CommonInfo.LoginName?.Replace("'", "''")}' AND NazwaMod = '{CommonInfo.ModuleName?.Replace("'", "''")}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK";
        } else {
            cmd += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
        }
        dtJedn = CommonInfo.OpenSQLDataTable(cmd, false, null)!;
        cbJedn.DisplayMember = "Nazwa";
        cbJedn.ValueMember = "JK";
        cbJedn.DisplayMemberColList = new[] { "Nazwa", "JK" };
        cbJedn.DataSource = dtJedn;
        cbJedn.SelectedValue = _JK;

        //Lata
        dtOkr = new System.Data.DataTable();
        // Newest period first, preselected to the current context symbol.
        dtOkr = CommonInfo.OpenSQLDataTable("SELECT * FROM fksOkresySpraw ORDER BY DataOd DESC", false, null)! ;
        cbOkr.DisplayMember = "Symbol";
        cbOkr.ValueMember = "Symbol";
        cbOkr.DataSource = dtOkr;
        cbOkr.SelectedValue = CommonInfo.CurrentStringContext;

        // Built in memory with three fixed rows; their order defines the index passed by SaveData.
        dtCo = new System.Data.DataTable();
        System.Data.DataColumn symbol = new (); // for dtCo
        symbol.DataType = System.Type.GetType("System.String");
        symbol.ColumnName = "Symbol";
        dtCo.Columns.Add(symbol);
        System.Data.DataRow row = dtCo.NewRow();
        row["Symbol"] = "WSZYSTKO";
        dtCo.Rows.Add(row);
        row = dtCo.NewRow(); // VAT
        row["Symbol"] = "VAT";
        dtCo.Rows.Add(row);
        row = dtCo.NewRow(); // Netto
        row["Symbol"] = "NETTO";
        dtCo.Rows.Add(row);
        cbCo.DisplayMember = "Symbol";
        cbCo.ValueMember = "Symbol";
        cbCo.DataSource = dtCo;//CO
        cbCo.SelectedIndex = 0;
        // "-1" means no saved choice. A saved value that cannot be applied is ignored, leaving the
        // first row selected.
        string opt = frmSettings.GetSettingValue("Co", "-1"); 
        if (opt != "-1") {
            try {
                cbCo.SelectedValue = opt;
            } catch {
                // ignored
            }
        }
    }

    private void cbJedn_SelectedIndexChanged(object? sender, EventArgs e) {
        // Only changes made while the combo has focus reload, so data binding and the
        // SelectedValue set in Slowniki do not trigger Nalicz.
        if (cbJedn.Focused) {
            Nalicz();
        }
    }

    private void Nalicz() {
        // JK values from fksJednKalk are expected as short; the grids reload only when the unit
        // actually changes.
        short jk= (short)cbJedn.SelectedValue!;
        if (_JK != jk) {
            _JK = jk;
            LoadData1(Guid.Empty);
            LoadData2(Guid.Empty);
        }
    }

    //Konta
    private void btnAdd1_Click(object? sender, EventArgs e) {
        AddEdit1(true);
    }

    private void btnEdit1_Click(object? sender, EventArgs e) {
        AddEdit1(false);
    }

    private void btnDelete1_Click(object? sender, EventArgs e) {
        DeleteIt1();
    }

    private void btnExportToCSV1_Click(object? sender, EventArgs e) {
        CommonInfo.ExtractDatagridToCSV(dgMain1, ";", false, true, false, false);
    }

    private void btnRefresh1_Click(object? sender, EventArgs e) {
        RefreshIt1();
    }

    private void btnExit1_Click(object? sender, EventArgs e) {
        Close();
    }

    private void AddEdit1(bool addNew) {
        // When this rights check returns true, the method exits without opening the dialog.
        if (CommonInfo.LoginHasAppsRights("D", true, false)) { return; }
        
        _UID = Guid.Empty;
        System.Data.DataRowView row = (System.Data.DataRowView)bs1.Current!;
        // Editing needs a current row; adding starts from Guid.Empty.
        if (!addNew) {
            if (row == null) {
                return;
            } else {
                _UID = (Guid)row["UID"];
            }
        }

        using F_ZgodnRej_Add frm = new (_JK,_UID);
        if (frm.ShowDialog() == DialogResult.OK) {
            if (_UID == Guid.Empty)
            {
                // After an add, the dialog's new key is used so the reloaded grid lands on the new
                // row.
                _UID = frm.CurrUID; //nowy rekord ID
            }
            LoadData1(_UID);
        }
    }

    private void DeleteIt1() {
        if (CommonInfo.LoginHasAppsRights("D", true, false)) { return; }
        if (bs1.Current != null && sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć tę pozycje  ?", "Uwaga!!!")) {
            Guid UIDp = Guid.Empty;
            // The cursor moves to the row above after deletion; for example, deleting position 2
            // of 3 rows reselects the row at position 1. Deleting the first row leaves Guid.Empty,
            // so the grid returns to the top.
            if (bs1.Count > 1 && bs1.Position > 0) {
                UIDp = (Guid)((System.Data.DataRowView)bs1[bs1.Position - 1])["UID"];
            }
            // Marks the DataRow deleted; SaveData1 then sends it through da1's DeleteCommand.
            bs1.RemoveCurrent();
            SaveData1(UIDp);
        }
    }

    private void RefreshIt1()
    {
        // Remembers the current row so the reload can return to it.
        Guid UID = Guid.Empty;
        if (bs1.Current != null)
        {
            UID = (Guid)((System.Data.DataRowView)bs1.Current)["UID"];
        }
        LoadData1(UID);
    }

    //Ogr. Grupy VAT
    private void btnRefresh2_Click(object? sender, EventArgs e) {
        RefreshIt2();
    }
    
    private void RefreshIt2()
    {
        Guid UID = Guid.Empty;
        if (bs2.Current != null)
        {
            UID = (Guid)((System.Data.DataRowView)bs2.Current)["UID"];
        }
        LoadData2(UID);
    }

    private void btnExportToCSV2_Click(object? sender, EventArgs e)
    {
        CommonInfo.ExtractDatagridToCSV(dgMain2, ";", false, true, false, false);
    }

    private void dgMain2_DoubleClick(object? sender, EventArgs e)
    {
        Zmien2();
    }

    /// <summary>
    /// The grid is read-only, so this is how the flag changes here: 1 becomes 0 and any other value
    /// becomes 1, written straight to the database before the reload.
    /// </summary>
    private void Zmien2()
    {
        if (bs2.Current != null)
        {
            Guid UID = (Guid)((System.Data.DataRowView)bs2.Current)["UID"];
            CommonInfo.ExecuteNonQuerySQL($@"UPDATE fksGrupyVat SET BezKontroli= CASE WHEN BezKontroli=1 THEN 0 ELSE 1 END 
                    WHERE UID='{UID}'");
            LoadData2(UID);
        }
    }

    private void dgMain2_KeyDown(object? sender, KeyEventArgs e)
    {
        // Handled stops the grid from also moving to the next row on Enter.
        if (e.KeyCode == Keys.Return) {
             Zmien2();
             e.Handled= true;
        }
     }

    /// <summary>
    /// The Wykonaj button opens the report through SaveData; it writes nothing itself.
    /// </summary>
    private void btnSave_Click(object sender, EventArgs e) {
        SaveData();
    }
}
