/*
 * Edits one transfer-format header row in kdsTransBanki and lists its detail lines from
 * kdsTransBankiSzcz. On Load the encoding lookup is built, LoadData reads the header through da
 * (with hand-built insert and update commands) and then the header controls are bound to bs. A new
 * header (_ID of -1) gets a row with defaults and a disabled detail panel; after its first save
 * the new ID is read back, the list form F_PrzelewyFormat is refreshed and LoadData runs again so
 * details become editable. Detail lines are added and edited in the F_PrzelewyFormatSzcz_Add
 * dialog, deleted through daDetail, and reloaded each time through LoadDetailData.
 */
using lanroVio;
using sellaVex;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using gnCommonControls;
using System.Security.Policy;
using Microsoft.Data.SqlClient;

namespace TorsaTec
{
    public partial class F_PrzelewyFormatSzcz : Form
    {
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Working context cast to short; written into the JK column, which the insert command
        /// sends as SmallInt.
        /// </summary>
        private readonly short _JK;
        /// <summary>
        /// Rebuilt on every LoadData call; SaveHdrData uses its insert and update commands to write
        /// the header.
        /// </summary>
        private SqlDataAdapter da;
        private SqlDataAdapter daDetail;
        /// <summary>
        /// Current header row; SaveHdrData and btnExitForm read the database ID from it.
        /// </summary>
        private DataRowView drv;
        private readonly string NazwaMod;
        /// <summary>
        /// -1 marks a header not yet in the database; after the first save it holds the identity
        /// returned by the insert.
        /// </summary>
        private int _ID = -1;
        private readonly BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Lookup for cbPolskieZnaki, filled once in the Load handler.
        /// </summary>
        private readonly DataTable dtPolskieZnaki = new DataTable();
        /// <summary>
        /// Replaced by a new instance in each LoadDetailData call, which is why the grid and the
        /// navigator are re-bound there every time.
        /// </summary>
        private BindingSource bsDetail = new BindingSource();
        private DataTable dtDetail = new DataTable();

        /// <summary>
        /// ID is the header row to edit, or -1 to create a new one.
        /// </summary>
        public F_PrzelewyFormatSzcz(int ID)
        {
            InitializeComponent();
            NazwaMod = CommonInfo.ModuleName;
            frmSettings = new FormSettingStore(Name);

            _ID = ID;
            _JK = (short)CommonInfo.CurrentIDContext;

            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            // Only the designer columns are shown; each is bound to a result column through its
            // DataPropertyName.
            dgMain.AutoGenerateColumns = false;
            
            // Header cells get the same alignment as their column's cells, so the captions line up
            // with the numbers.
            dgcZnak.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcLp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcLp1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcIloscZn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcOdZn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// idPozycji is passed on to LoadDetailData so that detail row can be selected after the
        /// reload.
        /// </summary>
        public void LoadData(int idPozycji)
        {
            bool ok = false;
            // A fresh table on each call, so a reload after the first save does not mix old and
            // new rows.
            dt = new DataTable();
            try
            {
                // With _ID of -1 no row matches, so Fill only brings in the schema and the table
                // starts empty.
                string cmdtext = string.Format(@"SELECT * FROM kdsTransBanki WHERE ID='{0}'", _ID);
                SqlCommand cmd = new SqlCommand(cmdtext, CommonInfo.Conn);

                da = new SqlDataAdapter(cmd);
                // AddWithKey also loads the primary key and column lengths; the Load handler
                // copies those lengths into the text boxes' MaxLength.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;


                // The trailing SELECT on SCOPE_IDENTITY() returns the inserted row, and the
                // adapter copies it back into the DataRow, so drv["ID"] holds the new identity
                // right after da.Update; SaveHdrData depends on this.
                var cb = new SqlCommand(@"INSERT INTO kdsTransBanki  (JK,Modul,KontoF,Format,FormatDaty,BezZnakow,PolskieZnaki,NapisF,BezSymboluKraju, BezSymboluKrajuUzn, RozPlik,Aktualizacja, Uzytkownik)
                                                        VALUES  (@JK,@Modul,@KontoF,@Format,@FormatDaty,@BezZnakow,@PolskieZnaki,@NapisF,@BezSymboluKraju, @BezSymboluKrajuUzn, @RozPlik,@Aktualizacja,@Uzytkownik);
                                                        SELECT * FROM kdsTransBanki WHERE ID = SCOPE_IDENTITY();", da.SelectCommand.Connection);

                // JK, Modul and KontoF are absent here, so they are written only when the row is
                // inserted.
                var cu = new SqlCommand(@"UPDATE kdsTransBanki SET Format=@Format,FormatDaty=@FormatDaty,BezZnakow=@BezZnakow,PolskieZnaki=@PolskieZnaki,NapisF=@NapisF,
                BezSymboluKraju=@BezSymboluKraju, BezSymboluKrajuUzn = @BezSymboluKrajuUzn, RozPlik=@RozPlik,Aktualizacja=@Aktualizacja,Uzytkownik=@Uzytkownik WHERE ID=@ID", da.SelectCommand.Connection);


                // Each parameter is named after its column and takes that column's current value
                // when the adapter runs the command.
                string colName = "JK"; cb.Parameters.Add("@" + colName, SqlDbType.SmallInt); cb.Parameters["@" + colName].SourceVersion = DataRowVersion.Current; cb.Parameters["@" + colName].SourceColumn = colName;
                colName = "Modul"; cb.Parameters.Add("@" + colName, SqlDbType.VarChar); cb.Parameters["@" + colName].SourceVersion = DataRowVersion.Current; cb.Parameters["@" + colName].SourceColumn = colName;
                colName = "KontoF"; cb.Parameters.Add("@" + colName, SqlDbType.VarChar); cb.Parameters["@" + colName].SourceVersion = DataRowVersion.Current; cb.Parameters["@" + colName].SourceColumn = colName;
                colName = "Format"; cb.Parameters.Add("@" + colName, SqlDbType.VarChar); cb.Parameters["@" + colName].SourceVersion = DataRowVersion.Current; cb.Parameters["@" + colName].SourceColumn = colName;
                colName = "FormatDaty"; cb.Parameters.Add("@" + colName, SqlDbType.VarChar); cb.Parameters["@" + colName].SourceVersion = DataRowVersion.Current; cb.Parameters["@" + colName].SourceColumn = colName;
                colName = "BezZnakow"; cb.Parameters.Add("@" + colName, SqlDbType.NVarChar); cb.Parameters["@" + colName].SourceVersion = DataRowVersion.Current; cb.Parameters["@" + colName].SourceColumn = colName;
                colName = "PolskieZnaki"; cb.Parameters.Add("@" + colName, SqlDbType.Int); cb.Parameters["@" + colName].SourceVersion = DataRowVersion.Current; cb.Parameters["@" + colName].SourceColumn = colName;
                colName = "NapisF"; cb.Parameters.Add("@" + colName, SqlDbType.VarChar); cb.Parameters["@" + colName].SourceVersion = DataRowVersion.Current; cb.Parameters["@" + colName].SourceColumn = colName;
                colName = "RozPlik"; cb.Parameters.Add("@" + colName, SqlDbType.VarChar); cb.Parameters["@" + colName].SourceVersion = DataRowVersion.Current; cb.Parameters["@" + colName].SourceColumn = colName;
                colName = "BezSymboluKraju"; cb.Parameters.Add("@" + colName, SqlDbType.Bit); cb.Parameters["@" + colName].SourceVersion = DataRowVersion.Current; cb.Parameters["@" + colName].SourceColumn = colName;
                colName = "BezSymboluKrajuUzn"; cb.Parameters.Add("@" + colName, SqlDbType.Bit); cb.Parameters["@" + colName].SourceVersion = DataRowVersion.Current; cb.Parameters["@" + colName].SourceColumn = colName;
                colName = "Aktualizacja"; cb.Parameters.Add("@" + colName, SqlDbType.DateTime); cb.Parameters["@" + colName].SourceVersion = DataRowVersion.Current; cb.Parameters["@" + colName].SourceColumn = colName;
                colName = "Uzytkownik"; cb.Parameters.Add("@" + colName, SqlDbType.NVarChar); cb.Parameters["@" + colName].SourceVersion = DataRowVersion.Current; cb.Parameters["@" + colName].SourceColumn = colName;

                // ID feeds the WHERE clause so only the edited header row is changed.
                colName = "ID"; cu.Parameters.Add("@" + colName, SqlDbType.Int); cu.Parameters["@" + colName].SourceVersion = DataRowVersion.Current; cu.Parameters["@" + colName].SourceColumn = colName;
                colName = "Format"; cu.Parameters.Add("@" + colName, SqlDbType.VarChar); cu.Parameters["@" + colName].SourceVersion = DataRowVersion.Current; cu.Parameters["@" + colName].SourceColumn = colName;
                colName = "FormatDaty"; cu.Parameters.Add("@" +colName, SqlDbType.VarChar); cu.Parameters["@" + colName].SourceVersion = DataRowVersion.Current; cu.Parameters["@" + colName].SourceColumn = colName;
                colName = "BezZnakow"; cu.Parameters.Add("@" +colName, SqlDbType.NVarChar); cu.Parameters["@" + colName].SourceVersion = DataRowVersion.Current; cu.Parameters["@" + colName].SourceColumn = colName;
                colName = "PolskieZnaki"; cu.Parameters.Add("@" +colName, SqlDbType.Int); cu.Parameters["@" + colName].SourceVersion = DataRowVersion.Current; cu.Parameters["@" + colName].SourceColumn = colName;
                colName = "NapisF"; cu.Parameters.Add("@" +colName, SqlDbType.VarChar); cu.Parameters["@" + colName].SourceVersion = DataRowVersion.Current; cu.Parameters["@" + colName].SourceColumn = colName;
                colName = "RozPlik"; cu.Parameters.Add("@" +colName, SqlDbType.VarChar); cu.Parameters["@" + colName].SourceVersion = DataRowVersion.Current; cu.Parameters["@" + colName].SourceColumn = colName;
                colName = "BezSymboluKraju"; cu.Parameters.Add("@" + colName, SqlDbType.Bit); cu.Parameters["@" + colName].SourceVersion = DataRowVersion.Current; cu.Parameters["@" + colName].SourceColumn = colName;
                colName = "BezSymboluKrajuUzn"; cu.Parameters.Add("@" + colName, SqlDbType.Bit); cu.Parameters["@" + colName].SourceVersion = DataRowVersion.Current; cu.Parameters["@" + colName].SourceColumn = colName;
                colName = "Aktualizacja"; cu.Parameters.Add("@" +colName, SqlDbType.DateTime); cu.Parameters["@" + colName].SourceVersion = DataRowVersion.Current; cu.Parameters["@" + colName].SourceColumn = colName;
                colName = "Uzytkownik"; cu.Parameters.Add("@" +colName, SqlDbType.NVarChar); cu.Parameters["@" + colName].SourceVersion = DataRowVersion.Current; cu.Parameters["@" + colName].SourceColumn = colName;

                // Only insert and update are set; this form never deletes a header row.
                da.InsertCommand = cb;
                da.UpdateCommand = cu;

                da.Fill(dt);
                ok = true;
            }
            catch (Exception ex)
            {
                // On failure the message is shown and the binding steps below are skipped.
                MessageBox.Show(ex.Message);
            }

            if (ok)
            {
                bs.DataSource = dt;
                // New header: a row with defaults is added and the detail panel stays disabled,
                // because detail lines need a saved header ID.
                if (_ID == -1)
                {
                    bs.AddNew();
                    panSzcz.Enabled = false;
                    drv = bs.Current as DataRowView;
                    drv["Modul"] = NazwaMod;
                    drv["JK"] = _JK;
                    drv["KontoF"] = "0";
                    // 0 is the "wg ustawień komputera" entry of the encoding lookup built in the
                    // Load handler.
                    drv["PolskieZnaki"] = 0;
                    drv["BezSymboluKraju"] = true;
                    drv["BezSymboluKrajuUzn"] = true;
                    drv["RozPlik"] = "txt";
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // Pushes the default values to any controls already bound to bs.
                    bs.ResetCurrentItem();
                    return;
                }

                drv = bs.Current as DataRowView;
                panSzcz.Enabled = true;

                LoadDetailData(_ID, idPozycji);

                // Keeps the edit open on the loaded row; SaveHdrData commits it with bs.EndEdit
                // before da.Update.
                drv.BeginEdit();
                bs.ResetCurrentItem();
            }
        }
        /// <summary>
        /// IDf is the header ID; IDPoz, when not -1, is the detail row to select after loading.
        /// </summary>
        private void LoadDetailData(int IDf, int IDPoz)
        {
            bool ok = false;
            dtDetail = new DataTable();
            bsDetail = new BindingSource();
            try
            {
                // The query adds display texts next to the codes, e.g. Typ 2 gives 'wiersz końca
                // pliku' and Jak 'P' gives 'prawa'; rows come ordered by Typ, Lp and lp1.
                string cmdtext = string.Format(@"select  * , 
                    Typ1=CASE WHEN Typ=1 THEN 'wiersz przelewu' WHEN Typ=2 THEN 'wiersz końca pliku' ELSE 'wiersz początku pliku' END,
                    Jak1=CASE WHEN Jak='L' THEN 'lewa' WHEN Jak='P' THEN 'prawa' ELSE '' END,
                    TypP1=CASE WHEN TypP=1 THEN 'podzielona płatność' WHEN TypP=2 THEN 'przelew standard' ELSE '' END
                    FROM kdsTransBankiSzcz
                    WHERE ID_kdsTransBanki={0} ORDER BY Typ,Lp,lp1", IDf);
                SqlCommand cmd = new SqlCommand(cmdtext, CommonInfo.Conn);

                daDetail = new SqlDataAdapter(cmd);
                daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Only a delete command is set: additions and edits go through the separate
                // dialog, and this adapter only pushes removals from DeleteIt.
                var cd = new SqlCommand(@"DELETE FROM kdsTransBankiSzcz WHERE(ID=@ID)", CommonInfo.Conn);

                daDetail.DeleteCommand = cd;

                string colName = "ID"; cd.Parameters.Add("@" + colName, SqlDbType.Int); cd.Parameters["@" + colName].SourceVersion = DataRowVersion.Current; cd.Parameters["@" + colName].SourceColumn = colName;

                daDetail.Fill(dtDetail);
                ok = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (ok)
            {
                bsDetail.DataSource = dtDetail;
                if (IDPoz != -1)
                {
                    // Find returns -1 when the ID is absent (e.g. filtered or already gone); the
                    // position then stays on the first row.
                    int isNew = bsDetail.Find("ID", IDPoz);
                    if (isNew >= 0)
                    {
                        bsDetail.Position = isNew;
                    }
                }


            }
            // Bound outside the ok check, so the grid and navigator get the new source even when
            // loading failed.
            dgMain.DataSource = bsDetail;
            bindingNavi.BindingSource = bsDetail;
        }

        /// <summary>
        /// addNew true opens the dialog for a new line (ID -1); false opens it for the selected
        /// line.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            // Disabled panel means the header is not saved yet; this also stops the keyboard
            // shortcuts and grid double-click.
            if (!panSzcz.Enabled)
            {
                return;
            }
            int currID = -1;
            DataRowView drvD = (DataRowView)bsDetail.Current;

            if (addNew == false)
            {
                // Nothing to edit on an empty or fully filtered list.
                if (drvD == null)
                {
                    return;
                }
                currID = (int)drvD["ID"];
            }

            using (F_PrzelewyFormatSzcz_Add dlg = new F_PrzelewyFormatSzcz_Add(this, _ID, currID))
            {
                // Only OK reloads the details, selecting the row whose ID the dialog reports in
                // CurrID.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    LoadDetailData(_ID, dlg.CurrID);
                }
            }
        }
        private void DeleteIt()
        {
            DataRowView drvD = (DataRowView)bsDetail.Current;
            if (drvD == null)
            {
                return;
            }

            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję ?", "Uwaga"))
            {
                // Picks the row above the deleted one for reselection: deleting at position 3
                // selects the row at position 2 after reload; at position 0 or with one row it
                // stays -1 and the first row is selected.
                int IDpoz = -1;
                if (bsDetail.Count > 1 && bsDetail.Position > 0)
                {
                    DataRowView drvP = (DataRowView)bsDetail[bsDetail.Position - 1];
                    IDpoz = (int)drvP["ID"];
                }
                // RemoveCurrent marks the row as deleted; SaveData then sends it to the database
                // through daDetail's delete command.
                bsDetail.RemoveCurrent();
                SaveData(IDpoz);
            }
        }
        private void FilterIt()
        {
            // Filter fields offered to the user: numeric Typ and Lp, text TypP1.
            F_FilterBuilderForm frm = new F_FilterBuilderForm(FilterDefinition.Builder()
                 .AddNumber("Typ", "Typ wiersza")
                .AddNumber("Lp", "Lp wiersza")
                .AddString("TypP1", "Ograniczone stosowanie")
                );
            frm.DefaultField = "Typ";
            frm.Location = new Point(Location.X + 20, Location.Y + 20);
            frm.ShowDialog();
            // The filter applies to the current bsDetail only; the next LoadDetailData creates a
            // new binding source, so the list comes back unfiltered.
            bsDetail.Filter = frm.GetFiter();
            frm.Dispose();
        }
        /// <summary>
        /// Returns an empty string on success or the SQL error message; the details are reloaded in
        /// both cases so the grid shows the database state.
        /// </summary>
        private string SaveData(int IDpoz)
        {
            try
            {
                this.Validate();
                bsDetail.EndEdit();

                daDetail.Update(dtDetail);
                LoadDetailData(_ID, IDpoz);

                // Focus goes to the grid when lines remain, otherwise to a header field.
                if (dgMain.Rows.Count > 0)
                {
                    dgMain.Focus();
                }
                else
                {
                    tbNapisF.Focus();
                }

                return string.Empty;
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
                LoadDetailData(_ID, IDpoz);
                return ex.Message;
            }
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
            CommonInfo.ExtractDatagridToCSV(dgMain);
        }
        private void F_PrzelewyFormatSzcz_Shown(object sender, EventArgs e)
        {
            // When LoginHasAppsRights("A", true, false) returns true (read only), saving and every detail change are
            // disabled; viewing, filtering and export stay available.
            if (CommonInfo.LoginHasAppsRights("A", true, false))
            {
                btnSaveHdrData.Enabled = false;
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;

            }
          
            // Restores the settings stored for this form's name; FormClosed saves them again.
            frmSettings.ApplySettings(this);

            // New header: start at the name field; otherwise the grid, unless it cannot take
            // focus.
            if (_ID == -1)
            {
                tbFormat.Focus();
                return;
            }
            if (dgMain.CanFocus)
            {
                dgMain.Focus();
                return;
            }
            tbNapisF.Focus();


        }
        private void F_PrzelewyFormatSzcz_FormClosed(object sender, FormClosedEventArgs e)
        {

            frmSettings.SaveSettings(this);

        }
        /// <summary>
        /// KeyPreview is set, so the form sees the keys before the focused control does.
        /// </summary>
        private void F_PrzelewyFormatSzcz_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            var acceleratorKey = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(acceleratorKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Insert:
                        // The Enabled checks apply the read-only rights from the Shown handler to
                        // the shortcuts as well.
                        if (btnAdd.Enabled) AddEdit(true);// insert item
                        break;
                    case Accelerators.Edit:
                        if (btnEdit.Enabled) AddEdit(false);// edit item
                        break;
                    case Accelerators.Filter:
                        FilterIt();// Filter
                        break;
                    case Accelerators.Delete:
                        if (btnDelete.Enabled) DeleteIt();//delete
                        break;
                    case Accelerators.Search:
                        break;
                }
                // Every mapped key is consumed, including Search, which has no action.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }
        private void btnSaveHdrData_Click(object sender, EventArgs e)
        {
            SaveHdrData();
        }
        /// <summary>
        /// The button skips validation, so the form closes even with an empty name; before closing
        /// the list form is told which header to show and is reloaded.
        /// </summary>
        private void btnExitForm_Click(object sender, EventArgs e)
        {
            _ID = (int)drv["ID"];
            var f = CommonInfo.FindFormOpen<F_PrzelewyFormat>();
            if (f != null)
            {
                f.IDa = _ID;
                f.LoadData();
            }
            Close();
        }
        /// <summary>
        /// ValidateChildren runs the Validating handlers of enabled controls; an empty Format fails
        /// it and the warning is shown instead of saving.
        /// </summary>
        private void SaveHdrData()
        {
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    // The button is off during the write and turned back on afterwards, also after
                    // an SQL error.
                    btnSaveHdrData.Enabled = false;
                    try
                    {
                        bs.EndEdit();
                        da.Update(dt);

                        bs.ResetCurrentItem();
                        // First save: the identity copied back by the insert becomes _ID, the list
                        // form selects it, and LoadData re-reads the header by that ID, which
                        // enables the detail panel.
                        if (_ID == -1)
                        {
                            _ID = (int)drv["ID"];
                            var f = CommonInfo.FindFormOpen<F_PrzelewyFormat>();
                            if (f != null)
                            {
                                f.IDa = _ID;
                                f.LoadData();
                            }
                            LoadData(-1);
                        }
                        else
                        {
                            // Existing header: the list form, if open, is just refreshed.
                            CommonInfo.FindFormOpen<F_PrzelewyFormat>()?.LoadData();
                        }


                    }
                    catch (SqlException ex)
                    {
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                    btnSaveHdrData.Enabled = true;
                    return;
                }
            }
            else
            {
                MessageBox.Show("Nie wszytskie pola zostały prawidłowo wypełnione", "Uwaga");
            }
        }
        private void F_PrzelewyFormatSzcz_Load(object sender, EventArgs e)
        {
            dtPolskieZnaki.Columns.Add("ID", typeof(int));
            dtPolskieZnaki.Columns.Add("Nazwa", typeof(string));
            // IDs 0 to 3 are the values stored in PolskieZnaki.
            dtPolskieZnaki.Rows.Add(new object[] { 0, "wg ustawień komputera" });
            dtPolskieZnaki.Rows.Add(new object[] { 1, "iso-8859-2" });
            dtPolskieZnaki.Rows.Add(new object[] { 2, "UTF-8" });
            dtPolskieZnaki.Rows.Add(new object[] { 3, "CP852" });
            cbPolskieZnaki.DisplayMember = "Nazwa";
            cbPolskieZnaki.ValueMember = "ID";
            // DataSource is set after DisplayMember and ValueMember so the items bind with the
            // right columns.
            cbPolskieZnaki.DataSource = dtPolskieZnaki;

            // Must run before the bindings below, which need bs to have the header table as its
            // source and read column lengths from dt.
            LoadData(-1);

            // OnPropertyChanged writes each keystroke into the row, so validation and saving see
            // current text.
            tbFormat.DataBindings.Add("Text", bs, "Format", true, DataSourceUpdateMode.OnPropertyChanged);
            // The length from the database schema replaces the MaxLength set in the designer.
            tbFormat.MaxLength = dt.Columns["Format"].MaxLength;
            tbNapisF.DataBindings.Add("Text", bs, "NapisF", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNapisF.MaxLength = dt.Columns["NapisF"].MaxLength;
            tbRozPlik.DataBindings.Add("Text", bs, "RozPlik", true, DataSourceUpdateMode.OnPropertyChanged);
            tbRozPlik.MaxLength = dt.Columns["RozPlik"].MaxLength;

            tbBezZnakow.DataBindings.Add("Text", bs, "BezZnakow", true, DataSourceUpdateMode.OnPropertyChanged);
            tbBezZnakow.MaxLength = dt.Columns["BezZnakow"].MaxLength;
            tbFormatDaty.DataBindings.Add("Text", bs, "FormatDaty", true, DataSourceUpdateMode.OnPropertyChanged);
            tbFormatDaty.MaxLength = dt.Columns["FormatDaty"].MaxLength;

            cbPolskieZnaki.DataBindings.Add("SelectedValue", bs, "PolskieZnaki", true, DataSourceUpdateMode.OnPropertyChanged);
            chbBezSymboluKraju.DataBindings.Add("Checked", bs, "BezSymboluKraju", true, DataSourceUpdateMode.OnPropertyChanged);
            chbBezSymboluKrajuUzn.DataBindings.Add("Checked", bs, "BezSymboluKrajuUzn", true, DataSourceUpdateMode.OnPropertyChanged);
            // One-way display in read-only boxes; these values are set only when a new row is
            // created.
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
        }
        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            AddEdit(false);
        }
        private void chbBezSymboluKraju_CheckedChanged(object sender, EventArgs e)
        {
            // The caption mirrors the state as "tak" or "nie".
            chbBezSymboluKraju.Text = chbBezSymboluKraju.Checked ? "tak" : "nie";
        }
        private void chbBezSymboluKrajuUzn_CheckedChanged(object sender, EventArgs e)
        {
            chbBezSymboluKrajuUzn.Text = chbBezSymboluKrajuUzn.Checked ? "tak" : "nie";
        }
        private void tbFormat_Validating(object sender, CancelEventArgs e)
        {

            // An empty name cancels validation and shows the error icon; with AutoValidate set to
            // EnableAllowFocusChange the user can still move focus away.
            e.Cancel = (tbFormat.Text.Length == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbFormat, "Nazwa formatu jest wymagana");
            }
        }
        private void tbFormat_Validated(object sender, EventArgs e)
        {
            // Clears the icon once the name passes validation.
            errorProv.SetError(tbFormat, string.Empty);
        }
    }
}
