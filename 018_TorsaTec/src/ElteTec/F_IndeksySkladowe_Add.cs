/*
 * Edits one header row of tslSkladoweIndeksu (a WK plus Indeks pair) and lists its detail rows
 * from tslSkladoweIndeksuSzcz. On Load the form reads the saved WK setting, fills the WK combo and
 * loads the header through LoadData, then binds the header controls. For a new header (ID -1) a
 * row with defaults is added and the detail panel stays disabled until SaveHdrData inserts it and
 * reloads with the new identity. Detail rows are added and edited in F_IndeksySkladowe_Add_Szcz
 * and deleted through DeleteIt and SaveData. The grid's Paint handler keeps the totals strip
 * current, and closing asks for confirmation when the shares do not sum to 100.
 */
using System.ComponentModel;
using System.Data;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace ElteTec;

public partial class F_IndeksySkladowe_Add : Form {
    /// <summary>
    /// Holds the single header row from dt; the WK combo and the three header text boxes are bound
    /// to it in Load, and the bindings survive LoadData replacing its DataSource.
    /// </summary>
    private readonly BindingSource bs = new();
    /// <summary>
    /// Header table, replaced on every LoadData call; Load reads the Indeks column's MaxLength from
    /// it.
    /// </summary>
    private DataTable dt = new();
    /// <summary>
    /// Result of the last SetIndeksInfo lookup; only its first row is read.
    /// </summary>
    private DataTable tblKartOp = new();
    /// <summary>
    /// Detail table and its binding source are both recreated on each LoadDetailData call, and the
    /// grid and navigator are rebound to the new source.
    /// </summary>
    private DataTable dtDetail = new();
    private BindingSource bsDetail = new();
    /// <summary>
    /// Created in Load from the form's Name, so it is null until Load has run; Shown, FormClosed
    /// and SaveHdrData use it.
    /// </summary>
    private lanroVio.FormSettingStore frmSettings;
    /// <summary>
    /// -1 marks a header not yet stored; SaveHdrData replaces it with the identity returned by the
    /// insert.
    /// </summary>
    private int _ID;
    /// <summary>
    /// Built in LoadData; LoadDetailData takes its connection for the delete command, so LoadData
    /// must run first.
    /// </summary>
    private SqlDataAdapter? da;
    private DataRowView? drv;
    private SqlDataAdapter? daDetail;
    /// <summary>
    /// WK read from settings at Load or taken from the combo; used for a new header when no default
    /// WK was supplied.
    /// </summary>
    private short _wk;
    /// <summary>
    /// -1 means no default WK was supplied by the caller.
    /// </summary>
    private short _defWK = -1;
    private string _defIndeks = string.Empty;
    /// <summary>
    /// Text of tbIndeks when it gained focus, compared on Leave to decide whether to push the value
    /// into the row.
    /// </summary>
    private string _lastIndeks = string.Empty;
    private DataTable dtTree = new();
    /// <summary>
    /// Totals strip labels, added to panSuma in Shown and resized and positioned in dgMain_Paint.
    /// </summary>
    private readonly Label lblTotal = new();
    private readonly Label lblTotal_Ilosc = new();
    private readonly Label lblTotal_ProcUdz = new();
    private DataTable tslKartMag = new();

    /// <summary>
    /// Pass -1 to create a new header, or an existing ID to edit one.
    /// </summary>
    public F_IndeksySkladowe_Add(int ID) {
        InitializeComponent();
        _ID = ID;

        // Only the designer columns, mapped by DataPropertyName, are shown.
        dgMain.AutoGenerateColumns = false;

        tabCtrl.SelectedTab = tabGenerallyView;

        lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);

        dgcJM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcWK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
    }

    /// <summary>
    /// Write-only; must be set before Load, because LoadData reads it only when creating a new row.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public short SetDefWK {
        set {
            _defWK = value;
        }
    }

    /// <summary>
    /// Write-only default Indeks for a new header row; ignored when editing.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public string SetDefIndeks {
        set {
            _defIndeks = value;
        }
    }

    /// <summary>
    /// Fills the WK combo from tslKartMag sorted by name; if the query fails the combo keeps no
    /// data source and nothing else is set.
    /// </summary>
    private void OpenDictionaries() {
        if (lanroVio.CommonInfo.OpenSQLDataTable("select WK, Nazwa from tslKartMag ORDER BY nazwa",
            out tslKartMag, false)) {
            cbWK.DisplayMemberColList = ["Nazwa", "WK"];
            cbWK.DisplayMember = "Nazwa";
            cbWK.ValueMember = "WK";
            cbWK.DataSource = tslKartMag;
        }
    }

    /// <summary>
    /// Loads the header row and configures the adapter's insert and update commands, then either
    /// adds a new row with defaults or locks the key fields and loads the details.
    /// </summary>
    private void LoadData() {
        bool isOK = false;

        dt = new();

        try {
            // With _ID at -1 this is expected to return no row, so the new-row branch below adds
            // one.
            var selectCommand = new SqlCommand(string.Format(@"SELECT * FROM tslSkladoweIndeksu WHERE ID='{0}'", _ID), lanroVio.CommonInfo.Conn);
            da = new SqlDataAdapter(selectCommand);
            // AddWithKey brings in the key and the string column lengths, which Load uses for
            // tbIndeks.MaxLength.
            da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            // The trailing SCOPE_IDENTITY select returns the new ID, which the adapter writes back
            // into the row so SaveHdrData can read it from drv.
            var commInsert = new SqlCommand(@"insert into tslSkladoweIndeksu 
                                                        (WK, Indeks, Aktualizacja, Uzytkownik)
                                                        VALUES 
                                                        (@WK, @Indeks, @Aktualizacja, @Uzytkownik)
                                                        SELECT ID=SCOPE_IDENTITY()", da.SelectCommand.Connection);
            // Only the audit fields change on update; WK and Indeks stay as inserted, matching the
            // disabled controls for existing rows.
            var commUpdate = new SqlCommand(@"update tslSkladoweIndeksu 
                                                        SET Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE ID=@ID", da.SelectCommand.Connection);

            string par;

            par = "ID";
            commInsert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int, 0));
            commInsert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
            commInsert.Parameters["@" + par].SourceColumn = par;

            par = "WK";
            commInsert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.SmallInt, 0));
            commInsert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
            commInsert.Parameters["@" + par].SourceColumn = par;

            par = "Indeks";
            commInsert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
            commInsert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
            commInsert.Parameters["@" + par].SourceColumn = par;

            par = "Aktualizacja";
            commInsert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
            commInsert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
            commInsert.Parameters["@" + par].SourceColumn = par;

            par = "Uzytkownik";
            commInsert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
            commInsert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
            commInsert.Parameters["@" + par].SourceColumn = par;

            par = "ID";
            commUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int, 0));
            commUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
            commUpdate.Parameters["@" + par].SourceColumn = par;

            par = "Aktualizacja";
            commUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
            commUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
            commUpdate.Parameters["@" + par].SourceColumn = par;

            par = "Uzytkownik";
            commUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
            commUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
            commUpdate.Parameters["@" + par].SourceColumn = par;

            da.InsertCommand = commInsert;
            da.UpdateCommand = commUpdate;

            da.Fill(dt);

            isOK = true;
        }
        catch (Exception ex) {
            MessageBox.Show(ex.Message);
        }
        if (isOK) {
            bs.DataSource = dt;
            // New header: key fields editable, detail panel left disabled. WK comes from _defWK
            // when given, otherwise _wk; e.g. _defWK -1 and a saved setting of 3 gives 3.
            if (_ID == -1) {
                cbWK.Enabled = true;
                tbIndeks.Enabled = true;

                bs.AddNew();
                drv = bs.Current as DataRowView;
                drv["ID"] = _ID;
                drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                drv["WK"] = (_defWK != -1) ? _defWK : _wk;
                drv["Indeks"] = _defIndeks;
                drv["RodzajWydruku"] = 1;
                drv["Wydajnosc"] = 100;
                // Pushes the values just written into the row out to the bound controls.
                bs.ResetCurrentItem();
            } else {
                // Existing header: key fields locked, details loaded, and the row put into edit
                // mode until bs.EndEdit in SaveHdrData commits it.
                cbWK.Enabled = false;
                tbIndeks.Enabled = false;
                drv = bs.Current as DataRowView;

                panSzcz.Enabled = true;
                LoadDetailData(_ID, -1, string.Empty);
                drv.BeginEdit();
            }
        }
    }

    /// <summary>
    /// Loads the detail rows of header ID and, when wk and indeks are given, moves to the row with
    /// that Indeks. The inner joins list only rows whose WK and Indeks exist in tblKartOp and
    /// tslKartMag.
    /// </summary>
    private void LoadDetailData(int ID, short wk, string indeks) {
        bool isOK = false;

        dtDetail = new();
        bsDetail = new();

        try {
            var selectCommand = new SqlCommand(string.Format(@"select SKS.ID, SKS.WK, KM.Nazwa AS KartMag_Nazwa, SKS.Indeks, KO.Nazwa AS Indeks_Nazwa, KO.JM, SKS.Ilosc, SKS.ProcentUdzialu, SKS.Zmienny from tslSkladoweIndeksuSzcz SKS
INNER JOIN tblKartOp KO ON KO.WK = SKS.WK AND KO.Indeks = SKS.Indeks
INNER JOIN tslKartMag KM ON KM.WK = SKS.WK WHERE SKS.ID = {0}", ID), lanroVio.CommonInfo.Conn);
            daDetail = new SqlDataAdapter(selectCommand);
            daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            // The delete matches a row by ID, WK, Indeks and ProcentUdzialu together.
            var commCopy = new SqlCommand(@"DELETE FROM tslSkladoweIndeksuSzcz WHERE ID=@ID AND wk=@wk AND Indeks=@Indeks AND ProcentUdzialu=@ProcentUdzialu", da.SelectCommand.Connection);
            daDetail.DeleteCommand = commCopy;

            string par;

            par = "ID";
            commCopy.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int, 0));
            commCopy.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
            commCopy.Parameters["@" + par].SourceColumn = par;

            par = "WK";
            commCopy.Parameters.Add(new SqlParameter("@" + par, SqlDbType.SmallInt));
            commCopy.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
            commCopy.Parameters["@" + par].SourceColumn = par;

            par = "Indeks";
            commCopy.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
            commCopy.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
            commCopy.Parameters["@" + par].SourceColumn = par;

            par = "ProcentUdzialu";
            commCopy.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Decimal));
            commCopy.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
            commCopy.Parameters["@" + par].SourceColumn = par;

            daDetail.Fill(dtDetail);

            isOK = true;
        }
        catch (Exception ex) { MessageBox.Show(ex.Message); }

        if (isOK) {
            bsDetail.DataSource = dtDetail;
            // Find searches Indeks only; wk is checked just for not being -1, so with equal Indeks
            // under two WKs the first match is chosen.
            if (wk != -1 && indeks != string.Empty) {
                int pos = bsDetail.Find("Indeks", indeks);
                if (pos >= 0) {
                    bsDetail.Position = pos;
                }
            }
        }
        // Rebinding runs even when the fill failed, so the grid then shows the fresh empty table.
        dgMain.DataSource = bsDetail;
        bindingNavi.BindingSource = bsDetail;

        dgMain.Sort(dgcIndeks, ListSortDirection.Ascending);
    }

    /// <summary>
    /// Returns true only when every enabled control validates and the header is written; a
    /// SqlException is reported and returns false.
    /// </summary>
    public bool SaveHdrData() {
        if (this.ValidateChildren(ValidationConstraints.Enabled)) {
            if (Validate()) {
                btnSaveHdrData.Enabled = false;
                try {
                    // Captured before _ID is replaced, since it decides whether the detail dialog
                    // opens afterwards.
                    bool adding = _ID == -1;

                    // Commits the pending row edit so da.Update sees the changes as an insert or
                    // an update.
                    bs.EndEdit();
                    da.Update(dt);
                    _ID = Convert.ToInt32(drv["ID"]);

                    // The WK setting is stored only when it differs from the value placed in the
                    // combo's Tag at Load.
                    if (Convert.ToInt16(cbWK.Tag) != _wk) {
                        frmSettings.SetSettingValue(this, "WK", _wk.ToString());
                    }

                    // Reloading with the real ID takes the existing-row path, which locks the key
                    // fields and enables the detail panel.
                    LoadData();
                    // Refreshes every open F_IndeksySkladowe list with the saved ID.
                    foreach (Form f in Application.OpenForms) {
                        (f as F_IndeksySkladowe)?.LoadData(_ID, false);
                    }

                    if (adding)
                        AddEdit(true);  // przejscie do dodania pierwszej pozycji szczegolowej

                    btnSaveHdrData.Enabled = true;
                    return true;
                }
                catch (SqlException sqlExcp) {
                    lanroVio.CommonInfo.SQLErrorHandlerMsg(sqlExcp);
                    btnSaveHdrData.Enabled = true;
                    return false;
                }

            } else {
                return false;
            }
        } else {
            return false;
        }
    }

    // odpowiednik do zapisu bez zerowania detali
    public void SaveData() {
        if (Validate()) {
            bsDetail.EndEdit();
            daDetail.Update(dtDetail);
        }
        LoadDetailData(_ID, -1, string.Empty);
        lanroVio.CommonInfo.FindFormOpen<F_IndeksySkladowe>()?.LoadDetailData();
    }

    /// <summary>
    /// addNew passes -1 and an empty Indeks; edit passes the current detail row's WK and Indeks.
    /// Does nothing until the header is saved and the detail panel is enabled.
    /// </summary>
    private void AddEdit(bool addNew) {
        if (!panSzcz.Enabled)
            return;

        short CurrWK = -1;
        string CurrIndeks = string.Empty;
        if (!addNew) {
            if (bsDetail.Current is not DataRowView CurrDrv)
                return;
            CurrWK = (short)CurrDrv["Wk"];
            CurrIndeks = (string)CurrDrv["Indeks"];
        }

        using F_IndeksySkladowe_Add_Szcz frmDetails = new(_ID, CurrWK, CurrIndeks);
        // On OK the grid reloads and moves to the row the dialog reports.
        if (frmDetails.ShowDialog() == DialogResult.OK) {
            LoadDetailData(_ID, frmDetails.CurrWK, frmDetails.CurrIndeks);
        }
    }

    /// <summary>
    /// RemoveCurrent marks the row deleted in dtDetail, and SaveData sends the DELETE and reloads.
    /// </summary>
    private void DeleteIt() {
        if (!panSzcz.Enabled || bsDetail.Count == 0)
            return;

        if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!")) {
            bsDetail.RemoveCurrent();
            SaveData();
        }
    }

    private void PrintIt() {
        if (!panSzcz.Enabled)
            return;

        // btnPrint is hidden in the designer, so this returns unless it is made visible elsewhere.
        if (!btnPrint.Visible)
            return;

        // Any already open print form is closed first, so only one is shown.
        lanroVio.CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>()?.Close();

        // Reads WK, Indeks and UID from the header row, not from the selected detail row.
        if (bs.Current is not DataRowView currDrv)
            return;

        var frmFRPrint= new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.ListaElementow) {
            MdiParent = MdiParent,
            CurrShortID = Convert.ToInt16(currDrv["WK"]),
            CurrTextID = Convert.ToString(currDrv["Indeks"]),
            CurrName = lblNazwa.Text,
            CurrGUID = (Guid)currDrv["UID"],
        };
        frmFRPrint.Show();
    }

    private void FilterIt() {
        if (!panSzcz.Enabled)
            return;

        using var Filter = new lanroVio.F_FilterBuilderForm(
            (lanroVio.FilterDefinition[])lanroVio.FilterDefinition.Builder().AddString("Indeks", "Indeks").AddString("Nazwa", "Nazwa"));
        Filter.DefaultField = "Nazwa";
        Filter.Location = new Point(Location.X + 20, Location.Y + 20);
        Filter.ShowDialog();
        // The filter string from the dialog is applied to the detail view only.
        bsDetail.Filter = Filter.GetFiter();
    }

    /// <summary>
    /// Looks up the selected WK and typed Indeks in tblKartOp, with single quotes doubled. On a
    /// match the label shows "name / JM: unit" and the text is written into the header row; returns
    /// false when nothing matches or the query fails.
    /// </summary>
    private bool SetIndeksInfo() {//wyszukuje indeks, aby wyswietlic jego nazwe i JM
        bool fillResult = false;

        // With no WK selected -1 is used, so the lookup finds no row.
        short currWK = cbWK.SelectedItem == null ? (short)-1 : (short)cbWK.SelectedValue;
        if (lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select KO.*, JM.Precyzja from tblKartOp KO LEFT JOIN tslJednostkaMiary JM ON JM.JM=KO.JM WHERE WK={0} AND Indeks='{1}'",
            currWK, tbIndeks.Text.Replace("'", "''")), out tblKartOp, false)) {
            if (tblKartOp.Rows.Count > 0) {
                fillResult = true;
                string nazwa = Convert.ToString(tblKartOp.Rows[0]["Nazwa"]);
                lblNazwa.Text = $"{nazwa} / JM: {Convert.ToString(tblKartOp.Rows[0]["JM"])}";

                tbIndeks.DataBindings[0].WriteValue();
                bs.ResetCurrentItem();
            }
        }
        return fillResult;
    }

    /// <summary>
    /// On OK the new index's WK and Indeks are written into the header row and shown in the
    /// controls.
    /// </summary>
    private void AddIndeks() {
        using var frmAddIndeks = new TorsaTec.F_Indeks_Add(-1, "");
        if (frmAddIndeks.ShowDialog() == DialogResult.OK) {
            drv["WK"] = frmAddIndeks.CurrWK;
            drv["Indeks"] = frmAddIndeks.CurrIndeks;
            bs.ResetCurrentItem();
        }
    }

    /// <summary>
    /// Searches only the selected WK and rows with Wycofany=0; the chosen key is written into the
    /// header row.
    /// </summary>
    private void WyszukajIndeks() {
        if (cbWK.SelectedValue == null)
            return;

        int wk = Convert.ToInt32(cbWK.SelectedValue);

        using var searchForm = new lanroVio.F_SearchForm();

        searchForm.KeyField = "Indeks";
        searchForm.KeyFieldVisble = true;
        searchForm.Fields4Filter = ["Indeks", "Nazwa", "Kod kreskowy"];
        searchForm.Fields4FilterType = ["S", "S", "S"];
        searchForm.FieldsNames = ["Indeks", "Nazwa", "KodKreskowy"];
        searchForm.DefaultField = "Nazwa";
        searchForm.KeyFieldColDescr = ["IDOdbiorcy", "Akronim", "Miasto"];
        searchForm.SearchQuery = string.Format(@"SELECT <DisplayFields>, Opis, JM FROM tblKartOp WHERE WK = {0} AND Wycofany=0 AND <SearchFields>", wk);
        searchForm.ConnectionString = lanroVio.CommonInfo.ConnectionString;
        if (searchForm.ShowDialog() == DialogResult.OK) {
            drv["Indeks"] = searchForm.KeyValue;
            bs.ResetCurrentItem();
            // Returning focus to tbIndeks makes its Validating run again when the user leaves it,
            // which fills the name label.
            tbIndeks.Focus();
        }
    }

    private void btnExitForm_Click(object sender, EventArgs e) {
        Close();
    }

    private void btnSaveHdrData_Click(object sender, EventArgs e) {
        SaveHdrData();
        dgMain.Focus();
    }

    /// <summary>
    /// Order matters: the settings give _wk before LoadData uses it, and the bindings are added
    /// only after LoadData has put a row into bs.
    /// </summary>
    private void F_IndeksySkladowe_Add_Load(object sender, EventArgs e) {
        frmSettings = new lanroVio.FormSettingStore(Name);
        // Without a stored value the default "-1" parses to -1.
        _wk = frmSettings.GetSettingValue(this, "WK", "-1").ParseOrDefault((short)0);
        // Keeps the starting WK so SaveHdrData can tell whether the setting changed.
        cbWK.Tag = _wk;
        OpenDictionaries();
        LoadData();

        cbWK.DataBindings.Add("SelectedValue", bs, "WK", true, DataSourceUpdateMode.OnPropertyChanged);
        tbIndeks.DataBindings.Add("Text", bs, "Indeks", true, DataSourceUpdateMode.OnPropertyChanged);
        tbIndeks.MaxLength = dt.Columns["Indeks"].MaxLength;
        tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
        tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

        // Fills the name label for an existing header.
        SetIndeksInfo();
    }

    /// <summary>
    /// Builds the totals strip below the grid; widths and positions are set later by dgMain_Paint.
    /// </summary>
    private void F_IndeksySkladowe_Add_Shown(object sender, EventArgs e) {
        frmSettings.ApplySettings(this);
        panSuma.Height = 21;
        lblTotal.Text = "Razem";
        lblTotal.Height = panSuma.Height;
        lblTotal.AutoSize = false;
        lblTotal.BorderStyle = BorderStyle.FixedSingle;
        lblTotal.TextAlign = ContentAlignment.MiddleCenter;
        lblTotal.BackColor = Color.LemonChiffon;
        lblTotal.Font = new Font(lblTotal.Font, FontStyle.Bold);
        panSuma.Controls.Add(lblTotal);

        lblTotal_Ilosc.Height = panSuma.Height;
        lblTotal_Ilosc.BorderStyle = BorderStyle.FixedSingle;
        lblTotal_Ilosc.TextAlign = ContentAlignment.MiddleRight;
        lblTotal_Ilosc.BackColor = lblTotal.BackColor;
        lblTotal_Ilosc.Font = new Font(lblTotal.Font, FontStyle.Bold);
        panSuma.Controls.Add(lblTotal_Ilosc);

        lblTotal_ProcUdz.Height = panSuma.Height;
        lblTotal_ProcUdz.BorderStyle = BorderStyle.FixedSingle;
        lblTotal_ProcUdz.TextAlign = ContentAlignment.MiddleRight;
        lblTotal_ProcUdz.BackColor = lblTotal.BackColor;
        lblTotal_ProcUdz.Font = new Font(lblTotal.Font, FontStyle.Bold);
        panSuma.Controls.Add(lblTotal_ProcUdz);

        if (dgMain.CanFocus)
            dgMain.Focus();
    }

    private void F_IndeksySkladowe_Add_FormClosed(object sender, FormClosedEventArgs e) {
        frmSettings.SaveSettings(this);
    }

    private void btnIndeks_Click(object sender, EventArgs e) {
        WyszukajIndeks();
    }

    private void btnAddIndeks_Click(object sender, EventArgs e) {
        AddIndeks();
    }

    /// <summary>
    /// KeyPreview lets the form see keys before the controls. Any key found in accelHash is
    /// swallowed, even when its action does nothing, e.g. Search pressed outside tbIndeks.
    /// </summary>
    private void F_IndeksySkladowe_Add_KeyDown(object sender, KeyEventArgs e) {
        e.SuppressKeyPress = false;
        lanroVio.AcceleratorKey aKeyAccess = new(e.KeyData);
        if (lanroVio.Parametry.accelHash.ContainsKey(aKeyAccess)) {
            switch (lanroVio.Parametry.accelHash[e.KeyData]) {
                case lanroVio.Accelerators.Exit:
                    Close();
                    break;
                case lanroVio.Accelerators.InsertDict:
                    if (tbIndeks.Focused)
                        AddIndeks();
                    break;
                case lanroVio.Accelerators.Search:
                    if (tbIndeks.Focused)
                        WyszukajIndeks();
                    break;
                case lanroVio.Accelerators.Insert:
                    AddEdit(true);
                    break;
                case lanroVio.Accelerators.Edit:
                    AddEdit(false);
                    break;
                case lanroVio.Accelerators.Filter:
                    FilterIt();
                    break;
                case lanroVio.Accelerators.Delete:
                    DeleteIt();
                    break;
                case lanroVio.Accelerators.Print:
                    PrintIt();
                    break;
                case lanroVio.Accelerators.Save:
                    SaveHdrData();
                    break;
            }

            e.SuppressKeyPress = true;
            e.Handled = true;
        }
    }

    /// <summary>
    /// A new WK invalidates the typed Indeks, so it is cleared and the empty value written into the
    /// row.
    /// </summary>
    private void cbWK_SelectionChangeCommitted(object sender, EventArgs e) {
        _wk = Convert.ToInt16(cbWK.SelectedValue);
        tbIndeks.Text = string.Empty;
        tbIndeks.DataBindings[0].WriteValue();
    }

    /// <summary>
    /// Recomputes the totals on every repaint over all grid rows, skipping DBNull; e.g. quantities
    /// 2.5 and 1.25 give "3.750", shares 60 and 40 give "100.0000".
    /// </summary>
    private void dgMain_Paint(object sender, PaintEventArgs e) {
        decimal ProcUdz;
        decimal SumaIlosci;
        ProcUdz = default;
        SumaIlosci = default;
        for (int i = 0; i < dgMain.Rows.Count; i++) {
            if (dgMain.Rows[i].Cells[dgcIlosc.Index].Value != DBNull.Value) {
                SumaIlosci += Convert.ToDecimal(dgMain[dgcIlosc.Index, i].Value);
            }
            if (dgMain.Rows[i].Cells[dgcProcentUdzialu.Index].Value != DBNull.Value) {
                ProcUdz += Convert.ToDecimal(dgMain[dgcProcentUdzialu.Index, i].Value);
            }
        }
        lblTotal_Ilosc.Text = SumaIlosci.ToString("N3");
        lblTotal_ProcUdz.Text = ProcUdz.ToString("N4");

        // Row -1 is the header cell. The "Razem" label runs from the left edge to the end of the
        // column before Ilosc.
        int cellLoc_X = dgMain.GetCellDisplayRectangle(dgcIlosc.Index - 1, -1, true).Location.X;
        lblTotal.Width = dgMain.Columns[dgcIlosc.Index - 1].Width + cellLoc_X;
        lblTotal.Location = new Point(0, 0);

        lblTotal_Ilosc.Width = dgMain.Columns[dgcIlosc.Index].Width;
        // Each total label takes the width and header x-position of its column, so it follows
        // resizing and scrolling.
        cellLoc_X = dgMain.GetCellDisplayRectangle(dgcIlosc.Index, -1, true).Location.X;
        lblTotal_Ilosc.Location = new Point(cellLoc_X, 0);

        lblTotal_ProcUdz.Width = dgMain.Columns[dgcProcentUdzialu.Index].Width;
        cellLoc_X = dgMain.GetCellDisplayRectangle(dgcProcentUdzialu.Index, -1, true).Location.X;
        lblTotal_ProcUdz.Location = new Point(cellLoc_X, 0);
    }

    private void tbIndeks_Enter(object sender, EventArgs e) {
        _lastIndeks = tbIndeks.Text;
    }

    /// <summary>
    /// Writes the text into the row only when it changed while the box had focus.
    /// </summary>
    private void tbIndeks_Leave(object sender, EventArgs e) {
        if (_lastIndeks != tbIndeks.Text) {
            tbIndeks.DataBindings[0].WriteValue();
            bs.ResetCurrentItem();
        }
    }

    private void btnPrint_Click(object sender, EventArgs e) {
        PrintIt();
    }

    private void btnAdd_Click(object sender, EventArgs e) {
        AddEdit(true);
    }

    private void btnEdit_Click(object sender, EventArgs e) {
        AddEdit(false);
    }

    private void btnDelete_Click(object sender, EventArgs e) {
        DeleteIt();
    }

    private void btnFilter_Click(object sender, EventArgs e) {
        FilterIt();
    }

    private void btnExportToCSV_Click(object sender, EventArgs e) {
        lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
    }

    /// <summary>
    /// Starts cancelled, so without a WK selected the Indeks is always rejected; otherwise it is
    /// accepted only if SetIndeksInfo finds it.
    /// </summary>
    private void tbIndeks_Validating(object sender, CancelEventArgs e) {
        e.Cancel = true;
        lblNazwa.Text = "..";
        if (cbWK.SelectedItem != null) {
            e.Cancel = !SetIndeksInfo();
        }
        if (e.Cancel) {
            lblNazwa.Text = "Nie znaleziono takiego symbolu";
            errorProv.SetError(tbIndeks, lblNazwa.Text);
        }
    }

    private void tbIndeks_Validated(object sender, EventArgs e) {
        errorProv.SetError(tbIndeks, String.Empty);
    }

    /// <summary>
    /// Rejects a combo with no selected item.
    /// </summary>
    private void cbWK_Validating(object sender, CancelEventArgs e) {
        e.Cancel = cbWK.SelectedItem == null;
        if (e.Cancel)
            errorProv.SetError(cbWK, "Wybierz prawidłową kartotekę");
    }

    private void cbWK_Validated(object sender, EventArgs e) {
        errorProv.SetError(cbWK, String.Empty);
    }

    /// <summary>
    /// Sums ProcentUdzialu over the rows in bsDetail; e.g. 60 and 30 give 90, so the user is asked,
    /// and answering No keeps the form open. An empty list sums to 0 and also asks.
    /// </summary>
    private void F_IndeksySkladowe_Add_FormClosing(object sender, FormClosingEventArgs e) {
        decimal procUdz;
        procUdz = (decimal)0;
        for (int i = 0; i < bsDetail.Count; i++) {
            procUdz += Convert.ToDecimal(((DataRowView)bsDetail[i])["ProcentUdzialu"]);
        }
        if (procUdz != 100) {
            e.Cancel = MessageBox.Show("Suma udziałów nie jest równa 100, czy mimo wszystko chcesz wyjść bez poprawienia?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No;
        }
    }
}
