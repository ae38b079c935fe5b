/*
 * Edits one interest-table header row from fksTabOdsWykaz, keyed by Symbol, and lists its rate
 * rows from fksTabOdsStopy. The Load handler calls LoadData, which fills the header table, adds a
 * blank row for a new table or loads the detail rows for an existing one, and then binds the text
 * boxes to that row. Header saves go through SaveHdrData, which writes the row, takes the saved
 * Symbol into _GR and reloads. Rate rows are added and edited in the F_OdsetkiSzcz_Add dialog and
 * then reloaded here, while deletions are written through this form's own detail adapter. On exit,
 * an open F_Odsetki list is refreshed for the current Symbol.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using sellaVex;
using lanroVio;
using gnCommonControls;

namespace SYRORIX
{
    public partial class F_OdsetkiSzcz : Form
    {
        /// <summary>
        /// Symbol of the table being edited. An empty string marks a new header, and both LoadData
        /// and the Shown handler branch on that. A successful header save and the exit button both
        /// copy the row's Symbol back into it.
        /// </summary>
        string _GR = String.Empty;
        readonly FormSettingStore frmSettings;

        /// <summary>
        /// Header data: bs, dt and da serve the single fksTabOdsWykaz row. The detail trio below is
        /// rebuilt on each LoadDetailData call.
        /// </summary>
        readonly BindingSource bs = new BindingSource();
        System.Data.DataTable dt = new System.Data.DataTable();
        Microsoft.Data.SqlClient.SqlDataAdapter da;
        BindingSource bsDetail = new BindingSource();
        System.Data.DataTable dtDetail = new System.Data.DataTable();
        Microsoft.Data.SqlClient.SqlDataAdapter daDetail;
        /// <summary>
        /// Header row view set by LoadData. SaveHdrData and btnExitForm_Click read its Symbol after
        /// LoadData has assigned it.
        /// </summary>
        System.Data.DataRowView drv = null;

        public F_OdsetkiSzcz(string GR)
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
            _GR = GR;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);


            // Only the two designer columns are shown, and each finds its field through
            // DataPropertyName (DataOd, Stopa).
            dgMain.AutoGenerateColumns = false;

            dgcDataOd.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcStopa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        public void LoadData(Guid idPozycji)
        {

            bool dataOK = false;

            // A fresh table on each call keeps a reload after saving from merging with the
            // previously filled rows.
            dt = new System.Data.DataTable();

            try
            {

                Microsoft.Data.SqlClient.SqlCommand selectCommand = new Microsoft.Data.SqlClient.SqlCommand("select *  from fksTabOdsWykaz WHERE Symbol=@Symbol", CommonInfo.Conn);
                // A null _GR is sent as an empty string, which is the same value the new-header
                // branch below tests for.
                selectCommand.Parameters.AddWithValue("@Symbol", _GR ?? string.Empty);


                da = new Microsoft.Data.SqlClient.SqlDataAdapter(selectCommand);

                // AddWithKey also loads the key and column lengths, and the Load handler copies
                // those lengths into the MaxLength of the text boxes.
                da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;

                Microsoft.Data.SqlClient.SqlCommand insertCommand = new Microsoft.Data.SqlClient.SqlCommand(@"insert into fksTabOdsWykaz   (Symbol, Nazwa, Aktualizacja, Uzytkownik)
                                                        VALUES  (@Symbol, @Nazwa, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                Microsoft.Data.SqlClient.SqlCommand updateCommand = new Microsoft.Data.SqlClient.SqlCommand("update fksTabOdsWykaz  SET Nazwa=@Nazwa, Aktualizacja=@Aktualizacja WHERE Symbol=@Symbol", da.SelectCommand.Connection);


                #region deklaracja SqlParameter
                string key = "Symbol";
                // Each parameter maps to the column of the same name and takes the row's current
                // value, so da.Update reads straight from the edited row. The insert and update
                // commands share this four-column mapping.
                insertCommand.Parameters.Add("@" + key, System.Data.SqlDbType.NVarChar).SourceVersion = System.Data.DataRowVersion.Current;
                insertCommand.Parameters["@" + key].SourceColumn = key;
                key = "Nazwa";
                insertCommand.Parameters.Add("@" + key, System.Data.SqlDbType.NVarChar).SourceVersion = System.Data.DataRowVersion.Current;
                insertCommand.Parameters["@" + key].SourceColumn = key;
                key = "Aktualizacja";
                insertCommand.Parameters.Add("@" + key, System.Data.SqlDbType.DateTime).SourceVersion = System.Data.DataRowVersion.Current;
                insertCommand.Parameters["@" + key].SourceColumn = key;
                key = "Uzytkownik";
                insertCommand.Parameters.Add("@" + key, System.Data.SqlDbType.NVarChar).SourceVersion = System.Data.DataRowVersion.Current;
                insertCommand.Parameters["@" + key].SourceColumn = key;

                key = "Symbol";
                updateCommand.Parameters.Add("@" + key, System.Data.SqlDbType.NVarChar).SourceVersion = System.Data.DataRowVersion.Current;
                updateCommand.Parameters["@" + key].SourceColumn = key;
                key = "Nazwa";
                updateCommand.Parameters.Add("@" + key, System.Data.SqlDbType.NVarChar).SourceVersion = System.Data.DataRowVersion.Current;
                updateCommand.Parameters["@" + key].SourceColumn = key;
                key = "Aktualizacja";
                updateCommand.Parameters.Add("@" + key, System.Data.SqlDbType.DateTime).SourceVersion = System.Data.DataRowVersion.Current;
                updateCommand.Parameters["@" + key].SourceColumn = key;
                key = "Uzytkownik";
                updateCommand.Parameters.Add("@" + key, System.Data.SqlDbType.NVarChar).SourceVersion = System.Data.DataRowVersion.Current;
                updateCommand.Parameters["@" + key].SourceColumn = key;
                #endregion

                da.InsertCommand = insertCommand;
                da.UpdateCommand = updateCommand;

                da.Fill(dt);

                dataOK = true;

            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }


            // The form is rebound only after a successful fill. On failure the exception text is
            // shown and bs keeps its previous source.
            if (dataOK)
            {
                bs.DataSource = dt;
                // New header: AddNew creates a blank row and Symbol becomes editable. The rate
                // panel stays disabled until the header is saved, because rate rows are selected
                // by Symbol.
                if (_GR == string.Empty)
                {
                    bs.AddNew();
                    tbGRej.ReadOnly = false;
                    panSzcz.Enabled = false;
                    drv = bs.Current as System.Data.DataRowView;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = System.DateTime.Now;
                    // ResetCurrentItem pushes the user and timestamp, which were set directly on
                    // drv, into the bound read-only text boxes.
                    bs.ResetCurrentItem();
                }
                else
                {
                    // Existing header: Symbol is locked because the UPDATE command finds the row
                    // by Symbol in its WHERE clause.
                    drv = bs.Current as System.Data.DataRowView;
                    tbGRej.ReadOnly = true;
                    panSzcz.Enabled = true;

                    LoadDetailData(_GR, idPozycji);



                    // BeginEdit opens an edit on the row, which bs.EndEdit in SaveHdrData then
                    // commits before da.Update.
                    drv.BeginEdit();
                    bs.ResetCurrentItem();
                }

            }

        }

        /// <summary>
        /// Reloads the rate rows for Gr into a new table and binding source, then rebinds the grid
        /// and navigator. If IDPoz is found, its row becomes current. A filter set by FilterIt is
        /// lost here because bsDetail is replaced.
        /// </summary>
        void LoadDetailData(string Gr, Guid IDPoz)
        {

            bool dataOK = false;

            dtDetail = new System.Data.DataTable();
            bsDetail = new BindingSource();

            try
            {
                string sqlText;
                // Newest rate first: rows are sorted by DataOd in descending order.
                sqlText = @"select * from fksTabOdsStopy WHERE Symbol=@Symbol ORDER BY DataOd DESC";

                Microsoft.Data.SqlClient.SqlCommand selectCommand = new Microsoft.Data.SqlClient.SqlCommand(sqlText, CommonInfo.Conn);
                selectCommand.Parameters.AddWithValue("@Symbol", Gr ?? string.Empty);
                daDetail = new Microsoft.Data.SqlClient.SqlDataAdapter(selectCommand);

                daDetail.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                // Only a delete command is configured. Rows are added and edited in the separate
                // dialog, so daDetail.Update here sends only deletions, matched by UID.
                Microsoft.Data.SqlClient.SqlCommand deleteCommand = new Microsoft.Data.SqlClient.SqlCommand("DELETE FROM fksTabOdsStopy WHERE(UID=@UID)", CommonInfo.Conn);
               

                daDetail.DeleteCommand = deleteCommand;
                

                #region deklaracja SqlParameter
                string key = "UID";
                deleteCommand.Parameters.Add("@" + key, System.Data.SqlDbType.UniqueIdentifier).SourceVersion = System.Data.DataRowVersion.Current;
                deleteCommand.Parameters["@" + key].SourceColumn = key;
                #endregion

                daDetail.Fill(dtDetail);

                dataOK = true;
                
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }

            if (dataOK)
            {
                bsDetail.DataSource = dtDetail;

                // Example: the edit dialog returns CurrUID, and if Find gives index 2, the grid
                // selects its third row. For Guid.Empty or a UID that is not found, the position
                // stays at 0.
                if (IDPoz != Guid.Empty)
                {
                    int _pos = bsDetail.Find("UID", IDPoz);
                    if (_pos >= 0)
                    {
                        bsDetail.Position = _pos;
                    }
                }
            }
            
            // Rebinding runs even when the fill failed, and the grid then shows the empty new
            // table.
            dgMain.DataSource = bsDetail;
            bindingNavi.BindingSource = bsDetail;

        }
      

        /// <summary>
        /// Opens the rate dialog for a new row or for the current one. It returns early when the
        /// rate panel is disabled (new header) or when the matching button is disabled.
        /// </summary>
        void AddEdit(bool addNew)
        {
            if (panSzcz.Enabled == false) return;
            // Checking the button's Enabled state here makes keyboard accelerators obey the
            // disabling done in the Shown handler.
            if ((addNew ? btnAdd.Enabled : btnEdit.Enabled) == false) return;
            Guid _UID = System.Guid.Empty;
            DataRowView drv = (DataRowView)bsDetail.Current;

            if (addNew == false)
            {
                if (drv == null) return;
                _UID = (Guid)drv["UID"];
            }

            // The dialog receives the Symbol, the current name text and the row UID, which stays
            // Guid.Empty when adding.
            using (F_OdsetkiSzcz_Add edit = new F_OdsetkiSzcz_Add(_GR,tbNazwa.Text, _UID))
            {
                
                // After OK the rate rows are reloaded with the dialog's CurrUID selected, so the
                // added or edited row is current.
                if (edit.ShowDialog() == DialogResult.OK)
                { LoadDetailData(_GR, edit.CurrUID); }
            }

        }

        void DeleteIt()
        {
            if (btnDelete.Enabled == false) return;
            DataRowView drv = bsDetail.Current as System.Data.DataRowView;
            if (drv != null)
            {
                if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję ?", "Uwaga") == false) return;

                // RemoveCurrent marks the row as deleted in dtDetail. SaveData then sends the
                // DELETE for it and reloads.
                bsDetail.RemoveCurrent();

                SaveData();

            }
        }

        /// <summary>
        /// Builds a filter over DataOd (date) and Stopa (number), with DataOd preselected. The
        /// dialog opens 20 pixels below and to the right of this form's corner.
        /// </summary>
        void FilterIt()
        {
            FilterDefinition[] filterDef = FilterDefinition.Builder()
                                            .AddDate("DataOd", "Data obowiązwania od ")                                         
                                            .AddNumber("Stopa", "Stopa procentowa");

            F_FilterBuilderForm flt = new F_FilterBuilderForm(filterDef);
            flt.DefaultField = "DataOd";

            flt.Location = new System.Drawing.Point(this.Location.X + 20, this.Location.Y + 20);
            flt.ShowDialog();

            // The returned string becomes the filter expression on bsDetail. It lasts only until
            // the next LoadDetailData replaces bsDetail.
            this.bsDetail.Filter = flt.GetFiter();
            flt.Dispose();
        }

        /// <returns>string.Empty jeżeli sukces lub komunikat błędu jeżeli nie sukces</returns>
        string SaveData()
        {
            try
            {
                // Validate commits the focused control and EndEdit closes any pending row edit, so
                // Update sees every change.
                Validate();
                bsDetail.EndEdit();
                daDetail.Update(dtDetail);

                // The reload passes Guid.Empty, so the first (newest) row becomes current. Focus
                // then goes to the grid if it has rows, otherwise to the Symbol box.
                LoadDetailData(_GR, System.Guid.Empty);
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
            catch (Microsoft.Data.SqlClient.SqlException ex)
            {
                // After the SQL error is shown, the reload discards the failed pending deletion,
                // so the grid again matches the database. The message is also returned to the
                // caller.
                CommonInfo.SQLErrorHandlerMsg(ex);

                //załaduj ponownie zbiory danych
                LoadDetailData(_GR, Guid.Empty);
                return ex.Message;
            }


        }

        void PrintIt()
        {
            _ = bs.Current;
        }

      


        #region Zdarzenia przycisków
        private void btnAdd_Click(object sender, EventArgs e)
        { AddEdit(true); }

        private void btnEdit_Click(object sender, EventArgs e)
        { AddEdit(false); }

        private void btnDelete_Click(object sender, EventArgs e)
        { DeleteIt(); }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);

        }
        #endregion

        /// <summary>
        /// When LoginHasAppsRights returns true, the save, add, edit and delete controls are
        /// disabled. Because AddEdit and DeleteIt check Enabled, their accelerators are blocked
        /// too. Stored window settings are applied next, and then focus goes to Symbol for a new
        /// header, or else to the grid or the name box.
        /// </summary>
        private void F_SchematySzcz_Shown(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("T", true, false) == true)
            {
                btnSaveHdrData.Enabled = false;
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }


            frmSettings.ApplySettings(this);

            if (_GR == string.Empty)
            {
                tbGRej.Focus();
            }
            else if (dgMain.CanFocus == true)
            {
                dgMain.Focus();
            }
            else
            {
                tbNazwa.Focus();
            }
        }

        private void F_SchematySzcz_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stores this form's window settings under its Name, the same key the constructor uses
            // to create frmSettings.
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls. Keys found in the
        /// accelerator table are marked handled and suppressed, so the focused control does not act
        /// on them as well.
        /// </summary>
        private void F_SchematySzcz_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey _key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(_key) == true)
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Insert: AddEdit(true); break;
                    case Accelerators.Edit: AddEdit(false); break;
                    case Accelerators.Delete: DeleteIt(); break;
                    case Accelerators.Print: PrintIt(); break;
                    case Accelerators.Refresh: break;
                    case Accelerators.Filter: break;
                    case Accelerators.Search: break;
                    default: break;
                }
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }




        private void btnSaveHdrData_Click(object sender, EventArgs e)
        {
            SaveHdrData();
        }

        /// <summary>
        /// The button skips validation and sets DialogResult to Cancel, so the form can be left
        /// while fields are invalid. Before closing, _GR takes the row's Symbol, and an open
        /// F_Odsetki list is reloaded for that Symbol.
        /// </summary>
        private void btnExitForm_Click(object sender, EventArgs e)
        {
            if (drv["Symbol"] != DBNull.Value)
            {
                _GR = (string)drv["Symbol"];
            }
            
            F_Odsetki foo = CommonInfo.FindFormOpen<F_Odsetki>();
            if (foo != null)
            {

                foo.LoadData(_GR, false);
            }


            Close();
            
        }



        #region Zapis nagłówka
        /// <summary>
        /// Writes the header row. ValidateChildren runs the Validating handlers below, which reject
        /// an empty Symbol or name, and a failure stops the save with a message.
        /// </summary>
        void SaveHdrData()
        {
            if (ValidateChildren(ValidationConstraints.Enabled) == false)
            {
                MessageBox.Show("Nie wszytskie pola zostały prawidłowo wypełnione", "Uwaga");
                return;
            }

            if (this.Validate() == false)
            {
                return;
            }

            // The save button stays disabled while the save runs and is re-enabled both after
            // success and after an SQL error.
            btnSaveHdrData.Enabled = false;


            try
            {
                bs.EndEdit();
                // A new row is written with the INSERT command and a changed existing row with the
                // UPDATE command, which finds it by Symbol.
                da.Update(dt);

                // After the first save of a new table, _GR takes the entered Symbol, so the
                // LoadData call below goes down the existing-header branch: Symbol locked, rates
                // enabled and loaded.
                if (drv["Symbol"] != DBNull.Value)
                {
                    _GR = (string)drv["Symbol"];
                }


                // The UID of the current rate row is kept so that the reload selects the same row
                // again.
                Guid _UID = Guid.Empty;

                if (bsDetail.Count != 0)
                {
                    DataRowView row = (DataRowView)bsDetail.Current;
                    if (row["UID"] != DBNull.Value)
                    {
                        _UID = (Guid)row["UID"];
                    }
                }

                LoadData(_UID);

                
            }
            catch (Microsoft.Data.SqlClient.SqlException err)
            {
                CommonInfo.SQLErrorHandlerMsg(err);
            }


            btnSaveHdrData.Enabled = true;


        }
        #endregion

        private void F_SchematySzcz_Load(object sender, EventArgs e)
        {
            // The data is loaded before binding, so bs has its row and dt has the column lengths
            // read next.
            LoadData(Guid.Empty);
            // OnPropertyChanged writes each keystroke into the row, so it already holds the typed
            // values when the save starts.
            tbGRej.DataBindings.Add("Text", bs, "Symbol", true, DataSourceUpdateMode.OnPropertyChanged);
            tbGRej.MaxLength = dt.Columns["Symbol"].MaxLength;

            tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;

            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");


        }

        #region DataGridView
        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        #endregion


        #region Walidowanie pól wypełnionych danymi
        private void tbGRej_Validating(object sender, CancelEventArgs e)
        {

            // An empty box cancels validation and shows an error icon. Under the form's
            // AutoValidate setting focus may still move away, and the icon stays until the
            // matching Validated handler clears it.
            e.Cancel = (tbGRej.TextLength == 0);

            if (e.Cancel == true)
            {
                errorProv.SetError(tbGRej, "Pole musi być podane");
                return;
            }
        }

        private void tbGRej_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbGRej, String.Empty);
        }
    
        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (tbNazwa.TextLength == 0);

            if (e.Cancel == true)
            {
                errorProv.SetError(tbNazwa, "Pole musi być podane");
                return;
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, String.Empty);
        }

       
        #endregion

    }
}
