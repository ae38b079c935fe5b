/*
 * Edits one recipe header row of tblReceptury and lists its item rows from tblRecepturySzcz. On
 * load, the form reads the last used WK from its settings and fills the WK combo. LoadData then
 * fills the header table through an adapter and binds the top-panel controls to it through bs. A
 * new recipe gets a fresh UID and default values, or values copied from a clone source. The items
 * panel stays disabled until the header exists in the database. SaveHdrData writes the header,
 * copies the clone source's items once, reloads both levels and refreshes any open F_Receptury
 * list. Item add and edit go through the F_Receptury_Add_Szcz dialog, deletions go through
 * daDetail, and renumbering is a single SQL update. The connection, the adapters, drv and both
 * BindingSources are shared form state and are replaced on each reload.
 */
using gnCommonControls;
using Microsoft.Data.SqlClient;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TorsaTec
{
    public partial class F_Receptury_Add : Form
    {
        /// <summary>
        /// Heights in pixels of panTop when collapsed and when expanded, switched by
        /// chbMore_CheckedChanged.
        /// </summary>
        private const int minSize = 120, maxSize = 285;
        /// <summary>
        /// Created in Load from the form Name; it restores layout in Shown, keeps the "WKWyroby"
        /// value and saves settings in FormClosed.
        /// </summary>
        private lanroVio.FormSettingStore frmSettings;
        /// <summary>
        /// Key of the header being edited. It is replaced by a new Guid in LoadData when it comes
        /// in empty, and all item queries filter on it.
        /// </summary>
        private Guid _UIDRec;
        /// <summary>
        /// Header whose fields and items are copied into a new recipe; SaveHdrData resets it to
        /// empty once the items have been copied.
        /// </summary>
        private Guid _UIDRecClone;
        /// <summary>
        /// WK read from settings in Load (-1 when none is stored); it is the default WK of a new
        /// recipe and is compared with the chosen WK on save.
        /// </summary>
        private short _wk;

        /// <summary>
        /// Header binding source; every top-panel binding is attached to it, so the bindings
        /// survive LoadData swapping dt underneath.
        /// </summary>
        readonly BindingSource bs = new();
        private DataTable dt = new();
        /// <summary>
        /// Result of the last item-card lookup made by SetIndeksInfo.
        /// </summary>
        DataTable tblKartOp = new();
        /// <summary>
        /// Item-level source and table; LoadDetailData replaces both on each reload, and dgMain
        /// plus the navigator are rebound to the new source.
        /// </summary>
        BindingSource bsDetail = new();
        DataTable dtDetail = new();
        /// <summary>
        /// Text tbIndeks had on entry, compared on leave to detect a change of symbol.
        /// </summary>
        string _lastIndeks = string.Empty;
        /// <summary>
        /// Result of the stored procedure shown on the detail tab.
        /// </summary>
        DataTable dtTree = new();
        DataTable tslKartMag = new();
        /// <summary>
        /// Connection shared by the header and item adapters; LoadData disposes and recreates it,
        /// and FormClosed disposes it.
        /// </summary>
        SqlConnection conn;
        SqlDataAdapter da;
        SqlDataAdapter daDetail;
        /// <summary>
        /// Current header row. LoadData sets it, and AddIndeks, WyszukajIndeks and tbIndeks_Leave
        /// write to it directly.
        /// </summary>
        DataRowView drv;

        /// <summary>
        /// Footer labels created in Shown inside panSuma and sized and placed on every repaint of
        /// dgMain.
        /// </summary>
        readonly Label lblTotal = new();
        readonly Label lblTotal_Ilosc = new();
        readonly Label lblTotal_Wydajnosc = new();
        readonly Label lblTotal_IloscWyd = new();

        /// <summary>
        /// Sort orders offered by the renumbering menu; RenumberItems maps each to an ORDER BY
        /// list.
        /// </summary>
        enum TypSort
        {
            Lp,
            Indeks,
            Ilosc
        }
        public F_Receptury_Add(Guid UIDRec, Guid UIDRecClone)
        {
            // Passing an empty UIDRec opens a new recipe; a non-empty UIDRecClone additionally
            // copies that recipe.
            InitializeComponent();
            _UIDRec = UIDRec;
            _UIDRecClone = UIDRecClone;

            // Turning off column generation keeps each grid to its designer columns, which are
            // matched to query fields by DataPropertyName.
            dgMain.AutoGenerateColumns = false;
            dgDetail.AutoGenerateColumns = false;
            tabCtrl.SelectedTab = tabGenerallyView;

            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgDetail, true);

            // Header cells are aligned to match the alignment of the numeric and centred cell
            // styles set in the designer.
            dgcIloscJM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcProcentIlosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWKMat.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcJMrec.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcIlosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcIloscWyd.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcsIloscJMWyd.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWydajnosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcIloscUdzial.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcJM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcWK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }
        /// <summary>
        /// Loads the WK dictionary for cbWK, sorted by name. If the query does not succeed, the
        /// combo is left without a data source, and cbWK_Validating then refuses every value.
        /// </summary>
        private void OpenDictionaries()
        {
            if (lanroVio.CommonInfo.OpenSQLDataTable("select WK, Nazwa from tslKartMag ORDER BY nazwa", out tslKartMag, false))
            {
                cbWK.DisplayMemberColList = new string[] { "Nazwa", "WK" };
                cbWK.DisplayMember = "Nazwa";
                cbWK.ValueMember = "WK";
                cbWK.DataSource = tslKartMag;
            }
        }
        /// <summary>
        /// Fills the header table and prepares the adapter that writes it back. It is also called
        /// after each save, so it rebuilds dt, the connection and the adapter every time. The
        /// SELECT filters on the _UIDRec field, and uid is passed on to LoadDetailData.
        /// </summary>
        private void LoadData(Guid uid)
        {
            bool load = false;
            // A new table is created on each call, while bs keeps the same bindings and is pointed
            // at the new table further down.
            dt = new DataTable();

            try
            {
                conn?.Dispose();
                conn = lanroVio.CommonInfo.NewConnection(lanroVio.CommonInfo.ConnectionString);
                SqlCommand cmd = new($"SELECT * FROM tblReceptury WHERE UID='{_UIDRec}'", conn);
                // AddWithKey also loads column MaxLength and key information; Load relies on
                // MaxLength to size tbIndeks, tbNazwa and tbOpis.
                da = new SqlDataAdapter(cmd)
                {
                    MissingSchemaAction = MissingSchemaAction.AddWithKey
                };

                // The insert writes every header column, including WK, Indeks and Nr, which are
                // fixed from then on.
                SqlCommand InsertCommand = new("insert into tblReceptury " +
                                                        "(UID, WK, Indeks, Nr, Nazwa, DataZalozenia, DataSkreslenia, Opis, NaIlosc, " +
                                                        "TypJM, NarzutKosztow, Aktualizacja, Uzytkownik)" +
                                                        "VALUES " +
                                                        "(@UID, @WK, @Indeks, @Nr, @Nazwa, @DataZalozenia, @DataSkreslenia, @Opis, @NaIlosc, " +
                                                        "@TypJM, @NarzutKosztow, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                // The update leaves out WK, Indeks and Nr, which matches cbWK and tbIndeks being
                // disabled for an existing recipe.
                SqlCommand UpdateCommand = new("update tblReceptury " +
                                                        "SET Nazwa=@Nazwa, DataZalozenia=@DataZalozenia, DataSkreslenia=@DataSkreslenia, " +
                                                        "Opis=@Opis, NaIlosc=@NaIlosc, TypJM=@TypJM, NarzutKosztow=@NarzutKosztow," +
                                                        "Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik " +
                                                        "WHERE UID=@UID", da.SelectCommand.Connection);

                // Each parameter takes its value from the dt column of the same name
                // (SourceColumn) in its current row version when da.Update runs.
                string cPar = "UID";
                InsertCommand.Parameters.Add(new SqlParameter("@" + cPar, SqlDbType.UniqueIdentifier));
                InsertCommand.Parameters["@" + cPar].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + cPar].SourceColumn = cPar;

                cPar = "WK";
                InsertCommand.Parameters.Add(new SqlParameter("@" + cPar, SqlDbType.SmallInt));
                InsertCommand.Parameters["@" + cPar].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + cPar].SourceColumn = cPar;

                cPar = "Indeks";
                InsertCommand.Parameters.Add(new SqlParameter("@" + cPar, SqlDbType.NVarChar));
                InsertCommand.Parameters["@" + cPar].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + cPar].SourceColumn = cPar;

                cPar = "Nr";
                InsertCommand.Parameters.Add(new SqlParameter("@" + cPar, SqlDbType.SmallInt));
                InsertCommand.Parameters["@" + cPar].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + cPar].SourceColumn = cPar;

                cPar = "Nazwa";
                InsertCommand.Parameters.Add(new SqlParameter("@" + cPar, SqlDbType.NVarChar));
                InsertCommand.Parameters["@" + cPar].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + cPar].SourceColumn = cPar;

                cPar = "DataZalozenia";
                InsertCommand.Parameters.Add(new SqlParameter("@" + cPar, SqlDbType.DateTime));
                InsertCommand.Parameters["@" + cPar].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + cPar].SourceColumn = cPar;

                cPar = "DataSkreslenia";
                InsertCommand.Parameters.Add(new SqlParameter("@" + cPar, SqlDbType.DateTime));
                InsertCommand.Parameters["@" + cPar].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + cPar].SourceColumn = cPar;

                cPar = "Opis";
                InsertCommand.Parameters.Add(new SqlParameter("@" + cPar, SqlDbType.NVarChar));
                InsertCommand.Parameters["@" + cPar].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + cPar].SourceColumn = cPar;

                cPar = "NaIlosc";
                InsertCommand.Parameters.Add(new SqlParameter("@" + cPar, SqlDbType.Decimal));
                InsertCommand.Parameters["@" + cPar].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + cPar].SourceColumn = cPar;

                cPar = "TypJM";
                InsertCommand.Parameters.Add(new SqlParameter("@" + cPar, SqlDbType.SmallInt));
                InsertCommand.Parameters["@" + cPar].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + cPar].SourceColumn = cPar;

                cPar = "NarzutKosztow";
                InsertCommand.Parameters.Add(new SqlParameter("@" + cPar, SqlDbType.Decimal));
                InsertCommand.Parameters["@" + cPar].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + cPar].SourceColumn = cPar;

                cPar = "Aktualizacja";
                InsertCommand.Parameters.Add(new SqlParameter("@" + cPar, SqlDbType.DateTime));
                InsertCommand.Parameters["@" + cPar].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + cPar].SourceColumn = cPar;

                cPar = "Uzytkownik";
                InsertCommand.Parameters.Add(new SqlParameter("@" + cPar, SqlDbType.NVarChar));
                InsertCommand.Parameters["@" + cPar].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + cPar].SourceColumn = cPar;

                cPar = "UID";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + cPar, SqlDbType.UniqueIdentifier));
                UpdateCommand.Parameters["@" + cPar].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + cPar].SourceColumn = cPar;

                cPar = "Nazwa";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + cPar, SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + cPar].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + cPar].SourceColumn = cPar;

                cPar = "DataZalozenia";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + cPar, SqlDbType.DateTime));
                UpdateCommand.Parameters["@" + cPar].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + cPar].SourceColumn = cPar;

                cPar = "DataSkreslenia";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + cPar, SqlDbType.DateTime));
                UpdateCommand.Parameters["@" + cPar].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + cPar].SourceColumn = cPar;

                cPar = "Opis";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + cPar, SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + cPar].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + cPar].SourceColumn = cPar;

                cPar = "NaIlosc";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + cPar, SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + cPar].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + cPar].SourceColumn = cPar;

                cPar = "TypJM";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + cPar, SqlDbType.SmallInt));
                UpdateCommand.Parameters["@" + cPar].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + cPar].SourceColumn = cPar;

                cPar = "NarzutKosztow";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + cPar, SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + cPar].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + cPar].SourceColumn = cPar;

                cPar = "Aktualizacja";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + cPar, SqlDbType.DateTime));
                UpdateCommand.Parameters["@" + cPar].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + cPar].SourceColumn = cPar;

                cPar = "Uzytkownik";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + cPar, SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + cPar].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + cPar].SourceColumn = cPar;


                da.InsertCommand = InsertCommand;
                da.UpdateCommand = UpdateCommand;

                // Filling dt and setting load only after all commands are built means a failure
                // anywhere above shows the message and skips the binding block below.
                da.Fill(dt);
                load = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (load)
            {
                bs.DataSource = dt;
                // A new recipe gets its UID now, so the same key can be used by the clone copy of
                // items in SaveHdrData before the header is reloaded.
                if (_UIDRec == Guid.Empty)
                {
                    _UIDRec = Guid.NewGuid();
                    // New recipes open with the panel expanded and WK and Indeks editable; the
                    // items panel stays disabled because the header is not in the database yet.
                    chbMore.Checked = true;
                    cbWK.Enabled = true;
                    tbIndeks.Enabled = true;
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["UID"] = _UIDRec;
                    drv["DataZalozenia"] = DateTime.Now.Date;
                    drv["NarzutKosztow"] = 0;
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;

                    if (_UIDRecClone != Guid.Empty)
                    {
                        // Copies the source header. Nr is the highest Nr already used for the same
                        // WK and Indeks plus one; for example, with numbers 1 and 3 in use, the
                        // copy gets 4. Dates, user and UID are not copied and keep the values set
                        // above.
                        DataTable dtMaster = lanroVio.CommonInfo.OpenSQLDataTable($"select WK, Indeks, ISNULL((SELECT MAX(Nr) FROM tblReceptury WHERE WK=REC.WK AND Indeks=REC.Indeks), 0)+1 AS Nr, Nazwa, \r\nOpis, NaIlosc, TypJM, NarzutKosztow from tblReceptury REC WHERE REC.UID='{_UIDRecClone}'", false);
                        if (dtMaster.Rows.Count > 0)
                        {
                            drv["WK"] = dtMaster.Rows[0]["WK"];
                            drv["Indeks"] = dtMaster.Rows[0]["Indeks"];
                            drv["Nr"] = dtMaster.Rows[0]["Nr"];
                            drv["TypJM"] = dtMaster.Rows[0]["TypJM"];
                            drv["NaIlosc"] = dtMaster.Rows[0]["NaIlosc"];
                            drv["NarzutKosztow"] = dtMaster.Rows[0]["NarzutKosztow"];
                            drv["Nazwa"] = dtMaster.Rows[0]["Nazwa"];
                        }
                    }
                    else
                    {
                        // Without a clone source, the WK remembered in settings is used, and the
                        // recipe is number 1 of type index 0 for a quantity of 1.
                        drv["WK"] = _wk;
                        drv["Nr"] = 1;
                        drv["TypJM"] = 0;
                        drv["NaIlosc"] = 1.0M;

                    }
                    // Pushes the values written into drv out to the bound controls.
                    bs.ResetCurrentItem();
                }
                else
                {
                    chbMore.Checked = false;
                    cbWK.Enabled = false;
                    tbIndeks.Enabled = false;

                    // For an existing recipe the items panel becomes usable and its items are
                    // loaded. BeginEdit opens the row for editing so that bs.EndEdit in
                    // SaveHdrData closes it.
                    drv = bs.Current as DataRowView;
                    panSzcz.Enabled = true;
                    LoadDetailData(uid, Guid.Empty);
                    drv.BeginEdit();
                }
            }
            // Called directly because CheckedChanged fires only when Checked actually changes, and
            // panTop's height must match the state in both branches.
            chbMore_CheckedChanged(null, EventArgs.Empty);
        }
        /// <summary>
        /// Reloads the item list into new table and source objects, then positions on UIDPoz when
        /// that item is found. When conn is not open, the grid is still rebound, but to an empty
        /// source.
        /// </summary>
        private void LoadDetailData(Guid MainUID, Guid UIDPoz)
        {
            bool load = false;
            dtDetail = new DataTable();
            bsDetail = new BindingSource();

            if (conn.State == System.Data.ConnectionState.Open)
            {
                try
                {
                    // IloscUdzial is each item's share of the recipe total in percent. For
                    // example, quantities 2 and 6 (total 8) give 25.00 and 75.00. IloscWyd scales
                    // the quantity by Wydajnosc percent, so 2 at 95 gives 1.900.
                    SqlCommand cmd = new($@"SELECT RS.UID, RS.LP, RS.Typ, RS.WK, RS.Indeks, KO.Nazwa, RS.Ilosc, ROUND((RS.Ilosc*100/t.sIlosc),2) AS IloscUdzial, KO.JM, RS.CzasOperacyjny, 
                                     RS.Wydajnosc, ROUND(RS.Ilosc*RS.Wydajnosc/100,3) AS IloscWyd  FROM tblRecepturySzcz RS
                                     INNER JOIN tblKartOp KO ON KO.Wk = RS.WK AND KO.Indeks = RS.Indeks
                                     CROSS JOIN (SELECT SUM(Ilosc) AS sIlosc  FROM tblRecepturySzcz WHERE UID_MainTab='{_UIDRec}') t
                                     WHERE RS.UID_MainTab='{_UIDRec}' ORDER BY RS.LP", conn);
                    daDetail = new SqlDataAdapter(cmd)
                    {
                        MissingSchemaAction = MissingSchemaAction.AddWithKey
                    };

                    // Runs on the header adapter's connection, which is conn, so LoadData must
                    // have created da before this method is called.
                    SqlCommand DeleteCommand = new("DELETE FROM tblRecepturySzcz WHERE UID=@UID", da.SelectCommand.Connection);
                    // Only a delete command is configured on daDetail; additions and edits of
                    // items are saved by F_Receptury_Add_Szcz, and SaveData pushes the removals
                    // made by DeleteIt.
                    daDetail.DeleteCommand = DeleteCommand;
                    string cPar = "UID";
                    DeleteCommand.Parameters.Add(new SqlParameter("@" + cPar, SqlDbType.UniqueIdentifier));
                    DeleteCommand.Parameters["@" + cPar].SourceVersion = DataRowVersion.Current;
                    DeleteCommand.Parameters["@" + cPar].SourceColumn = cPar;

                    daDetail.Fill(dtDetail);
                    load = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                if (load)
                {
                    bsDetail.DataSource = dtDetail;
                    if (UIDPoz != Guid.Empty)
                    {
                        // Find returns -1 when the item is absent, for example after it was
                        // filtered out, and the position is then left at the first row.
                        int index = bsDetail.Find("UID", UIDPoz);
                        if (index >= 0)
                        {
                            bsDetail.Position = index;
                        }
                    }
                }
            }
            dgMain.DataSource = bsDetail;
            bindingNavi.BindingSource = bsDetail;
            // Sorting after binding keeps the grid in LP order even when the source was just
            // replaced.
            dgMain.Sort(dgcLp, System.ComponentModel.ListSortDirection.Ascending);
        }
        /// <summary>
        /// Validates every enabled control, then writes the header. On success it copies the clone
        /// source's items once, reloads, and refreshes open recipe lists. For a recipe saved for
        /// the first time it then opens the new-item dialog. It returns false when validation fails
        /// or SQL raises an error.
        /// </summary>
        public bool SaveHdrData()
        {
            if (this.ValidateChildren(ValidationConstraints.Enabled) && this.Validate())
            {
                bool cloneRecord;
                // The button is disabled while saving and re-enabled on both the success and
                // SqlException paths.
                btnSaveHdrData.Enabled = false;
                try
                {
                    // The flag is read before saving, since LoadData below locks cbWK.
                    cloneRecord = cbWK.Enabled;
                    bs.EndEdit();
                    da.Update(dt);

                    // -1 stands for no WK chosen. A different WK is stored under "WKWyroby" and
                    // becomes the default for the next new recipe.
                    short wkSelected = cbWK.SelectedItem == null ? (Int16)(-1) : (Int16)cbWK.SelectedValue;
                    if (_wk != wkSelected)
                    {
                        frmSettings.SetSettingValue(this, "WKWyroby", wkSelected.ToString());
                    }

                    if (_UIDRecClone != Guid.Empty)
                    {
                        // Duplicates every item of the source recipe under the new header with
                        // fresh UIDs, the current time and the login name, with apostrophes
                        // doubled for the SQL literal. Clearing _UIDRecClone afterwards stops a
                        // second save from copying the items again.
                        lanroVio.CommonInfo.ExecuteNonQuerySQL($@"INSERT INTO tblRecepturySzcz
                                                            (UID, UID_MainTab, Typ, LP, WK, Indeks, Ilosc, CzasOperacyjny, Wydajnosc, Nr_Mag, Aktualizacja, Uzytkownik)
                                                            SELECT NEWID(), '{_UIDRec}', Typ, Lp, WK, Indeks, Ilosc, CzasOperacyjny, Wydajnosc, Nr_Mag, GETDATE(), '{lanroVio.CommonInfo.LoginName?.Replace("'", "''")}' FROM tblRecepturySzcz WHERE UID_MainTab='{_UIDRecClone}'");
                        _UIDRecClone = Guid.Empty;
                    }

                    // Reloading with the now non-empty UID takes the existing-record branch: WK
                    // and Indeks are locked, the items panel is enabled and the items are loaded.
                    LoadData(_UIDRec);
                    // Every open recipe list reloads and is asked to show this recipe.
                    foreach (Form frm in Application.OpenForms)
                    {
                        (frm as F_Receptury)?.LoadData(_UIDRec, false);
                    }

                    // A freshly created recipe goes straight to adding its first item, which needs
                    // panSzcz already enabled by the reload above.
                    if (cloneRecord)
                    {
                        AddEdit(true);
                    }

                    btnSaveHdrData.Enabled = true;
                    return true;
                }
                catch (SqlException ex)
                {
                    lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
                    btnSaveHdrData.Enabled = true;
                    return false;
                }
            }
            else
            {
                return false;
            }

        }
        /// <summary>
        /// Pushes pending item removals to the database when validation passes, then reloads the
        /// item list in every case.
        /// </summary>
        public void SaveData()
        {
            if (this.Validate())
            {
                bsDetail.EndEdit();
                daDetail.Update(dtDetail);
            }
            LoadDetailData(_UIDRec, Guid.Empty);
        }
        /// <summary>
        /// Opens the item dialog for a new item (an empty item UID) or for the current row. It does
        /// nothing while the items panel is disabled, or when editing is requested with no current
        /// row. After OK it reloads the list and selects the item returned by the dialog.
        /// </summary>
        void AddEdit(bool addNew)
        {
            if (!panSzcz.Enabled)
            {
                return;
            }

            Guid CurrUID = Guid.Empty;
            DataRowView CurrRow = (DataRowView)bsDetail.Current;

            if (!addNew)
            {
                if (CurrRow == null)
                {
                    return;
                }

                CurrUID = (Guid)CurrRow["UID"];
            }

            using F_Receptury_Add_Szcz frm2 = new(CurrUID, _UIDRec);
            if (frm2.ShowDialog() == DialogResult.OK)
            {
                LoadDetailData(_UIDRec, frm2.CurrUID);
            }
        }
        /// <summary>
        /// Asks for confirmation, marks the current item deleted in dtDetail and lets SaveData send
        /// the DELETE.
        /// </summary>
        void DeleteIt()
        {
            if (!panSzcz.Enabled || bsDetail.Current == null)
            {
                return;
            }

            if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                bsDetail.RemoveCurrent();
                SaveData();
            }
        }
        /// <summary>
        /// Only one print window is kept: an open one is closed before a new one is shown with the
        /// header's WK, Indeks, UID, label text and base quantity.
        /// </summary>
        void PrintIt()
        {
            if (!panSzcz.Enabled)
            {
                return;
            }

            lanroVio.CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>()?.Close();
            DataRowView drv = bs.Current as DataRowView;
            if (drv == null)
            {
                return;
            }

            FRPrintingForm.F_PrintFR frmPrint = new(FRPrintingForm.F_PrintFR.zest.ListaElementow)
            {
                MdiParent = this.MdiParent,
                CurrShortID = Convert.ToInt16(drv["WK"]),
                CurrTextID = Convert.ToString(drv["Indeks"]),
                CurrName = lblNazwa.Text,
                CurrDecimalValue = tbNaIlosc.TextAsDecimal(),
                CurrGUID = (Guid)drv["UID"]
            };
            frmPrint.Show();
        }
        /// <summary>
        /// Offers filtering on Lp, Indeks and Nazwa and applies the returned filter string to
        /// bsDetail after the dialog closes, whatever the dialog result.
        /// </summary>
        void FilterIt()
        {
            if (!panSzcz.Enabled)
            {
                return;
            }

            using lanroVio.F_FilterBuilderForm frm = new(
                lanroVio.FilterDefinition.Builder()
                .AddNumber("Lp", "Lp")
                .AddString("Indeks", "Indeks")
                .AddString("Nazwa", "Nazwa"))
            {
                DefaultField = "Nazwa",
                Location = new Point(this.Location.X + 20, this.Location.Y + 20)
            };
            frm.ShowDialog();
            bsDetail.Filter = frm.GetFiter();
        }
        /// <summary>
        /// Looks up the card for the chosen WK and typed Indeks (WK -1 when none is selected). It
        /// returns true only when a card row is found. On a match it shows name and unit, fills an
        /// empty tbNazwa with the card name cut to the column's MaxLength, and writes Nazwa and
        /// Indeks to the row at once.
        /// </summary>
        private bool SetIndeksInfo()
        {
            bool result = false;
            Int16 CurrWK = cbWK.SelectedItem == null ? (Int16)(-1) : (Int16)cbWK.SelectedValue;

            if (lanroVio.CommonInfo.OpenSQLDataTable($"select KO.*, JM.Precyzja from tblKartOp KO LEFT JOIN tslJednostkaMiary JM ON JM.JM=KO.JM WHERE WK={CurrWK} AND Indeks='{tbIndeks.Text.Replace("'", "''")}'", out tblKartOp, false))
            {
                if (tblKartOp.Rows.Count > 0)
                {
                    result = true;
                    string nazwa = Convert.ToString(tblKartOp.Rows[0]["Nazwa"]);
                    lblNazwa.Text = $"{nazwa} / JM: {Convert.ToString(tblKartOp.Rows[0]["JM"])}";
                    lblJM.Text = tblKartOp.Rows[0]["JM"] as string ?? string.Empty;

                    if (tbNazwa.Text.Equals(string.Empty))
                    {
                        tbNazwa.Text = nazwa.Left(dt.Columns["Nazwa"].MaxLength);
                    }

                    // WriteValue copies the control text into the bound column now instead of
                    // waiting for the next binding update.
                    tbNazwa.DataBindings[0].WriteValue();
                    tbIndeks.DataBindings[0].WriteValue();
                    bs.ResetCurrentItem();
                }
            }
            return result;
        }
        /// <summary>
        /// Lets the user create a new card and puts its WK and Indeks into the header row.
        /// </summary>
        private void AddIndeks()
        {
            using F_Indeks_Add Tmp = new(-1, string.Empty);
            if (Tmp.ShowDialog() == DialogResult.OK)
            {
                drv["WK"] = Tmp.CurrWK;
                drv["Indeks"] = Tmp.CurrIndeks;
                bs.ResetCurrentItem();
            }
        }
        /// <summary>
        /// Searches cards within the chosen WK and writes the picked symbol into the row.
        /// Refocusing tbIndeks sends the value through its validation again when focus later
        /// leaves, which refreshes the name and unit.
        /// </summary>
        private void WyszukajIndeks()
        {
            if (cbWK.SelectedValue == null)
            {
                return;
            }

            int currWK = Convert.ToInt32(cbWK.SelectedValue);
            using lanroVio.F_SearchForm frm = new lanroVio.F_SearchForm
            {
                KeyField = "Indeks",
                KeyFieldVisble = true,
                Fields4Filter = new string[] { "Indeks", "Nazwa", "Kod kreskowy" },
                Fields4FilterType = new string[] { "S", "S", "S" },
                FieldsNames = new string[] { "Indeks", "Nazwa", "KodKreskowy" },
                DefaultField = "Nazwa",
                KeyFieldColDescr = new string[] { "IDOdbiorcy", "Akronim", "Miasto" },
                SearchQuery = $"SELECT <DisplayFields>, Opis, JM FROM tblKartOp WHERE WK = {currWK} AND <SearchFields>",
                ConnectionString = lanroVio.CommonInfo.ConnectionString
            };
            if (frm.ShowDialog() == DialogResult.OK)
            {
                drv["Indeks"] = frm.KeyValue;
                bs.ResetCurrentItem();
                tbIndeks.Focus();
            }
        }
        /// <summary>
        /// Rewrites LP for the recipe's items with Typ=0 as 1, 2, 3... in the chosen order. For
        /// example, LP values 5, 2 and 9 under TypSort.Lp become 2, 1 and 3. Under TypSort.Ilosc,
        /// the largest quantity gets 1.
        /// </summary>
        private void RenumberItems(TypSort typSort)
        {
            string strTypSort = string.Empty;
            switch (typSort)
            {
                case TypSort.Lp:
                    // Items with equal LP keep the order in which they were last updated.
                    strTypSort = "LP, Aktualizacja";
                    break;
                case TypSort.Indeks:
                    strTypSort = "WK, Indeks";
                    break;
                case TypSort.Ilosc:
                    strTypSort = "Ilosc DESC";
                    break;
            }

            // The CTE exposes LP next to its ROW_NUMBER, so updating the CTE writes the new
            // numbers back to tblRecepturySzcz in one statement.
            lanroVio.CommonInfo.ExecuteNonQuerySQL($@"WITH NewSequence AS ( SELECT LP, ROW_NUMBER() OVER (ORDER BY {strTypSort}) as LP_New FROM tblRecepturySzcz WHERE Typ=0 AND UID_MainTab='{_UIDRec}') UPDATE NewSequence  SET LP = LP_New;");
            LoadDetailData(_UIDRec, Guid.Empty);
        }

        /// <summary>
        /// Image indexes 0 and 1 are the down and up arrows loaded into imgList.
        /// </summary>
        private void chbMore_CheckedChanged(object sender, EventArgs e)
        {
            if (chbMore.Checked)
            {
                panTop.Height = maxSize;
                chbMore.Text = "mniej...";
                chbMore.ImageIndex = 1;
            }
            else
            {
                panTop.Height = minSize;
                chbMore.Text = "więcej...";
                chbMore.ImageIndex = 0;
            }
        }
        private void btnExitForm_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnSaveHdrData_Click(object sender, EventArgs e)
        {
            SaveHdrData();
            // Returns focus to the item grid whether or not the save succeeded.
            dgMain.Focus();
        }

        /// <summary>
        /// The detail tab is recomputed on every visit by a stored procedure, using the current WK,
        /// Indeks, base quantity and recipe UID. The navigator is disabled there because it drives
        /// bsDetail of the first tab.
        /// </summary>
        private void tabCtrl_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage == tabDetailView)
            {
                bindingNavi.Enabled = false;
                string Zapytanie = "exec [sp_ListaPozDlaRecTree] {0}, '{1}',{2}, -1, '{3}'";
                int wk = Convert.ToInt16(cbWK.SelectedValue);
                string indeks = tbIndeks.Text.Replace("'", "''");
                // Invariant culture guarantees a dot as the decimal separator in the procedure
                // call, so 2.5 becomes "2.50" in any locale.
                string naIlosc = tbNaIlosc.TextAsDecimal().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                Zapytanie = string.Format(Zapytanie,
                    wk,
                    indeks,
                    naIlosc,
                    _UIDRec.ToString()
                    );
                dtTree = new DataTable();
                dtTree = lanroVio.CommonInfo.OpenSQLDataTable(Zapytanie);
                dgDetail.DataSource = dtTree;

            }
            else
            {
                bindingNavi.Enabled = true;
            }
        }
        /// <summary>
        /// The order matters here. The dictionary must feed cbWK before its SelectedValue is bound,
        /// and LoadData must fill dt before the bindings and the MaxLength values read its schema.
        /// </summary>
        private void F_Receptury_Add_Load(object sender, EventArgs e)
        {
            frmSettings = new(Name);
            _wk = -1;
            _wk = frmSettings.GetSettingValue(this, "WKWyroby", "-1").ParseOrDefault<short>();
            OpenDictionaries();
            LoadData(_UIDRec);

            // OnPropertyChanged writes each edit into the row immediately, so drv and the
            // validation handlers see current values.
            cbWK.DataBindings.Add("SelectedValue", bs, "WK", true, DataSourceUpdateMode.OnPropertyChanged);
            tbIndeks.DataBindings.Add("Text", bs, "Indeks", true, DataSourceUpdateMode.OnPropertyChanged);
            tbIndeks.MaxLength = dt.Columns["Indeks"].MaxLength;
            tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
            dtpDataZalozenia.DataBindings.Add("Value", bs, "DataZalozenia", true, DataSourceUpdateMode.OnPropertyChanged);
            dtpDataSkreslenia.DataBindings.Add("Value", bs, "DataSkreslenia", true, DataSourceUpdateMode.OnPropertyChanged);
            tbOpis.DataBindings.Add("Text", bs, "Opis", true, DataSourceUpdateMode.OnPropertyChanged);
            tbOpis.MaxLength = dt.Columns["Opis"].MaxLength;
            // Both decimals are shown with three decimals (N3).
            tbNaIlosc.DataBindings.Add("Text", bs, "NaIlosc", true, DataSourceUpdateMode.OnPropertyChanged, null, "N3");
            tbNarzutKosztow.DataBindings.Add("Text", bs, "NarzutKosztow", true, DataSourceUpdateMode.OnPropertyChanged, null, "N3");
            // TypJM is stored as the combo index: 0 for the first item of the list, 1 for the
            // second.
            cbTypJM.DataBindings.Add("SelectedIndex", bs, "TypJM", true, DataSourceUpdateMode.OnPropertyChanged);

            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

            // Fills the name and unit labels for the loaded or copied WK and Indeks.
            SetIndeksInfo();
        }

        private void F_Receptury_Add_Shown(object sender, EventArgs e)
        {
            // Applies the stored layout, then builds the footer labels. Their sizes and positions
            // are set on each repaint of dgMain.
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

            lblTotal_Wydajnosc.Height = panSuma.Height;
            lblTotal_Wydajnosc.Text = "x x x";
            lblTotal_Wydajnosc.BorderStyle = BorderStyle.FixedSingle;
            lblTotal_Wydajnosc.TextAlign = ContentAlignment.MiddleCenter;
            lblTotal_Wydajnosc.BackColor = lblTotal.BackColor;
            lblTotal_Wydajnosc.Font = new Font(lblTotal.Font, FontStyle.Bold);
            panSuma.Controls.Add(lblTotal_Wydajnosc);

            lblTotal_IloscWyd.Height = panSuma.Height;
            lblTotal_IloscWyd.BorderStyle = BorderStyle.FixedSingle;
            lblTotal_IloscWyd.TextAlign = ContentAlignment.MiddleRight;
            lblTotal_IloscWyd.BackColor = lblTotal.BackColor;
            lblTotal_IloscWyd.Font = new Font(lblTotal.Font, FontStyle.Bold);
            panSuma.Controls.Add(lblTotal_IloscWyd);

            // For a new recipe panSzcz is disabled, so the grid cannot take focus.
            if (dgMain.CanFocus)
            {
                dgMain.Focus();
            }
        }

        /// <summary>
        /// Settings are saved and the shared connection released when the form closes.
        /// </summary>
        private void F_Receptury_Add_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
            conn?.Dispose();
        }
        private void btnIndeks_Click(object sender, EventArgs e)
        {
            WyszukajIndeks();
        }
        private void btnAddIndeks_Click(object sender, EventArgs e)
        {
            AddIndeks();
        }
        /// <summary>
        /// KeyPreview is enabled in the designer, so this handler sees keys before the focused
        /// control. Any key found in the accelerator table is consumed, even when its action does
        /// nothing in the current state, such as InsertDict outside tbIndeks. Ctrl+1 and Ctrl+2
        /// switch tabs.
        /// </summary>
        private void F_Receptury_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = false;
            lanroVio.AcceleratorKey key = new(e.KeyData);

            if (lanroVio.Parametry.accelHash.ContainsKey(key))
            {
                lanroVio.Accelerators action = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
                switch (action)
                {
                    case lanroVio.Accelerators.Exit:
                        this.Close();
                        break;
                    case lanroVio.Accelerators.InsertDict:
                        if (tbIndeks.Focused)
                        {
                            AddIndeks();
                        }
                        break;
                    case lanroVio.Accelerators.Search:
                        if (tbIndeks.Focused)
                        {
                            WyszukajIndeks();
                        }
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
                    default:
                        break;
                }
                e.SuppressKeyPress = true;
                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.D1 && e.Modifiers == Keys.Control)
            {
                tabCtrl.SelectedTab = tabGenerallyView;
                e.SuppressKeyPress = true;
                e.Handled = true;
                return;
            }
            if (e.KeyCode == Keys.D2 && e.Modifiers == Keys.Control)
            {
                tabCtrl.SelectedTab = tabDetailView;
                e.SuppressKeyPress = true;
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Rows of the detail tab whose "Rec" field holds a value are painted PeachPuff, and the
        /// others white.
        /// </summary>
        private void dgDetail_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            DataRowView DRV = (DataRowView)dgDetail.Rows[e.RowIndex].DataBoundItem;
            if (DRV != null)
            {
                if (DRV["Rec"] != System.DBNull.Value)
                {
                    dgDetail.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.PeachPuff;
                }
                else
                {
                    dgDetail.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// A new WK invalidates the typed symbol, so Indeks is cleared and written to the row
        /// straight away.
        /// </summary>
        private void cbWK_SelectionChangeCommitted(object sender, EventArgs e)
        {
            tbIndeks.Text = string.Empty;
            tbIndeks.DataBindings[0].WriteValue();
        }

        private void tbNaIlosc_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The result of IsDigitOrDot decides whether the key press is swallowed.
            e.Handled = lanroVio.CommonInfo.IsDigitOrDot(e.KeyChar, tbNaIlosc);
        }

        /// <summary>
        /// Recomputes the footer on every repaint, summing Ilosc and IloscWyd over the grid's rows
        /// and skipping nulls; for example, 2.5 and 1.25 show "3.750". The labels are then aligned
        /// to the on-screen header cells, so they follow column resizing and scrolling.
        /// </summary>
        private void dgMain_Paint(object sender, PaintEventArgs e)
        {
            decimal sumaIlosc = 0;
            decimal sumaIloscWyd = 0;
            for (int i = 0; i < dgMain.Rows.Count; i++)
            {
                if (dgMain.Rows[i].Cells[dgcIlosc.Index].Value != DBNull.Value)
                {
                    sumaIlosc += Convert.ToDecimal(dgMain[dgcIlosc.Index, i].Value);
                }
                if (dgMain.Rows[i].Cells[dgcIloscWyd.Index].Value != DBNull.Value)
                {
                    sumaIloscWyd += Convert.ToDecimal(dgMain[dgcIloscWyd.Index, i].Value);
                }
            }

            lblTotal_Ilosc.Text = sumaIlosc.ToString("N3");
            lblTotal_IloscWyd.Text = sumaIloscWyd.ToString("N3");

            // "Razem" spans from the left edge to the right end of the column just before Ilosc.
            int columnINdex = dgMain.GetCellDisplayRectangle(dgcIlosc.Index - 1, -1, true).Location.X;
            lblTotal.Width = dgMain.Columns[dgcIlosc.Index - 1].Width + columnINdex;
            lblTotal.Location = new Point(0, 0);

            lblTotal_Ilosc.Width = dgMain.Columns[dgcIlosc.Index].Width;
            columnINdex = dgMain.GetCellDisplayRectangle(dgcIlosc.Index, -1, true).Location.X;
            lblTotal_Ilosc.Location = new Point(columnINdex, 0);

            // The middle label covers the JM, % ilość and % Wydajność columns as one block.
            lblTotal_Wydajnosc.Width = dgMain.Columns[dgcJM.Index].Width + dgMain.Columns[dgcProcentIlosc.Index].Width + dgMain.Columns[dgcWydajnosc.Index].Width;
            columnINdex = dgMain.GetCellDisplayRectangle(dgcJM.Index, -1, true).Location.X;
            lblTotal_Wydajnosc.Location = new Point(columnINdex, 0);

            lblTotal_IloscWyd.Width = dgMain.Columns[dgcIloscWyd.Index].Width;
            columnINdex = dgMain.GetCellDisplayRectangle(dgcIloscWyd.Index, -1, true).Location.X;
            lblTotal_IloscWyd.Location = new Point(columnINdex, 0);
        }

        /// <summary>
        /// Tabbing into a field hidden by the collapsed panel expands the panel so the field can be
        /// seen.
        /// </summary>
        private void tbOpis_Enter(object sender, EventArgs e)
        {
            if (!lanroVio.CommonInfo.IsControlVisibleToUser(tbOpis))
            {
                chbMore.Checked = true;
            }
        }

        private void tbNaIlosc_Enter(object sender, EventArgs e)
        {
            if (!lanroVio.CommonInfo.IsControlVisibleToUser(tbNaIlosc))
            {
                chbMore.Checked = true;
            }
        }

        private void cbTypJM_Enter(object sender, EventArgs e)
        {
            if (!lanroVio.CommonInfo.IsControlVisibleToUser(cbTypJM))
            {
                chbMore.Checked = true;
            }
        }

        private void btnRenumberItems_LP_Click(object sender, EventArgs e)
        {
            RenumberItems(TypSort.Lp);
        }

        private void btnRenumberItems_Indeks_Click(object sender, EventArgs e)
        {
            RenumberItems(TypSort.Indeks);
        }

        private void btnRenumberItems_Ilosc_Click(object sender, EventArgs e)
        {
            RenumberItems(TypSort.Ilosc);
        }

        private void tbIndeks_Enter(object sender, EventArgs e)
        {
            _lastIndeks = tbIndeks.Text;
        }

        /// <summary>
        /// On a changed symbol, the old name is cleared before validation runs (Leave precedes
        /// Validating). SetIndeksInfo then finds tbNazwa empty and refills it from the new card.
        /// </summary>
        private void tbIndeks_Leave(object sender, EventArgs e)
        {
            if (_lastIndeks != tbIndeks.Text)
            {
                tbIndeks.DataBindings[0].WriteValue();
                drv["Nazwa"] = System.DBNull.Value;
                bs.ResetCurrentItem();
            }
        }

        private void cbTypJM_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The unit label is shown only for the first unit type.
            lblJM.Visible = cbTypJM.SelectedIndex == 0;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Exports the rows of the item grid with a semicolon separator.
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain, ";", false, true, false, false);
        }

        /// <summary>
        /// Starts as failed, so with no WK selected the symbol is always refused. Otherwise it
        /// passes only when SetIndeksInfo finds the card.
        /// </summary>
        private void tbIndeks_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            lblNazwa.Text = "..";
            if (cbWK.SelectedItem != null)
            {
                e.Cancel = !SetIndeksInfo();
            }

            if (e.Cancel)
            {
                lblNazwa.Text = "Nie znaleziono takiego symbolu";
                errorProv.SetError(tbIndeks, lblNazwa.Text);
            }
        }

        private void tbIndeks_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIndeks, string.Empty);
        }

        private void tbNaIlosc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A base quantity of zero or below, for example 0.000, blocks leaving the field.
            if (tbNaIlosc.Text.ParseOrDefault<decimal>() <= 0.0M)
            {
                errorProv.SetError(tbNaIlosc, "Recepturę trzeba tworzyć na określoną jednostkową ilość wyrobu > 0");
                e.Cancel = true;
            }
        }

        private void tbNaIlosc_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNaIlosc, string.Empty);
        }

        private void cbWK_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only a WK chosen from the list is accepted; text that matches no item leaves
            // SelectedItem null.
            e.Cancel = (cbWK.SelectedItem == null);
            if (e.Cancel)
            {
                errorProv.SetError(cbWK, "Wybierz prawidłową kartotekę");
            }
        }

        private void cbWK_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbWK, string.Empty);
        }
    }
}
