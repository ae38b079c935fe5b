/*
 * Edits one posting-schema header row from fksAutomaty and lists its detail lines from
 * fksAutomatySzcz. The header is bound through bs/dt and is saved by SaveHdrData, which uses the
 * insert and update commands built in LoadData. Detail lines are shown read-only in dgMain through
 * bsDetail. They are added or edited in the F_SchematyKsSzcz_Add dialog and deleted here through
 * daDetail. An empty _SK means a new header: the detail panel stays disabled until the first save
 * stores a symbol and LoadData runs again. Each header save or close reloads any open F_SchematyKs
 * list so it shows the current symbol.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;
using sellaVex;

namespace SYRORIX
{
    public partial class F_SchematyKsSzcz : Form
    {
        /// <summary>
        /// Restores the form's layout when it is shown and stores it again after it closes.
        /// </summary>
        private FormSettingStore frmSettings;
        /// <summary>
        /// Key of the edited header. Empty means a new header, and SaveHdrData sets it after the
        /// first successful insert.
        /// </summary>
        private string _SK = string.Empty;
        private short _JK;
        /// <summary>
        /// Header binding source. The controls are bound to bs once in Load, so they follow each
        /// new dt that LoadData assigns to it.
        /// </summary>
        private readonly BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        /// <summary>
        /// Replaced with a new instance by every LoadDetailData call, so any filter set by FilterIt
        /// lasts only until the next reload.
        /// </summary>
        BindingSource bsDetail = new BindingSource();
        DataTable dtDetail = new DataTable();
        private DataTable dtR;
        /// <summary>
        /// Separate copy of the register list for cbRejP, so its combo box does not share a
        /// currency manager with cbRej and move whenever cbRej moves.
        /// </summary>
        private DataTable dtRp;
        private SqlDataAdapter da;
        private SqlDataAdapter daDetail;
        /// <summary>
        /// Current header row. LoadData sets it, and SaveHdrData, cbRejP_KeyDown and FormClosing
        /// read or write through it.
        /// </summary>
        private DataRowView drv;
        public F_SchematyKsSzcz(string SK)
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
            _SK = SK;
            // Taken from the shared context when the form is built.
            _JK = (short)CommonInfo.CurrentIDContext;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            // Only the designer columns are shown, although the detail query returns every
            // fksAutomatySzcz column plus Nazwa and Strona1.
            dgMain.AutoGenerateColumns = false;
            dgcdetROR.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetStrona1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetLP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Reloads the header for _SK and, for an existing header, its detail lines, placing the
        /// detail cursor on the row whose ID is idPozycji (-1 keeps the first row).
        /// </summary>
        public void LoadData(int idPozycji)
        {
            bool LoadOK = false;
            dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("SELECT * FROM fksAutomaty WHERE SK=@SK", CommonInfo.Conn);
                // Shows at most the row with this key. For a new header the filter returns no
                // rows, and the row is added below.
                cmd.Parameters.AddWithValue("@SK", _SK ?? string.Empty);
                da = new SqlDataAdapter(cmd);
                // AddWithKey also loads the primary key and column lengths, and Load later copies
                // those lengths into the text boxes' MaxLength.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Create Insert Command
                SqlCommand sqlInsertCommand = new SqlCommand(
                        @"INSERT INTO fksAutomaty  (SK,Nazwa,NRej,NRejP,BezRejestru,BezRejestruWW,Sumowac,Aktualizacja, Uzytkownik)
                                                        VALUES  (@SK, @Nazwa,@NRej,@NRejP,@BezRejestru,@BezRejestruWW,@Sumowac,@Aktualizacja,@Uzytkownik)", da.SelectCommand.Connection);
                // Create Update Command
                SqlCommand sqlUpdateCommand = new SqlCommand(@"UPDATE fksAutomaty SET Nazwa=@Nazwa,NRej=@NRej,NRejP=@NRejP,BezRejestru=@BezRejestru,BezRejestruWW=@BezRejestruWW,
                                Sumowac=@Sumowac,Aktualizacja=@Aktualizacja WHERE SK=@SK", da.SelectCommand.Connection);

                // Each parameter takes its value from the same-named column of the row's current
                // version at Update time. Insert runs for rows in the Added state and update for
                // rows in the Modified state.
                String strParName = "SK";
                sqlInsertCommand.Parameters.Add(new SqlParameter("@" + strParName, System.Data.SqlDbType.NVarChar));
                sqlInsertCommand.Parameters["@" + strParName].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand.Parameters["@" + strParName].SourceColumn = strParName;

                strParName = "Nazwa";
                sqlInsertCommand.Parameters.Add(new SqlParameter("@" + strParName, System.Data.SqlDbType.NVarChar));
                sqlInsertCommand.Parameters["@" + strParName].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand.Parameters["@" + strParName].SourceColumn = strParName;

                strParName = "NRej";
                sqlInsertCommand.Parameters.Add(new SqlParameter("@" + strParName, System.Data.SqlDbType.Int));
                sqlInsertCommand.Parameters["@" + strParName].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand.Parameters["@" + strParName].SourceColumn = strParName;

                strParName = "NRejP";
                sqlInsertCommand.Parameters.Add(new SqlParameter("@" + strParName, System.Data.SqlDbType.Int));
                sqlInsertCommand.Parameters["@" + strParName].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand.Parameters["@" + strParName].SourceColumn = strParName;

                strParName = "BezRejestru";
                sqlInsertCommand.Parameters.Add(new SqlParameter("@" + strParName, System.Data.SqlDbType.Bit));
                sqlInsertCommand.Parameters["@" + strParName].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand.Parameters["@" + strParName].SourceColumn = strParName;

                strParName = "BezRejestruWW";
                sqlInsertCommand.Parameters.Add(new SqlParameter("@" + strParName, System.Data.SqlDbType.Bit));
                sqlInsertCommand.Parameters["@" + strParName].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand.Parameters["@" + strParName].SourceColumn = strParName;

                strParName = "Sumowac";
                sqlInsertCommand.Parameters.Add(new SqlParameter("@" + strParName, System.Data.SqlDbType.Bit));
                sqlInsertCommand.Parameters["@" + strParName].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand.Parameters["@" + strParName].SourceColumn = strParName;

                strParName = "Aktualizacja";
                sqlInsertCommand.Parameters.Add(new SqlParameter("@" + strParName, System.Data.SqlDbType.DateTime));
                sqlInsertCommand.Parameters["@" + strParName].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand.Parameters["@" + strParName].SourceColumn = strParName;

                strParName = "Uzytkownik";
                sqlInsertCommand.Parameters.Add(new SqlParameter("@" + strParName, System.Data.SqlDbType.NVarChar));
                sqlInsertCommand.Parameters["@" + strParName].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand.Parameters["@" + strParName].SourceColumn = strParName;

                // The update's WHERE clause matches on the current SK. That works because tbSymbol
                // is made read-only for an existing header, so the key cannot change between load
                // and save.
                strParName = "SK";
                sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + strParName, System.Data.SqlDbType.NVarChar));
                sqlUpdateCommand.Parameters["@" + strParName].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand.Parameters["@" + strParName].SourceColumn = strParName;

                strParName = "Nazwa";
                sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + strParName, System.Data.SqlDbType.NVarChar));
                sqlUpdateCommand.Parameters["@" + strParName].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand.Parameters["@" + strParName].SourceColumn = strParName;

                strParName = "NRej";
                sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + strParName, System.Data.SqlDbType.Int));
                sqlUpdateCommand.Parameters["@" + strParName].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand.Parameters["@" + strParName].SourceColumn = strParName;

                strParName = "NRejP";
                sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + strParName, System.Data.SqlDbType.Int));
                sqlUpdateCommand.Parameters["@" + strParName].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand.Parameters["@" + strParName].SourceColumn = strParName;

                strParName = "BezRejestru";
                sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + strParName, System.Data.SqlDbType.Bit));
                sqlUpdateCommand.Parameters["@" + strParName].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand.Parameters["@" + strParName].SourceColumn = strParName;

                strParName = "BezRejestruWW";
                sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + strParName, System.Data.SqlDbType.Bit));
                sqlUpdateCommand.Parameters["@" + strParName].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand.Parameters["@" + strParName].SourceColumn = strParName;

                strParName = "Sumowac";
                sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + strParName, System.Data.SqlDbType.Bit));
                sqlUpdateCommand.Parameters["@" + strParName].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand.Parameters["@" + strParName].SourceColumn = strParName;

                strParName = "Aktualizacja";
                sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + strParName, System.Data.SqlDbType.DateTime));
                sqlUpdateCommand.Parameters["@" + strParName].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand.Parameters["@" + strParName].SourceColumn = strParName;

                strParName = "Uzytkownik";
                sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + strParName, System.Data.SqlDbType.NVarChar));
                sqlUpdateCommand.Parameters["@" + strParName].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand.Parameters["@" + strParName].SourceColumn = strParName;

                da.InsertCommand = sqlInsertCommand;
                da.UpdateCommand = sqlUpdateCommand;
                da.Fill(dt);
                LoadOK = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            if (LoadOK)
            {
                bs.DataSource = dt;
                if (_SK == string.Empty)
                {
                    // Starts a new row and sets the three flags to false and the user and
                    // timestamp to the current values. ResetCurrentItem then pushes these values
                    // into the bound controls. The detail panel stays disabled because the lines
                    // need a saved SK.
                    bs.AddNew();
                    panSzcz.Enabled = false;
                    drv = bs.Current as DataRowView;
                    drv["BezRejestru"] = 0;
                    drv["BezRejestruWW"] = 0;
                    drv["Sumowac"] = 0;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.ResetCurrentItem();
                    return;
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    panSzcz.Enabled = true;
                    // The symbol is the key, so it can only be typed for a new header.
                    tbSymbol.ReadOnly = true;
                    LoadDetailData(_SK, idPozycji);
                    // Holds header edits in the row until bs.EndEdit in SaveHdrData commits them.
                    drv.BeginEdit();
                    bs.ResetCurrentItem();
                }

            }
        }

        /// <summary>
        /// Rebuilds the detail table and binding source, then rebinds the grid and navigator to
        /// them. It is called after every change made by the dialog, a delete or a save.
        /// </summary>
        private void LoadDetailData(string IDDok, int IDPoz)
        {
            bool LoadOK = false;
            dtDetail = new DataTable();
            bsDetail = new BindingSource();
            try
            {
                // The left join keeps lines whose account is missing from the chart of accounts
                // for the current unit and year; their account name is then null. Strona 1 is
                // shown as 'Wn' and any other value as 'Ma'; for example, 2 becomes 'Ma'.
                SqlCommand cmd = new SqlCommand(@"select  s.*, k.Nazwa, Strona1=CASE WHEN s.Strona=1 THEN 'Wn' ELSE 'Ma' END
                    FROM fksAutomatySzcz s
                    LEFT OUTER JOIN (SELECT Konto,Nazwa FROM fktPlanKont WHERE (JK=@JK) AND (RokObr=@RokObr)) k
                    ON s.Konto=k.Konto
                    WHERE s.SK=@SK ORDER BY Lp", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@JK", Convert.ToInt16(CommonInfo.CurrentIDContext));
                cmd.Parameters.AddWithValue("@RokObr", CommonInfo.CurrentStringContext2 ?? string.Empty);
                cmd.Parameters.AddWithValue("@SK", _SK ?? string.Empty);
                daDetail = new SqlDataAdapter(cmd);
                // Only a delete command is set, because adding and editing lines happen in the
                // separate dialog, which is given this form and the key.
                daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand sqlDeleteCommand = new SqlCommand(@"DELETE FROM fksAutomatySzcz WHERE(ID=@ID)", CommonInfo.Conn);
                daDetail.DeleteCommand = sqlDeleteCommand;

                String strParName = "ID";
                sqlDeleteCommand.Parameters.Add(new SqlParameter("@" + strParName, System.Data.SqlDbType.Int));
                sqlDeleteCommand.Parameters["@" + strParName].SourceVersion = DataRowVersion.Current;
                sqlDeleteCommand.Parameters["@" + strParName].SourceColumn = strParName;

                daDetail.Fill(dtDetail);
                LoadOK = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            if (LoadOK)
            {
                bsDetail.DataSource = dtDetail;
                // Find returns -1 when no row has that ID, and the position then stays on the
                // first row.
                if (IDPoz != -1)
                {
                    int idx = bsDetail.Find("ID", IDPoz);
                    if (idx >= 0)
                    {
                        bsDetail.Position = idx;
                    }
                }
            }
            // This runs even when the load failed, leaving the grid bound to an empty binding
            // source.
            dgMain.DataSource = bsDetail;
            bindingNavi.BindingSource = bsDetail;

        }
        /// <summary>
        /// Opens the line dialog with IDPoz -1 for a new line, or with the selected line's ID for
        /// an edit. If the dialog returns OK, it reloads the lines and selects f.CurrID.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            // The panel is disabled while the header is unsaved, so lines cannot be added before
            // an SK exists.
            if (!panSzcz.Enabled)
                return;
            int IDPoz = -1;
            DataRowView selRow = (DataRowView)bsDetail.Current;
            if (!addNew)
            {
                if (selRow == null)
                    return;
                IDPoz = (int)selRow["ID"];
            }
            using (F_SchematyKsSzcz_Add f = new F_SchematyKsSzcz_Add(this, _SK, IDPoz))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    LoadDetailData(_SK, f.CurrID);
                }
            }
        }
        private void DeleteIt()
        {
            if ((DataRowView)bsDetail.Current != null)
                if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję ?", "Uwaga"))
                {
                    // Marks the row deleted in dtDetail. SaveData then sends the DELETE by ID and
                    // reloads.
                    bsDetail.RemoveCurrent();
                    SaveData();
                }
        }
        private void FilterIt()
        {
            // Offers Konto and Tresc as filter fields. Whatever string the dialog returns replaces
            // the current bsDetail filter, even if the dialog was cancelled.
            F_FilterBuilderForm f = new F_FilterBuilderForm(FilterDefinition.Builder()
                .AddString("Konto", "Konto")
                .AddString("Tresc", "Treść dekretu")
            );
            f.DefaultField = "Konto";
            f.Location = new Point(Location.X + 20, Location.Y + 20);
            f.ShowDialog();
            bsDetail.Filter = f.GetFiter();
            f.Dispose();
        }
        /// <summary>
        /// Commits pending edits, writes dtDetail through daDetail and reloads the lines. It
        /// returns an empty string on success or the SQL error message after showing it and
        /// reloading. Errors that are not SqlException propagate to the caller.
        /// </summary>
        private string SaveData()
        {
            try
            {
                Validate();
                bsDetail.EndEdit();
                // With only a DeleteCommand configured, this call sends the removal of rows
                // deleted through RemoveCurrent.
                daDetail.Update(dtDetail);
                LoadDetailData(_SK, -1);
                if (dgMain.Rows.Count > 0)
                    dgMain.Focus();
                else
                    tbNazwa.Focus();
                return string.Empty;
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
                LoadDetailData(_SK, -1);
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
        private void F_SchematyKsSzcz_Shown(object sender, EventArgs e)
        {
            // When the rights check returns true, saving the header and adding, editing or
            // deleting lines are all disabled. Viewing, filtering and export stay available.
            if (CommonInfo.LoginHasAppsRights("T", true))
            {
                btnSaveHdrData.Enabled = false;
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            frmSettings.ApplySettings(this);
            if (_SK == string.Empty)
                tbSymbol.Focus();
            else
            {
                // CanFocus is false while panSzcz is disabled, which happens for a new header.
                if (dgMain.CanFocus)
                    dgMain.Focus();
                else
                    tbNazwa.Focus();

            }
        }
        private void F_SchematyKsSzcz_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }
        /// <summary>
        /// KeyPreview is set in the designer, so this sees keys before the focused control. Every
        /// key listed in Parametry.accelHash is consumed here, including Print, Refresh, Filter and
        /// Search, which have no action on this form.
        /// </summary>
        private void F_SchematyKsSzcz_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey keyDef = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(keyDef))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Insert:
                        AddEdit(true);
                        break;
                    case Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    case Accelerators.Print:
                        break;
                    case Accelerators.Refresh:
                        break;
                    case Accelerators.Filter:
                        break;
                    case Accelerators.Search:
                        break;
                }
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void btnSaveHdrData_Click(object sender, EventArgs e)
        {
            SaveHdrData();
        }
        private void btnExitForm_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Validates every enabled child control, then the active one, and writes the header. The
        /// update or insert is chosen by the row state. After that it records the key, refreshes
        /// the open schema list and reloads through LoadData(-1). Now that _SK is not empty, the
        /// reload enables the lines panel and locks the symbol.
        /// </summary>
        private void SaveHdrData()
        {
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    // Disabled during the write so a second click cannot start another update. It
                    // is re-enabled even after an SQL error.
                    btnSaveHdrData.Enabled = false;
                    try
                    {
                        bs.EndEdit();
                        da.Update(dt);
                        // After an insert, this is the symbol the user typed. Later loads use it
                        // as the key.
                        _SK = (string)drv["SK"];
                        F_SchematyKs f_SchematyKs = CommonInfo.FindFormOpen<F_SchematyKs>() as F_SchematyKs;
                        if(f_SchematyKs != null)
                            f_SchematyKs.LoadData(_SK, false);
                        LoadData(-1);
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
                // Reached when ValidateChildren fails. A false result from the later Validate call
                // returns silently.
                MessageBox.Show("Nie wszytskie pola zostały prawidłowo wypełnione", "Uwaga");
            }
        }

        private void F_SchematyKsSzcz_Load(object sender, EventArgs e)
        {
            // Napis joins the register number and name for display. For example, NRej 5 with a
            // null name gives "5 - ".
            dtR = CommonInfo.OpenSQLDataTable("select Napis=convert(Varchar(10),NRej)+' - '+IsNull(Nazwa,''), * from fksWykazRej ORDER BY NRej");
            cbRej.DisplayMember = "Napis";
            cbRej.ValueMember = "NRej";
            cbRej.DataSource = dtR;
            // Clears the initial selection that setting DataSource makes, so an empty header shows
            // no register until the bound value sets one.
            cbRej.SelectedItem = null;
            dtRp = CommonInfo.OpenSQLDataTable("select Napis=convert(Varchar(10),NRej)+' - '+IsNull(Nazwa,''), * from fksWykazRej ORDER BY NRej");
            cbRejP.DisplayMember = "Napis";
            cbRejP.ValueMember = "NREj";
            cbRejP.DataSource = dtRp;
            cbRejP.SelectedItem = null;
            // The header is loaded before the bindings below are added, so they attach to a bs
            // that already holds a row. The MaxLength values read from dt's schema replace the
            // designer lengths.
            this.LoadData(-1);
            // OnPropertyChanged writes each keystroke or check change into the row at once, so drv
            // always holds what is on screen.
            this.tbSymbol.DataBindings.Add("Text", this.bs, "SK", true, DataSourceUpdateMode.OnPropertyChanged);
            tbSymbol.MaxLength = dt.Columns["SK"].MaxLength;
            this.tbNazwa.DataBindings.Add("Text", this.bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
            this.cbRej.DataBindings.Add("SelectedValue", this.bs, "NRej", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cbRejP.DataBindings.Add("SelectedValue", this.bs, "NRejP", true, DataSourceUpdateMode.OnPropertyChanged);

            this.chBezRejestru.DataBindings.Add("Checked", this.bs, "BezRejestru", true, DataSourceUpdateMode.OnPropertyChanged);
            this.chBezRejestruWW.DataBindings.Add("Checked", this.bs, "BezRejestruWW", true, DataSourceUpdateMode.OnPropertyChanged);
            this.chSuma.DataBindings.Add("Checked", this.bs, "Sumowac", true, DataSourceUpdateMode.OnPropertyChanged);

            // These two use the default update mode and only display values. LoadData sets them
            // for a new row.
            tbAktualizacja.DataBindings.Add("Text", this.bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", this.bs, "Uzytkownik");
        }

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        /// <summary>
        /// Rejects an empty symbol and shows the message through errorProv. The Validated handler
        /// clears it once the value passes.
        /// </summary>
        private void tbSymbol_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbSymbol.Text.Length == 0;
            if (e.Cancel)
                errorProv.SetError(this.tbSymbol, "Symbol schematu księgowania jest wymagany");
        }

        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbSymbol, string.Empty);
        }

        /// <summary>
        /// Rejects an empty name in the same way as the symbol.
        /// </summary>
        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbNazwa.Text.Length == 0;
            if (e.Cancel)
                errorProv.SetError(this.tbNazwa, "Nazwa schematu księgowania jest wymagana");
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }

        /// <summary>
        /// Delete unlinks the related register: it writes DBNull to NRejP, refreshes the bindings,
        /// and then clears the visible selection, which a null value alone may not clear.
        /// </summary>
        private void cbRejP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                drv["NRejP"] = DBNull.Value;
                bs.ResetCurrentItem();
                cbRejP.SelectedItem = null;
            }
        }

        /// <summary>
        /// Refreshes the schema list on close when the row holds a symbol. Because tbSymbol writes
        /// to the row while typing, this also happens for a new header whose symbol was typed but
        /// never saved.
        /// </summary>
        private void F_SchematyKsSzcz_FormClosing(object sender, FormClosingEventArgs e)
        {
            _SK = drv["SK"] as string ?? string.Empty;
            if (_SK != string.Empty)
            {
                F_SchematyKs f_SchematyKs = CommonInfo.FindFormOpen<F_SchematyKs>() as F_SchematyKs;
                if (f_SchematyKs != null)
                    f_SchematyKs.LoadData(_SK, false);
            }
        }
    }
}
