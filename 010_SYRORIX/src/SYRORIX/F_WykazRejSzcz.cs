/*
 * Edits one register group row from fksGrupyRej and lists the registers in fksWykazRej that belong
 * to it. The constructor stores the group key (an empty key means a new group). Load fills the Typ
 * dictionary, calls LoadData and then binds the header controls to bs. LoadData builds the header
 * adapter and, for an existing group, calls LoadDetailData to fill the grid and navigator. Saving
 * the header writes through da and then calls LoadData again. Registers are added and edited in
 * F_WykazRejSzcz_Add and deleted through daDetail, with the detail reloaded after each change.
 */
using lanroVio;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;

namespace SYRORIX
{
    public partial class F_WykazRejSzcz : System.Windows.Forms.Form
    {
        /// <summary>
        /// Layout settings kept under the form's Name. ApplySettings runs in Shown and SaveSettings
        /// runs in FormClosed.
        /// </summary>
        private readonly FormSettingStore frmSettings;

        #region Fields

        /// <summary>
        /// Key of the group being edited. It starts as the constructor argument, and SaveHdrData
        /// and btnExitForm_Click copy GRej from drv into it, so after a new group is saved the next
        /// LoadData takes the existing-group branch.
        /// </summary>
        string _GR = string.Empty;

        /// <summary>
        /// Rebuilt on each LoadData call. SaveHdrData uses its insert and update commands.
        /// </summary>
        private SqlDataAdapter da;          // header - fksGrupyRej
        /// <summary>
        /// Rebuilt on each LoadDetailData call and given only a delete command. SaveData uses it
        /// after DeleteIt removes a row; adds and edits go through F_WykazRejSzcz_Add instead.
        /// </summary>
        private SqlDataAdapter daDetail;    // detail - fksWykazRej

        // header bind
        private readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// Replaced on every LoadData call. The header controls are bound to bs, which stays the
        /// same object, so their bindings survive the swap of tables.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Current header row, set in LoadData. SaveHdrData and btnExitForm_Click read GRej from
        /// it.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Rows of Fn_fkTypyRej that feed cbTyp; Typ is the value and Nazwa the text shown.
        /// </summary>
        private DataTable dtTyp;

        // detail bind
        private BindingSource bsDetail = new BindingSource();
        /// <summary>
        /// Detail rows, replaced on each LoadDetailData call together with bsDetail.
        /// </summary>
        private DataTable dtDetail = new DataTable();

        #endregion Fields

        #region KONSTRUKTORY
        /// <summary>
        /// An empty GR opens the form for a new group. No data is read here; loading and binding
        /// wait for the Load event.
        /// </summary>
        public F_WykazRejSzcz(string GR)
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(Name);
            _GR = GR;

            // Turns on double buffering for the detail grid through the shared helper.
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            // Only the designer columns are shown, each fed from its DataPropertyName, such as
            // NRej, Nazwa, VatZapl, SA, OO, Zal, StawkaVAT and GrupyVAT.
            dgMain.AutoGenerateColumns = false;

            // Kolumny boolean w detalu - wyśrodkowane
            dgcdetVatZapl.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetSA.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetOO.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetZal.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgcdetStawkaVAT.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        #endregion KONSTRUKTORY

        #region ŁADOWANIE DANYCH i SŁOWNIKI

        /// <summary>
        /// idPozycji is passed on to LoadDetailData to reselect the register with that NRej; -1
        /// selects none.
        /// </summary>
        public void LoadData(int idPozycji)
        {
            bool success = false;
            // A fresh table is made each call, so a reload after a save reads only what is stored
            // in the database.
            dt = new DataTable();
            try
            {
                SqlCommand cmdSelect = new SqlCommand("SELECT * FROM fksGrupyRej WHERE GRej=@GRej", CommonInfo.Conn);
                // A null key is sent as an empty string, which matches no existing group.
                cmdSelect.Parameters.Add(new SqlParameter("@GRej", SqlDbType.NVarChar)).Value = (object)_GR ?? string.Empty;
                da = new SqlDataAdapter(cmdSelect);
                // AddWithKey loads the primary key and column MaxLength into dt; Load later copies
                // the lengths of GRej and Nazwa into the text boxes.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // da.Update uses this statement for the Added row that the new-group branch
                // creates.
                SqlCommand cmdInsert = new SqlCommand("insert into fksGrupyRej   (GRej,Nazwa,Typ, WskVAT, Aktualizacja, Uzytkownik)\r\n" +
                                                                        "                        VALUES  (@GRej, @Nazwa, @Typ, @WskVAT, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
                // Changes Nazwa, Typ, WskVAT and Aktualizacja of the row matched by GRej. tbGRej
                // is read-only for an existing group, so the key in the WHERE clause is the stored
                // one.
                SqlCommand cmdUpdate = new SqlCommand("update fksGrupyRej  SET Nazwa=@Nazwa,Typ=@Typ,WskVAT=@WskVAT,Aktualizacja=@Aktualizacja WHERE GRej=@GRej", da.SelectCommand.Connection);

                // Each parameter takes the Current value of the dt column with its own name, so
                // the values sent are the edited ones.
                string pName = "GRej";
                cmdInsert.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + pName].SourceColumn = pName;
                pName = "Typ";
                cmdInsert.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.SmallInt));
                cmdInsert.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + pName].SourceColumn = pName;
                pName = "WskVAT";
                cmdInsert.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Bit));
                cmdInsert.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + pName].SourceColumn = pName;
                pName = "Nazwa";
                cmdInsert.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + pName].SourceColumn = pName;
                pName = "Aktualizacja";
                // Aktualizacja is sent as text; for a new row it holds the dd-MM-yyyy string set
                // in the new-group branch.
                cmdInsert.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Char));
                cmdInsert.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + pName].SourceColumn = pName;
                pName = "Uzytkownik";
                cmdInsert.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + pName].SourceColumn = pName;

                pName = "GRej";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + pName].SourceColumn = pName;
                pName = "Typ";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.SmallInt));
                cmdUpdate.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + pName].SourceColumn = pName;
                pName = "WskVAT";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Bit));
                cmdUpdate.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + pName].SourceColumn = pName;
                pName = "Nazwa";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + pName].SourceColumn = pName;
                pName = "Aktualizacja";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Char));
                cmdUpdate.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + pName].SourceColumn = pName;
                pName = "Uzytkownik";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + pName].SourceColumn = pName;

                // No delete command is set on the header adapter.
                da.InsertCommand = cmdInsert;
                da.UpdateCommand = cmdUpdate;

                da.Fill(dt);
                success = true;
            }
            catch (Exception ex)
            {
                // On failure the message is shown, success stays false, and bs keeps its previous
                // data source.
                MessageBox.Show(ex.Message);
            }

            if (success)
            {
                bs.DataSource = dt;
                // New group: AddNew appends an Added row, the symbol becomes editable, and the
                // detail panel is disabled. AddEdit checks that panel, so registers can't be added
                // until the header is saved.
                if (_GR == string.Empty)
                {
                    bs.AddNew();
                    tbGRej.ReadOnly = false;
                    panSzcz.Enabled = false;
                    drv = bs.Current as DataRowView;
                    // Defaults for the new row. The column lookup ignores case, so WskVat finds
                    // WskVAT.
                    drv["WskVat"] = 1;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now.ToString("dd-MM-yyyy");
                    // Makes the bound controls show the defaults written straight into the row.
                    bs.ResetCurrentItem();
                }
                else
                {
                    // Existing group: the key can't be edited and the register list is enabled.
                    drv = bs.Current as DataRowView;
                    tbGRej.ReadOnly = true;
                    panSzcz.Enabled = true;

                    // The detail is loaded first; then BeginEdit opens an edit on the header row,
                    // which bs.EndEdit in SaveHdrData commits.
                    LoadDetailData(_GR, idPozycji);
                    drv.BeginEdit();
                    bs.ResetCurrentItem();
                }
            }
        }

        // Ładowanie rejestrów fksWykazRej dla danej grupy
        private void LoadDetailData(string Gr, int IDPoz)
        {
            // A new BindingSource is made on each call, so a filter set by FilterIt is dropped on
            // every reload. The grid and navigator are rebound to the new source at the end.
            bool success = false;
            dtDetail = new DataTable();
            bsDetail = new BindingSource();
            try
            {

                SqlCommand cmdSelect = new SqlCommand("select * from fksWykazRej WHERE GRej=@GRej ORDER BY NRej", CommonInfo.Conn);
                // A null group is sent as an empty string.
                cmdSelect.Parameters.Add(new SqlParameter("@GRej", SqlDbType.NVarChar)).Value = (object)Gr ?? string.Empty;

                daDetail = new SqlDataAdapter(cmdSelect);
                daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Deletes by NRej alone, without GRej.
                SqlCommand cmdDelete = new SqlCommand("DELETE FROM fksWykazRej WHERE(NRej=@NRej)", CommonInfo.Conn);
                daDetail.DeleteCommand = cmdDelete;

                string detpName = "NRej";
                cmdDelete.Parameters.Add(new SqlParameter("@" + detpName, SqlDbType.Int));
                cmdDelete.Parameters["@" + detpName].SourceVersion = DataRowVersion.Current;
                cmdDelete.Parameters["@" + detpName].SourceColumn = detpName;

                daDetail.Fill(dtDetail);
                success = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (success)
            {
                bsDetail.DataSource = dtDetail;
                // With -1, or when Find returns -1 because no row has that NRej, the position
                // stays on the first row.
                if (IDPoz != -1)
                {
                    int nIndex = bsDetail.Find("NRej", IDPoz);
                    if (nIndex >= 0)
                        bsDetail.Position = nIndex;
                }
            }

            // Runs even after a failed fill, so the grid then shows the empty new table.
            dgMain.DataSource = bsDetail;
            bindingNavi.BindingSource = bsDetail;
        }

        // otwiera słowniki
        private void OpenSlowniki()
        {
            dtTyp = new DataTable();
            // Fn_fkTypyRej supplies Typ and Nazwa. ValueMember Typ must match the header column
            // bound to SelectedValue in Load.
            dtTyp = CommonInfo.OpenSQLDataTable("SELECT * FROM dbo.Fn_fkTypyRej()", false, null);

            cbTyp.DisplayMember = "Nazwa";
            cbTyp.ValueMember = "Typ";
            // The data source is set after DisplayMember and ValueMember.
            cbTyp.DataSource = dtTyp;
        }
        #endregion ŁADOWANIE DANYCH i SŁOWNIKI

        #region PRACA NA DANYCH
        // Dodawanie nowej i edycja pozycji rejestru
        /// <param name="addNew">true=add; false=edit</param>
        private void AddEdit(bool addNew)
        {
            if (!panSzcz.Enabled) return; // no add, no edit until the header is saved

            // LP -1 asks the dialog for a new register; for an edit it carries the selected NRej.
            int LP = -1;
            // This local drv is the current detail row and hides the header field of the same
            // name.
            DataRowView drv = (DataRowView)bsDetail.Current;
            if (!addNew)
            {
                if (drv == null) return;
                LP = (int)drv["NRej"];
            }

            // Open WykzRejSzcz_Add
            using (F_WykazRejSzcz_Add form = new F_WykazRejSzcz_Add(_GR, LP))
            {
                // After OK the detail is reloaded and the row whose NRej the dialog returns in
                // CurrID is selected.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    LoadDetailData(_GR, form.CurrID); // reload detail data
                }
            }
        }

        // Deleting the data
        private void DeleteIt()
        {
            // An empty or fully filtered list gives no current row, so there is nothing to delete.
            if (bsDetail.Current == null)
            {
                return;
            }

            if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję zamówienia?", "Uwaga"))
            {
                // RemoveCurrent marks the row Deleted in dtDetail; SaveData then sends the DELETE
                // through daDetail and reloads.
                bsDetail.RemoveCurrent();
                SaveData();
            }

        }
        private void FilterIt()
        {
            // Offers filtering on the register name only.
            var defs = FilterDefinition.Builder()
                    .AddString("Nazwa", "Nazwa rejestru");

            F_FilterBuilderForm frmFinder = new lanroVio.F_FilterBuilderForm(defs)
            {
                DefaultField = "Nazwa",
                Location = new Point(Location.X + 20, Location.Y + 20)
            };
            frmFinder.ShowDialog();
            // The returned filter applies to the current bsDetail only and is lost at the next
            // LoadDetailData.
            bsDetail.Filter = frmFinder.GetFiter();
            frmFinder.Dispose();
        }

        // Saving detail
        private string SaveData()
        {
            // Returns an empty string on success or the SQL error message; DeleteIt ignores the
            // result. Exceptions other than SqlException reach the caller.
            try
            {
                // Validate pushes pending control edits into their sources before EndEdit and
                // Update.
                this.Validate();
                bsDetail.EndEdit();

                daDetail.Update(dtDetail);

                // Reloads with -1, so the position returns to the first row.
                LoadDetailData(_GR, -1);

                if (dgMain.Rows.Count > 0)
                {
                    dgMain.Focus();
                }
                else
                {
                    tbGRej.Focus();
                }

                return string.Empty;
            }
            catch (SqlException SQLex)
            {
                CommonInfo.SQLErrorHandlerMsg(SQLex);
                // After a failed delete the reload reads the table again, so the row reappears as
                // it is stored.
                LoadDetailData(_GR, -1);
                return SQLex.Message;
            }
        }
        #endregion PRACA NA DANYCH

        #region DETAIL MAIN CONTROLS ACTIONS

        private void PrintIt()
        {
            _ = bs.Current;
        }

        #endregion DETAIL MAIN CONTROLS ACTIONS

        #region HDR CONTROLS ACTIONS

        ///////////////////////////////////////////////////////
        // BUTTONS CONTROLS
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
            CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }


        #endregion HDR CONTROLS ACTIONS

        #region KEYS MANAGEMENT AND ACCELERATORS
        private void F_SchematySzcz_Shown(object sender, EventArgs e)
        {
            // When LoginHasAppsRights returns true for "T", saving the header and add, edit and
            // delete are turned off. Keyboard accelerators follow the state of these buttons.
            if (CommonInfo.LoginHasAppsRights("T", true, false))
            {
                btnSaveHdrData.Enabled = false;
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }

            // Saved layout is applied once the form is shown and after the rights check.
            this.frmSettings.ApplySettings(this);

            // A new group starts on the symbol. Otherwise the grid gets focus when it can take it,
            // which needs panSzcz enabled; if it can't, the name box gets focus.
            if (_GR == string.Empty)
            {
                tbGRej.Focus();
            }
            else
            {
                if (dgMain.CanFocus)
                {
                    dgMain.Focus();
                }
                else
                {
                    tbNazwa.Focus();
                }

            }

        }

        private void F_SchematySzcz_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the layout on every close, whichever way the form was closed.
            this.frmSettings.SaveSettings(this);
        }

        private void F_SchematySzcz_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees the keys before the focused control.
            e.Handled = false;
            AcceleratorKey accelKey = new AcceleratorKey(e.KeyData);
            // Every mapped key is consumed, including Refresh, Filter and Search, which do nothing
            // here.
            if (Parametry.accelHash.ContainsKey(accelKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Insert:
                        // The shortcuts check the Enabled state of each button, so the rights
                        // check in Shown also blocks them.
                        if (btnAdd.Enabled) AddEdit(true);
                        break;
                    case Accelerators.Edit:
                        if (btnEdit.Enabled) AddEdit(false);
                        break;
                    case Accelerators.Delete:
                        if (btnDelete.Enabled) DeleteIt();
                        break;
                    case Accelerators.Print:
                        // PrintIt only reads bs.Current.
                        PrintIt();
                        break;
                    case Accelerators.Refresh:
                        break;
                    case Accelerators.Filter: { break; }
                    case Accelerators.Search: { break; }
                }
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        #endregion accelerators- klawisze skrotow################################
        #region HDR CONTROLS ACTIONS METHODS

        private void btnSaveHdrData_Click(Object sender, EventArgs e)
        {
            SaveHdrData();
        }

        private void btnExitForm_Click(object sender, EventArgs e)
        {
            // Takes the possibly new key from the header row so that an open F_WykazRej can reload
            // its list with this group. The exit button has CausesValidation off, so it works even
            // with invalid fields.
            if (drv["GRej"] != DBNull.Value)
            {
                _GR = drv["GRej"].ToString();
            }
            //Odśwież gr ids na liście
            CommonInfo.FindFormOpen<F_WykazRej>()?.LoadData(_GR, false);

            this.Close();
        }

        private void SaveHdrData()
        {
            // Runs Validating on enabled controls: tbGRej, tbNazwa and cbTyp each cancel when
            // empty.
            if (!ValidateChildren(ValidationConstraints.Enabled))
            {
                MessageBox.Show("Nie wszytskie pola zostały prawidłowo wypełnione", "Uwaga");
                return;
            }

            // all validations are OK = continiue
            if (this.Validate())
            {
                // The button is disabled during the write and enabled again at the end, also after
                // a SqlException.
                btnSaveHdrData.Enabled = false;
                try
                {
                    // zapisz z datasetu MASTER
                    bs.EndEdit();

                    // Zapisz nagłówek grupy
                    da.Update(dt);

                    // After an insert this makes _GR non-empty, so the reload below takes the
                    // existing-group branch and enables the register list.
                    if (drv["GRej"] != DBNull.Value)
                    {
                        _GR = drv["GRej"].ToString();
                    }
                    // Keeps the selected NRej so the reload can reselect it; it stays -1 when the
                    // list is empty.
                    int id = -1;
                    // zapamiętaj bieżącą pozycję i przeładuj dane
                    if (bsDetail.Count != 0)
                    {
                        DataRowView currDrv = (DataRowView)bsDetail.Current;
                        if (currDrv["NRej"] != DBNull.Value)
                        {
                            id = Convert.ToInt32(currDrv["NRej"]);
                        }
                    }
                    // Reloads both the header and the detail from the database.
                    LoadData(id);
                }
                catch (SqlException SQLex)
                {
                    CommonInfo.SQLErrorHandlerMsg(SQLex);
                }

                btnSaveHdrData.Enabled = true;
            }
        }

        #endregion HDR CONTROLS ACTIONS METHODS

        #region FORM EVENTS METHODS
        private void F_SchematySzcz_Load(object sender, EventArgs e)
        {
            // The dictionary is loaded before the data, so cbTyp has items when SelectedValue is
            // bound to Typ.
            OpenSlowniki();
            LoadData(-1);

            //HEADER BINDINGS
            tbGRej.DataBindings.Add("Text", bs, "GRej", true, DataSourceUpdateMode.OnPropertyChanged);
            // The length comes from the schema that AddWithKey loaded in LoadData.
            tbGRej.MaxLength = dt.Columns["GRej"].MaxLength;

            tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;

            // OnPropertyChanged writes each change into the row at once, not only when focus
            // leaves the control.
            chbWskVat.DataBindings.Add("Checked", bs, "WskVat", true, DataSourceUpdateMode.OnPropertyChanged);

            cbTyp.DataBindings.Add("SelectedValue", bs, "Typ", true, DataSourceUpdateMode.OnPropertyChanged);

            // Display-only fields use the default update mode.
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Edits the current row of bsDetail; the row index in e is not used.
            AddEdit(false);
        }

        private void cbTyp_Validating(object sender, CancelEventArgs e)
        {
            // A cancel keeps the error icon on cbTyp. With AutoValidate EnableAllowFocusChange
            // focus can still move, but ValidateChildren in SaveHdrData reports the failure.
            e.Cancel = (cbTyp.SelectedItem == null);
            if (e.Cancel)
            {
                errorProv.SetError(cbTyp, "Typ rejestru musi być wybrany");
            }
        }

        // czyszczenie błedu podczas opuszczania kontrolki
        private void cbTyp_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbTyp, string.Empty);
        }

        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            // Only empty text fails; spaces pass.
            e.Cancel = (tbNazwa.TextLength == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Nazwa grupy rejestru musi być wpisana");
            }
        }

        // czyszczenie błedu podczas opuszczania kontrolki
        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }
        private void tbGRej_Validating(object sender, CancelEventArgs e)
        {
            // Only empty text fails; the symbol is typed in upper case.
            e.Cancel = (tbGRej.TextLength == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbGRej, "Symbol grupy rejestru musi być wpisany");
            }
        }

        // czyszczenie błedu podczas opuszczania kontrolki
        private void tbGRej_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbGRej, string.Empty);
        }

        #endregion FORM EVENTS METHODS



    }
}
